/*
 * Receives progress values with status text from sequence operations.
 */
namespace Pritatro.Cps.Acp.Communication
{
    using System.ServiceModel;

    public interface ISequenceManagerCallback
    {
        /// <summary>
        /// One-way call, so the sender waits for no reply.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ProgressUpdate(double progress, string status);
    }
}
