namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// general package
    /// </summary>
    public class GeneralPackage : PackageBase
    {
        /// <summary>
        /// The member field
        /// </summary>
        private string vValue;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the GeneralPackage class.
        /// </summary>
        public GeneralPackage() 
            : base(new PackageSummary())
        {
        }

        /// <summary>
        /// Initializes a new instance of the GeneralPackage class.
        /// </summary>
        /// <param name="summary">Summary for the package</param>
        public GeneralPackage(PackageSummary summary)
            : base(summary)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets or sets a value indicating whether the Package needs to Staged
        /// </summary>
        public bool Staged { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Package needs to reboot the device
        /// </summary>
        public bool Reboot { get; set; }

        /// <summary>
        /// Gets or sets the Description of the Package
        /// </summary>
        public string Description
        {
            get
            {
                string desc = string.Empty;
                GeneralPackageSummary gPackSummary = this.SummaryEntity as GeneralPackageSummary;
                // Non-general summaries read as empty, but the setter throws on them.
                if (gPackSummary != null)
                {
                    desc = gPackSummary.PackageDescription;
                }

                return desc;
            }

            set
            {
                value = value ?? string.Empty;
                (this.SummaryEntity as GeneralPackageSummary).PackageDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the Package Manifest Root
        /// </summary>
        public string ManifestRoot
        {
            get
            {
                string str = string.Empty;
                GeneralPackageSummary gPackSummary = this.SummaryEntity as GeneralPackageSummary;
                // Unlike Description, this does not check the cast, so a summary of another type
                // throws here.
                if (!string.IsNullOrEmpty(gPackSummary.ManifestRoot))
                {
                    str = gPackSummary.ManifestRoot;
                }

                return str;
            }

            set
            {
                value = value ?? string.Empty;
                (this.SummaryEntity as GeneralPackageSummary).ManifestRoot = value;
            }
        }

        /// <summary>
        /// Gets or sets the Package Manifest Version
        /// </summary>
        public string ManifestVersion
        {
            get
            {
                string str = string.Empty;
                GeneralPackageSummary gPackSummary = this.SummaryEntity as GeneralPackageSummary;
                if (!string.IsNullOrEmpty(gPackSummary.ManifestVersion))
                {
                    str = gPackSummary.ManifestVersion;
                }

                return str;
            }

            set
            {
                value = value ?? string.Empty;
                (this.SummaryEntity as GeneralPackageSummary).ManifestVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets Version
        /// </summary>
        public string Version
        {
            get
            {
                string ver = string.Empty;
                GeneralPackageSummary gPackSummary = this.SummaryEntity as GeneralPackageSummary;
                if (gPackSummary != null)
                {
                    ver = gPackSummary.PackageVersion;
                }

                return ver;
            }

            set
            {
                value = value ?? string.Empty;
                (this.SummaryEntity as GeneralPackageSummary).PackageVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets Size
        /// </summary>
        public long Size
        {
            get
            {
                // Bytes to kilobytes rounded up, e.g. 1 byte gives 1; a null size gives 0.
                return this.SummaryEntity.FileSize == null ? 0 : (this.SummaryEntity.FileSize.Value + 1023) / 1024;
            }

            set
            {
                // Stores the lowest byte count for the given kilobytes, e.g. 4 becomes 3073 bytes,
                // so the getter returns 4.
                this.SummaryEntity.FileSize = (value * 1024) - 1023;
            }
        }

        /// <summary>
        /// Gets or sets VValue.
        /// </summary>
        public string VValue
        {
            get
            {
                return this.vValue;
            }

            set
            {
                this.vValue = value;
                // Notifies bindings; the value is held only in this model and is not saved to the
                // summary.
                this.RaisePropertyChanged(() => this.VValue);
            }
        }
        
    }
}
