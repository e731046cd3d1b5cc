/*
 * Holds the list of Rx Frequency Split (FPP) records embedded in RxFrequencySplit and creates each
 * default record as an RxFrequencySplitFPPInner. Its limits work as in RelockTimerInnerRecset:
 * each instance can override the maximum, and static fields give the defaults. SetValues restores
 * the -1 marker after both constructors.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
	public class RxFrequencySplitFPPInnerRecset : Recordset
	{
	    /// <summary>
	    /// Ids of the sections of a record
	    /// </summary>
	    public enum SectionNameCodes
	    {
	        RxFrequencySplitFPP = 10097,
	    }

		#region Constructors
		public RxFrequencySplitFPPInnerRecset()
            : base(CommonResources.AcgResources.ID_RXFREQUENCYSPLITFPP)
		{
			SetValues();
		}

        public RxFrequencySplitFPPInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			if (info == null)
			{
				// A null info argument raises ArgumentNullException with the ID_INFO resource
				// text.
				throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			}
			SetValues();
        }
		#endregion
		#region Properties

		public bool HasDiffs
		{
			get { return this._HasDiffs; }
		}
		public int _DynMax;
		public override int MaxPool { get { return _MaxPool; } }
		public override int Max
		{
			get
			{
				// A value of -1 means there is no override. A new recordset reports 5000; after
				// Max = 20 it reports 20 until Max is set to -1 again.
				if ( _DynMax == -1 )
				{
					return _Max;
				}
				else
				{
					return _DynMax;
				}
			}
			set
			{
				_DynMax = value;
			}
		}
		public override int Min { get { return _Min; } }
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
        public static int _Min = 1;
		/// <summary>
		/// This static field is never set here, so it stays 0 until some caller assigns
		/// DefaultRecordCount. After that, every instance sees the new value.
		/// </summary>
		public static int _DefaultRecordCount;
        public override int DefaultRecordCount { get { return _DefaultRecordCount; } set { _DefaultRecordCount = value; } }
		#endregion
		#region Overrides
		public override FeatureNode CreateDefaultRecord()
		{
			RxFrequencySplitFPPInner RxFrequencySplitFPPInner = new RxFrequencySplitFPPInner(this);
			return RxFrequencySplitFPPInner;
		}

		#endregion
		#region Private Methods
		internal void SetValues()
		{
			_DynMax = -1;
			this.SingleInstance = false;
			this.UIName = CommonResources.AcgResources.ID_RXFREQUENCYSPLITFPP;
			DataTransferOrder = 7;
		}
#endregion

    }
}
