/*
 * Optimizes a list of RCMP messages against a maximum transport packet size.
 */
namespace Pritatro.Cps.Acp.Communication
{
    using System.Collections.Generic;

    public interface ISuperBundleOptimizer
    {
        void Optimize(IList<IRcmpMessage> messageList, int maxTransportPacketSize);
    }
}
