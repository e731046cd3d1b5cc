using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that picks the home set package for TELTERA devices: the devices,
    /// the packages offered and the index of the chosen one (-1 for none).
    /// </summary>
    public class SelectTELTERAHomeSetPackageContext : ContextBase
    {
        private int selectedPackageIndex = -1;

        public IList<RadioBase> Devices { get; set; }

        public IEnumerable<PBBUIHomeSet> Packages { get; set; }

        public int SelectedPackageIndex
        {
            get { return this.selectedPackageIndex; }
            set
            {
                if (value != this.selectedPackageIndex)
                {
                    this.selectedPackageIndex = value;
                    this.RaisePropertyChanged(() => this.SelectedPackageIndex);
                }
            }
        }

        public PBBUIHomeSet SelectedPackage
        {
            get { return this.selectedPackageIndex < 0 ? null : this.Packages.ElementAt(this.selectedPackageIndex); }
        }
    }
}
