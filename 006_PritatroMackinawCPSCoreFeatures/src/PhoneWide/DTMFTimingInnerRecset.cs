/*
 * DTMFTimingInnerRecset holds DTMFTimingInner records, and its limits come from static fields
 * shared by all instances. The exception is Max, which an instance can override through _DynMax.
 * Both constructors call SetValues, which clears that override and sets the label, key seed and
 * transfer order, and CreateDefaultRecord builds each new record.
 */
using System;

using System.Runtime.Serialization;

using AcpSecurityLib;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    [Serializable]
    public class DTMFTimingInnerRecset : Recordset
    {
        // Max pool determines the maximum records that the index can have
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;

		/// <summary>
		/// A value of -1 means there is no per-instance override. For example, after Max = 10 the
		/// Max property returns 10, and after Max = -1 it returns _Max, which is 5000.
		/// </summary>
		public int _DynMax;

        public static int _Min = 1;

        /// <summary>
        /// This is static and never assigned here, so it starts at 0, and the DefaultRecordCount
        /// setter changes it for every instance.
        /// </summary>
        public static int _DefaultRecordCount;

        public DTMFTimingInnerRecset()
            : base(CommonResources.AcgResources.ID_DTMFTIMING, CommonResources.AcgResources.ID_TIMING)
        {
            SetValues();
        }

        // Deserialization constructor
		public DTMFTimingInnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            // This null check runs only after base(info, context) has already received info.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            SetValues();
		}

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                if (this._DynMax == -1)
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
                this._DynMax = value;
            }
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

        // Defines if this recordset (i.e feature type) has any "diffs"
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new DTMFTimingInner(this);
        }

        internal void SetValues()
        {
            this._DynMax = -1;
            SingleInstance = false;
			UIName = CommonResources.AcgResources.ID_DTMFTIMING;
            KeySeed = CommonResources.AcgResources.ID_TIMING;
            DataTransferOrder = 2;
        }
    }
}
