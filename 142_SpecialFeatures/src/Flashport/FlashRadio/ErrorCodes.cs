namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Exit codes of the codeplug generation from a flashcode.
    /// </summary>
    public enum ErrorCodes
    {
        CPGENERRORS_OWNERKEY_NOT_SPECIFIED = 0xCF12,
    }
}
