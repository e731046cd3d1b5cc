using System;
using Pritatro.CommonCPS.Server.EntityModel;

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
    }
}
