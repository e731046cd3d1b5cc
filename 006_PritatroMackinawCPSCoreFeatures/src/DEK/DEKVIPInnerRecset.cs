/*
 * Holds the DEK VIP inner records and creates each one as a DEKVIPInner. It keeps the record count
 * between Min and a Max that can be changed for each instance. Both constructors run SetValues,
 * which resets the per-instance maximum to -1. Max then falls back to the shared limit of 5000
 * until a value is assigned.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    [Serializable]
    public class DEKVIPInnerRecset : Recordset
    {
        //Recordset specific upper limit on the number of records.
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;

        public static int _Min = 1;
        public int _DynMax;

        // Default parameter(DefaultRecordCount) initialization.
        public static int _DefaultRecordCount;

        public DEKVIPInnerRecset()
          : base(AcgResources.ID_DEKVIP)
        {
            SetValues();
        }

        public DEKVIPInnerRecset(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                // A value of -1 means there is no per-instance limit: with _DynMax at -1, Max
                // returns 5000, and after Max = 20 it returns 20.
                if (this._DynMax == -1)
                    return _Max;
                else
                    return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }

            set
            {
                // The backing field is static, so setting this changes the default count for every
                // instance of this recordset.
                _DefaultRecordCount = value;
            }
        }

        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new DEKVIPInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            // Unlike the DEK recordset, which is single-instance, this one is not, so several
            // inner records may exist.
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_DEKVIP;
            DataTransferOrder = 14;
        }
    }
}
