namespace BL.Compile.Interface.Parameters
{
    /// <summary>
    /// (In the namespace its callers use; it stands here with ValidationInfo, which takes it, as
    /// BL.Compile.Interface builds on this assembly.)
    /// How a radio's value is compared with the one a codeplug needs before it is written.
    /// </summary>
    public enum ValidationMethod
    {
        Equal,
        EqualOrLargerThan,
        EqualOrLargerThanBaselineVersion,
        EqualOrLargerThanOrEqualTargetVersion,
    }
}
