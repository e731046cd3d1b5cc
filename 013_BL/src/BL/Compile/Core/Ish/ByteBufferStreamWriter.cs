/*
 * Serializes primitive values, characters and strings as raw bytes into a ByteBufferStream. Output
 * is little-endian unless the flag passed to the first public constructor asks for big-endian.
 * Fixed-size values are built byte by byte with shifts in the shared 16-byte scratch array,
 * reversed in place for big-endian output, and then passed to the stream in one Write call. Text
 * goes through the chosen encoding, and strings carry a 7-bit variable-length prefix holding their
 * encoded byte count. Closing or disposing the writer also closes the stream it writes to.
 */
namespace BL.Compile.Core.Ish
{
    using System;
    using System.Text;
    using System.IO;
    public class ByteBufferStreamWriter : IDisposable
    {
        public bool IsBigEndian => bigEndian;
        /// <summary>
        /// Size of the lazily created string buffer; a string whose encoded length is at most this
        /// many bytes is written with a single stream call.
        /// </summary>
        private const int LargeByteBufferSize = 256;
        private bool bigEndian;
        protected ByteBufferStream OutStream;
        /// <summary>
        /// Scratch space for every fixed-size value, and 16 bytes fits the largest one, a decimal.
        /// Each call overwrites it, so writes on one instance must not overlap.
        /// </summary>
        private byte[] buffer;
        private char[] tmpOneCharBuffer;
        private byte[] largeByteBuffer;
        /// <summary>
        /// Number of chars whose worst-case encoding always fits in largeByteBuffer; it is set
        /// together with that buffer in Write(string).
        /// </summary>
        private int maxChars;
        private readonly Encoding encoding;
        /// <summary>
        /// Stateful encoder shared by Write(char) and the chunked branch of Write(string); it can
        /// hold part of a surrogate pair between calls until it is flushed.
        /// </summary>
        private readonly Encoder encoder;
        public static readonly ByteBufferStreamWriter Null = new ByteBufferStreamWriter();
        protected ByteBufferStreamWriter()
        {
            this.tmpOneCharBuffer = new char[1];
            this.OutStream = Stream.Null as ByteBufferStream;
            this.buffer = new byte[16];
            this.encoding = new UTF8Encoding(false, true);
            this.encoder = this.encoding.GetEncoder();
        }
        /// <summary>
        /// Uses strict UTF-8 with no byte-order mark.
        /// </summary>
        public ByteBufferStreamWriter(ByteBufferStream output, bool bigEndian) : this(output, new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: true))
        {
            this.bigEndian = bigEndian;
        }
        /// <summary>
        /// Checks arguments before any state is set, and output must be writable. The private field
        /// bigEndian is set only by the other constructor, so a writer built here always writes
        /// little-endian.
        /// </summary>
        public ByteBufferStreamWriter(ByteBufferStream output, Encoding encoding)
        {
            this.tmpOneCharBuffer = new char[1];
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            if (encoding == null)
            {
                throw new ArgumentNullException("encoding");
            }
            if (!output.CanWrite)
            {
                throw new ArgumentException("Stream not writable");
            }
            this.OutStream = output;
            this.buffer = new byte[16];
            this.encoding = encoding;
            this.encoder = this.encoding.GetEncoder();
        }
        /// <summary>
        /// Close and Dispose both end in Dispose(true), which closes the underlying stream, so the
        /// writer owns that stream.
        /// </summary>
        public virtual void Close()
        {
            this.Dispose(true);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.OutStream.Close();
            }
        }
        public virtual void Flush()
        {
            this.OutStream.Flush();
        }
        public virtual long Seek(int offset, SeekOrigin origin)
        {
            return this.OutStream.Seek(offset, origin);
        }
        public void Dispose()
        {
            this.Dispose(true);
        }
        public virtual unsafe void Write(bool value)
        {
            this.buffer[0] = (value ? ((byte)1) : ((byte)0));
            this.OutStream.Write(this.buffer, 0, 1);
        }
        public virtual void Write(byte value)
        {
            this.OutStream.WriteByte(value);
        }
        public virtual unsafe void Write(char ch)
        {
            // A lone surrogate half cannot be encoded by itself, so surrogate pairs have to go
            // through Write(string) or a char array.
            if (char.IsSurrogate(ch))
            {
                throw new ArgumentException("Surrogates not allowed as single char");
            }
            int bytes = 0;
            fixed (byte* pOutBytes = buffer)
            {
                // The flush argument is true, so the encoder keeps no leftover state that could
                // affect later writes.
                bytes = this.encoder.GetBytes(&ch, 1, pOutBytes, 16, true);
            }
            this.OutStream.Write(this.buffer, 0, bytes);
        }
        public virtual void Write(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            this.OutStream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Writes the four 32-bit parts from decimal.GetBits (lo, mid, hi, flags), each least
        /// significant byte first, for 16 bytes in total. Big-endian output reverses all 16 bytes
        /// at once, so flags comes first, followed by hi, mid and lo, each byte-reversed.
        /// </summary>
        public virtual void Write(decimal value)
        {
            int[] bits = decimal.GetBits(value);
            int lo = bits[0];
            int mid = bits[1];
            int hi = bits[2];
            int flags = bits[3];
            buffer[0] = (byte)lo;
            buffer[1] = (byte)(lo >> 8);
            buffer[2] = (byte)(lo >> 16);
            buffer[3] = (byte)(lo >> 24);
            buffer[4] = (byte)mid;
            buffer[5] = (byte)(mid >> 8);
            buffer[6] = (byte)(mid >> 16);
            buffer[7] = (byte)(mid >> 24);
            buffer[8] = (byte)hi;
            buffer[9] = (byte)(hi >> 8);
            buffer[10] = (byte)(hi >> 16);
            buffer[11] = (byte)(hi >> 24);
            buffer[12] = (byte)flags;
            buffer[13] = (byte)(flags >> 8);
            buffer[14] = (byte)(flags >> 16);
            buffer[15] = (byte)(flags >> 24);
            if (bigEndian)
            {
                Array.Reverse(buffer, 0, 16);
            }
            this.OutStream.Write(this.buffer, 0, 16);
        }
        public virtual unsafe void Write(double value)
        {
            // Reinterprets the IEEE 754 bits without any numeric conversion, and the shifts then
            // lay them out lowest byte first whatever the machine order is. Example: 1.0 is
            // 0x3FF0000000000000, written as 00 00 00 00 00 00 F0 3F, or 3F F0 00 00 00 00 00 00
            // when big-endian.
            ulong tmpValue = *(ulong*)&value;
            buffer[0] = (byte)tmpValue;
            buffer[1] = (byte)(tmpValue >> 8);
            buffer[2] = (byte)(tmpValue >> 0x10);
            buffer[3] = (byte)(tmpValue >> 0x18);
            buffer[4] = (byte)(tmpValue >> 0x20);
            buffer[5] = (byte)(tmpValue >> 0x28);
            buffer[6] = (byte)(tmpValue >> 0x30);
            buffer[7] = (byte)(tmpValue >> 0x38);
            if (bigEndian)
            {
                Array.Reverse(buffer, 0, 8);
            }
            this.OutStream.Write(buffer, 0, 8);
        }
        public virtual void Write(char[] chars)
        {
            if (chars == null)
            {
                throw new ArgumentNullException("chars");
            }
            // Writes only the encoded bytes with no length prefix, unlike Write(string), so
            // nothing in the output marks where the text ends.
            byte[] bytes = this.encoding.GetBytes(chars, 0, chars.Length);
            this.OutStream.Write(bytes, 0, bytes.Length);
        }
        public virtual void Write(short value)
        {
            buffer[0] = (byte)value;
            buffer[1] = (byte)(value >> 8);
            // Zero is skipped because its bytes read the same in either order. Example: 0x1234
            // fills 34 12, which is reversed to 12 34 for big-endian.
            if (bigEndian && value != 0)
            {
                Array.Reverse(buffer, 0, 2);
            }
            this.OutStream.Write(this.buffer, 0, 2);
        }
        /// <summary>
        /// len picks how many low-order bytes are written, and 3 gives a 24-bit field. Example:
        /// 0xABCDEF with len 3 fills EF CD AB, and big-endian reverses just those three bytes to AB
        /// CD EF. Bits above the chosen width are dropped.
        /// </summary>
        public virtual void Write(int value, int len)
        {
            buffer[0] = (byte)value;
            buffer[1] = (byte)(value >> 8);
            buffer[2] = (byte)(value >> 16);
            if (len == 4)
            {
                buffer[3] = (byte)(value >> 24);
            }
            if (bigEndian && value != 0)
            {
                Array.Reverse(buffer, 0, len);
            }
            this.OutStream.Write(buffer, 0, len);
        }
        public virtual void Write(long value, int len)
        {
            buffer[0] = (byte)value;
            // Takes the low len bytes of value, lowest first; for example, len 5 writes bits 0 to
            // 39.
            for (int i = 1; i < len; i++)
            {
                buffer[i] = (byte)(value >> (8 * i));
            }
            if (bigEndian && value != 0)
            {
                Array.Reverse(buffer, 0, len);
            }
            this.OutStream.Write(buffer, 0, len);
        }
        public virtual void Write(sbyte value)
        {
            this.OutStream.WriteByte((byte)value);
        }
        public virtual unsafe void Write(float value)
        {
            uint bits = *(uint*)&value;
            buffer[0] = (byte)bits;
            buffer[1] = (byte)(bits >> 8);
            buffer[2] = (byte)(bits >> 16);
            buffer[3] = (byte)(bits >> 24);
            if (bigEndian)
            {
                Array.Reverse(buffer, 0, 4);
            }
            this.OutStream.Write(buffer, 0, 4);
        }
        public virtual unsafe void Write(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // The prefix is the encoded byte count, not value.Length, and the two differ once the
            // text has chars that need more than one byte.
            int byteCount = this.encoding.GetByteCount(value);
            this.Write7BitEncodedInt(byteCount);
            if (this.largeByteBuffer == null)
            {
                this.largeByteBuffer = new byte[ByteBufferStreamWriter.LargeByteBufferSize];
                // If GetMaxByteCount(1) returns 6, maxChars is 256 / 6 = 42.
                this.maxChars = ByteBufferStreamWriter.LargeByteBufferSize / this.encoding.GetMaxByteCount(1);
            }
            if (byteCount <= ByteBufferStreamWriter.LargeByteBufferSize)
            {
                // Short strings are encoded in one pass through the Encoding itself, so the shared
                // encoder state is not touched.
                this.encoding.GetBytes(value, 0, value.Length, this.largeByteBuffer, 0);
                this.OutStream.Write(this.largeByteBuffer, 0, byteCount);
            }
            else
            {
                int charCount;
                int charIndex = 0;
                for (int charsLeft = value.Length; charsLeft > 0; charsLeft -= charCount)
                {
                    // Capping a chunk at maxChars chars keeps its encoded bytes within the
                    // 256-byte buffer.
                    charCount = (charsLeft > this.maxChars) ? this.maxChars : charsLeft;
                    fixed (char* chars = value)
                    {
                        int chunkByteCount;
                        fixed (byte* pBuffer = largeByteBuffer)
                        {
                            // Flush is requested only for the final chunk, so a surrogate pair
                            // split across two chunks stays in the encoder and is completed by the
                            // next call.
                            chunkByteCount = this.encoder.GetBytes(chars + charIndex, charCount, pBuffer, ByteBufferStreamWriter.LargeByteBufferSize, charCount == charsLeft);
                        }
                        this.OutStream.Write(this.largeByteBuffer, 0, chunkByteCount);
                        charIndex += charCount;
                    }
                }
            }
        }
        public virtual void Write(ushort value)
        {
            buffer[0] = (byte)value;
            buffer[1] = (byte)(value >> 8);
            if (bigEndian && value != 0)
            {
                Array.Reverse(buffer, 0, 2);
            }
            this.OutStream.Write(this.buffer, 0, 2);
        }
        public virtual void Write(uint value, int len)
        {
            buffer[0] = (byte)value;
            buffer[1] = (byte)(value >> 8);
            buffer[2] = (byte)(value >> 16);
            if (len == 4)
            {
                buffer[3] = (byte)(value >> 24);
            }
            if (bigEndian && value != 0)
            {
                Array.Reverse(buffer, 0, len);
            }
            this.OutStream.Write(buffer, 0, len);
        }
        public virtual void Write(ulong value, int len)
        {
            buffer[0] = (byte)value;
            for (int i = 1; i < len; i++)
            {
                buffer[i] = (byte)(value >> (8 * i));
            }
            if (bigEndian && value != 0)
            {
                Array.Reverse(buffer, 0, len);
            }
            this.OutStream.Write(buffer, 0, len);
        }
        /// <summary>
        /// Hands the range straight to the stream, with no argument checks here.
        /// </summary>
        public virtual void Write(byte[] buffer, int index, int count)
        {
            this.OutStream.Write(buffer, index, count);
        }
        public virtual void Write(char[] chars, int index, int count)
        {
            byte[] bytes = this.encoding.GetBytes(chars, index, count);
            this.OutStream.Write(bytes, 0, bytes.Length);
        }
        /// <summary>
        /// Emits the value seven bits at a time, lowest group first, with the top bit set on every
        /// byte except the last. Example: 300 gives 0xAC, then remaining becomes 2, which is
        /// written as 0x02. A negative value is treated as its unsigned bits and takes five bytes.
        /// </summary>
        protected void Write7BitEncodedInt(int value)
        {
            uint remaining = (uint)value;
            while (remaining >= 128)
            {
                // The byte cast keeps the low seven bits of remaining plus the continuation bit.
                this.Write((byte)(remaining | 128u));
                remaining >>= 7;
            }
            this.Write((byte)remaining);
        }
        public virtual Stream BaseStream
        {
            get
            {
                // Flushes first, so bytes already written have reached the stream before a caller
                // uses it directly.
                this.Flush();
                return this.OutStream;
            }
        }
    }
}
