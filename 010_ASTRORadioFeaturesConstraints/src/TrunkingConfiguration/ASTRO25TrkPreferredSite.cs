/*
 * Decides applicability and valid ranges for the preferred-site fields of a trunking personality.
 * The external class finds the coverage type by walking from the personality record through its
 * selected trunking system to that system's selected FNE record. It then enables fields according
 * to that coverage type. The internal class checks plain integer ranges on the field itself. Each
 * predicate is stateless and returns false when the chain of selections is incomplete.
 */
using System;
using System.Reflection;

using BL.Utility;

using BL.Constructor.Attribute;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25TrkPreferredSite", ConstraintLevel.External)]
    public static class ASTRO25TrkPreferredSite_External
{
        #region Restricted Section

        #region UserDefinedSection
        [ReferSet(RecordName.ASTRO25.FixedNetworkEquipment.name)]
        [HostNode("Applicable", "TrkPerPreferredSitesPreferredStatus_A8734")]
        [HostNode("Applicable", "TrkPerPreferredSitesSiteID_A9151")]
        [ReferSet(RecordName.ASTRO25.TrunkingSystem.name)]
        public static bool ConTrkSysAmssIsSmartZoneEnabled(INode self)
        {
            // Four coverage types enable preferred status and site ID: SmartZone, SmartZone
            // OmniLink and both WACN roaming types. A missing system or FNE selection yields
            // false.
            IListField field = GetFNECoverageTypeField(self);
            if (field != null)
                return field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key
                    || field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                    || field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                    || field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key;
            else
                return false;
        }

        // TKT 198721 & 198722: Applicable only for Omnilink and WACN IWR and WACN IAR Cov Type
        [HostNode("Applicable", "TrkPerPreferredSitesSystemIDRFSSID_A9240")]
        [ReferSet(RecordName.ASTRO25.TrunkingSystem.name)]
        [ReferSet(RecordName.ASTRO25.FixedNetworkEquipment.name)]
        public static bool ConTrkSysAmssIsSmartZoneAndOmniLinkForAstro25(INode self)
        {
            // Starts false so that an unresolved coverage field keeps the field inapplicable.
            // Plain SmartZone is excluded here, although it does enable site ID.
            bool isApplicable = false;

            IListField field = GetFNECoverageTypeField(self);
            if (field != null)
                isApplicable = (field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                    || field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                    || field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);

            return isApplicable;            
         }

        // Applicable only for WACN IWR and WACN IAR Cov Type
        [ReferSet(RecordName.ASTRO25.TrunkingSystem.name)]
        [HostNode("Applicable", "TrkPerPreferredSitesSystemID_A19466")]
        [ReferSet(RecordName.ASTRO25.FixedNetworkEquipment.name)]
        public static bool ConSystemIDBasedOnSystemTypeAndCovType(INode self)
        {
            // Only the two WACN roaming types pass, which is a subset of the set used for system
            // ID/RFSS ID.
            IListField field = GetFNECoverageTypeField(self);
            if (field != null)
                return field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                   || field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key;
            else
                return false;
        }

        // Applicable only for WACN IWR Cov Type
        [HostNode("Applicable", "TrkPerPreferredSitesRASWACNID_A20445")]
        [ReferSet(RecordName.ASTRO25.TrunkingSystem.name)]
        [ReferSet(RecordName.ASTRO25.FixedNetworkEquipment.name)]
        public static bool ConWacnIDBasedOnSystemTypeAndCovType(INode self)
        {
            // This is the narrowest set: only inter-WACN roaming enables the WACN ID field.
            IListField field = GetFNECoverageTypeField(self);
            if (field != null)
                return field.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key;
            else
                return false;
        }

        /// <summary>
        /// Returns the coverage type list field from the FNE record reached through two reference
        /// selections. It returns null when either selected record is null, and callers treat null
        /// as not applicable.
        /// </summary>
        private static IListField GetFNECoverageTypeField(INode node)

        {
            IRecord recTrkSys = (node as INodePath).GetIntraTopSetRecord(RecordName.ASTRO25.TrunkingPersonality.name);
            // SelRecord is the record currently chosen in the personality's system reference, and
            // it is checked for null before use.
            IRecord recSystem = ((recTrkSys as INodePath).GetField("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (recSystem != null)
            {
                IRecord recFnEquip = ((recSystem as INodePath).GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (recFnEquip != null)
                    return (recFnEquip as INodePath).GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            }

            return null;
        }

        #endregion
        #endregion
    }


    [ConstraintSettingClass("ASTRO25TrkPreferredSite", ConstraintLevel.Internal)]
    public static class ASTRO25TrkPreferredSite_Internal
{
        #region Restricted Section

        #region UserDefinedSection

        [HostNode("Valid", "TrkPerPreferredSitesSiteID_A9151")]
        public static bool conValidateSiteIDRangeBasedOnProtocolType(INode self)
        {

            // Valid site IDs are 1 to 254 inclusive, so 0 and 255 fail. Unlike talkgroup
            // validation, no error is sent, so the caller only sees false.
            IIntegerField field = self as IIntegerField;
            if (field.Value >= 1 && field.Value <= 254)
            {
                return true;
            }
            else
                return false;
        }

        [HostNode("Valid", "TrkPerPreferredSitesSystemID_A19466")]
        public static bool conValidateRangeForPrefSiteSystemIDBasedOnSystemType(INode self)
        {

            IIntegerField field = self as IIntegerField;
            // System ID accepts 0 to 4094 inclusive, so 0 is valid here while 4095 is rejected.
            if (field.Value >= 0 && field.Value <= 4094)
            {
                return true;
            }
            else
                return false;
        }
        #endregion

        #endregion
    }
}
