namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// An ASTRO (APX) radio kept on the Radio Management server.
    /// </summary>
    public class APXRadio : Radio
    {
    }

    /// <summary>
    /// An ASTRO (APX) codeplug: its options (the CFS, an <see cref="OptionsCollection"/> as XML)
    /// and the product model identifier the radio reports.
    /// </summary>
    public class APXCodeplug : Codeplug
    {
        public string CFS { get; set; }

        public int? RadInfoLabtoolProductModelIdentifier_A37178 { get; set; }

        /// <summary>
        /// The language pack written with the codeplug; null for none.
        /// </summary>
        public ASTROLanguagePack ASTROLanguagePack { get; set; }
    }
}
