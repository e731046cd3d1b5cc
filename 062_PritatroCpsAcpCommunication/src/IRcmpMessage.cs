namespace Pritatro.Cps.Acp.Communication
{
    public interface IRcmpMessage
    {
        /// <summary>
        /// Undefined until DecodeReplyMessage has run.
        /// </summary>
        RcmpReplyResult ReplyResult { get; }
        /// <summary>
        /// Returns the number of bytes written.
        /// </summary>
        int BuildCommandMessage(byte[] buffer, int offset);

        
        /// <summary>
        /// void since some messages return results and others do not.
        /// </summary>
        void DecodeReplyMessage(byte[] buffer, int offset, int length);
    }
}
