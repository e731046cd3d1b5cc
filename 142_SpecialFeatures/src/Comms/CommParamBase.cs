/*
 * Carries two internal integer timeout values, one for receiving and one for sending.
 */
namespace SpecialFeatures.Comms
{
    public class CommParamBase
    {
        internal int CommReceiveTimeout { get; set; }
        internal int CommSendTimeout { get; set; }
    }
}
