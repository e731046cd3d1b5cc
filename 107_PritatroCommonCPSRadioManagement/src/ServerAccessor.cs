using System;
using System.IO;
using System.Security.Cryptography;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The client's one accessor of the Radio Management server, and the file hash the server
    /// checks uploads by.
    /// </summary>
    public static class ServerAccessor
    {
        private static readonly object syncRoot = new object();
        private static RmServerAccessor instance;

        /// <summary>
        /// The accessor, made on first use (connecting then when asked to); forceReconnect connects
        /// an accessor whose session is closed.
        /// </summary>
        public static IServerAccessor GetInstance(bool connect = false, bool forceReconnect = false)
        {
            lock (syncRoot)
            {
                if (instance == null)
                {
                    instance = new RmServerAccessor(connect);
                }
                else if (forceReconnect && !instance.IsConnected)
                {
                    instance.Connect(false);
                }
                return instance;
            }
        }

        public static string GetSha256HashCode(byte[] data)
        {
            return GetSha256HashCode(new MemoryStream(data));
        }

        /// <summary>
        /// The SHA-256 of the stream from its position on, as upper-case hex.
        /// </summary>
        public static string GetSha256HashCode(Stream stream)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }
    }
}
