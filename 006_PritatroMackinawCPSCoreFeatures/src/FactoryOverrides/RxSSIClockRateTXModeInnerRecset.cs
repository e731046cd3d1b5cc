using AcpBusinessLayer;
using CommonResources;
using System;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	/// Rx SSI Clock Rate List : Tx Mode Recordset. 1-5000 instances.
	/// </summary>
	[Serializable()]
	public class RxSSIClockRateTXModeInnerRecset : Recordset
	{
		/// <summary>
		/// These limits are static, so every instance of this recordset shares them. Only _DynMax
		/// is kept per instance.
		/// </summary>
		public static new int _MaxPool = Int32.MaxValue;
		/// <summary>
		///  maximum allowed instances
		/// </summary>
		public static new int _Max = 5000;
		/// <summary>
		///  minimum allowed instances
		/// </summary>
		public static new int _Min = 1;
		/// <summary>
		///  dynamic maximum allowed instances
		/// </summary>
		public new int _DynMax;
		/// <summary>
		///  default instances
		/// </summary>
		public static new int _DefaultRecordCount = 0;

		/// <summary>
		/// Constructs sections and sets the values
		/// </summary>
		public RxSSIClockRateTXModeInnerRecset() 
			 : base(AcgResources.ID_RXSSICLOCKRATELISTTXMODE, true, false, 
						 true)
		{
			// SetValues runs in both constructors, so the dynamic maximum always starts at -1,
			// including after deserialization.
			SetValues();
		}
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public RxSSIClockRateTXModeInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			if(info == null)
				 throw new System.ArgumentNullException(AcgResources.ID_INFO);

			SetValues();
		}

		/// <summary>
		/// Maximum number of records allowed per FBR
		/// </summary>
		public override int MaxPool { get { return _MaxPool; } }

		/// <summary>
		/// Maximum number of records allowed. Min as well as Max records permitted in the recordset
		/// </summary>
		public override int Max 
		{ 
			get 
			{ 
				// A value of -1 means no dynamic limit has been set. In that case Max falls back
				// to _Max, so it returns 5000 until something assigns a value.
				if(_DynMax == -1)
					return _Max;
				else
					return _DynMax;
			} 
			// Setting Max only changes the dynamic limit for this instance. The static _Max is
			// left unchanged.
			set { _DynMax = value; }
		}

		/// <summary>
		/// Minimum number of records allowed
		/// </summary>
		public override int Min { get { return _Min; } }

		/// <summary>
		/// Default number of records. The default record count must always be less than or equal to (<= ) _Max
		/// </summary>
		public override int DefaultRecordCount { get { return _DefaultRecordCount; } set { _DefaultRecordCount = value; } }

		public bool HasDiffs { get { return this._HasDiffs; } }


		/// <summary>
		/// Returns the default record
		/// </summary>
		public override FeatureNode CreateDefaultRecord()
		{
			// Each new record is created with this recordset as its parent. This is what later
			// lets its section reach the parent feature.
			return new RxSSIClockRateTXModeInner(this);
		}
		/// <summary>
		/// Sets values of general attributes
		/// </summary>  
		internal void SetValues()
		{
			// Resetting to -1 drops any dynamic maximum set earlier, so Max goes back to 5000.
			_DynMax = -1;
			this.SingleInstance = false;

			UIName = AcgResources.ID_RXSSICLOCKRATELISTTXMODE;;
			DataTransferOrder = 5;
		}
	}
}
