/*
 * Constraint rules for the ASTRO25 fixed network equipment record: which settings apply, which
 * values are valid, and which combinations with the Coverage Type are rejected. Most rules read
 * the Coverage Type list field as a sibling and compare it with keys from its list of values; the
 * others read the X2 (F2) and Phase 2 voice capable checkboxes. Several rules split the coverage
 * types into the same two groups: SmartZone OMNILINK plus both WACN roaming options, versus every
 * other coverage. The site alias rules copy this record's RFSS ID when coverage falls in the
 * second group. Three validators reject InterWACN roaming combined with a checked option, each
 * sending its own error code.
 */
using System;

using BL.Core.Interface;
using BL.Constructor.Attribute;
using System.Device.Location;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using ASK.Interface;


namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25FixedNetworkEquipment", ConstraintLevel.Record)]
    public static class ASTRO25FixedNetworkEquipment_Internal
    {
        #region Applicable
        /// <summary>
        /// Sets the applicability of the X2-TDMA transmit on out of range setting. 
        /// Applicable when X2 Voice Capable is checked.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25EndF2TDMATransmitOnOutOfRange_A1394")]
        public static bool ConX2VoiceCapableIsEnabled(INode self)
        {
            // The X2-TDMA out-of-range setting follows the X2 voice capable checkbox alone; its
            // Phase 2 counterpart below follows the Phase 2 checkbox.
            IBoolField x2Capable = self.GetSibling("TrkSysASTRO25F2VoiceCapable_A1395") as IBoolField;
            return x2Capable.Value;
        }

        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25EndPhase2TDMATransmitOnOutOfRange_A37980")]
        public static bool ConTrkSysPhase2VoiceCapableIsEnable(INode self) {
            IBoolField x2Capable = self.GetSibling("TrkSysASTRO25Phase2VoiceCapable_A37972") as IBoolField;
            return x2Capable.Value;
        }

        [HostNode(NodeInteraction.Applicable, "TrkSysDigitalF2TDMAFrameSyncBERThreshold_A1396")]
        public static bool ConIsTDMAFrameSyncBERThresholdApplicable(INode self)
        {
            IBoolField phaseTwoVoiceEnabled = self.GetSibling("TrkSysASTRO25Phase2VoiceCapable_A37972") as IBoolField;
            IBoolField X2VoiceEnabled = self.GetSibling("TrkSysASTRO25F2VoiceCapable_A1395") as IBoolField;

            // The frame sync BER threshold applies when either voice capability is checked, and it
            // is hidden only when neither is checked.
            return (phaseTwoVoiceEnabled.Value || X2VoiceEnabled.Value);
        }

        //Site ID must range 1 to 254.
        [HostNode(NodeInteraction.Valid, "TrkSysGeneralSiteID_A9150")]
        public static bool conValidateSiteIDRangeBasedOnSystemType(INode self)
        {
            IIntegerField siteIDField = self as IIntegerField;
            // The range is 1 to 254 inclusive, widened to long before comparing; failure sends no
            // error code.
            if ((long)siteIDField.Value >= 1 && (long)siteIDField.Value <= 254)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// System ID must range 1 to 4094.
        /// </summary>
        /// <param name="self"></param>
        [HostNode(NodeInteraction.Valid,"TrkSysGeneralSystemID_A9239")]
        public static bool conSetMaxForSystemIDBasedOnSystemType(INode self)
        {
            IIntegerField sysIDField = self as IIntegerField;
            // The range is 1 to 4094 inclusive. Zero fails here, while the site alias system
            // number accepts it.
            if ((long)sysIDField.Value >= 1 && (long)sysIDField.Value <= 4094)
            {
                return true;
            }
            return false;
        }

        #region Omnlink RSUI number limitations
        [HostNode(NodeInteraction.Applicable, "TrkSysGeneralRFSSDebounceTimersec_A8979")]
        public static bool ConTrkSysCvgTypeIsSmartZoneAndOmniLink(INode self) {
            IListField trkSysGeneralCoverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            // The RFSS debounce timer applies exactly when the coverage is SmartZone OMNILINK or
            // either WACN roaming option.
            return (trkSysGeneralCoverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                || trkSysGeneralCoverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                || trkSysGeneralCoverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }

        [HostNode(NodeInteraction.Applicable, "TrkSysGeneralRFSSID_A8980")]
        public static bool ConTrkSysCvgTypeNotSmartZoneOmniLink(INode self) {
            IListField trkSysGeneralCoverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            // This is the exact complement of the rule above: RFSS ID applies in every other
            // coverage, including Disabled and SmartZone 1. It is the same condition under which
            // the site alias RFSS alias number is copied from this field.
            return (trkSysGeneralCoverageType.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                && trkSysGeneralCoverageType.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                && trkSysGeneralCoverageType.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }
        #endregion

        /// <summary>
        /// Applicable when the Coverage Type is one of the SmartZone or WACN roaming options.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "TrkSysDigitalFDMAFrameSyncNIDBERThreshold_A8159")]
        public static bool ConTrkSysAmssSelIsSmartZone(INode self)
        {
            IListField coverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;

            // Unlike the debounce timer set, this set also includes SmartZone 1, so SmartZone 1
            // enables this threshold but not the debounce timer.
            return (coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key || 
                coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key || 
                coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key ||
                coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }

        [HostNode(NodeInteraction.Applicable, "TrkSysGeneralSiteID_A9150")]
        public static bool ConAmssSelIsDisabled(INode self)
        {
            IListField trkSysGeneralCoverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;

            // Site ID applies only when coverage is Disabled; every other coverage hides it.
            return (trkSysGeneralCoverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_DISABLED.Key);
        }

        #endregion

        #region Valid

        // if Coverage type is InterWACN roaming and validate NAC against system ID is checked,then provide an error
        [HostNode(NodeInteraction.Valid,"TrkSysASTRO25ValidateNACAgainstSystemID_A20608")]
        public static bool ConCoverTypeIsNotInterWACNAndNotNAC(INode self)
        {
            IListField coverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            IBoolField wuidValiditySupport = self as IBoolField;
            // Fails only when coverage is InterWACN roaming and the hosting NAC checkbox is
            // checked. Changing either value clears the error.
            if (coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key && wuidValiditySupport.Value)
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_INTERWACNAndWUIDValidityError);
                return false;
            }
            return true;
        }

        [HostNode(NodeInteraction.Valid, "TrkSysASTRO25WUIDValiditySupport_A41483")]
        public static bool ConTrkSysTypeIsAstro25OrWUIDValidityIsUncheckedIfTypeII(INode self)
        {
            IBoolField wuidValiditySupport = self as IBoolField;
            IListField coverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            // The condition reduces to: coverage is not InterWACN roaming, or the WUID validity
            // checkbox is unchecked. Only InterWACN roaming with the box checked fails.
            if ((coverageType.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
                || ((coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
                && wuidValiditySupport.Value == false))
            {
                return true;
            }
            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_InterWACNAndWUIDValidityChecked);
            return false;

        }

        // Coverage Type is InterWACN Roaming must be mutually exclusive with X2-Enabled.
        [HostNode(NodeInteraction.Valid, "TrkSysASTRO25F2VoiceCapable_A1395")]
        public static bool ConIsMutualExclusiveWithInterWACNRoaming(INode self)
        {
            IListField coverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            IBoolField x2Enabled = self as IBoolField;
            // Applies the same exclusion to the X2 voice capable checkbox; the Phase 2 checkbox is
            // not tested here.
            if (x2Enabled.Value && coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key )
            {
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_InterWACNAndX2EnabledCheckedError);
                return false;
            }
            return true;
        }
        #endregion

        #region RMOnly Constraint
        /// <summary>
        /// This is used to determine whether it is applicable to create a TrkSysGeneralAllowLegacySoftwareKey_A42172(FNE_AllowLegacySoftwareKey_RMOnlyField)
        /// It is not applicable when the Coverage Type is IntraWACN roaming.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "FNE_AllowLegacySoftwareKey_RMOnlyField")]
        public static bool ConIsAllowLegacySoftwareKeyApplicable(INode self)
        {
            IListField coverageType = self.GetSibling("TrkSysGeneralCoverageType_A7782") as IListField;
            // Every coverage except IntraWACN roaming makes the legacy software key field
            // applicable.
            return (coverageType.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }
        #endregion
    }

}
