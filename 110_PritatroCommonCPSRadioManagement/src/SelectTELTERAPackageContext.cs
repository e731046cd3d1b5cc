using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of a dialog that picks one TELTERA package for the devices: the package the
    /// picker marks ("✔") is the one chosen.
    /// </summary>
    public class SelectTELTERAPackageContext<T> : ContextBase where T : PBBUIPackage
    {
        public const string SelectedMark = "✔";

        public IEnumerable<T> Packages { get; set; }

        public IList<RadioBase> Devices { get; set; }

        /// <summary>
        /// The position of the marked package; -1 when none is marked.
        /// </summary>
        public int SelectedPackageIndex
        {
            get
            {
                int index = (Packages ?? Enumerable.Empty<T>()).ToList().FindIndex(package => package.VValue == SelectedMark);
                return index;
            }
        }

        public T SelectedPackage
        {
            get { return (Packages ?? Enumerable.Empty<T>()).FirstOrDefault(package => package.VValue == SelectedMark); }
        }
    }

    /// <summary>
    /// The context of the dialog that picks the provisioning package of TELTERA devices.
    /// </summary>
    public class SelectTELTERAProvisioningPackageContext : SelectTELTERAPackageContext<PBBUIPackage>
    {
    }

    /// <summary>
    /// The context of the dialog that picks the home set of TELTERA devices.
    /// </summary>
    public class SelectTELTERAHomeSetPackageContext : SelectTELTERAPackageContext<PBBUIHomeSet>
    {
    }
}
