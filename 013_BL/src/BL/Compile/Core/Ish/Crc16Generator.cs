namespace BL.Compile.Core.Ish
{
    using System;

    /// <summary>
    /// CRC-16 of an item's data: polynomial x^16 + x^12 + x^5 + 1 (0x1021), initial value 0xFFFF,
    /// most significant bit first. The checksum travels behind each item's data.
    /// </summary>
    public class Crc16Generator : ICrcGenerator<short>
    {
        private static readonly CrcPolynomial polynomial = new CrcPolynomial(0x1021, 17, "x^16 + x^12 + x^5 + 1");

        public CrcPolynomial Polynomial
        {
            get { return polynomial; }
        }

        public short Compute(byte[] buffer, int index, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            if (index < 0 || count < 0 || index + count > buffer.Length)
            {
                throw new ArgumentOutOfRangeException("count");
            }

            int crc = 0xFFFF;
            for (int i = index; i < index + count; i++)
            {
                crc ^= buffer[i] << 8;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (crc << 1) ^ polynomial.Value : crc << 1;
                }
            }
            return (short)(crc & 0xFFFF);
        }

        /// <summary>
        /// The whole stream, whatever its position; the position is left unchanged.
        /// </summary>
        public short Compute(ByteBufferStream stream)
        {
            int origin, length;
            stream.InternalGetOriginAndLength(out origin, out length);
            return this.Compute(stream.InternalGetBuffer(), origin, length - origin);
        }

        public short Compute(int length, ByteBufferStream stream)
        {
            return this.Compute(stream, length);
        }

        /// <summary>
        /// The next length bytes from the stream's position; the stream moves past them, so the
        /// checksum can be written right behind the data.
        /// </summary>
        public short Compute(ByteBufferStream stream, int length)
        {
            short crc = this.Compute(stream.InternalGetBuffer(), stream.InternalGetPosition(), length);
            stream.InternalEmulateRead(length);
            return crc;
        }
    }
}
