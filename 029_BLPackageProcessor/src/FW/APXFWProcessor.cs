/*
 * Turns a firmware upgrade file into firmware package records, choosing a path by whether
 * BundleNameUtility reports the file as a CVN or BBF file. ParsePackageFile reads one file into a
 * single ASTROFirmware, taking versions from named components for CVN files, or checking magic
 * number and checksum and reading the suite version for BBF files. ParseListPackageFile returns a
 * list: one record for a CVN or plain BBF bundle, or, for a mega bundle, one sub-firmware per
 * section written out by SeparateMegaBBF plus a virtual summary record. Failures inside the
 * parsing steps are rethrown as an Exception whose message starts with the FailedToOpen key and
 * the upgrade file path.
 */
namespace BL.PackageProcessor.FW
{
    using System;
    using System.Collections.Generic;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    using System.IO;

    using CommonUtility;
    using ASTRO.Utility;

    public class APXFWProcessor : IFWPkgProcessor
    {
        /// <summary>
        /// A resource key string, not a translated message; every error text thrown in this class
        /// starts with it, followed by the upgrade file path.
        /// </summary>
        private const string FailedToOpen = "CommonRFResources.Failed_to_open";

        #region IPkgProcessor implementation
        /// <summary>
        /// Builds one ASTROFirmware from a single CVN or BBF file and rejects any other kind.
        /// ParseListPackageFile also calls it once per extracted section of a mega bundle.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.Package ParsePackageFile(Pritatro.CommonCPS.Server.EntityModel.GenericModel.PackageFileInfo pkgFile)
        {
            string fullName = pkgFile.pkgFile.FullName;
            ASTROFirmware firmware = new ASTROFirmware();

            // Open FlashPort upgrade file
            FlashportUpgradeFile upgradeFile = new FlashportUpgradeFile(fullName);

            try
            {
                string errorMsg;
                if (upgradeFile == null)
                {
                    errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                    throw new Exception(errorMsg);
                }

                if (BundleNameUtility.IsCVNFile(fullName))
                {
                    // A CVN file must be opened before its components can be queried; if opening
                    // fails, the file is rejected.
                    if (upgradeFile.OpenUpgradeFile())
                    {
                        bool isHFWSCVN;
                        // The presence of an HFWS component selects the layout: with it, the HFWS
                        // version serves as both software and DSP version and HfwsFlag is 1;
                        // without it, software, DSP and PSDT versions come from HFWA, DFWA and
                        // PDTA and HfwsFlag is 0.
                        isHFWSCVN = upgradeFile.ComponentPresent("HFWS");
                        if (isHFWSCVN)
                        {
                            firmware.SoftwareVersion = upgradeFile.GetFileComponentVersion("HFWS", false);
                            firmware.HfwsFlag = 1;
                            firmware.DspVersion = firmware.SoftwareVersion;
                            if (String.IsNullOrEmpty(firmware.DspVersion))
                            {
                                firmware.DspVersion = firmware.SoftwareVersion;
                            }
                        }
                        else
                        {
                            firmware.HfwsFlag = 0;
                            firmware.SoftwareVersion = upgradeFile.GetFileComponentVersion("HFWA", false);
                            firmware.DspVersion = upgradeFile.GetFileComponentVersion("DFWA", true);
                            firmware.PsdtVersion = upgradeFile.GetFileComponentVersion("PDTA", true);
                        }
                        firmware.RMFile = new RMFile { Url = fullName };
                        // These component versions are read for both CVN layouts, whichever branch
                        // ran above.
                        firmware.MaceFlashVersion = upgradeFile.GetFileComponentVersion("CFWI", false);

                        // The package version mirrors the software version, so it is the HFWS
                        // version for an HFWS file and the HFWA version otherwise.
                        firmware.PackageVersion = firmware.SoftwareVersion;
                        firmware.PackageName = Path.GetFileName(fullName);
                        firmware.ConBrdHwHostVersion = upgradeFile.GetFileComponentVersion("CON1", false);
                        firmware.OptBrdHwHostVersion = upgradeFile.GetFileComponentVersion("OB01", false);
                        firmware.LTEOptBrdHwHostVersion = upgradeFile.GetFileComponentVersion("OB02", false);

                        firmware.TargetModel = upgradeFile.GetFileTargetModelNumber();
                        // A CVN file is marked as neither an OMAP nor a Freon bundle, and not as a
                        // virtual summary.
                        firmware.IsFreonFirmwareUpgradeFile = false;
                        firmware.IsOMAPFirmwareUpgradeFile = false;
                        firmware.IsVirtualSummaryFirmware = false;
                    }
                    else
                    {
                        errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                        throw new Exception(errorMsg);
                    }
                }
                else if (BundleNameUtility.IsBBFFile(fullName))
                {
                    bool isMagicNumberCorrect = false;
                    bool isChecksumCorrect = false;

                    // For a BBF file the target model is read from the file itself, and any model
                    // that IsBBFBundle does not accept rejects the file here.
                    string bbfModel = upgradeFile.GetFileTargetModelNumberForBBF();
                    if (!BundleNameUtility.IsBBFBundle(bbfModel))
                    {
                        errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                        throw new Exception(errorMsg);
                    }

                    // The checksum is only verified when the magic number matches; either check
                    // failing rejects the file, though only after the suite version has been read.
                    isMagicNumberCorrect = upgradeFile.verifyBBFMagicNumber();
                    if (isMagicNumberCorrect)
                        isChecksumCorrect = upgradeFile.verifyChecksum();

                    firmware.SoftwareVersion = upgradeFile.GetBBFSuiteVersion();

                    if (!isMagicNumberCorrect || !isChecksumCorrect)
                    {
                        errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                        throw new Exception(errorMsg);
                    }
                    firmware.RMFile = new RMFile { Url = fullName };

                    firmware.PackageVersion = firmware.SoftwareVersion;
                    firmware.PackageName = Path.GetFileName(fullName);

                    // The model read from the file becomes the target model and also decides the
                    // OMAP and Freon flags; a model that is neither leaves both flags unset here.
                    firmware.TargetModel = bbfModel;
                    firmware.IsVirtualSummaryFirmware = false;

                    if (BundleNameUtility.IsOMAPBundle(bbfModel))
                    {
                        firmware.IsOMAPFirmwareUpgradeFile = true;
                        firmware.IsFreonFirmwareUpgradeFile = false;
                    }
                    else if (BundleNameUtility.IsFreonBundle(bbfModel))
                    {
                       
                        firmware.IsOMAPFirmwareUpgradeFile = false;
                        firmware.IsFreonFirmwareUpgradeFile = true;
                       
                    }
                }
                else   // Not either cvn or bbfile...
                {
                    // Files recognized as neither CVN nor BBF are rejected.
                    errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                    throw new Exception(errorMsg);
                }
            }
            catch (Exception e)
            {
                // The new exception carries only the inner message text, not the original
                // exception, so its stack trace and type are dropped.
                string errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath + " -- " + e.Message;
                throw new Exception(errorMsg);
            }
            finally
            {
                // Forces a garbage collection after each parse, whether it succeeded or threw.
                System.GC.Collect();
            }
            return firmware;
        }

        /// <summary>
        /// Returns every package record found in one file: one record for a CVN or plain BBF
        /// bundle, or the sub-firmware records of a mega bundle followed by one virtual summary
        /// record.
        /// </summary>
        public IList<Pritatro.CommonCPS.Server.EntityModel.Package> ParseListPackageFile(Pritatro.CommonCPS.Server.EntityModel.GenericModel.PackageFileInfo pkgFile)
        {
            IList<Pritatro.CommonCPS.Server.EntityModel.Package> firmwareList = new List<Pritatro.CommonCPS.Server.EntityModel.Package>();
            string fullName = pkgFile.pkgFile.FullName;
            // Open FlashPort upgrade file            
            FlashportUpgradeFile upgradeFile = new FlashportUpgradeFile(fullName);
          
            string errorMsg;
            try
            {
                if (upgradeFile == null)
                {
                    errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                    throw new Exception(errorMsg);
                }

                if (BundleNameUtility.IsCVNFile(fullName))
                {
                    firmwareList.Add( ParsePackageFile(pkgFile));
                }
                else if (BundleNameUtility.IsBBFFile(fullName))
                {
                    string bbfModel = upgradeFile.GetFileTargetModelNumberForBBF();
                    // Model and suite version are read before the bundle kind is known; the suite
                    // version is only used in the mega bundle case.
                    string megaSuiteVersion = upgradeFile.GetBBFSuiteVersion();
                    if (BundleNameUtility.IsBBFBundle(bbfModel))
                    {
                        firmwareList.Add(ParsePackageFile(pkgFile));
                    }
                    else if (BundleNameUtility.IsMegaBundle(bbfModel))
                    {
                        // A mega bundle is split into section files on disk, and each is parsed
                        // through ParsePackageFile as a BBF file of its own, so each section must
                        // itself carry a model IsBBFBundle accepts and a valid magic number and
                        // checksum.
                        IList<PackageFileInfo> subPackages = SeparateMegaBBF(pkgFile);
                        if (subPackages != null && subPackages.Count > 0)
                        {
                            ASTROFirmware firm = null;
                            foreach (PackageFileInfo pkgInfo in subPackages)
                            {
                                // The as cast yields a non-null ASTROFirmware because
                                // ParsePackageFile returns that type on success.
                                firm = ParsePackageFile(pkgInfo) as ASTROFirmware;
                                firm.IsSubFirmware = true;
                                firmwareList.Add(firm);
                            }
                            //Would create virtual firmware
                            foreach (ASTROFirmware tempFirm in firmwareList)
                            {
                               // Each sub-firmware's package version must equal the mega bundle's
                               // suite version exactly (ordinal, case-sensitive); for example,
                               // suite version 5.0 with one section reporting 4.9 rejects the
                               // whole file.
                               if (!megaSuiteVersion.Equals(tempFirm.PackageVersion))
                                {
                                    errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                                    throw new Exception(errorMsg);
                                }
                            }
                            // The summary record gets no RMFile here, uses the fixed target model
                            // apx_cps, sets both the OMAP and Freon flags, and is added last,
                            // after all sub-firmware records.
                            ASTROFirmware virtualFirmware = new ASTROFirmware();
                            virtualFirmware.SoftwareVersion = megaSuiteVersion;
                            virtualFirmware.PackageVersion = virtualFirmware.SoftwareVersion;
                            virtualFirmware.PackageName = Path.GetFileName(fullName);
                            virtualFirmware.TargetModel = "apx_cps";
                            virtualFirmware.IsOMAPFirmwareUpgradeFile = true;
                            virtualFirmware.IsFreonFirmwareUpgradeFile = true;
                            virtualFirmware.IsVirtualSummaryFirmware = true;
                            virtualFirmware.IsSubFirmware = false;
                            firmwareList.Add(virtualFirmware);

                        }
                        else
                        {
                            errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;                            
                            throw new Exception(errorMsg);
                        }
                    }
                    else
                    {
                        // A model that is neither a plain BBF bundle nor a mega bundle is
                        // rejected.
                        errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                        throw new Exception(errorMsg);
                    }
                    
                }
                else   // Not either cvn or bbfile...
                {
                    errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                    throw new Exception(errorMsg);
                }
            }
            catch (Exception e)
            {
                // Like ParsePackageFile, only the inner message text is kept; unlike it, no forced
                // garbage collection follows.
                errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath + " -- " + e.Message;
                throw new Exception(errorMsg);
            }
            return firmwareList;
        }

        /// <summary>
        /// Verifies the mega file's magic number and checksum, then writes each section's bytes to
        /// its own file, named after the section, in a fixed folder under the common application
        /// data folder, and returns one PackageFileInfo per written file. An existing file of the
        /// same name is deleted first, so a section from an earlier mega bundle with a matching
        /// name is overwritten.
        /// </summary>
        private IList<PackageFileInfo> SeparateMegaBBF(PackageFileInfo pkgFile)
        {
            IList<PackageFileInfo> tempBBFs = new List<PackageFileInfo>();
            string fullName = pkgFile.pkgFile.FullName;
            FlashportUpgradeFile upgradeFile = new FlashportUpgradeFile(fullName);
            bool isMagicNumberCorrect = false;
            bool isChecksumCorrect = false;

            isMagicNumberCorrect = upgradeFile.verifyBBFMagicNumber();
            if (isMagicNumberCorrect)
                isChecksumCorrect = upgradeFile.verifyChecksum();
            string errorMsg;
            if (!isMagicNumberCorrect || !isChecksumCorrect)
            {
                errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                throw new Exception(errorMsg);
            }

            Dictionary<string, byte[]> sectionsData = upgradeFile.GetAllSectionsData();
            // A null result or no sections at all rejects the file.
            if (sectionsData != null && sectionsData.Keys.Count > 0)
            {
                foreach (string secName in sectionsData.Keys)
                {
                    // The section name is combined with the store folder and normalized, and the
                    // result must still lie inside that folder; a name that resolves elsewhere,
                    // such as one containing ..\, rejects the whole file. The trailing separator
                    // on the root keeps a sibling folder whose name merely starts with Mega from
                    // passing the prefix test.
                    string storeFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "Pritatro\\CommonCPS\\Mega");
                    string fileName = Path.GetFullPath(Path.Combine(storeFolder, secName));
                    string storeRoot = Path.GetFullPath(storeFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    if (!fileName.StartsWith(storeRoot, StringComparison.OrdinalIgnoreCase))
                    {
                        errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                        throw new Exception(errorMsg);
                    }

                    // The folder is created on the first section if it does not yet exist.
                    if (!Directory.Exists(storeFolder))
                    {
                        Directory.CreateDirectory(storeFolder);
                    }
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    File.WriteAllBytes(fileName, sectionsData[secName]);
                    PackageFileInfo subBbfPackageInfo = new PackageFileInfo();
                    subBbfPackageInfo.pkgFile = new FileInfo(fileName);
                    tempBBFs.Add(subBbfPackageInfo);
                }

            }
            else
            {
                errorMsg = FailedToOpen + ": " + upgradeFile.UpgradeFilePath;
                throw new Exception(errorMsg);
            }

            return tempBBFs;

        }



        #endregion
    }
}
