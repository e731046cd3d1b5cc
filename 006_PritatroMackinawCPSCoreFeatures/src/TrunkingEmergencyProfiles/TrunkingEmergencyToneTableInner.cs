/*
 * Defines one Emergency Tone Table record, a feature node that owns a single
 * TrunkingEmergencyToneTableInnerSection. The public constructor creates and adds that section,
 * and the property below reads it back by its id, 10776.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles
{
	using AcpBusinessLayer;
	using SeldeTro;
	using global::Common;
	using CommonResources;
	using System;
	using System.Runtime.Serialization;

    [Serializable]
    public class TrunkingEmergencyToneTableInner : FeatureNode
    {
        public TrunkingEmergencyToneTableInnerSection TrunkingEmergencyToneTableInnerSection
        {
            get
            {
                // This is a direct cast, so a null entry gives null and an entry of another type
                // throws.
                return (TrunkingEmergencyToneTableInnerSection)this[10776];
            }
        }

        public TrunkingEmergencyToneTableInner(Recordset parent) : base(parent)
        {
            this.FeatureName = "Emergency Tone Table";
            this.UIName = AcgResources.ID_EMERGENCYTONETABLE;
            TrunkingEmergencyToneTableInnerSection ID_TRUNKINGEMERGENCYTONETABLEINNERSection = new TrunkingEmergencyToneTableInnerSection(this);
            this.AddFeatureSection(ID_TRUNKINGEMERGENCYTONETABLEINNERSection);
        }

        protected TrunkingEmergencyToneTableInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The deserialization path sets only FeatureName and does not assign UIName.
            this.FeatureName = "Emergency Tone Table";
        }
    }
}
