using Common.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Common.RadioFeatures.Constraints.CommonTypeIITrunkingPersonality
{
    /// <summary>
    /// External level, since coverage type is reached through references from the personality to
    /// the trunking system and then to the fixed network equipment.
    /// </summary>
    [ConstraintSettingClass("CommonTypeIITrkPreferredSite", ConstraintLevel.External)]
    public static class CommonTypeIITrkPreferredSite_External
    {
        /// <summary>
        /// To set the applicability for the node TrkPerPreferredSitesSiteID_A9151.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns>true/false to set the applicability of the node TrkPerPreferredSitesSiteID_A9151.</returns>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [HostNode("Applicable", "TrkPerPreferredSitesSiteID_A9151")]
        [HostNode("Applicable", "TrkPerPreferredSitesPreferredStatus_A8734")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        public static bool ConTrkSysAmssIsSmartZoneEnabled(INode self)
        {
            // If no coverage type can be reached, the site fields stay applicable. Only a resolved
            // coverage type outside the two SmartZone kinds hides them.
            IListField coverageTypeField = GetFNECoverageTypeField(self);
            if (coverageTypeField != null)
            {
                return (coverageTypeField.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONE_1.Key || coverageTypeField.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key);
            }
            return true;
        }

        /// <summary>
        /// To set the applicability for the node TrkPerPreferredSitesSystemID_A19466.
        /// </summary>
        /// <param name="self">INode instance</param>
        /// <returns>true/false to set the applicability of the node TrkPerPreferredSitesSystemID_A19466.</returns>
        [ReferSet("CommonTypeIITrunkingSystem")]
        [ReferSet("CommonTypeIIFixedNetworkEquipment")]
        [HostNode("Applicable", "TrkPerPreferredSitesSystemID_A19466")]
        public static bool ConSystemIDBasedOnSystemTypeAndCovType(INode self)
        {

            // Unlike the site fields, the system ID defaults to not applicable when coverage
            // cannot be resolved. It applies only for SmartZone OmniLink.
            IListField coverageTypeField = GetFNECoverageTypeField(self);
            if (coverageTypeField != null)
            {
                return (coverageTypeField.Value == CommonTrkSysGeneralCoverageType_A7782_Lov.ID_SMARTZONEOMNILINK.Key);
            }
            return false;
        }

        /// <summary>
        /// The following method is used to get the coverage type.
        /// </summary>
        /// <param name="node">A node</param>
        /// <returns>IListField instance of coverage type.</returns>
        private static IListField GetFNECoverageTypeField(INode node)
        {
            // Follows two references in turn. Returns null when either selected record is missing,
            // and callers choose their own default for that case.
            IRecord _sys = node.GetIntraTopSetRecord("CommonTypeIITrunkingPersonality");
            IRecord _generalSysRecord = (_sys.GetField("TrkPerGeneralSystem_A9237") as IRefField).SelRecord;
            if (_generalSysRecord != null)
            {
                IRecord _fneRecord = (_generalSysRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField).SelRecord;
                if (_fneRecord != null)
                {
                    return _fneRecord.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                }
            }
            return null;

        }
    }
}
