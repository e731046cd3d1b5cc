namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The operation a radio job does.
    /// </summary>
    public enum OperationType
    {
        Read,
        ReadCodeplugForCPS,
        ReadCodeplugForArchive,
        Import
    }
}
