using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	///  Summary description for RxFrequencyListInnerRecset.
	///  This class is an embedded recordset class.
	/// </summary>	
	[System.Serializable]
	public class RxFrequencyListInnerRecset : AcpBusinessLayer.Recordset
	{

		#region constructors

		/// <summary>
		///  constructor.
		/// </summary>		
		public RxFrequencyListInnerRecset() : base(AcgResources.ID_RXFREQUENCYLIST, true, false, true)
		{
			SetValues();
		}

		/// <summary>
		///  serialization constructor.
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		public RxFrequencyListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (info == null)
			{
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
			}
			SetValues();
		}
		
		#endregion //constructors

		#region members

		/// <summary>
		/// _MaxPool equals Int32.MaxValue.
		/// </summary>
		public static int _MaxPool = 2147483647;
		/// <summary>
		/// The list holds between _Min and Max records; Max is 5000 unless _DynMax overrides it.
		/// </summary>
		public static int _Max = 5000;
		public static int _Min = 1;
		/// <summary>
		/// -1 means no override, so Max falls back to the static 5000; any other value, including
		/// 0, replaces it.
		/// </summary>
		public int _DynMax = -1;
		/// <summary>
		/// The list starts empty: no default records are created, even though _Min is 1.
		/// </summary>
		public static int _DefaultRecordCount = 0;

		#endregion //members


		#region override properties
		
		/// <summary>
		/// Gets the Maximum Pool allowed for the Section class
		/// </summary>
		public override int MaxPool
		{
			get {return _MaxPool;}
		}
		
		/// <summary>
		/// Gets the Maximum Entries within the Section
		/// </summary>
		public override int Max
		{
			get 
			{
				if(this._DynMax == -1)
				{
					return _Max;
				}
				else
				{
					return this._DynMax;
				}
			}
			// Writing Max sets only this instance's _DynMax and leaves the static _Max unchanged.
			set {this._DynMax = value;}
		}
		
		/// <summary>
		/// Min
		/// </summary>
		public override int Min
		{
			get {return _Min;}
		}
		
		/// <summary>
		/// Defeault records required by the section
		/// </summary>
		public override int DefaultRecordCount
		{
			get 
			{
				return _DefaultRecordCount;
			}
			// The setter writes a static field, so it changes the default count for every instance
			// of this recordset.
			set {_DefaultRecordCount = value;}
		}
		
		/// <summary>
		/// A read-only accessor which indicates whether anything within this embedded recordset has been modified.
		/// </summary>
		public bool HasDiffs
		{
			get {return this._HasDiffs;}
		}
		#endregion //override properties		

		#region override methods
				
		/// <summary>
		/// CreateDefaultRecord
		/// </summary>
		/// <returns>Feature Nodes</returns>
		public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
		{
			return new RxFrequencyListInner(this);
		}
		#endregion //override methods
		
		#region protected		

		/// <summary>
		/// setValues
		/// This initializes the recordset
		/// </summary>
		internal void SetValues()
		{
			// SetValues clears any dynamic Max, including one that came in through
			// deserialization.
			this._DynMax = -1;
			// SingleInstance is false, so the list can hold several records.
			this.SingleInstance = false;
			this.UIName = AcgResources.ID_RXFREQUENCYLIST;
			this.DataTransferOrder = 5;
		}		
		#endregion //protected
	}//end class
}
