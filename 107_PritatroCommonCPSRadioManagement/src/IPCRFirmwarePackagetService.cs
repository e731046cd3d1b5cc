using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The firmware package service of the PCR products.
    /// </summary>
    public interface IPCRFirmwarePackagetService : IPackageManagementService
    {
        /// <summary>
        /// The firmware packages every radio or template the filters describe can be upgraded to.
        /// </summary>
        IList<PCRPackageSummary> LoadAvailablePackages(IList<ListPCRUpgradePackageFilter> filters);
    }
}
