namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The build flags an installation may carry.
    /// </summary>
    public enum DFlagType
    {
        General,
        IsDASTRO
    }
}
