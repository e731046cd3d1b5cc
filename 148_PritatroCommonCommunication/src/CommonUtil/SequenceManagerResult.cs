namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The result an <see cref="IshItem"/> carries. Success and Undefined keep the codes of the
    /// radio's reply, so a reply code cast to this type keeps its meaning. An item built from a
    /// file or an image, not from a radio sequence, has no result yet: None and No name that state.
    /// </summary>
    public enum SequenceManagerResult
    {
        Success = 0,
        Undefined = 0x87,
        None = Undefined,
        No = Undefined
    }
}
