namespace AlteNex
{
    public static class SizeExtensions
    {
        /// <summary>A size in bytes as megabytes of 1,048,576 bytes.</summary>
        public static double BytesToMB(this long bytes)
        {
            return bytes / 1048576.0;
        }
    }
}
