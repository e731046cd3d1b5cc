using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using AcpBusinessLayer;
using SeldeTro;
using CGO = CommonResources.AcgResources;
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
	/// <summary>
	/// FEATURE DETAILS : PURPOSE  - The purpose of this class is to 
	/// 				  represent the feature O7Inner
	/// 
	/// Feature Target	:  control_head_one
	/// </summary>

	[Serializable()]	
	public class O7Inner : FeatureNode
	{
		// Add all Feature Sections
		public O7InnerSection O7InnerSection
		{
			// Looks the section up by its id, 10715; yields null rather than throwing if that
			// section was never added.
			get { return this[10715] as O7InnerSection; }
		}
        #region Constructor.       
         /// <summary>
        /// Assigns the parent and applies the passed names to the section names.
        /// </summary>
        /// <param name="parent">
        /// The Recordset parent of this object.</param>

        public O7Inner(Recordset parent) : base(parent)
		{
			this.FeatureName = "O7";
			this.UIName      = CGO.ID_O7;

			// Add code to populate FeatureSections of this object
			O7InnerSection objO7InnerSection = new O7InnerSection(this);
			AddFeatureSection(objO7InnerSection);
		}
		/// <summary>
		/// Only the feature name is restored on deserialization; the UI name and sections come from
		/// the stream.
		/// </summary>
		protected O7Inner (SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "O7";
        }
        #endregion
	}
	
	[Serializable]
    public class O7InnerRecset : Recordset
	{
		#region Class Level Members
		/// <summary>
		/// Static, so a default count set through one list applies to every O7InnerRecset.
		/// </summary>
		public static int _DefaultRecordCount;
		public int _DynMax;
		/// <summary>
		/// MaxPool is int.MaxValue, so in practice only Max limits the record count.
		/// </summary>
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;

		#endregion
		#region Constructor
		public O7InnerRecset() : base(CGO.ID_O7)
		{
			SetValues();
		}
		public O7InnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The base constructor has already run by this point, so this check only guards
			// SetValues.
			if (info == null)
			{
				throw (new ArgumentNullException(CommonResources.AcgResources.ID_INFO));
			}
			SetValues();
		}
		#endregion
		#region Max
		public override int MaxPool
		{
			get { return _MaxPool; }
		}
		public override int Max
		{
			get
			{
				// -1 marks "no per-instance limit"; the list then falls back to the shared static
				// limit of 5000.
				if (this._DynMax == -1)
				{
					return _Max;
				}
				return _DynMax;
			}
			// Setting -1 restores the shared limit; any other value overrides it for this list
			// only.
			set { this._DynMax = value; }
		}
		public override int Min
		{
			get { return _Min; }
		}

		public override int DefaultRecordCount
		{
			get { return _DefaultRecordCount; }
			set { _DefaultRecordCount = value; }
		}

		#endregion
		#region Properties
		public bool HasDiffs
		{
			get { return this._HasDiffs; }
		}
		#endregion
		#region CreateDefaultRecord
		public override FeatureNode CreateDefaultRecord()
		{
			return new O7Inner(this);
		}

		internal void SetValues()
		{
			// Reset on construction and on deserialization, so a dynamic maximum is never carried
			// across a reload.
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = CGO.ID_O7;

			// Transfer order 65 moves these records well after sections ordered 1.
			this.DataTransferOrder = 65;
		}
		#endregion

	} // End of Class O7InnerRecset

} // End of namespace Pritatro.MackinawCPS.CoreFeatures
