/*
 * Exposes general packages and target devices for selection; Packages notifies on change,
 * PackageNames projects each package to its Name, and SelectedPackage looks one up by a stored
 * index.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectGeneralPackageContext : ContextBase
    {
        #region Properties
        private IEnumerable<GeneralPackage> packages;
        public IEnumerable<GeneralPackage> Packages
        {
            get { return this.packages; }
            set 
            {
                if (this.packages != value)
                {
                    this.packages = value;
                    this.RaisePropertyChanged(() => this.Packages);
                }
            }
        }
        public IEnumerable<RadioBase> Devices { get; set; }

        public List<string> PackageNames
        {
            get
            {
                if (Packages != null)
                    return Packages.ToList().ConvertAll<string>(delegate(GeneralPackage b) { return b.Name; });
                else
                    return null;
            }
        }
        /// <summary>
        /// -1 means no selection.
        /// </summary>
        private int selectedPackageIndex = -1;
        public GeneralPackage SelectedPackage
        {
            get
            {
                // ElementAt throws while the index is -1 or past the end.
                return this.packages.ElementAt(selectedPackageIndex);
            }
        }
        #endregion
    }

}
