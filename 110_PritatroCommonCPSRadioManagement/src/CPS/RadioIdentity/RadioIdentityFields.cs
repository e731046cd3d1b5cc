namespace Pritatro.CommonCPS.RadioManagement.UIModels.CPS.RadioIdentity
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Pritatro.Common.CustomException;

    /// <summary>
    /// Radio Identity Fields used by CPS.
    /// </summary>
    public class RadioIdentityFields : IRadioIdentityFields
    {
        /// <summary>
        /// The general settings.
        /// </summary>
        private const string GeneralSettings = "GeneralSettings";

        /// <summary>
        /// The network.
        /// </summary>
        private const string Network = "Network";

        /// <summary>
        /// The ip field id.
        /// </summary>
        private const string IpFieldId = "NETSET_RDIPADDR";

        /// <summary>
        /// The ip field id0.
        /// </summary>
        private const string IpFieldId0 = "NETSET_RDIPADDR0";

        /// <summary>
        /// The ip field id1.
        /// </summary>
        private const string IpFieldId1 = "NETSET_RDIPADDR1";

        /// <summary>
        /// The ip field id2.
        /// </summary>
        private const string IpFieldId2 = "NETSET_RDIPADDR2";

        /// <summary>
        /// The ip field id3.
        /// </summary>
        private const string IpFieldId3 = "NETSET_RDIPADDR3";

        /// <summary>
        /// The top sets.
        /// </summary>
        private readonly ObservableCollection<SetCategory> _topSets;

        /// <summary>
        /// The PBA FIELDS.
        /// </summary>
        private readonly Dictionary<string, string> _pbaCpsFields;

        /// <summary>
        /// Gets the fields.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        public Dictionary<string, FieldBase> Fields { get; }

        /// <summary>
        /// Gets the PBA field list.
        /// </summary>
        /// <value>
        /// The PBA field list.
        /// </value>
        public List<string> PbaFields { get; }

        /// <summary>
        /// Gets the UI field base by pba field identifier.
        /// </summary>
        /// <param name="pbaFieldId">The PBA field identifier.</param>
        /// <returns>UI FieldBase</returns>
        /// <exception cref="Cps2Exception"></exception>
        public FieldBase GetFieldBase(string pbaFieldId)
        {
            // A PBA ID resolves in two steps: PBA ID to CPS field ID through the PBA-to-CPS map,
            // then CPS field ID to the FieldBase in Fields.
            string cpsFieldId;
            if (this._pbaCpsFields.TryGetValue(pbaFieldId, out cpsFieldId))
            {
                FieldBase fieldBase;
                if (Fields.TryGetValue(cpsFieldId, out fieldBase))
                {
                    return fieldBase;
                }
            }

            // This is reached when either lookup misses, so an unmapped PBA ID and a mapped ID
            // with no UI field raise the same error.
            throw new Cps2Exception(CommonErrorCode.UnsupportedOperationError, "Unable to find CPS field of " + pbaFieldId);
        }

        /// <summary>
        /// Gets the visibility by feature.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>Visibility</returns>
        public bool GetVisibilityByFeature(RadioIdentityFeatureType feature)
        {
            // GetFieldByFeature returns null when no entry has the feature, and Select on null
            // throws, so only pass features that appear in the field list.
            return GetFieldByFeature(feature)
                .Select(x => this.GetField(x.Set, x.FieldId))
                .All(x => x != null && x.IsVisible);
        }

        /// <summary>
        /// Combines the radio ip field.
        /// </summary>
        /// <param name="fieldValues">The field values.</param>
        public void CombineRadioIpField(IDictionary<string, string> fieldValues)
        {
            // The four octets are joined only when all four parts are present; a partial set
            // leaves the dictionary unchanged.
            if (fieldValues != null
                && fieldValues.ContainsKey(IpFieldId0)
                && fieldValues.ContainsKey(IpFieldId1)
                && fieldValues.ContainsKey(IpFieldId2)
                && fieldValues.ContainsKey(IpFieldId3)
            )
            {
                string fieldValue = string.Join(".", new[] {
                    fieldValues[IpFieldId0],
                    fieldValues[IpFieldId1],
                    fieldValues[IpFieldId2],
                    fieldValues[IpFieldId3]
                });
                // The parts are removed before the combined value is added, so the dictionary
                // never holds both forms. Add throws if the combined key is already present.
                fieldValues.Remove(IpFieldId0);
                fieldValues.Remove(IpFieldId1);
                fieldValues.Remove(IpFieldId2);
                fieldValues.Remove(IpFieldId3);
                fieldValues.Add(IpFieldId, fieldValue);
            }
        }

        /// <summary>
        /// Gets the field.
        /// </summary>
        /// <param name="setName">Name of the set.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>Field</returns>
        private FieldBase GetField(string setName, string fieldName)
        {
            // Returns null when the top sets are absent or no category has this name, and the
            // caller counts that field as not visible.
            if (this._topSets != null && this._topSets.Any(s => s.Name == setName))
            {
                var set = this._topSets.First(s => s.Name == setName);
                // Only the first set of the category is read, and the indexer throws if that set
                // has no field with this name.
                return set.Sets[0].Fields[fieldName];
            }

            return null;
        }

        /// <summary>
        /// Gets the field by feature.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>List</returns>
        private static List<RadioIdentity> GetFieldByFeature(RadioIdentityFeatureType feature)
        {
            // Returns null rather than an empty list when no entry matches.
            if (_fieldList.Any(item => item.Feature == feature))
            {
                return _fieldList.Where(item => item.Feature == feature).ToList();
            }

            return null;
        }

        /// <summary>
        /// The field list.
        /// </summary>
        private static readonly List<RadioIdentity> _fieldList = new List<RadioIdentity>
            {
                new RadioIdentity(GeneralSettings, "RC_RADIOALIAS_CPS", "RC_RADIOALIAS", RadioIdentityFeatureType.None),
                new RadioIdentity(GeneralSettings, "RC_SUBSCRIBERID_CPS", "RC_SUBSCRIBERID", RadioIdentityFeatureType.None),
                new RadioIdentity(Network, "NETSET_RDIPADDR_CPS", IpFieldId, RadioIdentityFeatureType.None),
                new RadioIdentity(Network, "NETSET_CAINETID_CPS", "NETSET_CAINETID", RadioIdentityFeatureType.None),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID0_CPS","RC_SEL5RADIOID0",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID1_CPS","RC_SEL5RADIOID1",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID2_CPS","RC_SEL5RADIOID2",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID3_CPS","RC_SEL5RADIOID3",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID4_CPS","RC_SEL5RADIOID4",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID5_CPS","RC_SEL5RADIOID5",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID6_CPS","RC_SEL5RADIOID6",RadioIdentityFeatureType.FiveTone),
                new RadioIdentity(GeneralSettings, "RC_SEL5RADIOID7_CPS","RC_SEL5RADIOID7",RadioIdentityFeatureType.FiveTone),

                // WAVE
                new RadioIdentity(Network, "WAVECFGBLK_WAVEUSERID_CPS","WAVECFGBLK_WAVEUSERID",RadioIdentityFeatureType.Wave),
                new RadioIdentity(Network, "WAVECFGBLK_WAVEUSERPASSWORD_CPS","WAVECFGBLK_WAVEUSERPASSWORD",RadioIdentityFeatureType.Wave),
                
                // WOC
                new RadioIdentity(Network, "WOCCFGBLK_ACTIVATIONCODE_CPS","WOCCFGBLK_ACTIVATIONCODE",RadioIdentityFeatureType.WaveOnCloud)
            };
    }
}
