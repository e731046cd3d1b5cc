namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A DMR (PCR) radio system of a configuration.
    /// </summary>
    public class PCRRadioSystem
    {
        public System.Guid Uuid { get; set; }

        public string DMR3SystemUUID { get; set; }

        public string DMR3SystemAlias { get; set; }

        public int NetworkId { get; set; }

        public int NetWorkModel { get; set; }

        public int DMR3FNEType { get; set; }

        /// <summary>
        /// The DMR tier 3 site this system refers to; its name and ID are taken from that site.
        /// </summary>
        public string RefTrueRecordUUID_DMR3Site { get; set; }

        public string SiteAlias { get; set; }

        public int? SiteId { get; set; }
    }
}
