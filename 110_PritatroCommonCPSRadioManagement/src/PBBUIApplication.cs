using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// An application (APK) of TELTERA devices: its package name, label and version code, by which
    /// the devices tell one version from another.
    /// </summary>
    public class PBBUIApplication : PBBUIPackage
    {
        public PBBUIApplication()
        {
        }

        public PBBUIApplication(TELTERAPackageSummary summary)
            : base(summary)
        {
        }

        public string PackageLabel
        {
            get { return this.TELTERASummary.PackageLabel; }
            set
            {
                if (value != this.TELTERASummary.PackageLabel)
                {
                    this.TELTERASummary.PackageLabel = value;
                    this.RaisePropertyChanged(() => this.PackageLabel);
                }
            }
        }

        public int VersionCode
        {
            get { return this.TELTERASummary.PackageVersionCode.GetValueOrDefault(); }
            set
            {
                if (value != this.TELTERASummary.PackageVersionCode)
                {
                    this.TELTERASummary.PackageVersionCode = value;
                    this.RaisePropertyChanged(() => this.VersionCode);
                }
            }
        }
    }

    /// <summary>
    /// A shortcut to an application, placed on a home set's panels.
    /// </summary>
    public class PBBUIShortcut : PBBUIApplication
    {
        public PBBUIShortcut()
        {
        }

        public PBBUIShortcut(TELTERAPackageSummary summary)
            : base(summary)
        {
        }
    }

    /// <summary>
    /// A widget of an application, placed on a home set's panels.
    /// </summary>
    public class PBBUIWidget : PBBUIApplication
    {
        public PBBUIWidget()
        {
        }

        public PBBUIWidget(TELTERAPackageSummary summary)
            : base(summary)
        {
        }
    }
}
