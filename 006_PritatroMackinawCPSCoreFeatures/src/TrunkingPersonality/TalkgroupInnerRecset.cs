/*
 * Holds a personality's talkgroup records in a recordset that allows 1 to 5000 records by default
 * and creates each new record as a TalkgroupInner. A new set and a deserialized set get the same
 * defaults from SetValues.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    [Serializable]
    public class TalkgroupInnerRecset : Recordset
    {
        /// <summary>
        /// A value of -1 means no per-instance limit is set, so Max falls back to the shared _Max.
        /// SetValues resets this field to -1.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// This field is static, so DefaultRecordCount reads and writes one value shared by every
        /// instance.
        /// </summary>
        public static int _DefaultRecordCount;

        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        #region Constructors

        public TalkgroupInnerRecset()
            : base(AcgResources.ID_TALKGROUP)
        {
            SetValues();
        }

        public TalkgroupInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            // Set the same values as the initalized values to ensure they are set if they do not exist.
            SetValues();
        }

        #endregion

        #region Properties
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                // For example, after Max = 200 this getter returns 200, while with _DynMax at -1
                // it returns _Max, 5000 unless that was changed.
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set { this._DynMax = value; }
        }

        public override int Min
        {
            get { return _Min; }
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

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
        #endregion

        public override FeatureNode CreateDefaultRecord()
        {
            return new TalkgroupInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            // Setting SingleInstance to false lets the set hold many records. DataTransferOrder
            // here is 45, while the Talkgroup section uses 2.
            base.SingleInstance = false;
            base.UIName = AcgResources.ID_TALKGROUP;
            base.DataTransferOrder = 45;
        }
    }
}
