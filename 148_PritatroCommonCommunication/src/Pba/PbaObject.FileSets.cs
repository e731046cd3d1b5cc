using System.Collections.Generic;

namespace Pritatro.Common.Communication.Pba
{
    /// <summary>
    /// The file sets, images and job settings of a write to a radio that takes files.
    /// </summary>
    public partial class PbaObject
    {
        public List<FileSet> FileSetList { get; set; } = new List<FileSet>();

        /// <summary>
        /// The images flashed by the job, and those flashed before its update phase.
        /// </summary>
        public UpdateData UpdateData { get; set; } = new UpdateData();

        public UpdateData PreUpdateData { get; set; } = new UpdateData();

        /// <summary>
        /// The reboots the radio needs to take the job's files.
        /// </summary>
        public int RebootCount { get; set; }

        /// <summary>
        /// The reboots of a TELTERA job done so far.
        /// </summary>
        public int TELTERAJobRebootCount { get; set; }

        public string RadioUuid { get; set; }

        public bool IsFactoryResetOp { get; set; }

        public bool IsStaged { get; set; }

        public TelteraReadData TelteraReadData { get; set; }

        public DenaliCPValidationInfo DenaliValidInfo { get; set; }

        /// <summary>
        /// A new TELTERA job starts with none of its reboots done.
        /// </summary>
        public void ResetTELTERAJobRebootCount()
        {
            this.TELTERAJobRebootCount = 0;
        }
    }
}
