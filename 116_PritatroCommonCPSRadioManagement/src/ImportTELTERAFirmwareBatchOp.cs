/*
 * Imports each firmware archive path as a TELTERA firmware package. The name comes from the file
 * name without extension. The version, model and supported-device mask come from the first
 * build.prop entry found in the archive. ParsePackageInfo extracts that entry to the temp folder,
 * reads two keys and ORs the device types listed in the model value. Each stage throws a
 * CommonException with its own error code, which OnDoWork logs as a failed job for that file
 * before moving on. Successful imports notify the view cache as an update or an add, depending on
 * the conflict flag from the import service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportTELTERAFirmwareBatchOp : AbstractBatchOp<String>
    {
        #region Constructors
        public ImportTELTERAFirmwareBatchOp(List<string> fileList)
        {
            this.SelectedItems = fileList;
        }
        #endregion //Constructors

        #region Methods
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int i = 0;
            foreach (string file in this.SelectedItems)
            {
                // Checked before each file, so a cancel stops the job between files; files already
                // imported stay imported.
                if (this.CancellationPending)
                {
                    return;
                }
                try
                {
                    //Parepare TELTERAFirmware data
                    TELTERAFirmware firmware = null;
                    firmware = new TELTERAFirmware();
                    // The package name is the file name without its extension; for example,
                    // "C:\fw\build_7.zip" gives "build_7".
                    firmware.PackageName = Path.GetFileNameWithoutExtension(file);
                    firmware.RMFile = new RMFile { Url = file };

                    //Set pack info
                    ParsePackageInfo(firmware, file);

                    // An empty name, as from a file named only ".zip", is reported as a corrupt
                    // package.
                    if (string.IsNullOrEmpty(firmware.PackageName))
                    {
                        throw new CommonException(CommonErrorCode.PackageCorruption);
                    }
                    if (firmware == null || firmware.RMFile == null || firmware.RMFile.Url == null)
                    {
                        throw new CommonException(CommonErrorCode.CpsDidntReturnInfo);
                    }

                    //Import package
                    bool conflict = false;
                    // The archive path is passed both as the file to import and as the text
                    // argument; conflict then selects an update or an add notification.
                    PackageSummary package = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, file, firmware, file, out conflict);
                    if (package != null)
                    {
                        Firmware uiPackage = ModelConverter.ToUiModel(package) as Firmware;
                        if (conflict)
                        {
                            //notify
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<Firmware> { uiPackage });
                        }
                        else
                        {
                            //notify
                            ViewCacheNotifier.NotifyViewCacheAddItems(new List<Firmware> { uiPackage });
                        }
                    }
                }
                catch (CommonException ex)
                {
                    // The failed job records the exception's error code, so the stage that failed
                    // (corrupt zip, no build.prop, unreadable or incomplete file) is visible per
                    // file.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        JobDescription = file,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message,
                        JobStatus = JobStatus.Failed,
                        JobContainerUuid = JobContainerGuid
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                // Progress counts failed files too; exceptions other than CommonException leave
                // the loop before this line.
                this.ReportProgress(++i);
            }
        }

        public override Pritatro.CommonCPS.Server.CommonDBConstants.JobType Type
        {
            get
            {
                return JobType.TELTERAFirmwareImport;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.RMC_ImportFirmware;
            }
        }


        /// <summary>
        /// Fills version and model from build.prop and derives the SupportedDevices bitmask; any
        /// failure surfaces as a CommonException from the helpers.
        /// </summary>
        private void ParsePackageInfo(TELTERAFirmware firmware, string file)
        {
            // unzip file
            string buildFile = ExtractBuildFile(file);

            // Extract version info
            string version;
            string device;
            ExtractFirmwareVersion(buildFile, out version, out device);
            firmware.PackageVersion = version;
            firmware.ModelNumber = device;

            // get device from device model
            string[] devices = device.Split('|');
            int d = 0;
            foreach(var curDevice in devices)
            {
                d |= (int)CFSUtility.GetDeviceType(curDevice);
            }
            firmware.SupportedDevices = d;
        }

        /// <summary>
        /// Returns the path of the extracted build.prop. A zip that cannot be opened or extracted
        /// becomes PackageCorruption, and an archive with no such entry becomes
        /// ExtractingBuildFailed.
        /// </summary>
        private string ExtractBuildFile(string file)
        {
            string tempPath = Path.GetTempPath();
            string buildFile = null;

            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(file))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        // Matches on the end of the full entry path, so a build.prop in any folder
                        // qualifies; the first match wins.
                        if (entry.FullName.ToLower(System.Globalization.CultureInfo.CurrentCulture).EndsWith("build.prop", StringComparison.OrdinalIgnoreCase))
                        {
                            // Extracted under the entry's own name into the temp folder,
                            // overwriting any earlier file of that name.
                            buildFile = Path.Combine(tempPath, entry.Name);
                            entry.ExtractToFile(buildFile, true);
                            break;
                        }
                    }
                }
            }
            catch(Exception)
            {
                throw new CommonException(CommonErrorCode.PackageCorruption);
            }

            if (string.IsNullOrEmpty(buildFile))
            {
                throw new CommonException(CommonErrorCode.ExtractingBuildFailed);
            }
            return buildFile;
        }

        /// <summary>
        /// Scans lines until both values are set. The value is everything after the first '=', so
        /// "ro.build.display.id=ABC" gives "ABC". A missing file gives FileNotExist, a read error
        /// gives CorruptedBuildFile, and a missing key gives InvalidFile.
        /// </summary>
        private void ExtractFirmwareVersion(string file, out string version, out string device)
        {
            version = null;
            device = null;
            StreamReader sr = null;

            if(!File.Exists(file))
            {
                throw new CommonException(CommonErrorCode.FileNotExist);
            }

            try
            {
                using (sr = File.OpenText(file))
                {
                    string s;
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (IsVersionLine(s))
                        {
                            version = s.Substring(s.IndexOf('=') + 1);
                        }
                        else if (IsModelNumberLine(s))
                        {
                            device = s.Substring(s.IndexOf('=') + 1);
                        }

                        // The scan stops once both values are set; until then, a later matching
                        // line replaces an earlier value.
                        if (!string.IsNullOrEmpty(version) && !string.IsNullOrEmpty(device))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.CorruptedBuildFile);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }

            if (string.IsNullOrEmpty(version) || string.IsNullOrEmpty(device))
            {
                throw new CommonException(CommonErrorCode.InvalidFile);
            }
        }

        /// <summary>
        /// Uses Contains rather than a prefix test, so any line holding the key and an '=' matches,
        /// including lines that do not start with the key.
        /// </summary>
        private bool IsVersionLine(string s)
        {
            return s.Contains("ro.build.display.id") && s.Contains('=');
        }

        private bool IsModelNumberLine(string s)
        {
            return s.Contains("ro.product.model") && s.Contains('=');
        }
        #endregion //Methods
    }
}
