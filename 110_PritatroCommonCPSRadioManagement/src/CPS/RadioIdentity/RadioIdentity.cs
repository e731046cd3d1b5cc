/*
 * Immutable description of one radio identity entry: a set name, a field id and a PBA field id,
 * with a feature type that defaults to None when omitted.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.CPS.RadioIdentity {
    public class RadioIdentity {
        public RadioIdentity(string set, string fieldId, string pbaFieldId, RadioIdentityFeatureType feature = RadioIdentityFeatureType.None) {
            this.Set = set;
            this.FieldId = fieldId;
            this.PbaFieldId = pbaFieldId;
            this.Feature = feature;
        }

        public string Set { get; }
        public string FieldId { get; }
        public RadioIdentityFeatureType Feature { get; }

        public string PbaFieldId { get; }
    }
}
