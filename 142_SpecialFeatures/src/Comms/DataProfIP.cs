using System.Net;

namespace SpecialFeatures.Comms
{
    /// <summary>
    /// The IP addresses of one of the radio's data profiles: the subscriber's over the air
    /// interface and the mobile computer's.
    /// </summary>
    public class DataProfIP
    {
        public DataProfIP(int profileId, IPAddress subscriberAirInterface, IPAddress mobileComputer)
        {
            ProfileId = profileId;
            SubscriberAirInterface = subscriberAirInterface;
            MobileComputer = mobileComputer;
        }

        public int ProfileId { get; }

        public IPAddress SubscriberAirInterface { get; }

        public IPAddress MobileComputer { get; }
    }
}
