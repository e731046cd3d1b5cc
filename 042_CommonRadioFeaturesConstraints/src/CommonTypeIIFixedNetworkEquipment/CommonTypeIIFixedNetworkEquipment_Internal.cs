/*
 * Defines per-field rules for Type II trunking settings: whether a field applies, whether it can
 * be edited, whether its value is valid, and values derived from other fields. Each static method
 * receives the node its HostNode attribute names, reads sibling fields by key and compares list
 * values with LOV keys. The frequency band sibling feeds three rules. The bandwidth setter can
 * force a value that the editable rule then reads. No state is kept between calls, so results
 * depend only on the current sibling values.
 */
using BL.Core.Interface;
using Common.RadioFeatures.Constraints;
using Common.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.Utility;
using Pritatro.Common.CustomException;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFixedNetworkEquipment
{
    [ConstraintSettingClass("CommonTypeIIFixedNetworkEquipment",ConstraintLevel.Node)]
    public static class CommonTypeIIFixedNetworkEquipment_Internal
    {
        #region Applicable constraint

        /// <summary>
        /// The same rule serves three channel setup fields. They apply only while the sibling
        /// frequency band holds the 700/800 MHz key.
        /// </summary>
        [HostNode(TargetField.Applicable, "TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571")]
        [HostNode(TargetField.Applicable, "TrkSysTypeIIChannelSetupSplinterChannel_A9175")]
        [HostNode(TargetField.Applicable, "TrkSysTypeIIChannelSetupChannelAssignmentType_A7652")]
        public static bool ConBandSelIs700800Mhz(INode self)
        {
            var triDbTypeIIFrequencyBand = self.GetSibling("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            return triDbTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_700800MHZ.Key;
        }

        /// <summary>
        /// Bandwidth applies for every band except 900 MHz. For 900 MHz,
        /// conSetValueTxFrequencyBasedOnTypeIIFrequencyBand writes the value instead.
        /// </summary>
        [HostNode(TargetField.Applicable, "TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654")]
        public static bool ConBandSelIsNot900MHz(INode self)
        {
            var triDbTypeIIFrequencyBand = self.GetSibling("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            return triDbTypeIIFrequencyBand.Value != CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key;
        }

        #endregion

        #region[Passive Value Setter]

        [HostNode(TargetField.PassiveValueSetter, "TrkSysLabtoolNetworkID_A8565", Enforced = false)]
        [ProductCPVersion(Product = ProductFamily.ASTRO25)]
        public static void conSetNetworkIDSiteIDTxFrequencyBasedOnSystemType_NetworkID(INode self)
        {
            // Network ID is the low byte of the system ID shifted left four bits, plus the connect
            // tone's CP value looked up from its string value. For example, system ID 0x1234 keeps
            // 0x34 (52), which shifts to 832, and the tone's CP value is then added. The mask caps
            // the system ID part at 4080, whatever the system ID's range.
            var sytemId = self.GetSibling("TrkSysGeneralSystemID_A9239") as IIntegerField;
            var connectToneHz = self.GetSibling("TrkSysGeneralConnectToneHz_A7710") as IListField;
            ((IIntegerField) self).Value = ((sytemId.Value & 0xFF)<<4) + connectToneHz.ValueChoiceMap.FindCPValueByStringValue(connectToneHz.Value);
        }

        #endregion

        #region Valid constraint
      
     
        [HostNode(TargetField.Valid, "TrkSysGeneralSystemID_A9239")]
        public static bool conSetMaxForSystemIDBasedOnSystemType(INode self)
        {
            var systemId = self as IIntegerField;
            // The accepted range is 1 through 0xFFFF (65535), inclusive at both ends.
            if (systemId.Value >= 1 && systemId.Value <= 0xffff)
            {
                return true;
            }

            ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.VALIDATION_INVALID_VAL_ERROR);
            return false;
        }
       

        #endregion
        #region Value Setter

        [HostNode(TargetField.PassiveValueSetter, "TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654")]
		public static void conSetValueTxFrequencyBasedOnTypeIIFrequencyBand(INode self)
        {
            
            var triDbTypeIIFrequencyBand = self.GetSibling("TrkSysGeneralTypeIIFrequencyBand_A12491") as IListField;
            var triDbChannelSetupChannelBandwidth = self as IListField;
            // Writes only when the band is 900 MHz and the bandwidth is not already the 125KHZ
            // key, so re-running leaves an unchanged value alone. Other bands keep whatever
            // bandwidth was chosen.
            if (triDbTypeIIFrequencyBand.Value == CommonTrkSysGeneralTypeIIFrequencyBand_A12491_Lov.ID_P_900MHZ.Key && triDbChannelSetupChannelBandwidth.Value != CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key)
            {
                triDbChannelSetupChannelBandwidth.Value = CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key;
            }
          
        }

        #endregion
        #region[Editable Constraint]

        [HostNode(TargetField.Editable, "TrkSysTypeIIChannelSetupSplinterChannel_A9175")]
        [HostNode(TargetField.Editable, "TrkSysTypeIIChannelSetupChannelAssignmentType_A7652")]
        [ProductCPVersion(Product = ProductFamily.MOTOTRBO)]
        public static bool ChannelAssignmentType_Editable(INode self)
        {
            var channelSetupChannelBandwidth = self.GetSibling("TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654") as IListField;
            // Splinter channel and assignment type stay editable only for the 125KHZ or 250KHZ
            // bandwidth keys. Under 900 MHz the setter forces 125KHZ, so they remain editable
            // there.
            var show = channelSetupChannelBandwidth.Value == CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_125KHZ.Key ||
                       channelSetupChannelBandwidth.Value == CommonTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Lov.ID_P_250KHZ.Key;
            return show;
        }
        #endregion
        #region InvisibleConstraint

        #region Applicable constraint

        [HostNode(TargetField.Applicable, "TrkSysGeneralRFSSDebounceTimersec_A8979")]
        public static bool ConTrkSysCvgTypeIsSmartZoneAndOmniLink(INode self)
        {
            // The debounce timer applies only for SmartZone OmniLink coverage.
            var triDbTrkSysCvgType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            return triDbTrkSysCvgType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key;
        }
        [HostNode(TargetField.Applicable, "TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159")]
        public static bool ConTrkSysAmssSelIsSmartZone(INode self)
        {
            var triDbTrkSysCvgType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            // This rule is broader than the debounce rule: either SmartZone coverage key, OmniLink
            // or SMARTZONE_1, makes the threshold applicable.
            return triDbTrkSysCvgType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key ||
                   triDbTrkSysCvgType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key;
        }
        #endregion

        [HostNode(TargetField.Editable, "TrkSysGeneralFailsoftConnectToneHz_A8007")]
        [ProductCPVersion(Product = ProductFamily.MOTOTRBO)]
        public static bool FailsoftConnectToneHz_Edit(INode self)
        {
            // The failsoft connect tone is editable only for SMARTZONE_1 coverage. OmniLink
            // coverage does not qualify here, unlike in the threshold rule.
            var triDbTrkSysCvgType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            return triDbTrkSysCvgType.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key;
        }
        #endregion

    }
}
