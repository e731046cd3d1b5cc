/*
 * Transport contract for RCMP: open and close a port, exchange raw bytes, send messages.
 */
namespace Pritatro.Cps.Acp.Communication
{
    public interface IRcmpWrapper
    {
        void OpenPort();
        void ClosePort();
        byte[] SendAndReceiveMessage(byte[] messageBuffer);

        void SendRequest(IRcmpMessage rcmpMessage);
    }
}
