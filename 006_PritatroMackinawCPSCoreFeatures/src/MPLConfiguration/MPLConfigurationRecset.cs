/*
 * Defines the recordset for the MPL configuration feature. SetValues, which both constructors
 * call, fixes its id, UI page path, key seed and transfer order, and CreateDefaultRecord hands out
 * MPLConfiguration records. The record limits come from static fields shared by every instance,
 * except that Max can be overridden per instance through _DynMax.
 */
using System;
using System.Runtime.Serialization;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration
{
    [Serializable]
    public class MPLConfigurationRecset : Recordset
    {
        /// <summary>
        /// Per-instance override for Max, where -1 means none. SetValues resets it to -1 in both
        /// constructors, so after deserializing, Max falls back to the static _Max of 5000.
        /// </summary>
        public int _DynMax;
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        public MPLConfigurationRecset()
            : base(AcgResources.ID_MPLCONFIGURATION, AcgResources.ID_MPLCONF)
        {
            SetValues();
        }

        public MPLConfigurationRecset(SerializationInfo info, StreamingContext context)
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

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
            set
            {
                // This writes the static field, so the new minimum applies to every
                // MPLConfigurationRecset, not just this one.
                _Min = value;
            }
        }

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new MPLConfiguration(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            // PageMPLConfigurationTbl looks this recordset up by the same id, 2078.
            Id = 2078;
            SingleInstance = false;
            UIPagePath = "AllFeatures;Component\\Conventional Configuration\\MPL Configuration\\MPLConfigurationTbl.xaml";
            UIName = AcgResources.ID_MPLCONFIGURATION;
            KeySeed = AcgResources.ID_MPLCONF;
            DataTransferOrder = 11;
        }
    }
}
