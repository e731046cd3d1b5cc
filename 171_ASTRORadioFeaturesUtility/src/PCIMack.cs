using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Utility
{
    /// <summary>
    /// Whether a configuration uses the radio capabilities that the radio's licence (its PCI bits)
    /// gates. A capability is a boolean field of the VirtualRadioOptions record; a configuration
    /// uses it when the capability is set there and, for the capabilities whose features the
    /// configuration's fields show, one of those fields is applicable and on (true, a number or a
    /// list value other than 0, a text that is not empty) in a record of the configuration.
    /// </summary>
    public static class PCIMack
    {
        /// <summary>
        /// The fields that show each capability's feature.
        /// </summary>
        private static readonly Dictionary<string, string[]> FeatureFields = new Dictionary<string, string[]>
        {
            { "CnvWideLabtoolExpandedMDCID_A41790", new[] { "CnvSysGeneralAdditionalMDCPID_A41761" } },
            { "RadWideLabtoolSuppressEmergencyCallCapability_A42143", new[] { "EmerWideGeneralSuppressEmergencyCall_A42142" } },
            { "RadWideLabtoolEmergencyRevertCapable_A41918", new[] { "TrkPerGeneralRevertChannel_A41917", "CnvPerSignalingRevertChannel_A13267" } },
            { "ManDownPersonalityConfigurableCapable_42082", new[] { "ManDownConfigurabilityGranularityLevel_42057" } },
            { "EmergencyHotAuxMicConfigurability_A42301", new[] { "CnvEmerProfEmergencyHotAuxMic_A42296", "TrkEmerProfEmergencyHotAuxMic_A42300" } },
            { "TPSCapable_A42312", new[] { "RadWideTPSAudibleEmergencyBeaconsec_A7502" } },
            { "RadWideLabtoolAudibleBeaconRoutingCapable_A41974", new[] { "RadWideTPSAudibleEmergencyBeaconRouting_A41972" } },
            { "RadWideLabtoolMFKEmergencyAccess_A42216", new[] { "RadErgoControlO2MFKButtonPress_A42217" } },
            { "PASSAlarmFilterCapable_A42387", new[] { "RadProfAudioSettingsIntMicPassAlarmFilter_A42382", "RadProfAudioSettingsExternalMicPassAlarmFilter_A42386" } },
            { "RadWideLabtoolAudioEnhancement_A42736", new[] { "RadWideAudioConfigurationLevel_42740" } },
            { "RadWideLabtoolPAAlertCapability_A42944", new[] { "CnvSysFeaturesPASelection_A42880", "TrkSysFeaturesPASelection_A42882" } },
            { "RadWideLabtoolUserSelectablePLEnhancement_43031", new[] { "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029" } },
            { "RadWideLabtoolActiveMicForBTPTTCapable_43053", new[] { "RadErgoWideAdvancedActiveMicForBTPTT_43051" } },
            { "RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162", new[] { "TrkEmerProEmergencyAutoTransmitMode_A22567" } },
            { "RadWideLabtoolDynamicZoneScanCapability_42749", new[] { "ZnChanCfgZoneDynamicZoneEnable_A41257" } },
        };

        public static bool IsUsed(string capability, IBLDocument doc, IRecord virtualRadioOptions)
        {
            if (!IsSet(capability, virtualRadioOptions))
            {
                return false;
            }

            string[] featureFields;
            if (!FeatureFields.TryGetValue(capability, out featureFields))
            {
                return true;
            }

            return FeatureFieldsOf(featureFields, doc).Any(field => field.Applicable && IsOn(field));
        }

        /// <summary>
        /// Whether the configuration can use the capability: it is set, and the configuration has
        /// a field of its feature that applies.
        /// </summary>
        public static bool IsAvailable(string capability, IBLDocument doc, IRecord virtualRadioOptions)
        {
            string[] featureFields;
            return IsSet(capability, virtualRadioOptions)
                && (!FeatureFields.TryGetValue(capability, out featureFields) || FeatureFieldsOf(featureFields, doc).Any(field => field.Applicable));
        }

        private static bool IsSet(string capability, IRecord virtualRadioOptions)
        {
            IBoolField field = virtualRadioOptions.GetField(capability) as IBoolField;
            return field != null && field.Value;
        }

        private static IEnumerable<IField> FeatureFieldsOf(string[] featureFields, IBLDocument doc)
        {
            return from set in doc.GetTopSetList()
                   from IRecord record in set
                   from name in featureFields
                   let field = record.GetField(name)
                   where field != null
                   select field;
        }

        private static bool IsOn(IField field)
        {
            IListField listField = field as IListField;
            if (listField != null)
            {
                return listField.ValueChoiceMap.FindCPValueByStringValue(listField.Value) != 0;
            }

            object value = field.GetFieldValue();
            if (value is bool)
            {
                return (bool)value;
            }

            string text = value as string;
            if (text != null)
            {
                return text.Length > 0;
            }

            return value != null && Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
        }
    }
}
