namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A configuration of the APX family, which also keeps the model number it was made for.
    /// </summary>
    public class APXConfiguration : Configuration
    {
        public string OriginalModelNumber { get; set; }
    }
}
