using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A home set of TELTERA devices: the activity set it holds, its home layout and, once the
    /// editor has read or built it, the home set file.
    /// </summary>
    public class PBBUIHomeSet : PBBUIPackage
    {
        private string vValue;

        public PBBUIHomeSet()
        {
        }

        public PBBUIHomeSet(TELTERAPackageSummary summary)
            : base(summary)
        {
        }

        public string ActivitySetName
        {
            get { return this.TELTERASummary.ActivitySetName; }
            set
            {
                if (value != this.TELTERASummary.ActivitySetName)
                {
                    this.TELTERASummary.ActivitySetName = value;
                    this.RaisePropertyChanged(() => this.ActivitySetName);
                }
            }
        }

        public string HomeLayoutDescription
        {
            get { return this.TELTERASummary.HomeLayoutDescription; }
            set
            {
                if (value != this.TELTERASummary.HomeLayoutDescription)
                {
                    this.TELTERASummary.HomeLayoutDescription = value;
                    this.RaisePropertyChanged(() => this.HomeLayoutDescription);
                }
            }
        }

        /// <summary>
        /// The panels and widgets of the home layout, as "2 Panels, 5 Widgets"; null for a summary
        /// that is not a home set's.
        /// </summary>
        public string HomeLayout
        {
            get
            {
                TELTERAHomeSetPackageSummary summary = this.TELTERASummary as TELTERAHomeSetPackageSummary;
                return summary != null ? summary.HomeLayout : null;
            }
        }

        /// <summary>
        /// The panels and widgets of the activities, as "2 Panels, 5 Widgets"; null for a summary
        /// that is not a home set's.
        /// </summary>
        public string Activities
        {
            get
            {
                TELTERAHomeSetPackageSummary summary = this.TELTERASummary as TELTERAHomeSetPackageSummary;
                return summary != null ? summary.Activities : null;
            }
        }

        /// <summary>
        /// The mark of the package chosen in the select-package dialog ("✔"), empty otherwise; held
        /// in this model only.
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

        /// <summary>
        /// The home set file's content; null until it has been downloaded or built.
        /// </summary>
        public byte[] FileData { get; set; }

        /// <summary>
        /// The activity set of the home set file, which the list's home layout and activities
        /// previews show; null until it has been read.
        /// </summary>
        public ActivitySet ActivitySetForPreview { get; set; }
    }
}
