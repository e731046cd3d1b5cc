namespace BL.Constructor.Interface
{
    /// <summary>
    /// What the option-mismatch check of a product compares: the product's own check reads it.
    /// </summary>
    public class OptionMismatchCheckArg
    {
    }
}
