namespace BL.Compile.Core.Ish
{
    using System;
    using System.IO;

    /// <summary>
    /// Reads what ByteBufferStreamWriter writes: values are stored least significant byte first,
    /// or most significant byte first when the reader is big-endian. BigEndian may be switched
    /// between reads, as the item header is always big-endian.
    /// </summary>
    public class ByteBufferStreamReader : IDisposable
    {
        private ByteBufferStream inStream;
        private byte[] buffer = new byte[16];

        public ByteBufferStreamReader(ByteBufferStream input, bool bigEndian)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (!input.CanRead)
            {
                throw new ArgumentException("Stream not readable");
            }
            this.inStream = input;
            this.BigEndian = bigEndian;
        }

        public bool BigEndian { get; set; }

        public virtual ByteBufferStream BaseStream
        {
            get { return this.inStream; }
        }

        public virtual void Close()
        {
            this.Dispose(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Closing the reader closes the stream it was given, as the writer does.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && this.inStream != null)
            {
                this.inStream.Close();
            }
            this.inStream = null;
        }

        public virtual int Read(byte[] buffer, int index, int count)
        {
            return this.inStream.Read(buffer, index, count);
        }

        public virtual byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            byte[] result = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = this.inStream.Read(result, read, count - read);
                if (n == 0)
                {
                    break;
                }
                read += n;
            }
            if (read != count)
            {
                Array.Resize(ref result, read);
            }
            return result;
        }

        public virtual byte ReadByte()
        {
            int b = this.inStream.ReadByte();
            if (b == -1)
            {
                throw new EndOfStreamException();
            }
            return (byte)b;
        }

        public virtual sbyte ReadSByte()
        {
            return (sbyte)this.ReadByte();
        }

        public virtual short ReadInt16()
        {
            return (short)this.ReadValue(2);
        }

        public virtual ushort ReadUInt16()
        {
            return (ushort)this.ReadValue(2);
        }

        public virtual int ReadInt32()
        {
            return this.ReadInt32(4);
        }

        /// <summary>
        /// len is 3 or 4, as written by ByteBufferStreamWriter.Write(int, int); a 3-byte value
        /// takes the sign of its top bit.
        /// </summary>
        public virtual int ReadInt32(int len)
        {
            return (int)this.ReadInt64(len);
        }

        public virtual uint ReadUInt32(int len)
        {
            return (uint)this.ReadValue(len);
        }

        public virtual long ReadInt64(int len)
        {
            ulong value = this.ReadValue(len);
            int unused = 64 - len * 8;
            return ((long)(value << unused)) >> unused;
        }

        public virtual ulong ReadUInt64(int len)
        {
            return this.ReadValue(len);
        }

        /// <summary>
        /// Reads len bytes (1 to 8) into the low bytes of the result.
        /// </summary>
        private ulong ReadValue(int len)
        {
            if (len < 1 || len > 8)
            {
                throw new ArgumentOutOfRangeException("len");
            }
            if (this.inStream.Read(this.buffer, 0, len) != len)
            {
                throw new EndOfStreamException();
            }
            if (this.BigEndian)
            {
                Array.Reverse(this.buffer, 0, len);
            }
            ulong value = 0;
            for (int i = len - 1; i >= 0; i--)
            {
                value = (value << 8) | this.buffer[i];
            }
            return value;
        }
    }
}
