namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A feature option of a radio that an option-mismatch check reports.
    /// </summary>
    public class RadioFeatureSet
    {
        public ASTRO_OptionIDs OptionID { get; set; }
    }
}
