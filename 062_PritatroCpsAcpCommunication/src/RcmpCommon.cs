using System;
using System.Text;

namespace Pritatro.Cps.Acp.Communication
{
    /// <summary>
    /// Byte layout shared by the RCMP/XCMP messages: a two-byte opcode, in a reply followed by a
    /// result byte, then the fields. Multi-byte numbers travel big-endian.
    /// </summary>
    public static class RcmpCommon
    {
        /// <summary>Opcode and result byte that start every reply.</summary>
        public const int RcmpBasicReplyHeaderSize = 3;

        /// <summary>A reply carries the request opcode with this bit set.</summary>
        public const ushort RcmpReplyOpcodeFlag = 0x8000;

        /// <summary>Templates for DecodeBytes: the type of each one selects the field read.</summary>
        public static readonly object byteObj = (byte)0;
        public static readonly object ushortObj = (ushort)0;
        public static readonly object uintObj = (uint)0;

        /// <summary>An empty array takes the rest of the data; a longer one takes its own length.</summary>
        public static readonly object byteArrayObj = new byte[0];

        /// <summary>
        /// Writes the opcode and the fields (byte, ushort, uint, byte[], char[] or string as ASCII)
        /// into buffer and returns the number of bytes written.
        /// </summary>
        public static int ConstructBytes(byte[] buffer, int offset, ushort opcode, params object[] fields)
        {
            int pos = offset;
            pos = PutNumber(buffer, pos, opcode, 2);
            foreach (object field in fields)
            {
                if (field is byte)
                {
                    buffer[pos++] = (byte)field;
                }
                else if (field is ushort)
                {
                    pos = PutNumber(buffer, pos, (ushort)field, 2);
                }
                else if (field is uint)
                {
                    pos = PutNumber(buffer, pos, (uint)field, 4);
                }
                else if (field is byte[])
                {
                    byte[] data = (byte[])field;
                    Buffer.BlockCopy(data, 0, buffer, pos, data.Length);
                    pos += data.Length;
                }
                else if (field is char[] || field is string)
                {
                    byte[] text = field is string ? Encoding.ASCII.GetBytes((string)field) : Encoding.ASCII.GetBytes((char[])field);
                    Buffer.BlockCopy(text, 0, buffer, pos, text.Length);
                    pos += text.Length;
                }
                else
                {
                    throw new ArgumentException("Unsupported RCMP field type " + field.GetType().Name, "fields");
                }
            }
            return pos - offset;
        }

        /// <summary>
        /// Reads one field for each template in values, replacing the template with the value read,
        /// and returns values. A string takes the rest of the data up to a terminating zero.
        /// </summary>
        public static object[] DecodeBytes(byte[] buffer, int offset, int length, params object[] values)
        {
            int pos = offset;
            int end = offset + length;
            if (length < 0 || buffer.Length < end)
            {
                throw new ArgumentOutOfRangeException("length", "Incorrect length or offset value (offset + length) > buffer.Length");
            }
            for (int i = 0; i < values.Length; i++)
            {
                object template = values[i];
                if (template is byte)
                {
                    values[i] = (byte)GetNumber(buffer, ref pos, 1, end);
                }
                else if (template is ushort)
                {
                    values[i] = (ushort)GetNumber(buffer, ref pos, 2, end);
                }
                else if (template is uint)
                {
                    values[i] = GetNumber(buffer, ref pos, 4, end);
                }
                else if (template is byte[])
                {
                    int size = ((byte[])template).Length == 0 ? end - pos : ((byte[])template).Length;
                    CheckLength(pos, size, end);
                    byte[] data = new byte[size];
                    Buffer.BlockCopy(buffer, pos, data, 0, size);
                    values[i] = data;
                    pos += size;
                }
                else if (template is string)
                {
                    int stop = Array.IndexOf(buffer, (byte)0, pos, end - pos);
                    values[i] = Encoding.ASCII.GetString(buffer, pos, (stop < 0 ? end : stop) - pos);
                    pos = end;
                }
                else
                {
                    throw new ArgumentException("Unsupported RCMP field type " + template.GetType().Name, "values");
                }
            }
            return values;
        }

        /// <summary>
        /// Checks that the reply at offset answers the given opcode and returns its result byte.
        /// </summary>
        public static RcmpReplyResult CheckReplyHeader(byte[] buffer, int offset, int replyOpcode)
        {
            CheckLength(offset, RcmpBasicReplyHeaderSize, buffer.Length);
            int pos = offset;
            if (GetNumber(buffer, ref pos, 2, buffer.Length) != (uint)replyOpcode)
            {
                throw new CommOperationException(ExceptionMessages.InvalidReplyOpcode);
            }
            return (RcmpReplyResult)buffer[pos];
        }

        private static int PutNumber(byte[] buffer, int pos, uint value, int size)
        {
            for (int i = size - 1; i >= 0; i--)
            {
                buffer[pos++] = (byte)(value >> (8 * i));
            }
            return pos;
        }

        private static uint GetNumber(byte[] buffer, ref int pos, int size, int end)
        {
            CheckLength(pos, size, end);
            uint value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | buffer[pos++];
            }
            return value;
        }

        private static void CheckLength(int pos, int size, int end)
        {
            if (pos + size > end)
            {
                throw new ArgumentOutOfRangeException("buffer", "reply is shorter than its fields");
            }
        }
    }
}
