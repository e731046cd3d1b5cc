using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Lists and adds the packages of the TELTERA devices through the server.
    /// </summary>
    internal class PBBPackageService : PackageManagementServiceBase, IPBBPackageService
    {
        public PBBPackageService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public List<PackageSummary> ListTELTERAPackages(PackageType packageType, string modelNumber = null)
        {
            return ServerAccessor.ListPackage(packageType, modelNumber);
        }

        public Package AddTELTERAPackage(Package package)
        {
            return ServerAccessor.AddTELTERAPackage(package);
        }

        public PackageSummary EditTELTERAPackageColumn(PackageSummary summary, PackageColumns column)
        {
            return ServerAccessor.UpdatePackage(summary, column);
        }
    }
}
