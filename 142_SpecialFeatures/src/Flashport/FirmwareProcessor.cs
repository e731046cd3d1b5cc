/*
 * Turns a firmware upgrade file on disk into a list of ASTROFirmware descriptions, picking a
 * parser from the file kind. AnalyzeFirmwarePackage dispatches the file. CVN files and plain BBF
 * bundles each yield one entry. Mega BBF files are split by SeparateMegaBbf into section files
 * under a common application data folder; each section is parsed as a legacy package and marked as
 * sub-firmware, then a virtual summary entry is added. ZIP files yield either one metadata-driven
 * entry or, for single-firmware bundles, the extracted packages plus a summary entry. Any
 * exception raised inside AnalyzeFirmwarePackage reaches its caller as a generic "failed to open"
 * exception naming the file.
 */
using AlteNex;
using CommonCps.Server.EntityModel.CommonGenericModel;
using CommonResources;
using CommonUtility;
using CommonUtility.FirmwareUtility;
using Pritatro.CommonCPS.Server.BAL;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using SpecialFeatures.Flashport.FlashRadio;
using SpecialFeatures.Flashport.FlashRadio.ApxNext;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SpecialFeatures.Flashport
{
    public static class FirmwareProcessor
    {       
        /// <summary>
        /// Relative folder under the common application data folder where SeparateMegaBbf writes
        /// the sections it extracts.
        /// </summary>
        public const string TempMegaBbfDirectory = "Pritatro\\CommonCPS\\Mega";

        /// <summary>
        /// Passes false, so the CVN and BBF parsers leave IsCompatible unset. Each resulting
        /// ASTROFirmware is then cast to Package.
        /// </summary>
        public static IList<Package> ParseListPackageFile(PackageFileInfo pkgFile)
        {
            return AnalyzeFirmwarePackage(pkgFile.pkgFile.FullName, false).Cast<Package>().ToList();
        }

        /// <summary>
        /// To support legacy APX BFFs and BBFs
        /// </summary>
        public static ASTROFirmware AnalyzeApxLegacyPackage(string upgradeFilePath, bool checkCpsVersionCompatibility = true)
        {
            // Chooses the parser from the file name kind alone, checking CVN before BBF. A BBF
            // reaching this point must be a plain bundle, because AnalyzeBbfPackage rejects any
            // other target model; this is how the sections from a mega file get parsed.
            if (BundleNameUtility.IsCVNFile(upgradeFilePath))
            {
                return AnalyzeCvnPackage(upgradeFilePath, checkCpsVersionCompatibility);
            }
            else if (BundleNameUtility.IsBBFFile(upgradeFilePath))
            {
                return AnalyzeBbfPackage(upgradeFilePath, checkCpsVersionCompatibility);
            }
            throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFilePath));
        }
        
        /// <summary>
        /// Analyzes the firmware package.
        /// </summary>
        /// <param name="upgradeFilePath">The upgrade file path.</param>
        /// <returns></returns>
        public static IList<ASTROFirmware> AnalyzeFirmwarePackage(string upgradeFilePath, bool checkCpsVersionCompatibility = true)
        {
            var firmwares = new List<ASTROFirmware>();

            // Created before the try so that the catch block can put UpgradeFilePath into its
            // message.
            var upgradeFile = new FlashportUpgradeFile(upgradeFilePath);
            try
            {
                if (upgradeFile == null)
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }
                if (BundleNameUtility.IsCVNFile(upgradeFilePath))
                {
                    ASTROFirmware astroFirmware = AnalyzeCvnPackage(upgradeFilePath, checkCpsVersionCompatibility);
                    firmwares.Add(astroFirmware);
                }
                else if (BundleNameUtility.IsBBFFile(upgradeFilePath))
                {
                    // For a BBF file, the target model read from the file decides between a plain
                    // bundle (one entry) and a mega bundle (sections plus summary); any other
                    // model is rejected.
                    string fileTargetModelNumber = upgradeFile.GetFileTargetModelNumberForBBF();
                    if (BundleNameUtility.IsBBFBundle(fileTargetModelNumber))
                    {
                        ASTROFirmware astroFirmware = AnalyzeBbfPackage(upgradeFilePath, checkCpsVersionCompatibility);
                        firmwares.Add(astroFirmware);
                    }
                    else if (BundleNameUtility.IsMegaBundle(fileTargetModelNumber))
                    {
                        // The already-open upgradeFile is passed along so the mega parser can read
                        // the outer suite version from it and use its path in error messages.
                        var bbfFirmwares = AnalyzeMegaBbfPackage(upgradeFilePath, upgradeFile, checkCpsVersionCompatibility);
                        firmwares.AddRange(bbfFirmwares);
                    }
                    else
                    {
                        throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                    }
                }
                else if (BundleNameUtility.IsZIPFile(upgradeFilePath))
                {
                    if (SingleFirmwareHelper.IsSingleFirmware(upgradeFilePath))
                    {
                        // True is passed here whatever the caller's checkCpsVersionCompatibility
                        // is.
                        var gigaZipFirmwares = AnalyzeGigaZipPackage(upgradeFilePath, upgradeFile, true);
                        firmwares.AddRange(gigaZipFirmwares);
                    }
                    else
                    {
                        ASTROFirmware astroFirmware = AnalyzeZipPackage(upgradeFilePath);
                        firmwares.Add(astroFirmware);
                    }
                }
                else
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }

            }
            catch (Exception)
            {
                // Replaces every exception from the block above, including the specific ones it
                // throws itself, with the same failed-to-open message. The original exception is
                // not kept.
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }

            return firmwares;
        }

        /// <summary>
        /// To support GigaZip type firmare
        /// </summary>
        /// <param name="upgradeFilePath"></param>
        /// <param name="upgradeFile"></param>
        /// <param name="checkCpsVersionCompatibility"></param>
        /// <returns>Firmware list</returns>
        private static List<ASTROFirmware> AnalyzeGigaZipPackage(string upgradeFilePath, FlashportUpgradeFile upgradeFile, bool checkCpsVersionCompatibility = true)
        {
            // The returned lookup supplies the "msi-post-build-incremental" value that becomes the
            // summary entry's version further down.
            var swList = SingleFirmwareHelper.ValidateSingleFirmwareSupportFile(upgradeFilePath);
            var firmwares = new List<ASTROFirmware>();
            var packageFiles = SingleFirmwareHelper.ExtractAllFirmwareForDevice(upgradeFilePath);
            foreach (var packageFile in packageFiles)
            {
                // Any extracted path containing ".bbf" is treated as a mega BBF: it is split, and
                // each section is analyzed as a legacy package. Every other path is analyzed as a
                // ZIP. For example, one .bbf with two sections plus one zip gives 2 + 1 entries,
                // then the summary makes 4.
                if (packageFile.Contains(".bbf"))
                {
                    var bbfFiles = SeparateMegaBbf(packageFile);
                    foreach (var bbfFile in bbfFiles)
                    {
                        var bbfFirmware = AnalyzeApxLegacyPackage(bbfFile, checkCpsVersionCompatibility);
                        bbfFirmware.IsSubFirmware = true;
                        firmwares.Add(bbfFirmware);
                    }
                }
                else
                {
                    var zipFirmware = AnalyzeZipPackage(packageFile);
                    zipFirmware.IsSubFirmware = true;
                    firmwares.Add(zipFirmware);
                }
            }

            // Virtual FW
            string softwareVersion = swList["msi-post-build-incremental"];

            // The summary entry carries no RMFile. It sets both the Freon and OMAP flags and uses
            // target "apx_all", so callers can tell it apart from the real sub-firmware entries.
            var virtualFirmware =
                new ASTROFirmware
                {
                    SoftwareVersion = softwareVersion,
                    PackageVersion = softwareVersion,
                    PackageName = Path.GetFileName(upgradeFilePath),
                    TargetModel = "apx_all",
                    IsFreonFirmwareUpgradeFile = true,
                    IsOMAPFirmwareUpgradeFile = true,
                    IsVirtualSummaryFirmware = true,
                    IsSubFirmware = false
                };

            firmwares.Add(virtualFirmware);

            try
            {
                // Runs only after every package has been analyzed, so the mega BBF has already
                // been split into separate files. Only the first extracted path containing
                // "apx_cps" is deleted, and a failure to delete is reported with its own message.
                string bbfFile = packageFiles.FirstOrDefault(name => name.Contains("apx_cps"));
                if (!string.IsNullOrEmpty(bbfFile))
                {
                    File.Delete(bbfFile);
                }
            }
            catch (Exception)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException("Failed to delete bundle file");
            }
            return firmwares;
        }

        /// <summary>
        /// Analyzes the CVN package.
        /// </summary>
        /// <param name="upgradeFilePath">The upgrade file path.</param>
        /// <returns></returns>
        private static ASTROFirmware AnalyzeCvnPackage(string upgradeFilePath, bool checkCpsVersionCompatibility = true)
        {
            var astroFirmware = new ASTROFirmware();

            // Built before the try so that the catch block can name the file. The extension check
            // that follows rejects non-CVN files even when this method is called directly.
            var upgradeFile = new FlashportUpgradeFile(upgradeFilePath);
            try
            {
                if (upgradeFile == null)
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }
                if (!BundleNameUtility.IsCVNFile(upgradeFilePath))
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }

                // If the file cannot be opened, the method throws instead of returning a
                // half-filled entry.
                if (upgradeFile.OpenUpgradeFile())
                {
                    //This is a "new-style bundle", which contains "HFWS"
                    if (upgradeFile.ComponentPresent("HFWS"))
                    {
                        astroFirmware.SoftwareVersion = upgradeFile.GetFileComponentVersion("HFWS", false);
                        astroFirmware.DspVersion = upgradeFile.GetFileComponentVersion("DFWD", false);
                        // When the "DFWD" component is missing or empty, the DSP version falls
                        // back to the software version.
                        if (string.IsNullOrEmpty(astroFirmware.DspVersion))
                        {
                            astroFirmware.DspVersion = astroFirmware.SoftwareVersion;
                        }
                        astroFirmware.HfwsFlag = 1;
                    }
                    else
                    {
                        astroFirmware.HfwsFlag = 0;
                        astroFirmware.SoftwareVersion = upgradeFile.GetFileComponentVersion("HFWA", false);
                        astroFirmware.DspVersion = upgradeFile.GetFileComponentVersion("DFWA", true);
                        astroFirmware.PsdtVersion = upgradeFile.GetFileComponentVersion("PDTA", true);
                    }
                    astroFirmware.RMFile = new RMFile()
                    {
                        Url = upgradeFilePath
                    };

                    astroFirmware.MaceFlashVersion = upgradeFile.GetFileComponentVersion("CFWI", false);
                    // The package version is a copy of the software version; the compatibility
                    // check below compares against it.
                    astroFirmware.PackageVersion = astroFirmware.SoftwareVersion;
                    astroFirmware.PackageName = Path.GetFileName(upgradeFilePath);

                    //Added for L block firmware.
                    astroFirmware.ConBrdHwHostVersion = upgradeFile.GetFileComponentVersion("CON1", false);
                    astroFirmware.OptBrdHwHostVersion = upgradeFile.GetFileComponentVersion("OB01", false);

                    astroFirmware.TargetModel = upgradeFile.GetFileTargetModelNumber();
                    
                    astroFirmware.LTEOptBrdHwHostVersion = upgradeFile.GetFileComponentVersion("OB02", false);
                    astroFirmware.IsFreonFirmwareUpgradeFile = false;
                    astroFirmware.IsOMAPFirmwareUpgradeFile = false;
                    astroFirmware.IsVirtualSummaryFirmware = false;
                }
                else
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }
                
                // Only when requested is IsCompatible set, to the negation of
                // IsCPSVersionLowerThanFirmwareUpgradeVersion(package version, application
                // version). Otherwise it keeps the ASTROFirmware default.
                if (checkCpsVersionCompatibility)
                {
                    astroFirmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(astroFirmware.PackageVersion, SeldeTro.AppInfoManager.AppVersion);
                }
            }
            catch (Exception)
            {                
                // Any failure above, including the explicit throws, is rewrapped with the file
                // path.
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }
            finally
            {
                GC.Collect();// To free the locked files BFF files after unzip
            }
            return astroFirmware;
        }

        /// <summary>
        /// Analyzes the bbf package.
        /// </summary>
        /// <param name="upgradeFilePath">The upgrade file path.</param>
        /// <returns></returns>
        private static ASTROFirmware AnalyzeBbfPackage(string upgradeFilePath, bool checkCpsVersionCompatibility = true)
        {
            var astroFirmware = new ASTROFirmware();

            var upgradeFile = new FlashportUpgradeFile(upgradeFilePath);
            try
            {    
                if (upgradeFile == null)
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }
                if (!BundleNameUtility.IsBBFFile(upgradeFilePath))
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }

                string fileTargetModelNumber = upgradeFile.GetFileTargetModelNumberForBBF();
                if (!BundleNameUtility.IsBBFBundle(fileTargetModelNumber))
                {
                    // This message never reaches the caller: the catch below replaces it with the
                    // failed-to-open message.
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.UpgradeRadio_UFcanv.AcpStringFormat(upgradeFile));
                }

                // The checksum is verified only when the magic number matches. Both must pass
                // before any fields beyond SoftwareVersion are filled.
                bool isBBFMagicNumber = upgradeFile.verifyBBFMagicNumber();
                
                bool isValidChecksum = false;
                if (isBBFMagicNumber)
                {
                    isValidChecksum = upgradeFile.verifyChecksum();
                }
               
                astroFirmware.SoftwareVersion = upgradeFile.GetBBFSuiteVersion();

                if (!isBBFMagicNumber || !isValidChecksum)
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.UpgradeRadio_UFcanv.AcpStringFormat(upgradeFile)); 
                }

                astroFirmware.RMFile = new RMFile()
                {
                    Url = upgradeFilePath
                };
                                
                astroFirmware.PackageVersion = astroFirmware.SoftwareVersion;
                astroFirmware.PackageName = Path.GetFileName(upgradeFilePath);
                
                astroFirmware.TargetModel = fileTargetModelNumber;

                astroFirmware.IsVirtualSummaryFirmware = false;

                // A target model that is neither OMAP nor Freon leaves both flags at their
                // defaults.
                if (BundleNameUtility.IsOMAPBundle(fileTargetModelNumber))
                {
                    astroFirmware.IsOMAPFirmwareUpgradeFile = true; 
                    astroFirmware.IsFreonFirmwareUpgradeFile = false;
                } 
                else if (BundleNameUtility.IsFreonBundle(fileTargetModelNumber))
                {
                    astroFirmware.IsOMAPFirmwareUpgradeFile = false;
                    astroFirmware.IsFreonFirmwareUpgradeFile = true;
                }

                if (checkCpsVersionCompatibility)
                {
                    astroFirmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(astroFirmware.PackageVersion, SeldeTro.AppInfoManager.AppVersion);
                }
            }
            catch (Exception)
            {                
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }
            finally
            {
                GC.Collect();// To free the locked files BFF files after unzip
            }
            
            return astroFirmware;
        }

        private static List<ASTROFirmware> AnalyzeMegaBbfPackage(string upgradeFilePath, FlashportUpgradeFile upgradeFile, bool checkCpsVersionCompatibility = true)
        {
            var firmwares = new List<ASTROFirmware>();
            // Writes each section of the mega file to its own file before any of them is analyzed.
            // These files are not deleted here.
            var bbfFiles = SeparateMegaBbf(upgradeFilePath);

            if (bbfFiles == null || bbfFiles.Count <= 0)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }

            // Each section is parsed through the legacy path. A section that is not itself a plain
            // BBF bundle with a valid checksum makes the whole mega file fail.
            foreach (var path in bbfFiles)
            {
                var firmware = AnalyzeApxLegacyPackage(path, checkCpsVersionCompatibility);
                firmware.IsSubFirmware = true;
                firmwares.Add(firmware);
            }

            // Every section's PackageVersion must equal the outer suite version. For example, an
            // outer version A with sections at A and B throws. The plain Exception is rewrapped by
            // AnalyzeFirmwarePackage.
            string targetVersion = upgradeFile.GetBBFSuiteVersion();
            if (firmwares.Any(p => !targetVersion.Equals(p.PackageVersion))) 
            {
                throw new Exception(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }

            // The summary entry uses target "apx_cps" and sets both bundle flags. It has no
            // RMFile, unlike the section entries.
            var virtualFirmware = 
                new ASTROFirmware
                {
                    SoftwareVersion = targetVersion,
                    PackageVersion = targetVersion,
                    PackageName = Path.GetFileName(upgradeFilePath),
                    TargetModel = "apx_cps",
                    IsOMAPFirmwareUpgradeFile = true,
                    IsFreonFirmwareUpgradeFile = true,
                    IsVirtualSummaryFirmware = true,
                    IsSubFirmware = false
                };

            firmwares.Add(virtualFirmware);

            return firmwares;
        }

        private static IList<string> SeparateMegaBbf(string upgradeFilePath)
        {
            IList<string> sectionsFilePath = new List<string>();
            var upgradeFile = new FlashportUpgradeFile(upgradeFilePath);
            bool isValidChecksum = false;

            // This is the same magic-number-then-checksum gate as AnalyzeBbfPackage, so a corrupt
            // mega file is rejected before any section is written.
            bool isBBFMagicNumber = upgradeFile.verifyBBFMagicNumber();
            if (isBBFMagicNumber)
            {
                isValidChecksum = upgradeFile.verifyChecksum();
            }

            if (!isBBFMagicNumber || !isValidChecksum)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }

            // Maps each section name to its bytes. The name becomes the output file name under the
            // temp folder.
            var sectionInfos = upgradeFile.GetAllSectionsData();

            // A file with no sections is treated as unopenable rather than returning an empty
            // list.
            if (sectionInfos == null || sectionInfos.Keys == null || sectionInfos.Keys.Count <=0)
            {
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }

            foreach (var key in sectionInfos.Keys)
            {
                string destFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),TempMegaBbfDirectory);
                // The trailing separator keeps the prefix check from accepting a sibling folder.
                // For example, "...\\Mega2\\x" does not start with "...\\Mega\\".
                string destFolderRoot = Path.GetFullPath(destFolderName).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath resolves any ".." segments in the section name before the check
                // below.
                string destFileName = Path.GetFullPath(Path.Combine(destFolderName, key));

                // A section name that resolves outside the folder is refused. For example,
                // "..\\x.bbf" becomes "...\\CommonCPS\\x.bbf", which lacks the "...\\Mega\\"
                // prefix.
                if (!destFileName.StartsWith(destFolderRoot, StringComparison.OrdinalIgnoreCase))
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }

                if (!Directory.Exists(destFolderName))
                {
                    Directory.CreateDirectory(destFolderName);
                }
                // A file left by an earlier split with the same section name is replaced.
                if (File.Exists(destFileName))
                {
                    File.Delete(destFileName);
                }

                File.WriteAllBytes(destFileName, sectionInfos[key]);

                sectionsFilePath.Add(destFileName);
            }
            return sectionsFilePath;
        }

        private static ASTROFirmware AnalyzeZipPackage(string upgradeFilePath)
        {
            var astroFirmware = new ASTROFirmware();
            var upgradeFile = new FlashportUpgradeFile(upgradeFilePath);

            try
            {
                if (upgradeFile == null)
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }

                // The validator is used in this order: verify the content, read the raw metadata
                // text, then parse it. The parsed form feeds every field set below.
                AmpFirmwareValidator ampFwValidatorObj = new AmpFirmwareValidator(upgradeFilePath);

                ampFwValidatorObj.VerifyFirmwareContent(upgradeFilePath);

                string metadataContent = ampFwValidatorObj.ExtractMetadata();

                AmpMetadataFile parsedMetadata = ampFwValidatorObj.ParseMetadata();

                // Verify the parsed metadata is valid
                MetadataFileValidator.VerifyMetadataFileContent(parsedMetadata);

                astroFirmware.RMFile = new RMFile()
                {
                    Url = upgradeFilePath
                };
                                
                // Package and software version both come from the post-build incremental value.
                // BuildTimestamp is set only when PostTimestamp parses as a long; otherwise it
                // keeps its default.
                astroFirmware.PackageVersion = parsedMetadata.PostBuildIncremental;
                astroFirmware.SoftwareVersion = parsedMetadata.PostBuildIncremental;
                astroFirmware.BPSoftwareVersion = parsedMetadata.BpFirmware;
                astroFirmware.BaseSoftwareVersion = parsedMetadata.PreBuildIncremental;
                if(long.TryParse(parsedMetadata.PostTimestamp, out long postTimestamp))
                {
                    astroFirmware.BuildTimestamp = postTimestamp;
                }
                astroFirmware.PackageName = Path.GetFileName(upgradeFilePath);

                astroFirmware.TargetModel = parsedMetadata.TargetDevice;
                astroFirmware.IsFreonFirmwareUpgradeFile = true;
                astroFirmware.IsOMAPFirmwareUpgradeFile = false;
                astroFirmware.IsVirtualSummaryFirmware = false;
                
                astroFirmware.TargetRelease = parsedMetadata.TargetRelease;
                astroFirmware.MaxCodeplugVersion = ReleaseToCodeplugMapper.GetMaxSupportedCodeplug(parsedMetadata.TargetRelease);
                // Stays null unless the metadata string names a TargetReleaseType member, matched
                // ignoring case. A match is stored as its int value.
                astroFirmware.TargetReleaseType = null;
                if (Enum.TryParse(parsedMetadata.TargetReleaseType, true, out TargetReleaseType releaseType))
                {
                    astroFirmware.TargetReleaseType = (int)releaseType;
                }

                // Compatibility here compares the maximum supported codeplug version, not the
                // package version. "R00.00.000" is used when the mapper returns null.
                var compareVersion = astroFirmware.MaxCodeplugVersion ?? "R00.00.000";
                // The device names are tried in order ("aloha", "amp", "apx"). A match must also
                // pass VerifyAllowedTargetDevice, and no match throws. Unlike the CVN and BBF
                // parsers, IsCompatible is always computed here.
                if (MetadataFileValidator.VerifyIsTargetDevice(parsedMetadata, "aloha"))
                {
                    MetadataFileValidator.VerifyAllowedTargetDevice(parsedMetadata, "aloha");
                    astroFirmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(compareVersion , SeldeTro.AppInfoManager.AppVersion);
                }
                else if(MetadataFileValidator.VerifyIsTargetDevice(parsedMetadata, "amp"))
                {
                    MetadataFileValidator.VerifyAllowedTargetDevice(parsedMetadata, "amp");
                    astroFirmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(compareVersion, SeldeTro.AppInfoManager.AppVersion);
                }
                else if (MetadataFileValidator.VerifyIsTargetDevice(parsedMetadata, "apx"))
                {
                    MetadataFileValidator.VerifyAllowedTargetDevice(parsedMetadata, "apx");
                    astroFirmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(compareVersion, SeldeTro.AppInfoManager.AppVersion);
                }
                else
                {
                    throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }
                
                // The raw metadata text is stored only after every check above has passed.
                astroFirmware.Metadata = metadataContent;
            }
            catch (Exception)
            {                
                throw CommonExceptionHelper.CreateDirectMessageCommonException(AppResources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }

            return astroFirmware;
        }
    }

}
