/*
 * Describes the recordset that holds Emergency Tone Table records inside the Emergency Tone List
 * section, along with its limits and a default record count. Each new record comes from
 * CreateDefaultRecord as a TrunkingEmergencyToneTableInner node. Both constructors end in
 * SetValues, which clears the per-instance maximum and sets the labels and transfer order. Unlike
 * the profiles recordset, no Id or UI page path is set here.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    using AcpBusinessLayer;
    using SeldeTro;
    using global::Common;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class TrunkingEmergencyToneTableInnerRecset : Recordset
    {
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// This field is static and never initialized, so it starts at 0. The DefaultRecordCount
        /// setter changes the value for every instance of this recordset.
        /// </summary>
        public static int _DefaultRecordCount;
        /// <summary>
        /// A value of -1 selects the shared _Max of 5000; Max returns any other value as it is.
        /// </summary>
        public int _DynMax;
        public TrunkingEmergencyToneTableInnerRecset() : base(CommonResources.AcgResources.ID_EMERGENCYTONETABLE, CommonResources.AcgResources.ID_TONE)
        {
            this.SetValues();
        }

        public TrunkingEmergencyToneTableInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            this.SetValues();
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
                if (this._DynMax == -1)
                {
                    return _Max;
                }
                return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }

        /// <summary>
        /// There is no setter here, so the minimum of 1 can only change through the public static
        /// field.
        /// </summary>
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
                return base._HasDiffs;
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record builds its own inner section in its constructor.
            return new TrunkingEmergencyToneTableInner(this);
        }

        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_EMERGENCYTONETABLE;
            this.KeySeed = CommonResources.AcgResources.ID_TONE;
            this.DataTransferOrder = 30;
        }

    }
}
