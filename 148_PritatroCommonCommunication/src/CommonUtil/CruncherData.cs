using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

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

        /// <summary>
        /// True for a job of the single radio operation (SRO), which writes no password per
        /// device.
        /// </summary>
        public bool IsSROJob { get; set; }

        /// <summary>
        /// What a write job keeps for its update of the radio (password and its policy ...).
        /// </summary>
        public JPASTROWriteJobUpdateData WriteJobUpdateData { get; set; }

        /// <summary>
        /// The voice announcement and CA certificate packages the server keeps for the radio, and
        /// the content of those a read found in the radio.
        /// </summary>
        public List<Package> VAPackages { get; set; }

        public Dictionary<Package, byte[]> VAPackagesContent { get; set; }

        public List<Package> CACertificatePackages { get; set; }

        public Dictionary<Package, byte[]> CACertificatesPackagesContent { get; set; }
    }

    /// <summary>
    /// The update of an ASTRO radio's columns by a write job: the codeplug password, its policy
    /// and whether the radio has a password of its own, and the codeplug's extended flags.
    /// </summary>
    public class JPASTROWriteJobUpdateData
    {
        public string CodeplugPassword { get; set; }

        public ASTROPasswordPolicy PasswordPolicy { get; set; }

        public bool IsPasswordPerDevice { get; set; }

        public int ExtendedFlags { get; set; }
    }
}
