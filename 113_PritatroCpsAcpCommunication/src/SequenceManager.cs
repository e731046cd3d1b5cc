using System;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Base of the sequence managers: holds the transport that carries the RCMP messages to the
    /// radio and opens, closes and frees it.
    /// </summary>
    public abstract class SequenceManager : ISequenceManager, IDisposable
    {
        private readonly IRcmpWrapper m_RcmpWrapper;

        protected SequenceManager(IRcmpWrapper rcmpWrapper)
        {
            if (rcmpWrapper == null)
            {
                throw new ArgumentNullException("rcmpWrapper");
            }
            m_RcmpWrapper = rcmpWrapper;
        }

        /// <summary>
        /// The transport; its send and receive are serialized by the transport itself.
        /// </summary>
        protected IRcmpWrapper RcmpWrapper
        {
            get { return m_RcmpWrapper; }
        }

        public void OpenPort()
        {
            m_RcmpWrapper.OpenPort();
        }

        public void ClosePort()
        {
            m_RcmpWrapper.ClosePort();
        }

        public byte[] GetSpecificRadioInformation(byte[] rcmpMessage)
        {
            if (rcmpMessage == null)
            {
                throw new ArgumentNullException("rcmpMessage");
            }
            // The message must at least hold its two-byte opcode.
            if (rcmpMessage.Length < 2)
            {
                throw new ArgumentOutOfRangeException("rcmpMessage", "RCMP message is shorter than its opcode");
            }
            return m_RcmpWrapper.SendAndReceiveMessage(rcmpMessage);
        }

        public void Dispose()
        {
            m_RcmpWrapper.ClosePort();
        }
    }
}
