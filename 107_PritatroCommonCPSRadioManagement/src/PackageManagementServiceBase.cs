using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The package services' common part: packages are stored, listed, changed and deleted on the
    /// server; the voice-announcement and TTS folders and the language packs are the CPS's.
    /// </summary>
    public abstract class PackageManagementServiceBase : ServiceBase, IPackageManagementService
    {
        protected PackageManagementServiceBase(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public bool DeletePackages(Guid? jobContainerGuid, Package package, string packageName)
        {
            ValidateEntitySet validateSet = new ValidateEntitySet();
            validateSet.RelatedObject = package.Uuid;
            validateSet.Type = ValidateFieldType.Real;
            validateSet.ValidateEntityList = new List<ValidatedField>();
            CommonBase.Utility.Utility.AppendValidatedField(validateSet.ValidateEntityList, package);
            EntitySummary summary = new EntitySummary { Uuid = package.Uuid, Name = packageName };
            return ServerAccessor.DeletePackage(jobContainerGuid ?? Guid.Empty, summary, validateSet);
        }

        /// <summary>
        /// A package already stored is replaced by the batch job (isOverwrite); a new one has its
        /// file uploaded first.
        /// </summary>
        public PackageSummary CheckAndImportBacthPackage(Guid batchJobContainer, string filePath, Package package, string jobDescription, out bool isOverwrite)
        {
            Package oldPackage = ServerAccessor.PackageExist(package);
            isOverwrite = oldPackage != null;
            if (!string.IsNullOrEmpty(filePath))
            {
                RMFile file = AddFileToServer(filePath);
                package.FileUuid = ((IEntity)file).Uuid;
                package.RMFile = file;
            }
            package.ModifiedDate = DateTime.UtcNow;
            if (!isOverwrite)
            {
                package.CreatedDate = package.ModifiedDate;
            }
            return ServerAccessor.ImportBatchPackage(batchJobContainer, package, jobDescription);
        }

        public virtual PackageSummary CheckAndImportBatchAstroFirmware(Guid batchJobContainerUuid, IList<ASTROFirmware> astroFirmwares, string jobDescription, out bool isOverwrite)
        {
            isOverwrite = astroFirmwares.Any(firmware => ServerAccessor.PackageExist(firmware) != null);
            return ServerAccessor.ImportBatchAstroFirmware(batchJobContainerUuid, astroFirmwares, jobDescription);
        }

        public PackageSummary EditPackageColumn(PackageSummary summary)
        {
            return ServerAccessor.UpdatePackage(summary, PackageColumns.Name);
        }

        public List<Package> GetLanguagePackInfos()
        {
            return RadioFeatureOperationFactory.GetInstance().LanguagePackInfos();
        }

        public Package CheckPackageExist(Package package)
        {
            return ServerAccessor.PackageExist(package);
        }

        public Package GetPackage(Guid packageUuid)
        {
            return ServerAccessor.GetPackage(packageUuid);
        }

        public List<PackageSummary> ListGeneralPackages(PackageType packageType, string modelNumber = null)
        {
            return ServerAccessor.ListPackage(packageType, modelNumber);
        }

        public string GetVaInstallationPath()
        {
            return RadioFeatureOperationFactory.GetInstance().GetVaInstallationPath();
        }

        public string GetTTSInstallationPath()
        {
            return RadioFeatureOperationFactory.GetInstance().GetTTSInstallationPath();
        }

        /// <summary>
        /// The CPS imports voice announcements from the folder it installs them in.
        /// </summary>
        public string GetCpsVaImportPath()
        {
            return GetVaInstallationPath();
        }

        public IList<PackageSummary> GetPackageSummaries(int startIndex, int length, PackageType type, int? region)
        {
            return ServerAccessor.GetPackageSummaries(startIndex, length, type, region);
        }
    }
}
