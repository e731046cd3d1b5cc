using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A package of TELTERA devices (firmware, provisioning package, home set, application) as
    /// the package grids and pickers list it.
    /// </summary>
    public class PBBUIPackage : PackageBase
    {
        public PBBUIPackage()
            : this(new TELTERAPackageSummary())
        {
        }

        public PBBUIPackage(TELTERAPackageSummary summary)
            : base(summary ?? new TELTERAPackageSummary())
        {
        }

        public string PackageName
        {
            get { return this.TELTERASummary.PackageName; }
            set
            {
                if (value != this.TELTERASummary.PackageName)
                {
                    this.TELTERASummary.PackageName = value;
                    this.RaisePropertyChanged(() => this.PackageName);
                }
            }
        }

        public string Version
        {
            get { return this.TELTERASummary.PackageVersion; }
            set
            {
                if (value != this.TELTERASummary.PackageVersion)
                {
                    this.TELTERASummary.PackageVersion = value;
                    this.RaisePropertyChanged(() => this.Version);
                }
            }
        }

        /// <summary>
        /// The package file's size in bytes; 0 while the server has told none.
        /// </summary>
        public long Size
        {
            get { return this.TELTERASummary.FileSize.GetValueOrDefault(); }
            set
            {
                if (value != this.TELTERASummary.FileSize)
                {
                    this.TELTERASummary.FileSize = value;
                    this.RaisePropertyChanged(() => this.Size);
                }
            }
        }

        private string vValue;

        /// <summary>
        /// The mark a picker shows on the package a device holds or the user chose ("✔").
        /// </summary>
        public string VValue
        {
            get { return this.vValue; }
            set
            {
                this.vValue = value;
                this.RaisePropertyChanged(() => this.VValue);
            }
        }

        protected TELTERAPackageSummary TELTERASummary
        {
            get { return (TELTERAPackageSummary)this.SummaryEntity; }
        }
    }
}
