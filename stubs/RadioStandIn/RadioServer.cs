// Stand-in for the radio (a device that can't be had here): the TCP side. Each RCMP message
// travels with a two-byte big-endian length in front, as the tuner's TCP transport sends it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RadioStandIn
{
    public sealed class RadioServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly StandInRadio radio = new StandInRadio();

        /// <summary>
        /// Listens on the address of the settings (RadioStandIn.exe.config), on the given port or,
        /// when it is null, on the port of the settings; port 0 takes any free port.
        /// </summary>
        public static RadioServer FromSettings(int? port)
        {
            KeyValueConfigurationCollection settings =
                ConfigurationManager.OpenExeConfiguration(typeof(RadioServer).Assembly.Location).AppSettings.Settings;
            return new RadioServer(IPAddress.Parse(settings["Address"].Value), port ?? int.Parse(settings["Port"].Value));
        }

        public RadioServer(IPAddress address, int port)
        {
            listener = new TcpListener(address, port);
            listener.Start();
            Thread accept = new Thread(Accept);
            accept.IsBackground = true;
            accept.Start();
        }

        public IPAddress Address
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Address; }
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    Thread serve = new Thread(() => Serve(client));
                    serve.IsBackground = true;
                    serve.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (InvalidOperationException)
            {
                // The listener was stopped before this thread began to accept (Mono).
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    byte[] length = Read(stream, 2);
                    byte[] request = length == null ? null : Read(stream, length[0] * 0x100 + length[1]);
                    if (request == null)
                    {
                        break;
                    }
                    byte[] reply;
                    lock (radio)
                    {
                        reply = radio.Answer(request);
                    }
                    byte[] frame = new byte[2 + reply.Length];
                    frame[0] = (byte)(reply.Length >> 8);
                    frame[1] = (byte)reply.Length;
                    Buffer.BlockCopy(reply, 0, frame, 2, reply.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
                lock (clients)
                {
                    clients.Remove(client);
                }
            }
        }

        /// <summary>Reads count bytes, or returns null when the tuner closed the connection.</summary>
        private static byte[] Read(Stream stream, int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n == 0)
                {
                    return null;
                }
                read += n;
            }
            return data;
        }
    }
}
