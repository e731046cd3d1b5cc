using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site that a TGSA site selection list can hold, with whether the talkgroup is allowed and always streamed there.
    /// </summary>
    public class PCRTGSASelSite : UIModelBase
    {
        public Guid SiteUuid { get; set; }

        public int SiteID { get; set; }

        public string SiteAlias { get; set; }

        public bool Allowed { get; set; }

        public bool AlwaysStream { get; set; }
    }
}
