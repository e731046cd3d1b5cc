/*
 * Declares software-package operations: deletion, batch import of packages or ASTRO firmware,
 * column edits, existence checks, lookup by Guid, listings by package type, and three installation
 * or import path strings.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Contains the functionalities on the software packages
    /// </summary>
    public interface IPackageManagementService : IService
    {
        bool DeletePackages(Guid? jobContainerGuid, Package package, string packageName);

        /// <summary>
        /// Both batch imports return a PackageSummary and also hand back a separate isOverwrite
        /// flag through out.
        /// </summary>
        PackageSummary CheckAndImportBacthPackage(Guid batchJobContainer, string filePath, Package package, string jobDescription, out bool isOverwrite);
        PackageSummary CheckAndImportBatchAstroFirmware(Guid batchJobContainerUuid, IList<ASTROFirmware> astroFirmwares, string jobDescription,
                                                        out bool isOverwrite);

        /// <summary>
        /// update a package.
        /// </summary>
        PackageSummary EditPackageColumn(PackageSummary summary);
        /// <summary>
        /// Query the Language pack
        /// </summary>
        List<Package> GetLanguagePackInfos();

        Package CheckPackageExist(Package package);

        Package GetPackage(Guid packageUuid);
        
        /// <summary>
        /// modelNumber is null when omitted.
        /// </summary>
        List<PackageSummary> ListGeneralPackages(PackageType packageType, string modelNumber = null);

        string GetVaInstallationPath();
        string GetTTSInstallationPath();
        string GetCpsVaImportPath();

        /// <summary>
        /// Paged by startIndex and length; the signature allows a null region.
        /// </summary>
        IList<PackageSummary> GetPackageSummaries(int startIndex, int length, PackageType type, int? region);
    }
}
