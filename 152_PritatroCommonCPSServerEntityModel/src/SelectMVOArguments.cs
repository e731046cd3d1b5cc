namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The model, version and options a user selects for a new radio.
    /// </summary>
    public class SelectMVOArguments
    {
        public ProductFamily CurrentProductFamily { get; set; }

        public string ProductIdentifier { get; set; }

        public string ModelNumber { get; set; }

        public string Version { get; set; }

        public OptionsCollection Options { get; set; }
    }
}
