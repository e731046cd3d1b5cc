// Stand-in for the Radio Management discovery server (a server that can't be had here): a console
// program that hosts the auto-upgrade service on the address and port of its settings.
using System;
using System.Configuration;
using System.Globalization;
using System.ServiceModel;

namespace RMDiscoveryServer
{
    internal static class Program
    {
        private static void Main()
        {
            string address = ConfigurationManager.AppSettings["Address"];
            int port = int.Parse(ConfigurationManager.AppSettings["Port"], CultureInfo.InvariantCulture);
            using (ServiceHost host = DiscoveryService.Host(ConfigurationManager.AppSettings["PackageFolder"], address, port))
            {
                Console.WriteLine("Discovery server stand-in listening on {0}:{1}. Press Enter to stop.", address, port);
                Console.ReadLine();
            }
        }
    }
}
