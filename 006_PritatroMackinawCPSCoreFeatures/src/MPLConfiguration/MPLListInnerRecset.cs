/*
 * Holds the entries of the MPL list and creates MPLListInner records on demand; MPLList embeds one
 * instance per section. SetValues, run by both constructors, resets the dynamic maximum and sets
 * the UI name, key seed and transfer order. Min, MaxPool, Max's fallback and DefaultRecordCount
 * come from static fields shared by all instances.
 */
using System;
using System.Runtime.Serialization;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    [Serializable]
    public class MPLListInnerRecset : Recordset
    {
        /// <summary>
        /// Max returns this value when it is not -1, and otherwise the static _Max of 5000.
        /// SetValues puts it back to -1, including after deserialization.
        /// </summary>
        public int _DynMax;

        public static int _DefaultRecordCount = 0;
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        public MPLListInnerRecset()
            : base(AcgResources.ID_MPLLIST, AcgResources.ID_MPLENTRY)
        {
            SetValues();
        }

        public MPLListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (null == info)
                throw new ArgumentNullException(AcgResources.ID_INFO);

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
                if (_DynMax == -1)
                    return _Max;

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
                // The field is static, so this setter changes the default record count for every
                // MPLListInnerRecset.
                _DefaultRecordCount = value;
            }
        }

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new MPLListInner(this);    
        }

        internal void SetValues()
        {
            _DynMax = -1;
            // No Id is assigned here, unlike in MPLConfigurationRecset.SetValues.
            SingleInstance = false;
            UIName = AcgResources.ID_MPLLIST;
            KeySeed = AcgResources.ID_MPLENTRY;
            DataTransferOrder = 10;
        }
    }
}
