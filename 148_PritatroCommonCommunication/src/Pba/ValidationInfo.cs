namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// What a check of a codeplug found.
    /// </summary>
    public class ValidationInfo
    {
    }
}
