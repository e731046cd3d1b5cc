/*
 * Defines the recordset that holds Tx synthesizer reference divider list records, each created by
 * CreateDefaultRecord as a TxSynthesizerReferenceDividerListInner. Both constructors call
 * SetValues, so even a deserialized recordset starts with no dynamic maximum.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using MackInt = System.Int32;
    using MackByte = System.Byte;
    using MackLong = System.Int64;
    using MackSByte = System.SByte;
    using MackSShort = System.Int16;
    using MackString = System.String;
    using MackULong = System.UInt64;
    using MackUShort = System.UInt16;

    [Serializable]
    public class TxSynthesizerReferenceDividerListInnerRecset : Recordset
    {
        /// <summary>
        /// Holds -1 when no per-instance maximum is set; any other value overrides _Max.
        /// </summary>
        public int _DynMax;
        /// <summary>
        /// Static, so setting DefaultRecordCount on one recordset changes it for every instance.
        /// </summary>
        public static int _DefaultRecordCount;

        public TxSynthesizerReferenceDividerListInnerRecset()
            : base(CommonResources.AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST, true, false, true)
        {
            SetValues();
        }

        public TxSynthesizerReferenceDividerListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already been given info.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            SetValues();
        }

        public static int _MaxPool = 2147483647;

        public static int _Max = 5000;

        public static int _Min = 1;

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Example: with _DynMax at -1 this returns _Max, 5000; after Max = 20 it returns 20 for
        /// this instance only.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax;
            }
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

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// The new record gets this recordset as its parent and builds its own inner section.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new TxSynthesizerReferenceDividerListInner(this);
        }

        /// <summary>
        /// Resetting _DynMax to -1 here means every Max set earlier on this instance is discarded.
        /// </summary>
        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_TXSYNTHESIZERREFERENCEDIVIDERLIST;
            this.DataTransferOrder = 5;
        }

    }
}
