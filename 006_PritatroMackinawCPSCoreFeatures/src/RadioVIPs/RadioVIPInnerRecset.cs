/*
 * Recordset holding the Radio VIP table's records, with limits kept in static fields shared by
 * every instance. Both constructors call SetValues, which clears the per-instance dynamic maximum
 * and sets the UI name, key seed and transfer order. CreateDefaultRecord produces new
 * RadioVIPInner records bound to this recordset.
 */
using System;
using SeldeTro;
using CommonResources;
using System.Runtime.Serialization;


using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioVIPs
{
	/// <summary>
	/// Summary description for RadioVIPInnerRecset.
	/// </summary>
	[Serializable]
    public class RadioVIPInnerRecset : AcpBusinessLayer.Recordset
	{
        /// <summary>
        /// A value of -1 means no dynamic limit is set, so Max falls back to _Max.
        /// </summary>
        public int _DynMax;
		public static new int _MaxPool = Int32.MaxValue;
		public static new int _Max = 5000;
		public static new int _Min = 1;
		/// <summary>
		/// Static, so calling the DefaultRecordCount setter on one instance changes it for all
		/// instances.
		/// </summary>
		public static int _DefaultRecordCount;


		public RadioVIPInnerRecset()
			:
			base(AcgResources.ID_RADIOVIPTABLE, AcgResources.ID_RADIOVIP)
								   
		{
			SetValues();
		}

		public RadioVIPInnerRecset(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			if (info == null)
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
            // Runs after the base deserialization, so _DynMax is reset to -1 and Max reads 5000
            // until it is set again.
            SetValues();
		}

		public override int MaxPool
		{
			get {return _MaxPool;}
		}

		public override int Max
		{
			get 
			{
				// Example: after Max = 200 this returns 200; setting Max = -1 makes it return 5000
				// again.
				if(_DynMax == -1)  // if not loaded from file
					return _Max;
				else
					return _DynMax;
			}
			set{_DynMax = value;}
		}

		public override int Min
		{
			get {return _Min;}
		}

		public override int DefaultRecordCount
		{
			get { return _DefaultRecordCount; }
			set { _DefaultRecordCount = value; }
		}

		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}

		public override FeatureNode CreateDefaultRecord()
		{
			return new RadioVIPInner(this);
		}

		//Set values of shared variables and state variables
		internal void SetValues()
		{
			_DynMax    =        -1;  // cleared
			base.SingleInstance = false;
			base.UIName = AcgResources.ID_RADIOVIPTABLE;
			base.KeySeed = AcgResources.ID_RADIOVIP;
		    base.DataTransferOrder = 15;
		  }
	}
}
