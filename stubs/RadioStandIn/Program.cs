// Stand-in for the radio (a device that can't be had here): a console program that listens on the
// address and port of its settings and answers RCMP requests from a small in-memory radio.
using System;

namespace RadioStandIn
{
    internal static class Program
    {
        private static void Main()
        {
            using (RadioServer server = RadioServer.FromSettings(null))
            {
                Console.WriteLine("Radio stand-in listening on {0}:{1}. Press Enter to stop.", server.Address, server.Port);
                Console.ReadLine();
            }
        }
    }
}
