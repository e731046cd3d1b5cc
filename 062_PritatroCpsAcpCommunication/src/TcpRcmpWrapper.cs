using System;
using System.IO;
using System.Net.Sockets;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Carries RCMP messages to a radio over TCP, for example the USB network link. Each message
    /// travels with a two-byte big-endian length in front; one reply answers each request.
    /// </summary>
    public class TcpRcmpWrapper : IRcmpWrapper
    {
        private readonly TcpParam m_Param;
        private readonly object m_Lock = new object();
        private TcpClient m_Client;
        private NetworkStream m_Stream;

        public TcpRcmpWrapper(TcpParam param)
        {
            if (param == null)
            {
                throw new ArgumentNullException("param");
            }
            m_Param = param;
        }

        public void OpenPort()
        {
            lock (m_Lock)
            {
                if (m_Stream != null)
                {
                    return;
                }
                TcpClient client = new TcpClient(m_Param.RadioIPAddress.AddressFamily);
                try
                {
                    client.Connect(m_Param.RadioIPAddress, m_Param.RadioPortNumber);
                    // The timeouts of the parameter are in seconds; 0 waits without limit.
                    client.ReceiveTimeout = m_Param.CommReceiveTimeout * 1000;
                    client.SendTimeout = m_Param.CommSendTimeout * 1000;
                    m_Stream = client.GetStream();
                    m_Client = client;
                }
                catch (SocketException ex)
                {
                    client.Close();
                    throw new CommFailureException(ExceptionMessages.OpenPortFailed, m_Param.RadioIPAddress + ":" + m_Param.RadioPortNumber, ex);
                }
            }
        }

        public void ClosePort()
        {
            lock (m_Lock)
            {
                if (m_Client != null)
                {
                    m_Client.Close();
                }
                m_Client = null;
                m_Stream = null;
            }
        }

        public byte[] SendAndReceiveMessage(byte[] messageBuffer)
        {
            lock (m_Lock)
            {
                if (m_Stream == null)
                {
                    throw new CommFailureException(ExceptionMessages.PortNotOpen);
                }
                try
                {
                    byte[] frame = new byte[2 + messageBuffer.Length];
                    frame[0] = (byte)(messageBuffer.Length >> 8);
                    frame[1] = (byte)messageBuffer.Length;
                    Buffer.BlockCopy(messageBuffer, 0, frame, 2, messageBuffer.Length);
                    m_Stream.Write(frame, 0, frame.Length);

                    byte[] length = ReadExactly(2);
                    return ReadExactly(length[0] * 0x100 + length[1]);
                }
                catch (IOException ex)
                {
                    throw new CommFailureException(ExceptionMessages.SendReceiveFailed, ex.Message, ex);
                }
            }
        }

        public void SendRequest(IRcmpMessage rcmpMessage)
        {
            byte[] buffer = new byte[ushort.MaxValue];
            int length = rcmpMessage.BuildCommandMessage(buffer, 0);
            byte[] message = new byte[length];
            Buffer.BlockCopy(buffer, 0, message, 0, length);

            byte[] reply = SendAndReceiveMessage(message);
            rcmpMessage.DecodeReplyMessage(reply, 0, reply.Length);
        }

        private byte[] ReadExactly(int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = m_Stream.Read(data, read, count - read);
                if (n == 0)
                {
                    throw new IOException("The radio closed the connection.");
                }
                read += n;
            }
            return data;
        }
    }
}
