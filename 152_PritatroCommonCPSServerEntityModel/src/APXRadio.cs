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
    /// A codeplug of the APX family: the flash code bought for the radio and the radio's extended
    /// fields (a MultipleFieldsXML document).
    /// </summary>
    public class APXCodeplug : Codeplug
    {
        public string AstroPurchasedFlashCode { get; set; }

        public string ExtendedFields { get; set; }
    }

    /// <summary>
    /// A codeplug of a Matrix radio, which may be read with its hidden password.
    /// </summary>
    public class MatrixCodeplug : Codeplug
    {
    }
}
