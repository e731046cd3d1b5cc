namespace BL.Compile.Interface.Parameters
{
    /// <summary>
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
