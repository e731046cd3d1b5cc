// Stand-in for the Radio Management server (a server that commands radios, which can't be had
// here): a console program that hosts its session and service-management services on the address
// and port of its settings.
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.ServiceModel;

namespace RMServer
{
    internal static class Program
    {
        private static void Main()
        {
            string address = ConfigurationManager.AppSettings["Address"];
            int port = int.Parse(ConfigurationManager.AppSettings["Port"], CultureInfo.InvariantCulture);
            var users = ConfigurationManager.AppSettings["Users"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(user => user.Split(new[] { '=' }, 2)).ToDictionary(user => user[0], user => user[1]);
            RMServerService service = new RMServerService(ConfigurationManager.AppSettings["Version"], ConfigurationManager.AppSettings["PackageFolder"], users);
            using (ServiceHost host = RMServerService.Host(service, address, port))
            {
                Console.WriteLine("Radio Management server stand-in listening on {0}:{1}. Press Enter to stop.", address, port);
                Console.ReadLine();
            }
        }
    }
}
