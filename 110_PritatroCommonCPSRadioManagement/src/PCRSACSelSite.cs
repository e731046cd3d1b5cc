using System;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site that a SAC site selection list can hold.
    /// </summary>
    public class PCRSACSelSite : UIModelBase
    {
        public Guid SiteUuid { get; set; }

        public int SiteID { get; set; }

        public string SiteAlias { get; set; }

        public SACSiteSelectionType SiteType { get; set; }

        /// <summary>
        /// The site as a site selection list stores it; its SiteType is the SACSiteSelectionType name.
        /// </summary>
        public DMR3Site GetRawObject()
        {
            return new DMR3Site { SiteUuid = SiteUuid, SiteID = SiteID, SiteAlias = SiteAlias, SiteType = SiteType.ToString() };
        }

        public static PCRSACSelSite FromRawObject(DMR3Site site)
        {
            SACSiteSelectionType siteType;
            Enum.TryParse(site.SiteType, out siteType);
            return new PCRSACSelSite { ID = site.SiteUuid, SiteUuid = site.SiteUuid, SiteID = site.SiteID ?? 0, SiteAlias = site.SiteAlias, SiteType = siteType };
        }

        /// <summary>
        /// The entry first in the grid's site list, for a record that names no site.
        /// </summary>
        public static PCRSACSelSite MakeNoneSelection()
        {
            return new PCRSACSelSite { ID = Guid.Empty, SiteUuid = Guid.Empty, SiteAlias = Resources.SiteSelection_None };
        }
    }
}
