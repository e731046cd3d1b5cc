using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This interface provides related services for general packages.
    /// </summary>
    public interface IGeneralPackageLocalService
    {
        /// <summary>
        /// List all general packages.
        /// </summary>
        /// <returns>A observable collection of all the general packages.</returns>
        ObservableCollection<GeneralPackage> GetGeneralPackages();

        /// <summary>
        /// A plain enumerable, unlike GetGeneralPackages, which returns an observable collection
        /// for binding.
        /// </summary>
        IEnumerable<GeneralPackage> ListGeneralPackages();
    }
}
