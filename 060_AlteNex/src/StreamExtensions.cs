namespace AlteNex
{
    using System.IO;

    /// <summary>
    /// Extension class for Stream Extension.
    /// </summary>
    public static class StreamExtensions
    {
        /// <summary>
        /// Read bytes from source.
        /// </summary>
        /// <param name="stream">Source.</param>
        /// <param name="count">Count.</param>
        /// <returns>Bytes.</returns>
        public static byte[] ReadRequestedBytes(this Stream stream, int count)
        {
            int noOfBytes = count;
            // The buffer always has count bytes, so if the stream ends early the unread tail stays
            // zero and the caller cannot tell from the result alone.
            byte[] buffer = new byte[count];
            int offset = 0;
            while (noOfBytes > 0)
            {
                int read = stream.Read(buffer, offset, noOfBytes);
                // Stream.Read may return fewer bytes than asked, hence the loop; zero means end of
                // stream.
                if (read is 0)
                {
                    break;
                }

                offset += read;
                noOfBytes -= read;
            }

            return buffer;
        }
    } /* class StreamExtensions */
} /* namespace AlteNex */
