using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The combined container of an .xpba file: the mark "PBA+", then each entry as its length
    /// (32-bit, little endian) and its bytes; entry 0 is the PBA, entry 1 the serialized DeviceInfo.
    /// </summary>
    public static class CombineTool
    {
        private static readonly byte[] Mark = Encoding.ASCII.GetBytes("PBA+");

        public static bool IsPbaPlus_enhanced(byte[] data)
        {
            return data != null && data.Length >= Mark.Length && data.Take(Mark.Length).SequenceEqual(Mark);
        }

        public static List<byte[]> Decode(byte[] data)
        {
            if (!IsPbaPlus_enhanced(data))
            {
                throw new InvalidDataException("not a combined PBA");
            }
            var result = new List<byte[]>();
            using (var reader = new BinaryReader(new MemoryStream(data, Mark.Length, data.Length - Mark.Length)))
            {
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    result.Add(reader.ReadBytes(reader.ReadInt32()));
                }
            }
            return result;
        }

        public static object ByteArrayToObject(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
