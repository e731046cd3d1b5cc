namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio of the APX family, with the password its codeplug is read with.
    /// </summary>
    public class APXRadio : Radio
    {
        public string ReadPassword { get; set; }
    }

    /// <summary>
    /// A codeplug of the APX family: the flash code bought for the radio, the radio's extended
    /// fields (a MultipleFieldsXML document), its options (the CFS, an
    /// <see cref="OptionsCollection"/> as XML) and the product model identifier the radio reports.
    /// </summary>
    public class APXCodeplug : Codeplug
    {
        public string AstroPurchasedFlashCode { get; set; }

        public string ExtendedFields { get; set; }

        public string CFS { get; set; }

        public int? RadInfoLabtoolProductModelIdentifier_A37178 { get; set; }

        /// <summary>
        /// The language pack written with the codeplug; null for none.
        /// </summary>
        public ASTROLanguagePack ASTROLanguagePack { get; set; }
    }

    /// <summary>
    /// A codeplug of a Matrix radio, which may be read with its hidden password.
    /// </summary>
    public class MatrixCodeplug : Codeplug
    {
    }
}
