namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An ASTRO trunking system of a configuration.
    /// </summary>
    public partial class APXRadioSystem
    {
        /// <summary>
        /// The record whose full-trunk (FNE) values were merged into this system.
        /// </summary>
        public string RefTrueRecordUUID_FNE { get; set; }

        public string SystemName { get; set; }

        public int? SystemId { get; set; }

        public bool? ShuffeledBandPlan { get; set; }
    }
}
