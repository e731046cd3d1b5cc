namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// A field of a codeplug that is checked before the codeplug is written to a radio.
    /// </summary>
    public class ValidationField
    {
    }
}
