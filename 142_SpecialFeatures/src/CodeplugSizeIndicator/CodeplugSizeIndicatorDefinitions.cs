/*
 * Gathers byte sizes, bar width, starting percentage and unit text for a codeplug size indicator.
 * The sizes take 1 MB as 1048576 bytes.
 */
namespace SpecialFeatures.CodeplugSizeIndicator
{
    internal static class CodeplugSizeIndicatorDefinitions
    {
        //Sizes in Bytes
        public const long Size_InBytes_1MB = 1048576;
        public const long Size_InBytes_3MB = 3145728;
        public const long Size_InBytes_4MB = 4194304;
        public const long Size_InBytes_10MB = 10485760;

        /// <summary>
        /// 9.7 × 1048576 = 10171187.2, kept as 10171187; 3.7 MB likewise drops its .2.
        /// </summary>
        public const long Size_InBytes_9_7MB = 10171187;
        public const long Size_InBytes_3_7MB = 3879731;

        //Storage Bar Width
        public const long StorageBarWidth = 400;

        //Storage Percentage
        public const int StartingPercentage = 100;

        public const string MBText = "MB";
        public const string Percentage = "%";
    }
}
