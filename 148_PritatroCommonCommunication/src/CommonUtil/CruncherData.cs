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

        /// <summary>
        /// The radio and codeplug of the job, whose columns a read fills.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.Radio Radio { get; set; }

        public Pritatro.CommonCPS.Server.EntityModel.Codeplug Codeplug { get; set; }
    }
}
