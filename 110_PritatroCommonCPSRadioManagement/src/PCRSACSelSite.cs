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
        /// The entry first in the grid's site list, for a record that names no site.
        /// </summary>
        public static PCRSACSelSite MakeNoneSelection()
        {
            return new PCRSACSelSite { ID = Guid.Empty, SiteUuid = Guid.Empty, SiteAlias = Resources.SiteSelection_None };
        }
    }
}
