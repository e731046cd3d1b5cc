namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The data of one radio job: what it reads, writes or restores.
    /// </summary>
    public class CruncherData
    {
        /// <summary>
        /// The PBA file a restore job writes back to the radio; null when the job is no restore.
        /// </summary>
        public string RestoreTargetPbaFile { get; set; }
    }
}
