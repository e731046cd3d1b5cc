// Stand-in for the Radio Management server (see RMServerService.cs): the ASTRO packages that clients
// import (firmware, language packs, voice announcements, CA certificates, DVRS files) and the TELTERA
// home sets, kept by UUID with a new time stamp each; a package of the same kind, name and version
// is replaced under its UUID. Each kind is listed alone; packages are renamed, commented and
// deleted; the firmware a radio model can be upgraded with is listed. It also keeps the batch jobs
// that record a batch operation's failed items.
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        private static readonly Dictionary<PackageType, Type> PackageKinds = new Dictionary<PackageType, Type>
        {
            { PackageType.Firmware, typeof(ASTROFirmware) },
            { PackageType.LP, typeof(ASTROLanguagePack) },
            { PackageType.VA, typeof(ASTROVoiceAnnouncement) },
            { PackageType.CA_CERTIFICATES, typeof(ASTROCACertificates) },
            { PackageType.ASTRODVRSFiles, typeof(ASTRODVRSFiles) }
        };

        private readonly Dictionary<Guid, Package> packages = new Dictionary<Guid, Package>();
        private readonly List<BatchOperationJob> batchJobs = new List<BatchOperationJob>();

        /// <summary>
        /// The package of the same kind, name and version that is kept; null when there is none.
        /// </summary>
        public Package PackageExist(Package software)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.packages.Values.FirstOrDefault(p => p.GetType() == software.GetType() && p.PackageName == software.PackageName && p.PackageVersion == software.PackageVersion);
            }
        }

        private PackageSummary Keep(Package package)
        {
            if (!PackageKinds.ContainsValue(package.GetType()))
            {
                throw NotKept();
            }
            lock (this.syncRoot)
            {
                Package old = this.PackageExist(package);
                package.Uuid = old == null ? Guid.NewGuid() : old.Uuid;
                package.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
                this.packages[package.Uuid] = package;
            }
            return package.AutoConverToSummary();
        }

        public PackageSummary ImportBatchPackage(ImportPackageBatchJobParameter para)
        {
            this.SignIn();
            return para.Packages.Select(this.Keep).Last();
        }

        /// <summary>
        /// Keeps each firmware of a bundle, the one that sums it up with the bundle's sections;
        /// the answer is that one.
        /// </summary>
        public PackageSummary ImportBatchAstroFirmware(ImportPackageBatchJobParameter para)
        {
            this.SignIn();
            List<ASTROFirmware> firmwares = para.Packages.Cast<ASTROFirmware>().ToList();
            firmwares.ForEach(f => f.SubFirmwares = f.IsVirtualSummaryFirmware ? firmwares.Where(s => s.IsSubFirmware).ToList() : new List<ASTROFirmware>());
            List<PackageSummary> kept = para.Packages.Select(this.Keep).ToList();
            return kept[Math.Max(0, para.Packages.FindIndex(p => ((ASTROFirmware)p).IsVirtualSummaryFirmware))];
        }

        public Package GetPackage(Guid packageUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.packages.TryGetValue(packageUuid, out Package package) ? package : null;
            }
        }

        /// <summary>
        /// The firmware packages a radio model can be upgraded with (the ASTRO firmware list and
        /// the summary firmware that Register licence looks for alike; a bundle's sections only
        /// through the package that sums it up): those for the model's target model as the client
        /// maps it (107's FirmwareUtility), or with a section for it; for a Freon model those for
        /// Freon, for the others those not for Freon alone; at a version above the one given, or
        /// at it too when isEqual.
        /// </summary>
        public List<ASTROPackage> ListASTROPackagesByTargetModelVersion(PackageType packageType, string targetModel, string packageVersion, bool isFreon, bool isEqual)
        {
            this.SignIn();
            string target = FirmwareUtility.GetTargetModel(targetModel);
            Version version = FirmwareUtility.ConvertFirmwareVersion(packageVersion);
            lock (this.syncRoot)
            {
                return this.packages.Values.OfType<ASTROFirmware>().Where(f => !f.IsSubFirmware
                    && (f.TargetModel == target || f.SubFirmwares.Any(s => s.TargetModel == target))
                    && (isFreon ? f.IsFreonFirmwareUpgradeFile : !f.IsFreonFirmwareUpgradeFile || f.IsOMAPFirmwareUpgradeFile)
                    && FirmwareUtility.ConvertFirmwareVersion(f.PackageVersion).CompareTo(version) >= (isEqual ? 0 : 1)).Cast<ASTROPackage>().ToList();
            }
        }

        /// <summary>
        /// The packages of the kind asked, the stand-in's kinds and the TELTERA home sets; none of
        /// any other kind.
        /// </summary>
        public List<PackageSummary> ListPackageSummary(int startIndex, int length, PackageType type, int? region, string modelFilter)
        {
            this.SignIn();
            return this.PackageSummaries(type).Skip(startIndex).Take(length).ToList();
        }

        public int GetPackagesCount(PackageType packageType, int? pairGroupRegion)
        {
            this.SignIn();
            return this.PackageSummaries(packageType).Count;
        }

        private List<PackageSummary> PackageSummaries(PackageType type)
        {
            if (type == PackageType.TELTERAHomeSet)
            {
                return this.TELTERAHomeSetSummaries();
            }
            lock (this.syncRoot)
            {
                return PackageKinds.TryGetValue(type, out Type kind) ? this.packages.Values.Where(p => p.GetType() == kind).Select(p => p.AutoConverToSummary()).ToList() : new List<PackageSummary>();
            }
        }

        /// <summary>
        /// The package's name and comment (the Name column), or its file.
        /// </summary>
        public PackageSummary UpdatePackage(PackageSummary summary, PackageColumns column)
        {
            this.SignIn();
            Package package;
            lock (this.syncRoot)
            {
                if (!this.packages.TryGetValue(summary.Uuid, out package))
                {
                    throw Fault(CommonErrorCode.RESOURCE_NOT_FOUND, "No package " + summary.Uuid + " is kept.");
                }
                switch (column)
                {
                    case PackageColumns.Name:
                    case PackageColumns.None:
                        package.PackageName = summary.PackageName;
                        package.Comment = summary.Comment;
                        break;
                    case PackageColumns.FileUuid:
                    case PackageColumns.Files_ID:
                        package.FileUuid = summary.FileUuid;
                        break;
                    default:
                        throw NotKeptField(column);
                }
                package.Timestamp = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            }
            return package is TELTERAHomeSet ? this.TELTERAHomeSetSummaries().First(s => s.Uuid == package.Uuid) : package.AutoConverToSummary();
        }

        public bool DeleteBatchPackage(Guid batchJobContainerUuid, EntitySummary packageUuid, ValidateEntitySet entitySetList)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.packages.Remove(packageUuid.Uuid);
            }
        }

        /// <summary>
        /// Records a job of a batch operation (a failed item); its container then has a failed job.
        /// </summary>
        public BatchOperationJob AddBatchJob(BatchOperationJob job)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                this.batchJobs.Add(job);
            }
            return job;
        }
    }
}
