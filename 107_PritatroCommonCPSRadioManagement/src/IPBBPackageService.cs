using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The package service of the TELTERA devices.
    /// </summary>
    public interface IPBBPackageService : IPackageManagementService
    {
        /// <summary>
        /// The packages of the type; a null modelNumber gives them for every model.
        /// </summary>
        List<PackageSummary> ListTELTERAPackages(PackageType packageType, string modelNumber = null);

        Package AddTELTERAPackage(Package package);

        /// <summary>
        /// Saves the package's edited name (the column) or comments (None).
        /// </summary>
        PackageSummary EditTELTERAPackageColumn(PackageSummary summary, PackageColumns column);
    }
}
