/*
 * Describes the Trunking Emergency Profiles recordset, covering its record limits, its feature id,
 * and the page and labels it uses. Each new record is built as a TrunkingEmergencyProfiles node.
 * Both constructors end in SetValues, so a fresh recordset and a deserialized one start with the
 * same settings.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
    using AcpBusinessLayer;
    using SeldeTro;
    using global::Common;
    using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class TrunkingEmergencyProfilesRecset : Recordset
    {
        /// <summary>
        /// Equals int.MaxValue, and MaxPool returns it unchanged.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// A value of -1 means this instance has no limit of its own, so Max falls back to the
        /// shared _Max. For example, a fresh recordset reports 5000 until Max is set to, say, 200,
        /// after which it reports 200.
        /// </summary>
        public int _DynMax;
        public TrunkingEmergencyProfilesRecset() : base(CommonResources.AcgResources.ID_TRUNKINGEMERGENCYPROFILES, CommonResources.AcgResources.ID_PROFILE)
        {
            this.SetValues();
        }

        public TrunkingEmergencyProfilesRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This check runs only after the base constructor has already been given info.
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
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }
        public override int Min
        {
            get
            {
                return _Min;
            }
            // The setter writes the static _Min, so a new minimum applies to every instance of
            // this class, not only to this one.
            set
            {
                _Min = value;
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new TrunkingEmergencyProfiles(this);
        }

        internal void SetValues()
        {
            this._DynMax = -1;
            // The table page passes this same number to GetFeature, so keep the two equal when
            // changing either.
            this.Id = 2076;
            this.SingleInstance = false;
            this.UIPagePath = "AllFeatures;Component\\Emergency Configuration\\Trunking Emergency Profiles\\TrunkingEmergencyProfilesTbl.xaml";
            this.UIName = CommonResources.AcgResources.ID_TRUNKINGEMERGENCYPROFILES;
            this.KeySeed = CommonResources.AcgResources.ID_PROFILE;
            this.DataTransferOrder = 30;
        }
    }
}
