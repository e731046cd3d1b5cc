using System.Security.Cryptography;

namespace CommonUtility
{
    /// <summary>
    /// The CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320) as a hash algorithm; the hash is
    /// the CRC's four bytes, most significant first.
    /// </summary>
    public class Crc32 : HashAlgorithm
    {
        private static readonly uint[] table = CreateTable();

        private uint crc;

        public Crc32()
        {
            this.HashSizeValue = 32;
            this.Initialize();
        }

        public override void Initialize()
        {
            this.crc = uint.MaxValue;
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            for (int i = ibStart; i < ibStart + cbSize; i++)
            {
                this.crc = table[(this.crc ^ array[i]) & 0xFF] ^ (this.crc >> 8);
            }
        }

        protected override byte[] HashFinal()
        {
            uint value = this.crc ^ uint.MaxValue;
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        private static uint[] CreateTable()
        {
            var result = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint value = i;
                for (int j = 0; j < 8; j++)
                {
                    value = (value & 1) != 0 ? 0xEDB88320 ^ (value >> 1) : value >> 1;
                }
                result[i] = value;
            }
            return result;
        }
    }
}
