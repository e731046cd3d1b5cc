/*
 * Runs background batch work for TELTERA radio management: importing home-set archives, importing
 * provisioning packages, scheduling jobs, and applying a home-set package to radios. The two
 * import ops walk a list of archive paths. Each unpacks one named entry to the temp folder, parses
 * it into a package model, passes the model to the package management service, and pushes the
 * resulting UI model into the view cache as an add or an update. The save op walks the selected
 * radios and asks the server to apply one home-set package to each. In all three ops a
 * CommonException on one item is logged as an errored job under the shared container GUID, and
 * progress is reported once per item.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.Server.CommonDBConstants;


namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// Imports home-set archives, where each path in SelectedItems is a zip whose default.scxml
    /// entry holds the home layout and activities.
    /// </summary>
    public class ImportTELTERAHomeSetBatchOp : AbstractBatchOp<String>
    {
        public ImportTELTERAHomeSetBatchOp(List<string> fileList)
        {
            this.SelectedItems = fileList;
        }

        public override JobType Type
        {
            get { return JobType.ImportHomeSet; }
        }

        public override string JobName
        {
            get { return Resources.RMC_PM_ImportHomeSets; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Counts finished items so that ReportProgress receives 1, 2, 3 and so on, one step
            // per file whether it succeeded or failed.
            int currentCount = 0;

            foreach (string fileName in this.SelectedItems)
            {
                TELTERAPackage package = null;

                // Cancellation is checked only before a file starts, so a file already in progress
                // runs to the end before the loop stops.
                if (CancellationPending == true)
                    return;

                try
                {
                    // Unpacks the scxml entry to the temp folder and parses it; the package's
                    // RMFile URL points back at the original archive path.
                    string emscriptxmlfile = ExtractJarFile(fileName);
                    package = ParsescxmlFile(fileName , emscriptxmlfile);
                    if (package == null || package.RMFile == null || package.RMFile.Url == null)
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo
                                                    + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, package));

                    bool isUpdate = false;
                    // The archive path is passed twice. The service reports through isUpdate
                    // whether an existing package was replaced or a new one was added.
                    PackageSummary packageDb = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid,
                                                                                                                fileName,
                                                                                                                package,
                                                                                                                fileName,
                                                                                                                out isUpdate);

                    if (packageDb != null)
                    {
                        // The converted model is sent to the view cache as an update for a
                        // replaced package, or as an add for a new one, so open views stay in step
                        // without a reload.
                        PBBUIHomeSet uiPackage = ModelConverter.ToUiModel(packageDb) as PBBUIHomeSet;
                        //Update Cache
                        if (isUpdate)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PBBUIHomeSet>() { uiPackage });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIHomeSet>() { uiPackage });
                        }
                    }
                }
                catch (CommonException err)
                {
                    // Only CommonException is caught here. The failure becomes an errored job
                    // record keyed by file name, and the loop moves on to the next file. Any other
                    // exception type leaves OnDoWork.
                    BatchOperationJob batchJob = new BatchOperationJob();
                    batchJob.JobDescription = fileName;
                    batchJob.ErrorCode = (int)err.ErrorCode;
                    batchJob.ErrorMessage = err.Message;
                    if (err.CommonExceptionData != null)
                        batchJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(err.CommonExceptionData.Paramters);
                    batchJob.JobStatus = JobStatus.CompletedWithError;
                    batchJob.JobContainerUuid = this.JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchJob);
                }
           
                // Runs after both success and a caught failure, so three files with one failure
                // still report 1, 2, 3.
                this.ReportProgress(++currentCount);
            }
        }
        
        /// <summary>
        /// Returns the temp path of the first archive entry whose full name ends with
        /// default.scxml, or null when no entry matches. Any failure to open or extract is turned
        /// into CPS_ERROR_FOR_READ_PEM.
        /// </summary>
        private string ExtractJarFile(string file)
        {
            string tempDir = Path.GetTempPath();
            
            //actually unzip the file here
            string scxmlfilefull = null;
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(file))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        // The comparison ignores case, so an entry such as ui/Default.SCXML also
                        // matches.
                        if (entry.FullName.ToLower(CultureInfo.CurrentCulture).EndsWith("default.scxml", StringComparison.OrdinalIgnoreCase))
                        {
                            // Only the entry's file name is used, not its folder. The file goes
                            // straight into the temp folder and overwrites any earlier extraction
                            // with the same name.
                            string destinationPath = Path.Combine(tempDir, entry.Name);
                            entry.ExtractToFile(destinationPath, true);
                            scxmlfilefull = destinationPath;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.CPS_ERROR_FOR_READ_PEM);
            }
            return scxmlfilefull;
        }

        /// <summary>
        /// Builds a home-set model from the archive path and the parser output. The parser must
        /// return at least three strings: layout, activities and description, in that order.
        /// </summary>
        private TELTERAHomeSet ParsescxmlFile(string file, string scxmlfile)
        {
            TELTERAHomeSet pkg = new TELTERAHomeSet();
            ScxmlParser scxmlparser = new ScxmlParser();
            string [] texts= scxmlparser.GetHomeLayoutAndActivities(scxmlfile);

            // The package name is the archive name without its extension, so C:\in\Lobby.jar
            // becomes Lobby.
            pkg.PackageName = Path.GetFileNameWithoutExtension(file);
            pkg.RMFile = new RMFile() { Url = file };
            pkg.TargetDevice = 0;
            pkg.HomeLayout = texts[0];
            pkg.Activities = texts[1];
            pkg.HomeLayoutDescription = texts[2];
            // The creation time is the local time of the import, not a value read from the
            // archive.
            pkg.CreatedDate = DateTime.Now;
            return pkg;
        }
    }

    /// <summary>
    /// Imports provisioning packages, where each path is a zip whose manifest.xml describes the
    /// package version, manifest version, description and actions.
    /// </summary>
    public class ImportTELTERAPackageBatchOp : AbstractBatchOp<String>
    {
        public ImportTELTERAPackageBatchOp(List<string> fileList)
        {
            this.SelectedItems = fileList;
        }

        public override JobType Type
        {
            get { return JobType.TELTERAImportPackage; }
        }

        public override string JobName
        {
            get { return Resources.RMC_PM_ImportPackages; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int currentCount = 0;

            foreach (string fileName in this.SelectedItems)
            {
                TELTERAPackage package = null;

                // As with home sets, cancellation only takes effect between files.
                if (CancellationPending == true)
                    return;

                try
                {
                    // A missing manifest entry gives null, which is raised as a CommonException
                    // and recorded as this file's error.
                    string manifestFile = ExtractFile(fileName, "manifest.xml");
                    if (manifestFile == null)
                        throw new CommonException(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_TELTERA_Manifest_File_Absent);

                    package = ParseManifestFile(fileName, manifestFile);
                    if (package == null || package.RMFile == null || package.RMFile.Url == null)
                        throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo
                                                    + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, package));

                    bool isUpdate = false;
                    // Same service call as the home-set import. isUpdate decides whether the view
                    // cache treats the result as a replacement or an addition.
                    PackageSummary packageDb = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid,
                                                                                                                fileName,
                                                                                                                package,
                                                                                                                fileName,
                                                                                                                out isUpdate);

                    if (packageDb != null)
                    {
                        PBBUIPackage uiPackage = ModelConverter.ToUiModel(packageDb) as PBBUIPackage;
                        //Update Cache
                        if (isUpdate)
                        {
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PBBUIPackage>() { uiPackage });
                        }
                        else
                        {
                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIPackage>() { uiPackage });
                        }
                    }
                }
                catch (CommonException err)
                {
                    // Records the failure under the container GUID with the file name as
                    // description, so other files in the batch still run.
                    BatchOperationJob batchJob = new BatchOperationJob();
                    batchJob.JobDescription = fileName;
                    batchJob.ErrorCode = (int)err.ErrorCode;
                    batchJob.ErrorMessage = err.Message;
                    if (err.CommonExceptionData != null)
                        batchJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(err.CommonExceptionData.Paramters);
                    batchJob.JobStatus = JobStatus.CompletedWithError;
                    batchJob.JobContainerUuid = this.JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchJob);
                }

                this.ReportProgress(++currentCount);
            }
        }

        /// <summary>
        /// Same search as the home-set extractor, but for any entry name. Both sides are
        /// upper-cased and compared ignoring case, so "manifest.xml" matches Pkg/MANIFEST.XML. Only
        /// the first match is extracted.
        /// </summary>
        private string ExtractFile(string file, string tobeFound)
        {
            string tempDir = Path.GetTempPath();

            //actually unzip the file here
            string scxmlfilefull = null;
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(file))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.FullName.ToUpperInvariant().EndsWith(tobeFound.ToUpperInvariant(), StringComparison.OrdinalIgnoreCase))
                        {
                            string destinationPath = Path.Combine(tempDir, entry.Name);
                            entry.ExtractToFile(destinationPath, true);
                            scxmlfilefull = destinationPath;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new CommonException(CommonErrorCode.CPS_ERROR_FOR_READ_PEM);
            }
            return scxmlfilefull;
        }

        /// <summary>
        /// Reads the manifest into a provisioning package model. Any failure, including the
        /// validation errors raised below, comes out as a CommonException that carries only the
        /// message text.
        /// </summary>
        TELTERAProvisioningPackage ParseManifestFile(string package, string manifest)
        {
            TELTERAProvisioningPackage pkg = null;
            XmlReader reader = XmlReader.Create(manifest);

            try
            {
                pkg = new TELTERAProvisioningPackage();
                pkg.CreatedDate = DateTime.Now;

                XDocument doc = XDocument.Load(reader);
                // Elements are found by local name at any depth with no namespace, so elements
                // declared inside a default namespace will not match.
                var schema = doc.Descendants("PBBP");
                var manifestVersion = doc.Descendants("manifestVersion");
                var packageVersion = doc.Descendants("packageVersion");
                var packageDescription = doc.Descendants("packageDescription");
                

                // All four parts must be present: a PBBP element with a schemaVersion attribute, a
                // manifestVersion, a packageVersion, and a packageDescription of at most 80
                // characters. The length is checked before trimming, so 78 characters with 4
                // spaces of padding is rejected.
                if ((schema.Count() > 0 && (schema.First().Attribute("schemaVersion") != null)) &&
                    (manifestVersion.Count() > 0 && manifestVersion.First().Value != null) &&                    
                    (packageVersion.Count() > 0 && packageVersion.First().Value != null) &&
                    (packageDescription.Count() > 0 && packageDescription.First().Value.Length <= 80 )
                        )
                {
                    pkg.PackageVersion = packageVersion.First().Value;
                    pkg.ManifestVersion = manifestVersion.First().Value;
                    // Only the first matching element of each kind is used when the manifest
                    // repeats them.
                    pkg.PackageDescription = packageDescription.First().Value.Trim();
                    // The package is staged if any fileType element equals "Staging" exactly, with
                    // case counting. RebootCount is the number of action elements equal to
                    // "reboot", so three such actions give 3.
                    pkg.IsContainStage = doc.Descendants("fileType").Count(e => e.Value.Equals("Staging")) != 0;
                    pkg.RebootCount = doc.Descendants("action").Count(e => e.Value.Equals("reboot"));
                    pkg.PackageName = Path.GetFileNameWithoutExtension(package);
                    pkg.RMFile = new RMFile() { Url = package };
                }
                else
                {
                    string error;
                    // The checks run in a fixed order: schema, package version, manifest version,
                    // then description. Only the first problem found is reported, and a present
                    // but over-long description falls through to the too-long message.
                    if (schema.Count() == 0 || schema.First().Attribute("schemaVersion") == null)
                        error = Resources.RMC_TELTERA_Package_Schema_Version_Absent;
                    else if (packageVersion.Count() == 0 || packageVersion.First().Value == null)
                        error = Resources.RMC_TELTERA_Package_Version_Absent;
                    else if (manifestVersion.Count() == 0 || manifestVersion.First().Value == null)
                        error = Resources.RMC_TELTERA_Manifest_Version_Absent;
                    else  if (packageDescription.Count() == 0)
                        error = Resources.RMC_TELTERA_Package_Description_Absent;
                    else
                        error = Resources.RMC_TELTERA_Package_Description_Too_Long;

                    throw new CommonException(error);
                }
            }
            catch (Exception err)
            {
                // This also catches the CommonException thrown just above and rethrows a new one
                // built from its message.
                throw new CommonException(err.Message);
            }
            finally
            {
                // Closes the reader on success and on failure, which releases the extracted
                // manifest file.
                reader.Close();
            }

            return pkg;
        }

    }

    /// <summary>
    /// A scheduled job batch whose server job type comes from converting the context's UI job type,
    /// with the conversion's flag set to true.
    /// </summary>
    public class TELTERAScheduleJobBatch : ScheduleJobBatchOp
    {
        public TELTERAScheduleJobBatch(ScheduleJobContext context) : base(context)
        {
            base.JobType = Enum2Enum.ConverterUiJobTypeToServerJobType(context.Type, true);
        }
    }

    /// <summary>
    /// Applies one home-set package to each selected radio, one server call per radio.
    /// </summary>
    public class SaveTELTERAHomeSetPackagesBatchOp : AbstractBatchOp<RadioBase>
    {
        #region Private Members

        /// <summary>
        /// The single home-set package sent to every radio in the batch.
        /// </summary>
        private Guid homesetPackageUuid;

        #endregion

        #region Constructor

        public SaveTELTERAHomeSetPackagesBatchOp(IList<RadioBase> devices, Guid packageUuid)
        {
            this.SelectedItems = devices;
            this.homesetPackageUuid = packageUuid;
        }

        #endregion

        #region Implemented Batch Op Interface

        public override JobType Type
        {
            get
            {
                return JobType.SaveTELTERAHomeSetPackage;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.JobType_SaveTELTERAHomeSetPackage;
            }
        }

        #endregion

        #region Protected Method

        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            int currentCount = 0;
            foreach (RadioBase device in this.SelectedItems)
            {
                if (CancellationPending == true)
                    return;
                try
                {
                    // Sends the radio's last known timestamp with the request so the server can
                    // check it against the radio it has stored.
                    ValidateEntitySet radioTimestampRequest = new ValidateEntitySet() { RelatedObject = device.ID};
                    radioTimestampRequest.ValidateEntityList.Add(new ValidatedField((Guid)device.ID, ValidateFieldType.Timestamp, device.RadioTimestamp));
                    List<Guid> selectedPackages = new List<Guid>() { homesetPackageUuid };

                    // The package list always holds exactly one GUID, sent as PackageType.HomeSet
                    // with null in the fifth argument.
                    RadioSummary radio = ServerAccessor.GetInstance(true).ApplyTELTERAPackagesToRadio(JobContainerGuid, (Guid)device.ID,
                                                   selectedPackages, PackageType.HomeSet, null, radioTimestampRequest);
                    if (radio != null)
                    {
                        // A returned radio replaces the cached copy, so the view shows its new
                        // state and timestamp.
                        RadioBase uiRadio = ModelConverter.ToUiModel(radio, true);
                        ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { uiRadio });
                    }
                }
                catch (CommonException err)
                {
                    // The error record has the code, message and parameters, plus the container
                    // GUID that groups it with the rest of the batch.
                    BatchOperationJob batchJob = new BatchOperationJob();
                    batchJob.ErrorCode = (int)err.ErrorCode;
                    batchJob.ErrorMessage = err.Message;
                    if (err.CommonExceptionData != null)
                        batchJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(err.CommonExceptionData.Paramters);
                    batchJob.JobStatus = JobStatus.CompletedWithError;
                    batchJob.JobContainerUuid = this.JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchJob);
                }

                // Progress moves on by one radio whether the apply succeeded or was logged as
                // failed.
                this.ReportProgress(++currentCount);
            }
        }

        #endregion
    }
}
