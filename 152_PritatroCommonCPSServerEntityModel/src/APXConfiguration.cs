namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A configuration of the APX family, which also keeps the model number it was made for.
    /// </summary>
    public class APXConfiguration : Configuration
    {
        public string OriginalModelNumber { get; set; }

        public byte[] OriginalFlashCode { get; set; }

        /// <summary>
        /// The options the original model number and flash code give, as serialized XML.
        /// </summary>
        public string Original_CFS { get; set; }
    }
}
