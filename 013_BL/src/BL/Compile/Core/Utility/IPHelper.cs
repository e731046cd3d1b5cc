using BL.Compile.Definitions;


namespace BL.Compile.Core.Utility
{
    /// <summary>
    /// Represents the logical IP address.
    /// </summary>
    class IPHelper
    {
        /// <summary>
        /// Returns a zero-filled 16 byte buffer for the given IP (long integer).
        /// </summary>
        /// <param name="ip">Given long integer ip address.</param>
        public  byte[] GetIPAddressByte(long ip)
        {
            // All 16 bytes are always zero; the ip argument is not read.
            byte[] bytes = new byte[16];

            return bytes;
        }


    }
}
