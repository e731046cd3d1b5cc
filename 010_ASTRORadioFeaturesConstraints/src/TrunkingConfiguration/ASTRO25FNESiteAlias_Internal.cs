/*
 * Constraint rules for one Site Alias record, decided by two values: the Coverage Type read from
 * the ASTRO25FixedNetworkEquipment top-set record, and the record's own Site Alias Type sibling.
 * Applicability rules switch the alias number, system number, home WACN number, RFSS alias number
 * and alias text on or off by coverage and alias type. Two range validators check the site and
 * system numbers. For the RFSS alias number, the Editable rule and the passive setter use
 * complementary coverage sets. Under SmartZone OMNILINK or either WACN roaming option the user
 * edits the value; otherwise it is overwritten from the top set's general RFSS ID.
 */
using System;

using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using Common.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25FNESiteAlias", ConstraintLevel.Record)]
    public static class ASTRO25FNESiteAlias_Internal
    {
        #region Applicable

        [HostNode(NodeInteraction.Applicable, "TrkSysSiteAliasSiteAliasNumber_A9145")]
        public static bool ConSiteAlsIsEnabledAndApplicableAndSiteAliseTypeIsSite(INode self)
        {
            // Coverage Type lives on the equipment top-set record, not in this record, so it is
            // fetched through GetIntraTopSetRecord rather than as a sibling.
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            IListField siteAliseType = self.GetSibling("TrkSysSiteAliasSiteAliasType_A41343") as IListField;
            // The alias number applies only to Site-type aliases, and only under SmartZone 1,
            // SmartZone OMNILINK, or InterWACN or IntraWACN roaming. A System-type alias never
            // gets it.
            return siteAliseType.Value == TrkSysSiteAliasSiteAliasType_A41343_Lov.ID_SITE.Key &&
                (system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }

        #endregion

        #region valid
        /// <summary>
        /// Site ID must range 1 to 254.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Valid, "TrkSysSiteAliasSiteAliasNumber_A9145")]
        public static bool conValidateSiteIDBasedOnSystemType(INode self)
        {
            IIntegerField siteIDField = self as IIntegerField;
            // The range is 1 to 254 inclusive, and the value is widened to long before comparing.
            // No error code is sent, so failure shows only as the false result.
            if ((long)siteIDField.Value >= 1 && (long)siteIDField.Value <= 254)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region APCO
        /// <summary>
        /// APCO Relevant Options: APCO Referenced Aliases, APCO RFSS Alias, APCO System Alias,Site Alias, 
        /// APCO Issi To Name and External Alias
        /// These are relevant when the System Coverage Type is not Disabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "TrkSysSiteAliasSystemNumber_A19669")]
        public static bool ConTrkSysApcoAndCvgTypIsIntraWACNRoamingAndSiteAlsEn(INode self)
        { 
            IRecord fnTopSet=self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system=fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            IListField siteAliseType=self.GetSibling("TrkSysSiteAliasSiteAliasType_A41343") as IListField;

            // Disabled coverage is checked first so that it overrides the System-type branch
            // below. Without this order, a System alias would stay applicable while coverage is
            // Disabled.
            if (system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_DISABLED.Key)
            {
                return false;
            }            
            else if (siteAliseType.Value == TrkSysSiteAliasSiteAliasType_A41343_Lov.ID_SITE.Key && 
                (system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key ||
                system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)) 
            {
                return true;
            }
            else if (siteAliseType.Value == TrkSysSiteAliasSiteAliasType_A41343_Lov.ID_SYSTEM.Key) 
            {
                return true;
            }
            return false;
        }

        [HostNode(NodeInteraction.Applicable, "TrkSysSiteAliasHomeRASWACNNumber_A20169")]
        public static bool ConTrkSysApcoAndCvgTypIsSZOmnilinkOrIntraWACNAndSiteAlsEn(INode self)
        {
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            IListField siteAliseType = self.GetSibling("TrkSysSiteAliasSiteAliasType_A41343") as IListField;

            if (system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_DISABLED.Key)
            {
                return false;
            }
            else if (siteAliseType.Value == TrkSysSiteAliasSiteAliasType_A41343_Lov.ID_SITE.Key &&
                system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
            {
                return true;
            }
            else if (siteAliseType.Value == TrkSysSiteAliasSiteAliasType_A41343_Lov.ID_SYSTEM.Key) 
            {
                return true;
            }

            return false;
        }

        /// <summary>
        ///  The System Number being inspected must range 0 to 4094.
        /// </summary>
        /// <param name="self">System Number</param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Valid, "TrkSysSiteAliasSystemNumber_A19669")]
        public static bool conValidateRangeForSiteAliasSystemIDBasedOnSystemType(INode self)
        {
            IIntegerField sysIDField = self as IIntegerField;
            // The range is 0 to 4094 inclusive, so zero is accepted here. The equipment System ID
            // validator starts at 1 instead. Failure sends no error code.
            if ((long)sysIDField.Value >= 0 && (long)sysIDField.Value <= 4094)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region AMSS SmartZone
        /// <summary>
        /// APCO Relevant Options: APCO OMNILINK RFSS Alias Number
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode(NodeInteraction.Applicable, "TrkSysSiteAliasRFSSAliasNumber_A8978")]
        public static bool ConTrkSysApcoAndApcoOmnilinkAndAmssSelIsSmartZoneAndAliasIndicatorIsEnabled(INode self)
        {
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            IListField siteAliseType = self.GetSibling("TrkSysSiteAliasSiteAliasType_A41343") as IListField;

            // Applicability needs both the coverage condition and a Site alias, while the Editable
            // rule below tests coverage alone.
            return ((system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                 || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                 || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)
                && siteAliseType.Value == TrkSysSiteAliasSiteAliasType_A41343_Lov.ID_SITE.Key);
        }

        /// <summary>
        /// Editable when the Coverage Type is SmartZone OMNILINK or one of the WACN roaming options.
        /// </summary>
        [HostNode(NodeInteraction.Editable, "TrkSysSiteAliasRFSSAliasNumber_A8978")]
        [ReferSet("ASTRO25FixedNetworkEquipment")]
        public static bool ConTrkSysApcoAndApcoOmnilinkAndAmssSelIsSmartZoneAndAliasIndicatorIsEnabledEdit(INode self)
        {
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            return (system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                 || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }

        [ReferSet("ASTRO25FixedNetworkEquipment")]
        [HostNode(NodeInteraction.PassiveValueSetter, "TrkSysSiteAliasRFSSAliasNumber_A8978")]
        public static void conSetRfssAlsNum(INode self)
        {
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            // Outside the three coverages where the field is editable, its value is copied from
            // the top set's general RFSS ID, which keeps the two equal. Inside them, the user's
            // value is left unchanged. The equipment rules make that general RFSS ID applicable
            // under exactly this same condition.
            if (system.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                 && system.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                 && system.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key)
            {
                var nSourceItem = fnTopSet.GetField("TrkSysGeneralRFSSID_A8980") as IIntegerField;
                var nTargetItem = self as IIntegerField;
                nTargetItem.Value = nSourceItem.Value;
            }
        }
        #endregion

        #region Carry Over Constraints
        /// <summary>
        /// Site Alias Text is applicable when the Coverage Type is one of the SmartZone or WACN roaming options.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "TrkSysSiteAliasSiteAliasText_A9146")]
        public static bool ConSiteAlsIsEnabledAndApplicable(INode self)
        {
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            // Alias text uses the same four coverages as the alias number, but it does not depend
            // on the alias type.
            return (system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key
                || system.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Key);
        }

        /// <summary>
        /// Site Alias Type
        /// This is relevant when the System Coverage Type is not Disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "TrkSysSiteAliasSiteAliasType_A41343")]
        public static bool ConSiteAlsIsEnabledAndCovTypeIsInterWACNAndSysTypeIsA25(INode self)
        {
            IRecord fnTopSet = self.GetIntraTopSetRecord("ASTRO25FixedNetworkEquipment");
            IListField system = fnTopSet.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
            // Every coverage except Disabled makes the alias type applicable, and the alias type
            // is the value the other rules in this class branch on.
            return system.Value != TrkSysGeneralCoverageType_A7782_Lov.ID_DISABLED.Key;
        }
        #endregion
    }

}
