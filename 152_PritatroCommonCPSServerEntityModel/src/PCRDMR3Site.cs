namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A site of a DMR tier 3 system.
    /// </summary>
    public class PCRDMR3Site
    {
        public string DMR3SiteUUID { get; set; }

        public string DMR3SiteName { get; set; }

        public int? DMR3SiteID { get; set; }
    }
}
