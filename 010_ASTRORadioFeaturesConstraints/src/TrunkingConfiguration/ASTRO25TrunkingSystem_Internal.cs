/*
 * Holds UI-level constraint functions for trunking-system fields. Each HostNode attribute binds a
 * method to a field and to a check kind: "Applicable" methods decide whether a field is offered,
 * "Valid_PrependValue" methods screen a candidate value, and the "PassiveValueSetter" method
 * writes a value into its host. Every method reads one or two sibling fields of the host node
 * through GetSibling. The dynamic-regrouping boolean and the data-profile selection each gate
 * several fields, so changing one of them changes the result of several methods at once.
 */
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using Pritatro.CommonCPS.Server.EntityModel;

using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{    
    [ConstraintSettingClass("ASTRO25TrunkingSystem", ConstraintLevel.UI)]
    public static class ASTRO25TrunkingSystem_Internal
    {
        /// This constraint function is for TrkSysFeaturesICUAAutoResetTimesec_A7515 file: \ASTRO25\TrunkingSystem\Features\TrkSysFeatures_453\TrkSysFeaturesICUA_33319\TrkSysFeaturesICUAAutoResetTimesec_A7515.xml

        [HostNode("Applicable", "TrkSysFeaturesICUAAutoResetTimesec_A7515")]
        public static bool ConTrkInCallRstTypeIsNotManual(INode self)
        {
            // The auto-reset time is applicable for every entry of the sibling reset-type list
            // except the manual one.
            IListField parentTypeList = self.GetSibling("TrkSysFeaturesICUAReset_A8249") as IListField;

            return parentTypeList.Value != TrkSysFeaturesICUAReset_A8249_Lov.ID_MANUAL.Key;
        }
        /// This constraint function is for TrkSysLabtoolEnable_A8669 file: \ASTRO25\TrunkingSystem\Features\TrkSysFeatures_453\TrkSysFeatureMisc_39338\TrkSysLabtoolEnable_A8669.xml
       
        [HostNode("Applicable", "TrkSysLabtoolEnable_A8669")]
        [HostNode("Applicable", "TrkSysFeaturesTextMessagingService_A9373")]
        public static bool ConTrkSysIsDataEnabledAndTrkSysTypeIsASTRO25(INode self)
        {
            // Both hosts share this test, so either can be offered only while the general data
            // profile selection differs from the data-disabled entry.
            IRefField dataProfileSelection = self.GetSibling("TrkSysGeneralDataProfileSelection_A19449") as IRefField;

            return dataProfileSelection.Value != TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key;
        }
        /// This constraint function is for TrkSysFeaturesOTARadioAliasUpdateEnable_A43057 file: \ASTRO25\TrunkingSystem\Features\TrkSysOTAFeatures_42933\TrkSysFeaturesOTARadioAliasUpdateEnable_A43057.xml

        [HostNode("Applicable", "TrkSysFeaturesOTARadioAliasUpdateEnable_A43057")]
        public static bool ConTrkSysOTARadioAliasUpdateEnableIsApp_Internal(INode self)
        {
            // The OTA radio alias update switch is applicable unless the alias-type sibling is set
            // to its disabled entry.
            IListField OTARadioAliasUpdateList = self.GetSibling("TrkPerFeaturesOTARadioAliasType_42854") as IListField;

            return OTARadioAliasUpdateList.Value != TrkPerFeaturesOTARadioAliasType_42854_Lov.ID_DISABLED.Key;
        }
        
        /// <summary>
        /// Zone and channel are offered only while dynamic regrouping is enabled; the two
        /// validators below read the same flag.
        /// </summary>
        [HostNode("Applicable", "TrkSysFeaturesZone_A9717")]
        [HostNode("Applicable", "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegrIsEnabled(INode self)
        {
            IBoolField dynRegrEnable = self.GetSibling("TrkSysFeaturesDynamicRegroupingEnable_A7969") as IBoolField;

            return dynRegrEnable.Value;
        }
        
        [HostNode("Valid_PrependValue", "TrkSysFeaturesZone_A9717")]
        public static bool ConTrkSysDynRegroupZoneIsValid(INode self, string value)
        {
            // A candidate value is checked before it is stored. With regrouping on, the "none"
            // zone is rejected with E702 and false is returned. With regrouping off, every value
            // passes, including "none".
            IBoolField dynRegrEnable = self.GetSibling("TrkSysFeaturesDynamicRegroupingEnable_A7969") as IBoolField;

            if (dynRegrEnable.Value && value == TrkSysFeaturesZone_A9717_Lov.ID_NONE_1.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ERROR_CODE_DYNAMICREGROUPING_ZONE_E702);
                return false;
            }

            return true;          
        }

        /// This constraint function is for TrkSysFeaturesChannel_A7647 file: \TrunkingSystem\TrkSysFeatures_453\TrkSysFeaturesDynamicRegrouping_A6881\TrkSysFeaturesChannel_A7647.xml
        [HostNode("Valid_PrependValue", "TrkSysFeaturesChannel_A7647")]
        public static bool ConTrkSysDynRegroupChannelIsValid(INode self, string value)
        {
            // This mirrors the zone check: with regrouping enabled, a "none" channel is refused
            // with E804.
            IBoolField dynRegrEnable = self.GetSibling("TrkSysFeaturesDynamicRegroupingEnable_A7969") as IBoolField;

            if (dynRegrEnable.Value && value == TrkSysFeaturesChannel_A7647_Lov.ID_NONE_1.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ERROR_CODE_DYNAMICREGROUPING_CHANNEL_E804);
                return false;
            }
            return true;
        }

        [HostNode("PassiveValueSetter", "SiteSelectableAlertAliasList_A42100")]
        public static void conSetTgrpAliasTxtRecRef(INode self)
        {
            // The host must be a reference field, because the result is written through the cast.
            IRefField self_refField = self as IRefField;

            IRefField siteSelectableAlertListRefField = self.GetSibling("SiteSelectableAlertList_A42060") as IRefField;
            // When the sibling alert list's current selection points at an unavailable record, the
            // disabled key is written. Otherwise the sibling's value is copied unchanged.
            if (siteSelectableAlertListRefField.isCurValueSelRecodUnAvailable)
            {
                self_refField.Value = SiteSelectableAlertList_A42060_Lov.ID_DISABLED.Key;
            }
            else
            {
                self_refField.Value = siteSelectableAlertListRefField.Value;
            }
        }

        /// This constraint function is for TrkSysSecureMultikeyASTROOTAR_A7494 file: \ASTRO25\TrunkingSystem\Secure\TrkSysSecureMultikeyWide_A7924\TrkSysSecureMultikeyASTROOTAR_A7494.xml
       
        [HostNode("Applicable", "TrkSysSecureMultikeyASTROOTAR_A7494")]
        public static bool ConTrkAstroOtarAvailable(INode self)
        {
            // This is the same data-profile test used for the lab tool and text messaging hosts,
            // so ASTRO OTAR is hidden whenever data is disabled.
            IRefField dataProfileSelection = self.GetSibling("TrkSysGeneralDataProfileSelection_A19449") as IRefField;

            return dataProfileSelection.Value != TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key;
        }
        
        [HostNode("Applicable", "TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918")]
        public static bool ConDynTlkGrpAndMultiKeyAndHWOrADPAndTrkSysTypeIsApco(INode self)
        {
            // The result depends only on the dynamic regrouping flag; no multikey, hardware or
            // system-type field is read here.
            IBoolField trkSysFeaturesDynEnable = self.GetSibling("TrkSysFeaturesDynamicRegroupingEnable_A7969") as IBoolField;

            return trkSysFeaturesDynEnable.Value;
        }       

        [HostNode("Applicable", "TrkSysSecureMultikeyKMFProfileIndex_A8382")]
        [HostNode("Applicable", "TrkSysSecureMultikeyOTARTx_A8676")]
        public static bool ConDependOnTrkAstroOtar(INode self)
        {
            // Both conditions must hold: data must not be disabled, and the ASTRO OTAR sibling
            // must be true. The first repeats ConTrkAstroOtarAvailable, so the dependent fields
            // also disappear whenever the OTAR switch itself is not applicable.
            IBoolField astroOtarField = self.GetSibling("TrkSysSecureMultikeyASTROOTAR_A7494") as IBoolField;
            IRefField dataProfileSelection = self.GetSibling("TrkSysGeneralDataProfileSelection_A19449") as IRefField;

            return dataProfileSelection.Value != TrkSysGeneralDataProfileSelection_A19449_Lov.ID_DATADISABLED.Key && astroOtarField.Value;
        }
    }
}
