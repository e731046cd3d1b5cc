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
	/// 				  represent the feature O7MFKAssignmentControlInner
	/// 
	/// Feature Target	:  control_head_one
	/// </summary>

	[Serializable()]	
	public class O7MFKAssignmentControlInner : FeatureNode
	{
		// Add all Feature Sections
		public O7MFKAssignmentControlInnerSection O7MFKAssignmentControlInnerSection
		{
			// Section id 10724; null if the section is absent.
			get { return this[10724] as O7MFKAssignmentControlInnerSection; }
		}
        #region Constructor.       
         /// <summary>
        /// Assigns the parent and applies the passed names to the section names.
        /// </summary>
        /// <param name="parent">
        /// The Recordset parent of this object.</param>

        public O7MFKAssignmentControlInner(Recordset parent) : base(parent)
		{
			this.FeatureName = "MFK Rotary Control";
			this.UIName      = CGO.ID_MFKROTARYCONTROL;

			// Add code to populate FeatureSections of this object
			O7MFKAssignmentControlInnerSection objO7MFKAssignmentControlInnerSection = new O7MFKAssignmentControlInnerSection(this);
			AddFeatureSection(objO7MFKAssignmentControlInnerSection);
		}
		protected O7MFKAssignmentControlInner (SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "MFK Rotary Control";
        }
        #endregion
	}
	
	[Serializable]
    public class O7MFKAssignmentControlInnerRecset : Recordset
	{
		#region Class Level Members
		/// <summary>
		/// Shared across all rotary control lists, as with the O7 list.
		/// </summary>
		public static int _DefaultRecordCount;
		public int _DynMax;
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;

		#endregion
		#region Constructor
		/// <summary>
		/// The second argument also becomes the key seed in SetValues, which sets KeySeed to the
		/// same resource.
		/// </summary>
		public O7MFKAssignmentControlInnerRecset() : base(CGO.ID_MFKROTARYCONTROL, CGO.ID_MFKCONTROL)
		{
			SetValues();
		}
		public O7MFKAssignmentControlInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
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
				// -1 means the shared limit of 5000 applies.
				if (this._DynMax == -1)
				{
					return _Max;
				}
				return _DynMax;
			}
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
			return new O7MFKAssignmentControlInner(this);
		}

		internal void SetValues()
		{
			// Cleared on every construction and reload, so any set maximum is lost on
			// deserialization.
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = CGO.ID_MFKROTARYCONTROL;
			this.KeySeed = CGO.ID_MFKCONTROL;

			this.DataTransferOrder = 65;
		}
		#endregion

	} // End of Class O7MFKAssignmentControlInnerRecset

} // End of namespace Pritatro.MackinawCPS.CoreFeatures
