/*
 * Backs the multi-instance list of O5 records that General embeds, creating an O5Inner record
 * whenever a default record is needed. Limits come from static fields shared by every instance:
 * min 1, max 5000 and pool int.MaxValue. Each instance can override Max through _DynMax.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
    [Serializable]
    public class O5InnerRecset : Recordset
    {
        /// <summary>
        /// -1 means no override, so Max falls back to the shared _Max. SetValues resets it to -1,
        /// also after deserialization.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// This field is static, so setting DefaultRecordCount on one recordset changes it for
        /// every O5InnerRecset.
        /// </summary>
        public static int _DefaultRecordCount;

        public O5InnerRecset()
            : base(AcgResources.ID_O5, AcgResources.ID_BUTTON) 
		{
            SetValues();
		}

        public O5InnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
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
                // With _DynMax at -1, Max returns 5000. After Max = 8 it returns 8 for this
                // instance only, and assigning -1 restores 5000.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }

            // Any value is stored as given, including -1, which clears the override.
            set
            {
                _DynMax = value;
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
                _DefaultRecordCount = value;
            }
        }

        public bool HasDiffs { get { return _HasDiffs; } }

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new O5Inner(this);
        }


        internal void SetValues()
        {

            _DynMax = -1;
            this.SingleInstance = (false);
            this.UIName = (AcgResources.ID_O5);
            base.KeySeed = AcgResources.ID_BUTTON;
            base.DataTransferOrder = 16;
        }

        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

    }
}
