using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pritatro.CommonCPS.Server.Utility
{
    /// <summary>
    /// Turns a serializable object, such as a reflected method, into text and back, so that it
    /// can travel in a data contract.
    /// </summary>
    public static class SerializerUtility
    {
        public static string Serialize(object value)
        {
            if (value == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static object Deserialize(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(data)))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
