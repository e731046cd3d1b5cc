using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	///  Summary description for RxSSIClockRateListInnerRecset.
	///  This class is an embedded recordset class.
	/// </summary>	
	[System.Serializable]
	public class RxSSIClockRateListInnerRecset : AcpBusinessLayer.Recordset
	{

		#region constructors

		/// <summary>
		///  constructor.
		/// </summary>		
		public RxSSIClockRateListInnerRecset() : base(AcgResources.ID_RXSSICLOCKRATELIST, true, false, true)
		{
			SetValues();
		}

		/// <summary>
		///  serialization constructor.
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		public RxSSIClockRateListInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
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
		/// Same limits as the Rx frequency list: between 1 and 5000 records, with an empty default.
		/// </summary>
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;
		public int _DynMax = -1;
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
				// -1 means no per-instance override and selects the static _Max of 5000.
				if(this._DynMax == -1)
				{
					return _Max;
				}
				else
				{
					return this._DynMax;
				}
			}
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
			// This static setter affects every instance of this recordset.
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
			return new RxSSIClockRateListInner(this);
		}
		#endregion //override methods
		
		#region protected		

		/// <summary>
		/// setValues
		/// This initializes the recordset
		/// </summary>
		internal void SetValues()
		{
			// A dynamic Max is reset both on construction and after deserialization.
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = AcgResources.ID_RXSSICLOCKRATELIST;
			this.DataTransferOrder = 5;
		}		
		#endregion //protected
	}//end class
}
