using System;

namespace Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface
{
    /// <summary>
    /// A downloaded installer package: where its file is, the installer to run and its arguments.
    /// </summary>
    public class AutoUpgradeFile
    {
        public string FilePath { get; set; }

        public string ExecutableFileName { get; set; }

        public string CommandLineArguments { get; set; }
    }

    /// <summary>
    /// How far a download is: bytes so far and in all, its speed in MB/s and the time it still
    /// needs.
    /// </summary>
    public class DownloadStatus
    {
        public long DownloadedSize { get; set; }

        public long TotalSize { get; set; }

        public double Speed { get; set; }

        public TimeSpan EstimateRemainingTime { get; set; }

        /// <summary>
        /// The part downloaded, 0 to 100; an empty file is done.
        /// </summary>
        public int GetPercentage()
        {
            return this.TotalSize == 0 ? 100 : (int)(this.DownloadedSize * 100 / this.TotalSize);
        }
    }
}
