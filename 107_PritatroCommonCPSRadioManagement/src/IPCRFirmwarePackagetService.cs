using System;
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

        /// <summary>
        /// Stores the firmware and codeplug pair group as a job of the batch; its summary.
        /// </summary>
        PackageSummary ImportPCRFwCpPairGroupBatchOp(Guid jobContainerUuid, PCRFirmwareCodeplugPairGroup packageGroup);

        /// <summary>
        /// Uploads the codeplug's file; the codeplug as the server keeps it.
        /// </summary>
        Package UploadPcrCodeplugRMfile(PCRCodeplug codeplug);

        /// <summary>
        /// Uploads the files of the firmware's sub firmwares; the firmware as the server keeps it.
        /// </summary>
        Package UploadPcrSubFirmwareRMFiles(PCRFirmware firmware);
    }
}
