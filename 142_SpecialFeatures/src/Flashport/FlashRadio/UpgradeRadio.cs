/*
 * Drives a radio firmware upgrade or refresh from start to finish. It connects to the radio, reads
 * its parameters and codeplug, checks the upgrade file and, for an upgrade, the flashkey. It then
 * applies codeplug fixups, repacks the codeplug and sends it with any newer firmware images, and
 * finally validates the radio and reports a result message. FlashRadio is the main sequence,
 * UpdateIncompatibleCodeplug rewrites only a secondary codeplug, and FlashRadioWithPba runs
 * FlashRadio offline against a supplied codeplug. Instance fields carry state between steps, so
 * call order matters: BeginFlashUpgrade fills currentRadioParams, IsRadioSoftwareUpgradeNeeded
 * sets FileHostVersion, and BuildUpdateData clears upgradeFile.
 */
using ASTRO.Utility.Flashport;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Encaten.Interfaces;
using Force.DeepCloner;

using AcpCommon = SeldeTro;
using CompoundData = AcpFileHandlerLib.CompoundData;
using MultiCodeplugUtility = SpecialFeatures.MultiCodeplug.MultiCodeplugUtility;
using RadioLanguagePackHelper = SpecialFeatures.RadioLanguagePack.LanguagePackHelper;
using Resources = CommonResources.AppResources;
using AcpFeatures = AcpBusinessLayer;
using AlteNex;
using CommonUtility;
using CommonConstraints;
using MackSpecialFeatures = SpecialFeatures;
using Pritatro.Common.Communication.CommonUtil;
using DevicesPba = Pritatro.Common.Communication.Pba;
using SpecialFeatures.CodeplugCreation.Fixup;
using Pritatro.Common.CustomException;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using SpecialFeatures.Comms;
using SpecialFeatures.Comms.Util;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ProductHelper;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using SpecialFeatures.Model_Configuration;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// Class that provides the ability to get a specified radio's parameters and to query 
    /// FLASHkey to determine if an upgrade is possible.
    /// </summary>
    public sealed class UpgradeRadio
    {
        #region Private data members
        /// <summary>
        /// Radio model number. HandleMultiCodeplug fills it from a first connection and
        /// BeginFlashUpgrade overwrites it from the extended device info; validation, model
        /// tiering, unpack and pack all use it. SeparateMegaBBF, ValidateBBF, ValidateCVN and
        /// PostUpgradePCIFields index its first characters, so it must be non-empty by then, which
        /// ValidateUpgradeFile checks.
        /// </summary>
        private string modelNumber;
        /// <summary>
        /// Set only by BeginFlashUpgrade; ValidateUpgradeFile refuses the upgrade when it is
        /// ProductFamily.Tetra.
        /// </summary>
        private ProductFamily radioFamily;
        /// <summary>
        /// Serial number that ValidateSameSerialNumber compares with the connected device.
        /// UpdateIncompatibleCodeplug replaces it with the caller's serial just before that
        /// comparison.
        /// </summary>
        private string serialNumber;
        /// <summary>
        /// Flashcode currently in the radio, read from the feature block. A refresh has no key to
        /// supply a new one, so this value is also used as the new flashcode.
        /// </summary>
        private string flashcode;
        /// <summary>
        /// Wrapper over the temporary copy of the upgrade file, created by ValidateUpgradeFile and
        /// possibly replaced by a separated mega-bundle section. The non-BBF path of
        /// BuildUpdateData sets it back to null, so every method that reads it has to run before
        /// that.
        /// </summary>
        private FlashportUpgradeFile upgradeFile;
        /// <summary>
        /// Created on demand in FlashRadio and consulted only when bRefresh is false.
        /// </summary>
        private FlashkeyLib.FlashkeyManager flashkeyManager;
        /// <summary>
        /// May be null; the progress reports in FlashRadio check it before reporting.
        /// </summary>
        private BackgroundWorker bgWorker;
        /// <summary>
        /// Forwards device-level progress into the worker with scaling; null when the parameterless
        /// constructor is used.
        /// </summary>
        private ProgressCallback callback;
        /// <summary>
        /// True selects a refresh. Key lookup, counter check, key validations, model and flashcode
        /// checks, the codeplug upgrade and the counter decrement are then all skipped, and the
        /// radio's current flashcode is kept.
        /// </summary>
        private bool bRefresh;
        /// <summary>
        /// Both flags record whether the upgrade file carries firmware for the radio's option or
        /// consolette board. IsOptionBoardFlashUpdateNeeded and IsConsoletteBoardFlashUpdateNeeded
        /// set them, and FlashRadio reads them to choose the completion message.
        /// </summary>
        private bool _bOptBrdFoundInCvn;
        private bool _bAccyBrdFoundInCvn;
        /// <summary>
        /// Extended device info from BeginFlashUpgrade, or the minimal object built by
        /// FlashRadioWithPba. Most later steps dereference it, so it must be set before FlashRadio
        /// leaves the connect phase.
        /// </summary>
        private RadioParams currentRadioParams = null;
        /// <summary>
        /// Connection owned by this instance: created by Connect, and disposed and nulled in the
        /// finally blocks of FlashRadio and UpdateIncompatibleCodeplug.
        /// </summary>
        private IDeviceProxy deviceProxy;
        /// <summary>
        /// Block identifier used in the single header that BeginFlashUpgrade reads to get the
        /// feature block.
        /// </summary>
        private const int constFDB = 901;
        /// <summary>
        /// Running progress value. It starts at 1, grows by one with most reports, and is set to
        /// fixed points such as 10, 18, 23, 32 and 98 so that device operations get their own
        /// bands.
        /// </summary>
        private int progressIndication;
        /// <summary>
        /// Paths of the temporary copies written by ValidateUpgradeFile and SeparateMegaBBF.
        /// FlashRadio's finally passes both to Cleanup, which ignores a null or empty path.
        /// </summary>
        private string tempUpgradeFile;
        private string embeddedTempUpgradeFile = Util.StringConstant.StringEmpty;
        /// <summary>
        /// Starts true. BuildUpdateData sets it from whether the upgrade file holds an HFWS
        /// component, and FlashRadio reads it for the language pack step and the disconnect
        /// message.
        /// </summary>
        private bool _toFileSystem;
        /// <summary>
        /// Device info, firmware package description and package path given by the constructors.
        /// BuildUpdateDataForCruncher and SetDeviceInfoField read them; they stay null unless a
        /// constructor supplies them.
        /// </summary>
        private AstroDeviceInfo deviceInfo;
        private ASTROFirmware fwPackageDesc;
        private string fwPackagePath;
        /// <summary>
        /// Test mode state set by FlashRadioWithPba. The supplied codeplug is read from testPba,
        /// and UpdateTestDeviceFlash stores the packed result back into it.
        /// </summary>
        private PbaObject testPba;
        private bool isTestUpgrade;

        /// <summary>
        /// Version strings behind the public properties below; they start empty.
        /// </summary>
        private string sFileHostVersion = Util.StringConstant.StringEmpty;
        private string bbfBundleVersion = Util.StringConstant.StringEmpty;
        private string sRadioHostVersion = Util.StringConstant.StringEmpty;
        #endregion

        #region Private properties

        /// <summary>
        /// Asks the feature manager on every access instead of caching, so each fixup that receives
        /// it sees the value current at that moment.
        /// </summary>
        private Version CodeplugVersion
        {
            get
            {
                return SeldeTro.FeatureManager.GetCodeplugVersion();
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets host version of the upgrade file.
        /// </summary>
        public string FileHostVersion
        {
            // Set by the firmware-package constructor, by IsRadioSoftwareUpgradeNeeded (component
            // host version or BBF suite version) and by UpdateIncompatibleCodeplug. The version-15
            // fixups parse characters 1-2 of it as a major number, and SetExtendedUHF1PCI parses
            // it with HostVersion.Parse.
            get
            {
                return sFileHostVersion;
            }
            set
            {
                sFileHostVersion = value;
            }
        }
        /// <summary>
        /// To track the current bbf bundle version
        /// </summary>
        public string BBFBundleVersion
        {
            get
            {
                return bbfBundleVersion;
            }
            set
            {
                bbfBundleVersion = value;
            }
        }
        /// <summary>
        /// FlashRadio sets this from currentRadioParams.HostVersion just before
        /// PostUpgradeCodeplugHandler. The version-15 fixups skip their comparison when it is null.
        /// </summary>
        public string RadioHostVersion
        {
            get
            {
                return sRadioHostVersion;
            }
            set
            {
                sRadioHostVersion = value;
            }
        }
        /// <summary>
        /// Set true when the radio reports a BBF suite version. It selects bundle comparisons over
        /// per-component ones in IsRadioSoftwareUpgradeNeeded and BuildUpdateData, and it
        /// suppresses the board-specific result messages.
        /// </summary>
        private bool bIsRadioTakesBBF = false;
        /// <summary>
        /// BuildUpdateDataForCruncher reads this property, and nothing on that path sets it, so a
        /// caller using that method sets it first.
        /// </summary>
        public bool IsRadioTakesBBF
        {
            get
            {
                return bIsRadioTakesBBF;
            }
            set
            {
                bIsRadioTakesBBF = value;
            }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Class Constructor.
        /// </summary>
        public UpgradeRadio()
        {
            // Leaves the worker and the progress callback null, so nothing is reported through a
            // BackgroundWorker.
            modelNumber = Util.StringConstant.StringEmpty;
            serialNumber = Util.StringConstant.StringEmpty;
            flashcode = Util.StringConstant.StringEmpty;
            upgradeFile = null;
            flashkeyManager = null;
            bgWorker = null;
            callback = null;
            bRefresh = false;
            _bOptBrdFoundInCvn = false;
            _bAccyBrdFoundInCvn = false;
            progressIndication = 1;
            _toFileSystem = true;
        }

        internal UpgradeRadio(BackgroundWorker worker, bool IsRefresh)
        {
            modelNumber = Util.StringConstant.StringEmpty;
            serialNumber = Util.StringConstant.StringEmpty;
            flashcode = Util.StringConstant.StringEmpty;
            upgradeFile = null;
            flashkeyManager = null;
            bgWorker = worker;
            // MaxSteps starts at 0. FlashRadio and UpdateIncompatibleCodeplug set MaxSteps and
            // CurrentStep before each device operation that reports through this callback.
            callback = new ProgressCallback(bgWorker, 0, 0);
            bRefresh = IsRefresh;
            _bOptBrdFoundInCvn = false;
            _bAccyBrdFoundInCvn = false;
            progressIndication = 1;
            _toFileSystem = true;
        }

        /// <summary>
        /// Class Constructor.
        /// SSeHW32247 - Implement Cruncher Upgrades Using BbfRichConnect and Model Tiering
        /// </summary>
        /// <param name="isRefresh">True Upgrade/Refresh type is refresh,false for upgrade</param>
        /// <param name="modelNumber">Model number of Radio</param>
        /// <param name="radioHostVersion">Host Version of Radio</param>
        /// <param name="hostVersion">Host Version of upgrade package</param>
        /// <param name="astroFirmware">EF object from Cruncher</param>
        public UpgradeRadio(BackgroundWorker worker, bool IsRefresh, string modelNumber, string radioHostVersion, string hostVersion, ASTROFirmware astroFirmware)
            : this(worker, IsRefresh)
        {
            // Runs after the chained constructor, so these values replace its empty defaults.
            // hostVersion is the package host version and radioHostVersion the radio's.
            this.modelNumber = modelNumber;
            FileHostVersion = hostVersion;
            RadioHostVersion = radioHostVersion;
            fwPackageDesc = astroFirmware;
        }

        /// <summary>
        ///Class constructor to use DI
        /// </summary>
        /// <param name="worker">Background worker to support progress update on performing tasks</param>
        /// <param name="IsRefresh">If Ture perform refresh action, If false perform upgrade action</param>
        /// <param name="astrandealerdeviceinfo">SSeHW19139 - FLASH_Exact_Match_Only</param>
        /// <param name="astrofwPackageDesc">ASTRO firmware details</param>
        /// <param name="astrofwPackagePath">File path of the firmware file</param>
        public UpgradeRadio(BackgroundWorker worker, bool IsRefresh, AstroDeviceInfo astrodeviceinfo, ASTROFirmware astrofwPackageDesc, string astrofwPackagePath)
        {
            // Repeats the basic initialisation instead of chaining, then stores the device info
            // and package description and path that BuildUpdateDataForCruncher works from.
            modelNumber = Util.StringConstant.StringEmpty;
            serialNumber = Util.StringConstant.StringEmpty;
            flashcode = Util.StringConstant.StringEmpty;
            upgradeFile = null;
            flashkeyManager = null;
            bgWorker = worker;
            callback = new ProgressCallback(bgWorker, 0, 0);
            bRefresh = IsRefresh;
            _bOptBrdFoundInCvn = false;
            _bAccyBrdFoundInCvn = false;
            progressIndication = 1;
            _toFileSystem = true;
            deviceInfo = astrodeviceinfo;
            fwPackageDesc = astrofwPackageDesc;
            fwPackagePath = astrofwPackagePath;
        }
        #endregion

        #region Public methods and Properties

        /// <summary>
        /// Called to execute procedures to upgrade a flashkey.
        /// </summary>
        internal void FlashRadio(string upgradeFile)
        {
            // bIncrementFlashCounter becomes true only after a successful codeplug upgrade and
            // later gates the key counter decrement. IsRadioSoftwareUpgradeNeeded fills
            // bSoftwareDowngrade.
            bool bIncrementFlashCounter = false;
            bool bSoftwareDowngrade = false;
            string lpProgress = string.Empty;
            string newFlashcode = string.Empty;
            string sLPprogress = string.Empty;

            try
            {
                // The flag stays set for the whole operation; the finally block clears it on
                // success and on failure.
                AcpCommon.AppInfoManager.DragOperation = true;

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                        UserState.ConnectStart,
                        UserState.None,
                        Resources.Find_valid_device);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                // Runs before Connect. On a multi-codeplug radio it may switch to the primary
                // codeplug and wait for the reboot. Its result decides whether
                // ValidateMultiCodeplug is repeated once the main connection exists, and its info
                // feeds ShowMultiCodeplugWarning.
                var multiCodeplugSupportedForUpgrade = HandleMultiCodeplug(out CommonUtility.MultiCodeplugInfo multiCodeplug);

                // Test mode skips Connect and BeginFlashUpgrade because FlashRadioWithPba has
                // already set model, serial, flashcode and currentRadioParams.
                if (!isTestUpgrade)
                {
                    Connect();
                }

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                        UserState.ConnectDone,
                        UserState.ReadRadInfoStart,
                        Resources.Reading_and_validating_radio_parameters);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                if (!isTestUpgrade)
                {
                    BeginFlashUpgrade();
                }

                // Must come before IsRadioSoftwareUpgradeNeeded and BuildUpdateData, which branch
                // on this flag. The flag is only ever raised here, never cleared.
                if (currentRadioParams.RadioBBFSuiteVersion != null)
                {
                    bIsRadioTakesBBF = true;
                }

                // The tiering object is disposed at once; only the UpdateUtilityMackModelType call
                // is wanted. It runs after BeginFlashUpgrade has set modelNumber from the radio.
                using (ModelTiering model = new ModelTiering(modelNumber))
                {
                    model.UpdateUtilityMackModelType();
                }

                ValidateRadioSerialNumber();

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.ReadRadInfoDone,
                                        UserState.None,
                                        Resources.Validating_user_parameters);
                    bgWorker.ReportProgress(progressIndication++, userUS);

                    // The serial number is converted to ASCII only for the RadioInfoParams report,
                    // which reuses the current progress value without incrementing it.
                    string asciiSerialNumber = SerialNumberValidator.ConvertSerialNumberToAscii(serialNumber);
                    RadioInfoParams radioInfo = new RadioInfoParams(modelNumber, asciiSerialNumber, flashcode);
                    bgWorker.ReportProgress(progressIndication, radioInfo);
                }

                // Needs modelNumber and radioFamily from BeginFlashUpgrade. It creates the
                // upgradeFile object that IsRadioSoftwareUpgradeNeeded and BuildUpdateData use, so
                // it must stay between them.
                ValidateUpgradeFile(upgradeFile);

                if (multiCodeplugSupportedForUpgrade)
                {
                    // Repeats the serial and active-index check against the connection now held by
                    // the instance, after Connect has replaced it.
                    ValidateMultiCodeplug((int)MultiCodeplugIndexValue.Primary);
                }

                if (flashkeyManager == null)
                {
                    flashkeyManager = new FlashkeyLib.FlashkeyManager();
                }

                bgWorker?.ReportProgress(progressIndication++);

                if (!bRefresh)
                {
                    // Upgrade only: a key must exist for the radio's model number and current
                    // flashcode, with an exact match requested.
                    if (!flashkeyManager.FindFlashkey(modelNumber, flashcode, FlashkeyLib.FindType.FindExactMatch))
                    {
                        throw new UpgradeRadioException(Resources.Unable_to_find_a_valid_FLASHkey_for_this_radio);
                    }
                }

                bgWorker?.ReportProgress(progressIndication++);

                // Besides the decision, this sets FileHostVersion from the file. The support check
                // and the application-version check right after read that value, so the call must
                // stay ahead of them.
                bool bSoftwareUpgradeNeeded = IsRadioSoftwareUpgradeNeeded(ref bSoftwareDowngrade);

                //-1529 - Check for version of software that radio supports - can't flash a radio with older version of software
                if (!UpgradeRadioValidator.IsFirmwareVersionSupportedByRadio(currentRadioParams.ModelNumber, FileHostVersion))
                {
                    // Formatting is only for the message, e.g. "R150000" becomes "R15.00.00". The
                    // supported-version hint keeps the first three characters of the model's entry
                    // and appends ".XX.XX".
                    FileHostVersion = FormatFirmwareVersion(FileHostVersion);
                    throw new UpgradeRadioException(string.Format(Resources.Firmware_Version_Is_Not_Supported_By_Radio_With_The_Model_Number,
                                                        FileHostVersion,
                                                        currentRadioParams.ModelNumber,
                                                        UpgradeRadioValidator.AllSupportedFirmwareVersions[currentRadioParams.ModelNumber].Substring(0, 3) + ".XX.XX"));
                }

                UpgradeRadioCommon.ShowMultiCodeplugWarning(multiCodeplugSupportedForUpgrade, multiCodeplug, currentRadioParams.HostVersion, FileHostVersion);

                //Each code plug version can support the upgrade from a specific firmware version through the provision of a key in correponds 
                //to Verdi_Constraint (ghost Feature) "UpgradeAllowed". So we decided not to have the below hardcoded from code plug version 
                //validation. Please refer SSeHW19623.
                if (UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(FileHostVersion, SeldeTro.AppInfoManager.AppVersion))
                {
                    // Rejects an upgrade file whose version is beyond what the running application
                    // version allows, as judged by UpgradeRadioValidator.
                    throw new UpgradeRadioException(Resources.Unable_to_Flash_radio_Need_Latest_CPS);
                }

                if (!bRefresh)
                {
                    // GetValue returns an object that is cast to int. A count of zero or less ends
                    // the upgrade before anything is written.
                    if ((int)flashkeyManager.GetValue(FlashkeyLib.FieldType.UpgradesRemaining) <= 0)
                    {
                        throw new UpgradeRadioException(Resources.There_are_no_upgrades_left_on_the_FLASHkey);
                    }
                }

                bgWorker?.ReportProgress(progressIndication++);

                if (!bRefresh)
                {
                    // First of three ValidateKey calls on the upgrade path: here before any
                    // change, again after packing and again after flashing.
                    if (!flashkeyManager.ValidateKey())
                    {
                        throw new UpgradeRadioException(Resources.FLASHkey_Validation_failed);
                    }
                }

                bgWorker?.ReportProgress(progressIndication++);

                if (!bRefresh)
                {
                    // VerifyModelNumber and VerifyFlashcode compare key fields with the values
                    // BeginFlashUpgrade read from the radio.
                    VerifyModelNumber();
                }

                bgWorker?.ReportProgress(progressIndication++);

                if (!bRefresh)
                {
                    VerifyFlashcode();
                }

                //read codeplug, unpack and display in edit view...
                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.CodeplugStart,
                                        UserState.None,
                                        Resources.Reading_the_radio_codeplug_);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                // If no report above was skipped, values 1 to 9 are used and progressIndication is
                // already 10. Setting it fixes the start of the read band, which ReadCodeplug
                // fills through callback with CurrentStep 10 and MaxSteps 8.
                progressIndication = 10;

                if (callback != null)
                {
                    callback.MaxSteps = 8;
                    callback.CurrentStep = progressIndication;
                }

                IshItemCollection colcol;

                if (!isTestUpgrade)
                {
                    // In test mode the codeplug comes from the supplied PbaObject instead of the
                    // radio.
                    colcol = ReadCodeplug();
                }
                else
                {
                    colcol = ReadTestCodeplug();
                }

                // Jumps to 18 however far the callback got during the read.
                progressIndication = 18;

                bgWorker?.ReportProgress(progressIndication++, Resources.Unpacking_the_radio_codeplug);

                // The codeplug handlers, tiering and post-flash field setters below all come
                // between UnpackCodeplug and PackCodeplug, so their changes end up in the packed
                // codeplug that is sent.
                UnpackCodeplug(colcol);

                var objFlashCodeplug = new FlashCodeplug();
                objFlashCodeplug.PostCodeplugInitialization();

                PreUpgradeCodeplugHandler();

                SetRequiredFirmwareVersionField();

                LastSetJobUuidHelper.SetLastSetJobUuidField(null);

                AcpFeatures.AcpDocument doc = (AcpFeatures.AcpDocument)AcpCommon.FeatureManager.ActiveDocument;
                doc.Initialized(true);

                // Stops when there is nothing to apply. That is either a refresh whose file is not
                // newer and for which CheckPCIFieldsValue returns true, or an upgrade whose file
                // is older than the radio. An upgrade with identical firmware still goes on,
                // because the flashcode changes.
                if (((bRefresh && ((!bSoftwareUpgradeNeeded) && (PciUtilities.CheckPCIFieldsValue(modelNumber, FileHostVersion, flashcode)))) || ((!bRefresh) && (!bSoftwareUpgradeNeeded) && bSoftwareDowngrade)))
                {
                    throw new UpgradeRadioException(Resources.The_version_of_software);
                }



                if (!bRefresh)
                {
                    // Only an upgrade key supplies a new flashcode. On refresh it stays empty and
                    // falls back to the current flashcode below.
                    newFlashcode = (String)flashkeyManager.GetValue(FlashkeyLib.FieldType.FlashcodeNew);
                }

                if (!bRefresh)
                {
                    //Acgh32281:If soft key then it is throw this error
                    bool bModelUpgrade = flashkeyManager.IsModelUpgradeKey();
                    // Model upgrade keys are refused before the codeplug is changed;
                    // VerifyModelNumber has already refused them on this path as well.
                    if (bModelUpgrade == true)
                    {
                        throw new NotImplementedException(Resources.Model_Number_Upgrades);
                    }


                    bgWorker?.ReportProgress(progressIndication++, Resources.Upgrading_codeplug);

                    // Only a successful codeplug upgrade arms the counter decrement that happens
                    // after flashing; a failure ends the run here.
                    if (objFlashCodeplug.UpgradeCodeplug(modelNumber, newFlashcode, bModelUpgrade, true, null))
                    {
                        bIncrementFlashCounter = true;
                    }
                    else
                    {
                        throw new UpgradeRadioException(Resources.Codeplug_upgrade_failed);
                    }
                }
                bgWorker?.ReportProgress(progressIndication++, Resources.UpgradeRadio_Ucd);

                if (newFlashcode == Util.StringConstant.StringEmpty)
                {
                    // During a ReFresh op, the call to 'GetValue' will return nothing, hence we fall back on the
                    // current radio's flashcode...it remains the same in this op
                    newFlashcode = flashcode;
                }

                // Must be set before PostUpgradeCodeplugHandler, whose version-15 fixups compare
                // the radio host version with FileHostVersion.
                RadioHostVersion = currentRadioParams.HostVersion;
                PostUpgradeCodeplugHandler(newFlashcode);
                ReadWriteTlsPsk.ReadWriteTlsPskHelper.SetTlsPskFromCodeplugPassword();

                ApplyModelTiering();

                // ApplyModelTiering resumes constraints when it finishes, so they are suspended
                // again before the post-flash fields are set and the codeplug is packed.
                AcpCommon.ConstraintManager.Suspend();

                string keyId = null;

                if (!bRefresh)
                {
                    // Upgrade only: the key's serial is passed to SetPostFlashCodeplugFields; a
                    // refresh passes null.
                    keyId = GetKeySerialNumber();
                }

                objFlashCodeplug.SetPostFlashCodeplugFields(keyId);
                SetOOBEFieldToFalseAPX();

                bgWorker?.ReportProgress(progressIndication++, Resources.Packing_The_Radio_Codeplug_Suspension_Points);

                // Returns the packed items together with their total size. The size is checked
                // against the limit before anything is written to the radio.
                var (pbaCodeplug, totalCodeplugSize) = PackCodeplug();

                CheckCodeplugMaxSize(totalCodeplugSize);

                // On the upgrade path, reports 18 to 21 precede this (18 to 20 on refresh).
                // Setting 23 lets both paths continue from the same value.
                progressIndication = 23;

                //Assign the PBACodeplug
                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                        UserState.CodeplugDone,
                        UserState.None,
                        Resources.Validating_user_parameters);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                if (!bRefresh)
                {
                    // Second key validation, after packing and before any write to the radio.
                    if (!flashkeyManager.ValidateKey())
                    {
                        throw new UpgradeRadioException(Resources.FLASHkey_Validation_failed);
                    }
                }

                // Language pack step. Its status is kept for a later message only when it asks the
                // user to write the radio after flashing. A failure is reported as a component
                // error and rethrown.
                if (_toFileSystem)
                {
                    //Update Language Pack
                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                                            UserState.FlashingComponentStart,
                                            UserState.None,
                                            Resources.LP_Begin_Language_Pack_Update);
                        bgWorker.ReportProgress(progressIndication++, userUS);
                    }

                    if (callback != null)
                    {
                        callback.MaxSteps = 8;
                        callback.CurrentStep = progressIndication;
                    }

                    try
                    {
                        UpdateLanguagePack(ref lpProgress);
                        if (bgWorker != null && lpProgress.Equals(Resources.LP_Write_Radio_After_Flashport_To_Update_Language_Pack))
                        {
                            sLPprogress = lpProgress;
                        }
                    }
                    catch (Exception)
                    {
                        if (bgWorker != null)
                        {
                            ProgressUserState userUS = new ProgressUserState(
                                UserState.FlashingComponentError,
                                UserState.None,
                                Resources.LP_Error_Updating_Language_Pack);
                            bgWorker.ReportProgress(progressIndication, userUS);
                        }
                        throw;
                    }

                    // The language pack callback band starts at 25 with MaxSteps 8; flashing
                    // starts at 32 whether or not this step ran.
                    progressIndication = 32;
                }
                //Flashing firmware.
                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.FlashingComponentStart,
                                        UserState.None,
                                        Resources.Flashing_radio_software);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                if (callback != null)
                {
                    // The report above leaves progressIndication at 33, so with MaxSteps 65 a
                    // device percentage below 65 maps to 33 plus that value, e.g. 40 maps to 73.
                    callback.MaxSteps = 65;
                    callback.CurrentStep = progressIndication;
                }

                try
                {
                    if (!isTestUpgrade)
                    {
                        // Sends the packed codeplug together with the firmware images chosen by
                        // BuildUpdateData in one device update.
                        UpdateDeviceFlash(pbaCodeplug);
                    }
                    else
                    {
                        UpdateTestDeviceFlash(pbaCodeplug);
                    }
                }
                catch (Exception)
                {
                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                            UserState.FlashingComponentError,
                            UserState.None,
                            Resources.Flashing_radio_software);
                        bgWorker.ReportProgress(progressIndication, userUS);
                    }
                    throw;
                }


                // Fixed point after flashing; the two reports below take the value to 100.
                progressIndication = 98;

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.FlashingComponentDone,
                                        UserState.None,
                                        Resources.Validating_user_parameters);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                if (!bRefresh)
                {
                    if (!flashkeyManager.ValidateKey())
                    {
                        throw new UpgradeRadioException(Resources.FLASHkey_Validation_failed);
                    }
                }

                if (!bRefresh)
                {
                    // The counter is decremented only after a successful codeplug upgrade, a
                    // successful flash and the third key validation. A refresh never touches it.
                    if (bIncrementFlashCounter)
                    {
                        DecrementFlashkeyCounter();
                    }
                }

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.FinalValidationStart,
                                        UserState.None,
                                        Resources.Validating_Update);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                // No final validation in test mode, since nothing was written to a device.
                if (!isTestUpgrade)
                {
                    try
                    {
                        ValidateUpdate();
                    }
                    catch (Exception)
                    {
                        if (bgWorker != null)
                        {
                            ProgressUserState userUS = new ProgressUserState(
                                UserState.FinalValidationError,
                                UserState.None,
                                Util.StringConstant.StringEmpty);
                            bgWorker.ReportProgress(progressIndication, userUS);
                        }
                        throw;
                    }
                }

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.FinalValidationDone,
                                        UserState.None,
                                        Resources.Validation_Complete);
                    // First 100 report, carrying Validation_Complete; a second 100 report below
                    // carries the composed result message.
                    bgWorker.ReportProgress(100, userUS);
                }

                if (bgWorker != null)
                {
                    // The message starts as refresh or upgrade success. For radios that do not
                    // take BBF it may be replaced by a variant saying board firmware was missing
                    // from the file, based on the found-in-file flags set while checking and
                    // building the update.
                    bool bCrunoe = false;
                    bool bCruaeb = false;

                    //Send a message stating upgrade is complete
                    String strMsg = Resources.Radio_Refresh_Completed_Successfully;
                    if (!bRefresh)
                    {
                        strMsg = Resources.FLASHport_Upgrade_Completed_Successfully;
                    }
                    if (!bIsRadioTakesBBF)
                    {
                        //SSeHW12508 - Handle Customization of the upgrade complete successfully messages
                        if (ConstraintHelper.UtilityMack.IsMobile())
                        {
                            // Mobile radios: a reported option board type whose firmware was not
                            // found in the file sets bCrunoe, and the same for the consolette
                            // board sets bCruaeb. Both set picks the combined message, and each
                            // alone picks its own.
                            if (!string.IsNullOrEmpty(currentRadioParams.OptBrdHardwareType) && !_bOptBrdFoundInCvn)
                            {

                                bCrunoe = true;
                            }

                            if (!string.IsNullOrEmpty(currentRadioParams.ConBrdHardwareType) && !_bAccyBrdFoundInCvn)
                            {
                                bCruaeb = true;
                            }

                            if (bCrunoe && bCruaeb)
                            {
                                /* AB and OE accessory boards found, but software is not available in CVN */
                                strMsg = ((bRefresh) ?
                                            Resources.Refresh_Completed_Successfully_Exception_AB_OE_No_SW :
                                            Resources.Upgrade_Completed_Successfully_Exception_AB_OE_No_SW);
                            }
                            else if (bCruaeb)
                            {
                                /* AB accessory board found but board not found in CVN */
                                strMsg = (bRefresh) ?
                                          Resources.Refresh_Completed_Successfully_Exception_AB_No_AB_SW :
                                          Resources.Upgrade_Completed_Successfully_Exception_AB_No_AB_SW;
                            }
                            else if (bCrunoe)
                            {
                                /* OE accessory board found but not the one that upgrade is designed for */
                                strMsg = (bRefresh) ?
                                          Resources.Refresh_Completed_Successfully_Exception_OE_No_OE_SW :
                                          Resources.Upgrade_Completed_Successfully_Exception_OE_No_OE_SW;
                            }
                        }
                        else if (ConstraintHelper.UtilityMack.IsPortable())
                        {
                            // SSeHW21705:                              In case of no option expansion board in the radio or unprogrammed state
                            //  the notification is not displayed when option expansion is not found in CVN - While radio has OE module.					
                            // Only alert user if actually board present in radio
                            if (!currentRadioParams.OptBrdHwNotPresentFlag)
                            {
                                // Portable radios: only the option board is considered, and only
                                // when the radio does not report it as absent.
                                if (!_bOptBrdFoundInCvn)
                                {
                                    /* OE accessory board found but not the one that upgrade is designed for */
                                    strMsg = (bRefresh) ?
                                              Resources.Refresh_Completed_Successfully_Exception_OE_No_OE_SW :
                                              Resources.Upgrade_Completed_Successfully_Exception_OE_No_OE_SW;
                                }
                            }
                        }
                    }

                    ProgressUserState userUS;
                    if (_toFileSystem)
                    {
                        // When _toFileSystem, as last set by BuildUpdateData, is true, the message
                        // is wrapped in the disconnect instruction; an empty formatting result
                        // keeps the original text.
                        String rebootMsg = Resources.Disconnect_Radio_but_do_not_turn_off.AcpStringFormat(strMsg);
                        if (!string.IsNullOrEmpty(rebootMsg))
                        {
                            strMsg = rebootMsg;
                        }
                    }

                    //Display FCC warning if the narrow band option was added
                    if (!bRefresh && Is507OptionAdded(flashcode, newFlashcode))
                    {
                        // Upgrade only: the FCC warning is appended when the eighth flashcode
                        // character gains bit 0x08, as tested by Is507OptionAdded.
                        string fccWarning = string.Format(Resources.FLASHport_FCC_Warning, '\n');
                        string finalMsg = strMsg + fccWarning;
                        if (!string.IsNullOrEmpty(finalMsg))
                        {
                            strMsg = finalMsg;
                        }
                    }

                    userUS = new ProgressUserState(
                        UserState.FinalValidationDone,
                        UserState.None,
                        strMsg);
                    bgWorker.ReportProgress(100, userUS);

                    // Sent only when UpdateLanguagePack asked for a radio write after flashing, as
                    // a separate message after the result.
                    if (!string.IsNullOrEmpty(sLPprogress))
                    {
                        userUS = new ProgressUserState(
                            UserState.None,
                            UserState.None,
                            sLPprogress);
                        bgWorker.ReportProgress(100, userUS);
                    }
                }

            }
            catch (CommonException)
            {
                // Communication-layer failures become an UpgradeRadioException with the
                // power-cycle advice; UpgradeRadioException itself passes through unchanged.
                throw new UpgradeRadioException(Resources.Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections);
            }
            catch (UpgradeRadioException)
            {
                throw;
            }
            catch (Exception except)
            {

                // Other exceptions are rethrown unchanged when they carry a message.
                if (except.Message != null)
                {
                    throw;
                }
                else
                {
                    throw new UpgradeRadioException(Resources.Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections);
                }
            }
            finally
            {
                // Runs on success and failure. It clears the drag flag, deletes both temporary
                // upgrade files and the single-firmware temp files, and disposes the connection so
                // that a later call starts again from Connect.
                AcpCommon.AppInfoManager.DragOperation = false;

                Cleanup(tempUpgradeFile);
                Cleanup(embeddedTempUpgradeFile);

                SingleFirmwareHelper.CleanTempFiles();

                if (deviceProxy != null)
                {
                    deviceProxy.Dispose();
                    deviceProxy = null;
                }

            }
        }

        /// <summary>
        /// Called to update an incompatible code plug.
        /// </summary>
        internal void UpdateIncompatibleCodeplug(int index, string multiCodeplugSerialNumber)
        {
            // Rewrites a secondary codeplug without firmware or flashkey steps. It connects and
            // reads the radio info, reads and unpacks the codeplug, and applies the same codeplug
            // handlers as FlashRadio with the unchanged flashcode. It then packs the codeplug,
            // checks that the radio still shows the caller's index and serial, writes it,
            // validates and closes the document.
            string newFlashcode = Util.StringConstant.StringEmpty;
            try
            {

                // Constraints are suspended only if not already suspended, here and again after
                // ApplyModelTiering has resumed them.
                if (!AcpCommon.ConstraintManager.Suspended)
                {
                    AcpCommon.ConstraintManager.Suspend();
                }

                AcpCommon.AppInfoManager.DragOperation = true;

                progressIndication = 10;

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                        UserState.SecondaryCodeplugUpdateStart,
                        UserState.None,
                        Resources.Multi_Codeplug_CP_Update_Start);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                Connect();

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                                        UserState.ConnectDone,
                                        UserState.ReadRadInfoStart,
                                        Resources.Reading_and_validating_radio_parameters);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                progressIndication = 20;

                BeginFlashUpgrade();

                // No upgrade file is involved, so a BBF radio supplies both versions itself:
                // FileHostVersion becomes its suite version and RadioHostVersion its host version.
                if (currentRadioParams.RadioBBFSuiteVersion != null)
                {
                    bIsRadioTakesBBF = true;
                    FileHostVersion = currentRadioParams.RadioBBFSuiteVersion;
                    RadioHostVersion = currentRadioParams.HostVersion;
                }

                using (ModelTiering model = new ModelTiering(modelNumber))
                {
                    model.UpdateUtilityMackModelType();
                }

                ValidateRadioSerialNumber();

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                        UserState.CodeplugStart,
                        UserState.None,
                        Resources.Reading_the_radio_codeplug_);
                    bgWorker.ReportProgress(progressIndication++, userUS);
                }

                if (callback != null)
                {
                    // The read band starts at 21 (set to 20, then one report) with MaxSteps 8;
                    // unpacking resumes at 30.
                    callback.MaxSteps = 8;
                    callback.CurrentStep = progressIndication;
                }

                var colcol = ReadCodeplug();

                progressIndication = 30;

                bgWorker?.ReportProgress(progressIndication++, Resources.Unpacking_the_radio_codeplug);

                UnpackCodeplug(colcol);

                var objFlashCodeplug = new FlashCodeplug();
                objFlashCodeplug.PostCodeplugInitialization();

                bgWorker?.ReportProgress(progressIndication++);

                PreUpgradeCodeplugHandler();

                SetRequiredFirmwareVersionField();

                LastSetJobUuidHelper.SetLastSetJobUuidField(null);

                AcpFeatures.AcpDocument doc = (AcpFeatures.AcpDocument)AcpCommon.FeatureManager.ActiveDocument;
                doc.Initialized(true);

                // newFlashcode is never assigned before this test, so the radio's current
                // flashcode is always the one passed on.
                if (newFlashcode == Util.StringConstant.StringEmpty)
                {
                    // The flashcode remains the same in this op, hence we fall back on the current radio's flashcode
                    newFlashcode = flashcode;
                }

                progressIndication = 40;

                bgWorker?.ReportProgress(progressIndication++, Resources.UpgradeRadio_Ucd);

                PostUpgradeCodeplugHandler(newFlashcode);

                ReadWriteTlsPsk.ReadWriteTlsPskHelper.SetTlsPskFromCodeplugPassword();

                ApplyModelTiering();

                progressIndication = 50;

                if (!AcpCommon.ConstraintManager.Suspended)
                {
                    AcpCommon.ConstraintManager.Suspend();
                }

                // Null key serial, because this path never uses a flashkey.
                objFlashCodeplug.SetPostFlashCodeplugFields(null);
                SetOOBEFieldToFalseAPX();

                bgWorker?.ReportProgress(progressIndication++, Resources.Packing_The_Radio_Codeplug_Suspension_Points);

                // The packed size is discarded here, and no codeplug size check is made on this
                // path.
                var (pbaCodeplug, _) = PackCodeplug();

                // Checked after packing, right before writing. The active index must equal index,
                // and the device serial must equal multiCodeplugSerialNumber, which first replaces
                // the serialNumber field.
                if (!ValidateCodeplugIndex(index))
                {
                    throw new UpgradeRadioException(Resources.Multi_Codeplug_Active_CP_Mismatch);
                }

                serialNumber = multiCodeplugSerialNumber;
                if (!ValidateSameSerialNumber())
                {
                    throw new UpgradeRadioException(Resources.Multi_Codeplug_Serial_Number_Mismatch);
                }

                progressIndication = 70;

                if (callback != null)
                {
                    // The write band starts at 70 with MaxSteps 20, so a device percentage of 15
                    // reports 85.
                    callback.MaxSteps = 20;
                    callback.CurrentStep = progressIndication;
                }

                try
                {
                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                            UserState.SecondaryCodeplugWrite,
                            UserState.None,
                            Resources.MultiCodeplug_Writing_Codeplug_To_The_Radio);
                        bgWorker.ReportProgress(progressIndication, userUS);
                    }

                    // Writes the codeplug only; no UpdateData is attached, so no firmware images
                    // go to the radio.
                    UpdateIncompatibleCodeplugDeviceFlash(pbaCodeplug);
                }
                catch (Exception)
                {
                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                            UserState.SecondaryCodeplugUpdateError,
                            UserState.None,
                            Resources.Codeplug_Update_Failed);
                        bgWorker.ReportProgress(progressIndication, userUS);
                    }
                    throw;
                }

                //Inform user that performing reboot and do not power off radio
                bgWorker.ReportProgress(100, Resources.Multi_Codeplug_Dont_Turn_radio_off);

                try
                {
                    ValidateUpdate();
                }
                catch (Exception)
                {
                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                            UserState.FinalValidationError,
                            UserState.None,
                            Util.StringConstant.StringEmpty);
                        bgWorker.ReportProgress(progressIndication, userUS);
                    }
                    throw;
                }

                // The active document is closed only after a successful write and validation.
                doc.FileClose();
            }
            catch (CommonException)
            {
                throw new UpgradeRadioException(Resources.Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections);
            }
            catch (UpgradeRadioException)
            {
                throw;
            }
            catch (Exception except)
            {
                if (except.Message != null)
                    throw;
                else
                {
                    throw new UpgradeRadioException(Resources.Communication_with_radio_failed_Please_cycle_radio_power_and_check_connections);
                }
            }
            finally
            {
                // No temporary files are deleted here, because this path never copies an upgrade
                // file.
                AcpCommon.AppInfoManager.DragOperation = false;

                if (deviceProxy != null)
                {
                    deviceProxy.Dispose();
                    deviceProxy = null;
                }
            }
        }

        /// <summary>
        /// Called to execute procedures before upgrading codeplug
        /// </summary>
        public void PreUpgradeCodeplugHandler()
        {
            // The only step before the codeplug upgrade: align the product model identifier with
            // the model number.
            SetProductModelIdentifierField();
        }

        /// <summary>
        /// Called to set DeviceInfo Field.
        /// SSeHW32247 - Implement Cruncher Upgrades Using BbfRichConnect and Model Tiering
        /// </summary>
        public void SetDeviceInfoField()
        {
            // Copies DSP, UCM (MaceFlashVersion) and PSDT versions from the firmware package
            // description into the radio information feature when each is non-empty. It does
            // nothing without a package description and ignores every exception.
            try
            {
                if (fwPackageDesc != null)
                {
                    RadioInformation radioInformation = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation;
                    // read device info fields
                    if (!string.IsNullOrEmpty(fwPackageDesc.DspVersion))
                    {
                        radioInformation.General.RadInfoGeneralDSPVersion_A7892.SetValue(fwPackageDesc.DspVersion);
                    }

                    if (!string.IsNullOrEmpty(fwPackageDesc.MaceFlashVersion))
                    {
                        radioInformation.General.RadInfoGeneralUCMVersion_A9591.SetValue(fwPackageDesc.MaceFlashVersion);
                    }

                    if (!string.IsNullOrEmpty(fwPackageDesc.PsdtVersion))
                    {
                        radioInformation.General.RadInfoGeneralPSDTVersion_A8768.SetValue(fwPackageDesc.PsdtVersion);
                    }

                    // The option board firmware version is taken from the LTE field when the board
                    // type reads "LTE" and from the standard field otherwise. An empty board type
                    // leaves it alone.
                    var opBdType = radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardType_A37049Value;

                    if (!string.IsNullOrEmpty(opBdType))
                    {
                        if ((opBdType == "LTE") && !string.IsNullOrEmpty(fwPackageDesc.LTEOptBrdHwHostVersion))
                        {
                            radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048.SetValue(fwPackageDesc.LTEOptBrdHwHostVersion);
                        }
                        else if ((opBdType != "LTE") && !string.IsNullOrEmpty(fwPackageDesc.OptBrdHwHostVersion))
                        {
                            radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048.SetValue(fwPackageDesc.OptBrdHwHostVersion);
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Called to execute procedures after upgrading codeplug
        /// </summary>
        /// <param name="newFlashCode">New flashcode to update radio with.</param>
        public void PostUpgradeCodeplugHandler(string newFlashCode)
        {
            // Ordered fixups on the unpacked codeplug once the flashcode is known. The codeplug
            // version is stamped first, ahead of every fixup that receives CodeplugVersion.
            // SetCodeplugFields and PciUtilities.SetPCIFields take the new flashcode, and the
            // version-15 fixups compare RadioHostVersion with FileHostVersion.
            CodeplugVersionUpdater.SetCodeplugVersion();
            SetCodeplugFields(newFlashCode);
            RadioProfileFixups.SetAudioSettingGroupSettingValueToCustom(CodeplugVersion);
            RadioProfileFixups.SyncValueForAccessoryFieldsForAudioEnhancementFeature(CodeplugVersion);
            RadioProfileFixups.RefreshAudioEnhancementForConsolette(CodeplugVersion);
            SetExtendedUHF1PCI();
            // PCI fields are derived from the file host version, the new flashcode and the model
            // number.
            PciUtilities.SetPCIFields(FileHostVersion, newFlashCode, modelNumber);
            RadioErgoFixups.SetActionTypeAfterUpgrade();
            RadioErgoFixups.SyncActiveMicForBTPTT(CodeplugVersion);
            SecureWideFixups.RefreshAESFields();
            MobileFixups.SynPreAmp();
            PostUpgradePCIFields();
            PostUpgradeBroadbandSource();
            PostUpgradeMPLEnhancement();
            PostUpgradeMPLConfigFixUp();
            RefreshToneSignalingList();
            RadioWideFixups.UnpackFixupForFPPProtectedZonePassword();
            FixUpForSyncStandardAndMppPairingTypeFieldsBasedOnPairingType();
            RadioErgoFixups.FixupConfigurablePresetZoneChannel();
            RadioProfileFixups.SetWindNoiseReductionLevelForAccessories();
            SetValueForNewCnvHotMicTxPeriodField();
            SetValueForNewTrkHotMicTxPeriodField();
            SetWifiRegulatoryRegion();
            CodeplugFixups.SetTxPowerLevelMediumAndMediumHighValueSameAsLow(CodeplugVersion, modelNumber);
        }

        private void SetWifiRegulatoryRegion()
        {
            // The ETSI labtool flag picks the WiFi regulatory region: true writes "01", false
            // writes "00". A missing feature, flag or target field leaves the region unchanged.
            RadioInformation radInfo = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation;

            bool? isEtsiDevice = radInfo?.Labtool?.RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771?.Value;
            var wLanRegulatoryRegionField = radInfo?.General?.RadInfoGeneralWiFiRegulatoryRegion_A43772;

            if (isEtsiDevice == null || wLanRegulatoryRegionField is null) return;
            const string FCCRegRegion = "00";
            const string ETSIRegRegion = "01";
            if (isEtsiDevice == true)
            {
                wLanRegulatoryRegionField.Value = ETSIRegRegion;
            }
            else
            {
                wLanRegulatoryRegionField.Value = FCCRegRegion;
            }
        }

        /// <summary>
        /// First record of the feature, or null when it is not of the expected type.
        /// </summary>
        private ConventionalEmergencyProfiles GetConventionalEmergencyProfiles()
        {
            return AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.ConventionalEmergencyProfiles)[0] as ConventionalEmergencyProfiles;
        }

        private TrunkingEmergencyProfiles GetTrunkingEmergencyProfiles()
        {
            return AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.TrunkingEmergencyProfiles)[0] as TrunkingEmergencyProfiles;
        }

        private void SetValueForNewCnvHotMicTxPeriodField()
        {
            // Seeds the new TX period field with ten times the old one, e.g. 3 becomes 30. The
            // getter is called twice, and the null-conditional guards only the first call.
            GetConventionalEmergencyProfiles()?.General.CnvEmerProfGeneralTxPeriodsec2_A43600.SetValue((int)(GetConventionalEmergencyProfiles().General.CnvEmerProfGeneralTxPeriodsec1_A8212) * 10);
        }

        private void SetValueForNewTrkHotMicTxPeriodField()
        {
            // Trunking counterpart of the conventional fixup above, with the same factor of ten,
            // e.g. 5 becomes 50.
            GetTrunkingEmergencyProfiles()?.General.TrkEmerProfGeneralTxPeriodsec2_A43601.SetValue((int)(GetTrunkingEmergencyProfiles().General.TrkEmerProfGeneralTxPeriodsec1_A7939) * 10);
        }

        private void SetExtendedUHF1PCI()
        {
            // Acts only when the RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled flag is set. It
            // marks the radio capable when the file host version is at least D17.10.00, and in
            // that case raises the radio-wide transmit power range end from 94000000 to 96000000.
            const string FWInhibitLowestVersion = "D17.10.00";

            RadioInformation radioInformation = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation;
            if (radioInformation == null)
            {
                return;
            }

            if (!radioInformation.FrequencyRanges.RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value)
            {
                return;
            }

            int frequencyRangeEndMHz = 94000000;
            // Parses FileHostVersion, so a constructor or IsRadioSoftwareUpgradeNeeded must have
            // set it. GreaterThan or EqualTo together give an at-least test.
            HostVersion radioDeviceHostDesc = HostVersion.Parse(this.FileHostVersion);
            //R17.10.00 is the release in which 1480 FWInhibit PCI Code is implemented
            bool fWInhibitCapableRadio = radioDeviceHostDesc.GreaterThan(FWInhibitLowestVersion) ||
                radioDeviceHostDesc.EqualTo(FWInhibitLowestVersion);
            radioInformation.FrequencyRanges.RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value = fWInhibitCapableRadio;
            radioInformation.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value = fWInhibitCapableRadio;
            if (fWInhibitCapableRadio) frequencyRangeEndMHz = 96000000;

            TxPowerLevelsByFrequencyRangeInnerRecset section =
                ((RadioWideRecset)(AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)))[0][AcpCommon.FeatureId.TxPowerLevelsByFrequencyRange]?.EmbeddedRecset as TxPowerLevelsByFrequencyRangeInnerRecset;
            if (section == null)
            {
                return;
            }

            // Only record 3 of the embedded recset is written; a missing record or section is
            // skipped without error.
            TxPowerLevelsByFrequencyRangeInnerSection innerSection =
                (section[3]?[SectionId.TxPowerLevelsByFrequencyRangesInner]) as TxPowerLevelsByFrequencyRangeInnerSection;
            if (innerSection != null)
            {
                innerSection.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037.SetValue(frequencyRangeEndMHz);
            }
        }

        private void PostUpgradePCIFields()
        {
            // Audio fixups run only when moving from below host version 15 to 15 or later.
            // Characters 1-2 of each version string are parsed as the major number, e.g.
            // "R14.05.00" gives 14 and "R15.00.00" gives 15, so the fixup runs. A non-numeric pair
            // throws FormatException.
            if (this.RadioHostVersion != null)
            {
                int HostVersion = Int32.Parse(this.RadioHostVersion.Substring(1, 2));
                int FileVersion = Int32.Parse(this.FileHostVersion.Substring(1, 2));
                int Version15 = 15; //R15.x.xx Radio host version
                // The internal-mic pass alarm filter is set only for models whose first three
                // characters differ from "H59"; the external-mic filter is set for every model.
                // Both are set only where the noise reduction level is VHighNoiseReduction.
                string upgradingModel = modelNumber.Substring(0, 3);
                string portableModel = "H59";

                // If Radio being upgraded to >= Host Version 15 and current radio host is lesser than v15 
                // then run post upgrade fix up
                if (FileVersion >= Version15 && HostVersion < Version15)
                {
                    RadioProfilesRecset radioProfiles = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioProfiles) as RadioProfilesRecset;

                    if (radioProfiles != null)
                    {
                        //Fix-Up the values when upgrading previous version to host version 15
                        foreach (RadioProfiles rec in radioProfiles.Cast<RadioProfiles>())
                        {
                            //79351 audio noise reduction over-release changes 

                            if (rec.AudioSettings.RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292Value.Equals((int)AudioNoiseReductionLevelSelection.VHighNoiseReduction))
                            {
                                //if the model is 700/800 then we need to set the IntMicPassAlarmFilter - Mobile fix-up will take care of it                                
                                if (upgradingModel != portableModel)
                                    rec.AudioSettings.RadProfAudioSettingsIntMicPassAlarmFilter_A42382Value = true;
                            }

                            if (rec.AudioSettings.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291Value.Equals((int)AudioNoiseReductionLevelSelection.VHighNoiseReduction))
                            {
                                rec.AudioSettings.RadProfAudioSettingsExternalMicPassAlarmFilter_A42386Value = true;
                            }
                        }
                    }
                }

            }
            // FEHP08854 Eligo 2.1 v15.0.00 Changes
            // FEHP09222 Accessories Reorganization
            // FEHP09588 HOTMIC Timing changes for RSS 15.1.17.0 release - A43600, A43601 added. A8212 and A7939 Deprecated.
            RadioWideFixups.SetAudioConfigurationLevelToBasic();

        }
        private void PostUpgradeMPLEnhancement()
        {
            // Upgrade Cnv_per_conventional_channel_options_UserSelectable_PL/MPL_Enhance value
            // instead of Cnv_per_conventional_channel_options_User_Selectable_PL/MPL_Enhance
            // as part of HW-29325
            if (this.RadioHostVersion != null)
            {
                // Same version-15 crossing test. In each conventional personality, a record whose
                // enhance field is ADUserSelectablePLDisabled while the older A9606 flag is true
                // has the enhance field set to ADMPLEnableEnable. Records in any other state are
                // left alone.
                int HostVersion = Int32.Parse(this.RadioHostVersion.Substring(1, 2));
                int FileVersion = Int32.Parse(this.FileHostVersion.Substring(1, 2));
                int Version15 = 15; //R15.x.xx Radio host version

                // If Radio being upgraded to >= Host Version 15 and current radio host is lesser than v15 
                // then run post upgrade fix up
                if (FileVersion >= Version15 && HostVersion < Version15)
                {

                    var conventionalPersonalityRecset = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.ConventionalPersonality) as ConventionalPersonalityRecset;

                    if (conventionalPersonalityRecset != null)
                    {
                        foreach (AcpFeatures.FeatureNode node in conventionalPersonalityRecset)
                        {
                            ConventionalPersonality cnvPersonality = node as ConventionalPersonality;
                            if (cnvPersonality != null)
                            {
                                // The frequency options recset is reached through the
                                // personality's parent node; a null or differently typed recset
                                // skips that personality.
                                var freqOptionsInnerRecset = cnvPersonality.Features.Parent[AcpCommon.FeatureId.FrequencyOptions].EmbeddedRecset as FrequencyOptionsInnerRecset;
                                if (freqOptionsInnerRecset != null)
                                {
                                    foreach (FrequencyOptionsInner record in freqOptionsInnerRecset.Cast<FrequencyOptionsInner>())
                                    {
                                        if(record != null)
                                        {
                                            if (record.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == (Int32)UserSelectablePLMPLEnhance.ADUserSelectablePLDisabled 
                                                    && record.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value)
                                            {
                                                record.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.SetValue((Int32)UserSelectablePLMPLEnhance.ADMPLEnableEnable);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void PostUpgradeMPLConfigFixUp()
        {
            // Adds or removes the clone MPL configuration record to follow the zone clone flag.
            // Nothing happens when the recset is missing or empty.
            var mplConfiguration = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.MPLConfiguration) as MPLConfigurationRecset;
            if (mplConfiguration != null && mplConfiguration.Count > 0)
            {
                var radioWide = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)[0] as RadioWide;

                if (radioWide.Features.RadWideFeaturesZoneCloneEnable_43130.Value == true)
                {
                    AcpFeatures.FeatureNode mplConfiguration1 = mplConfiguration.CreateDefaultRecord();
                    mplConfiguration1.FeatureName = CommonResources.AcgResources.MPL_Clone_Configuration;
                    mplConfiguration1.Permissions = AcpCommon.Permissions.All;
                    // During drag-and-drop or import-copy, the new record's key field is locked
                    // while it is added and unlocked afterwards.
                    if (AcpCommon.AppInfoManager.DndOperation || AcpCommon.AppInfoManager.ImportCopyOperation)
                    {
                        mplConfiguration1.KeyField.Editable = false;
                    }
                    mplConfiguration.Add(mplConfiguration1);

                    // Both record bounds are set to the dual count only after the add.
                    MPLConfigurationRecset._Min = UtilityDefine.MPL_DUAL_RECORD_COUNT;
                    MPLConfigurationRecset._Max = UtilityDefine.MPL_DUAL_RECORD_COUNT;

                    if (AcpCommon.AppInfoManager.DndOperation || AcpCommon.AppInfoManager.ImportCopyOperation)
                    {
                        mplConfiguration1.KeyField.Editable = true;
                    }
                }
                else if (mplConfiguration.Count > UtilityDefine.MPL_SINGLE_RECORD_COUNT)
                {
                    // Only a second record named MPL_Clone_Configuration is removed. _Min drops
                    // before the remove and _Max only after it, so as the count falls by one it
                    // stays within both bounds at every step.
                    MPLConfiguration mplConfiguration2 = mplConfiguration[1] as MPLConfiguration;
                    if (mplConfiguration2.FeatureName == CommonResources.AcgResources.MPL_Clone_Configuration)
                    {
                        mplConfiguration2.Permissions = AcpCommon.Permissions.None;
                        MPLConfigurationRecset._Min = UtilityDefine.MPL_SINGLE_RECORD_COUNT;

                        mplConfiguration.Remove(mplConfiguration2);

                        MPLConfigurationRecset._Max = UtilityDefine.MPL_SINGLE_RECORD_COUNT;
                    }
                }
            }
        }

        private void RefreshToneSignalingList()
        {
            // Version-15 crossing: when the labtool alerting option is false, every tone
            // signalling list that has an alerting expander is reset to the Standard alert tone
            // type. When the option is true nothing changes.
            if (this.RadioHostVersion != null)
            {
                int HostVersion = Int32.Parse(this.RadioHostVersion.Substring(1, 2));
                int FileVersion = Int32.Parse(this.FileHostVersion.Substring(1, 2));
                int Version15 = 15; //R15.x.xx Radio host version
                bool radInfoLabtoolAstroAlertingOperHOption;

                // If Radio being upgraded to >= Host Version 15 and current radio host is lesser than v15 
                // then run post upgrade fix up
                if (FileVersion >= Version15 && HostVersion < Version15)
                {
                    radInfoLabtoolAstroAlertingOperHOption = ((RadioInformation)AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0]).Labtool.RadInfoLabtoolAstroAlertingOperHOption.Value;
                    var ToneSignalingListRecset = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.ToneSignalingList) as ToneSignalingListRecset;

                    if (ToneSignalingListRecset != null)
                    {
                        foreach (AcpFeatures.FeatureNode Rec in ToneSignalingListRecset)
                        {
                            ToneSignalingList ToneSiglist = Rec as ToneSignalingList;

                            if (ToneSiglist != null && ToneSiglist.AstroAlertingToneListExpander != null)
                            {
                                if (radInfoLabtoolAstroAlertingOperHOption == false)
                                {
                                    ToneSiglist.AstroAlertingToneListExpander.RadErgoAstroAlertingToneListType_A43068.SetValue((Int32)ToneSignalingList.RadErgoAstroAlertingToneType.Standard);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void PostUpgradeBroadbandSource()
        {
            // Version-15 crossing, and only on radios whose labtool LTE operation flag is true.
            // Data profiles with LTE enabled and one of the three listed profile types get LTE as
            // their broadband source.
            if (this.RadioHostVersion != null)
            {
                int HostVersion = Int32.Parse(this.RadioHostVersion.Substring(1, 2));
                int FileVersion = Int32.Parse(this.FileHostVersion.Substring(1, 2));
                int Version15 = 15; //R15.x.xx Radio host version
                bool isLTEProd = false;

                // If Radio being upgraded to >= Host Version 15 and current radio host is lesser than v15 
                // then run post upgrade fix up
                if (FileVersion >= Version15 && HostVersion < Version15)
                {
                    // The first GetFeature call only guards the second one, which reads the flag.
                    if (null != (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation))
                    {
                        isLTEProd = (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation).Labtool.RadInfoLabtoolLTEOperation_A41923.Value;
                    }

                    DataProfilesRecset dataProfileFeat = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.DataProfiles) as DataProfilesRecset;

                    if (dataProfileFeat != null && isLTEProd == true)
                    {
                        foreach (AcpFeatures.FeatureNode rec in dataProfileFeat)
                        {
                            DataProfiles recorcd = rec as DataProfiles;
                            if (recorcd.LTE.DataProfLTEEnabled_A42075.Value == true)
                            {
                                if ((recorcd.General.DataProfGeneralDataProfileType_A21320.Value == (Int32)Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfGeneralDataProfileType.NeighborAssisted) ||
                                    (recorcd.General.DataProfGeneralDataProfileType_A21320.Value == (Int32)Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfGeneralDataProfileType.MultiSiteCSMAT) ||
                                    (recorcd.General.DataProfGeneralDataProfileType_A21320.Value == (Int32)Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfGeneralDataProfileType.MultiSiteCSMAC))
                                {
                                    recorcd.LTE.DataProfBroadbandSource_A42858.SetValue((Int32)Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfBroadbandSource.LTE);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called to assist in updating the codeplug fields after the codeplug has been loaded into the editor...
        /// </summary>
        /// <param name="flashcode">The new flashcode value for the radio.</param>
        public void SetCodeplugFields(string flashcode)
        {
            // The parameter flashcode shadows the field, so every check below uses the new
            // flashcode passed in. Data profiles of the checked type with packet data mode 0 and
            // ARS mode 3 get ARS mode Off.
            DataProfilesRecset dProf = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.DataProfiles) as DataProfilesRecset;
            if (dProf != null)
            {
                foreach (DataProfiles item in dProf.Cast<DataProfiles>())
                {
                    if (item.General.DataProfGeneralDataProfileType_A21320Value.Equals((int)Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfGeneralDataProfileType.Mototrbo))
                    {
                        if (item.General.DataProfGeneralPacketDataMode_A8689Value.Equals(0))
                        {
                            if (item.Features.DataProfFeaturesARSMode_A7465Value.Equals(3))
                                item.Features.DataProfFeaturesARSMode_A7465.SetValue((int)Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfFeaturesARSMode.Off);
                        }
                    }
                }
            }

            try
            {
                var radWideSection = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0];

                // Sets the narrow band end frequency in record 2 of the FCC split recset. A
                // missing feature or a failed cast is swallowed.
                FCCNarrowBandingFrequencySplitInnerRecset fccFreqSplitRecset = ((AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)[0] as RadioWide)[AcpCommon.FeatureId.FccNarrowBandingFrequencySplit] as FCCNarrowBandingFrequencySplit).EmbeddedRecset as FCCNarrowBandingFrequencySplitInnerRecset;

                FCCNarrowBandingFrequencySplitInner Record = (FCCNarrowBandingFrequencySplitInner)fccFreqSplitRecset[2];
                Record.FCCNarrowBandingFrequencySplitInnerSection.RadWideLabtoolFCCNarrowBandEndFrequency_A38271.SetValue(94000000);
            }
            catch (Exception)
            { }

            // Only for Freon radios. Each frequency range flag is set true when the matching
            // option, with separate codes for portables and others, is enabled in the new
            // flashcode. Flags are only ever set, never cleared, and the spur outputs are ignored.
            if (ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                FlashcodeTable flashcodeTable = new FlashcodeTable();
                flashcodeTable.InitTable(true, modelNumber, false, false);

                RadioInformation radWideSection = (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation);
                bool bVhfSpur = false;
                string flashcodeOption = (ConstraintHelper.UtilityMack.IsPortable()) ? Util.StringConstant.StringQA00570 : Util.StringConstant.StringGA00306;
                if (true == flashcodeTable.IsOptionEnabledInFlashcode(flashcodeOption, flashcode, ref bVhfSpur))
                {
                    radWideSection.FrequencyRanges.RadInfoFrequencyRangesVHFUsedinCodeplug_A8481Value = true;
                }


                bool bUhf1Spur = false;
                flashcodeOption = (ConstraintHelper.UtilityMack.IsPortable()) ? Util.StringConstant.StringQA00571 : Util.StringConstant.StringGA00341;
                if (true == flashcodeTable.IsOptionEnabledInFlashcode(flashcodeOption, flashcode, ref bUhf1Spur))
                {
                    radWideSection.FrequencyRanges.RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504Value = true;
                }
                bool bUhf2Spur = false;
                flashcodeOption = (ConstraintHelper.UtilityMack.IsPortable()) ? Util.StringConstant.StringQA00572 : Util.StringConstant.StringGA00345;
                if (true == flashcodeTable.IsOptionEnabledInFlashcode(flashcodeOption, flashcode, ref bUhf2Spur))
                {
                    radWideSection.FrequencyRanges.RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507Value = true;
                }
                bool b7_8GHzSpur = false;
                flashcodeOption = (ConstraintHelper.UtilityMack.IsPortable()) ? Util.StringConstant.StringQA00569 : Util.StringConstant.StringGA00244;

                if (true == flashcodeTable.IsOptionEnabledInFlashcode(flashcodeOption, flashcode, ref b7_8GHzSpur))
                {
                    radWideSection.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551Value = true;
                    radWideSection.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552Value = true;
                }
            }


        }

        private void FixUpForSyncStandardAndMppPairingTypeFieldsBasedOnPairingType()
        {
            // Only for codeplug major versions below CodePlugVersionNumber34. The two pairing
            // booleans follow the pairing type: 1 sets MPP/secure, 2 sets standard, 3 sets both,
            // and any other value clears both.
            if (CodeplugVersion.Major < Comms.Util.StringConstant.CodePlugVersionNumber34)
            {
                var innerRecset = (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)[0] as RadioWide);
                if (innerRecset != null && innerRecset.Bluetooth != null && innerRecset.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036 != null)
                {
                    var standard = (innerRecset.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 2 || innerRecset.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 3);
                    var mppOrSecure = (innerRecset.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 1 || innerRecset.Bluetooth.RadWideBluetoothBluetoothPairingType_A37036Value == 3);
                    innerRecset.Bluetooth.RadWideBluetoothStandardPairingValue = standard;
                    innerRecset.Bluetooth.RadWideBluetoothSecureMPPTouchPairingValue = mppOrSecure;
                }
            }
        }

        /// <summary>
        /// Called to execute procedures before upgrading codeplug
        /// </summary>
        public void ApplyModelTiering()
        {
            // Applies model tiering for the FLASHPORT action to all targets. If the tiering object
            // cannot be built, the user sees a critical file message and the process exits with
            // the code shown. An unknown model throws, and tiering runs with constraints
            // suspended, which are resumed afterwards.
            ModelTiering model = null;

            try
            {
                model = new ModelTiering(this.modelNumber, ModelTiering.ActionTypes.FLASHPORT, ModelTiering.TargetTypes.ALL, false);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(Resources.Internal_Error_Critical_File_Mis_Crpt_0xFCF01);
                System.Environment.Exit(0xFCF01);
            }

            if (!model.FindModel(modelNumber))
            {
                throw new UpgradeRadioException(Resources.Not_Found_In_Model_Tiering_Database.AcpStringFormat(modelNumber));
            }
            AcpCommon.ConstraintManager.Suspend();
            model.ApplyTiering(true);
            AcpCommon.ConstraintManager.Resume();
        }
        private bool Is507OptionAdded(string currentFLASHcode, string newFLASHcode)
        {
            // True only when the new flashcode gains bit 0x08 in the mapped value of its eighth
            // character. E.g. current value 3 (bit clear) and new value 11 (0x0B) give true; the
            // bit already set in both, or only in the current one, gives false. Both strings need
            // at least eight characters.
            bool bFBDChange = false;
            byte FCC_NARROW_BAND_OPTION = 0x08;
            int newFLASHCodeValue = FlashcodeMapping.GetFlashcodeIntValue(newFLASHcode[7]);
            int currentFLASHCodeValue = FlashcodeMapping.GetFlashcodeIntValue(currentFLASHcode[7]);

            if (((newFLASHCodeValue & FCC_NARROW_BAND_OPTION) == FCC_NARROW_BAND_OPTION) && ((currentFLASHCodeValue & FCC_NARROW_BAND_OPTION) != FCC_NARROW_BAND_OPTION))
            {
                bFBDChange = true;
            }
            return bFBDChange;

        }


        private void ValidateUpgradeFile(string upgradeFile)
        {
            // Checks, copies and opens the upgrade file, leaving this.upgradeFile ready for
            // IsRadioSoftwareUpgradeNeeded and BuildUpdateData. Tetra radios, an empty model
            // number and extensions that are neither BBF nor CVN are rejected first.
            string sFileExt = Path.GetExtension(upgradeFile);

            if (radioFamily == ProductFamily.Tetra)
            {
                throw new UpgradeRadioException(Resources.Unable_to_perform_FLASHport_upgrade.AcpStringFormat(".zip", sFileExt));
            }

            if (string.IsNullOrEmpty(modelNumber))
            {
                throw new UpgradeRadioException(Resources.Unable_to_validate_upgrade_file);
            }

            if (CommonUtility.BundleNameUtility.IsBBFFile(sFileExt) == false && CommonUtility.BundleNameUtility.IsCVNFile(sFileExt) == false)
                throw new UpgradeRadioException(Resources.UpgradeRadio_UFinvftp);

            // Works on a copy inside the common application data folder, which must already exist.
            string destFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                "Pritatro\\ApxFamilyCPS\\Common");
            if (Directory.Exists(destFolderPath) == false)
            {
                throw new UpgradeRadioException(Resources.Upgrade_Folder_Not_Exist);
            }

            // Random.Next excludes its upper bound, so the name is 0 to 65534 followed by the
            // original extension, e.g. 4711 plus that extension. An existing file with the same
            // name is deleted first.
            Random rand = new Random();
            ushort val = (ushort)rand.Next(0, ushort.MaxValue);

            string origFileExt = Path.GetExtension(upgradeFile);
            string fileName = val.ToString() + origFileExt;

            tempUpgradeFile = Path.Combine(destFolderPath, fileName);

            if (File.Exists((string)tempUpgradeFile))
            {
                File.Delete(tempUpgradeFile);
            }
            File.Copy(upgradeFile, tempUpgradeFile);
            // The copy keeps the source attributes, so read-only is cleared here so that Cleanup
            // can later delete the file.
            FileAttributes attribute = File.GetAttributes(tempUpgradeFile);
            if ((attribute & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                attribute &= ~FileAttributes.ReadOnly;
                File.SetAttributes(tempUpgradeFile, attribute);
            }

            // An existing wrapper is kept; only a null field gets a new one for the copied file.
            if (this.upgradeFile == null)
            {
                this.upgradeFile = new FlashportUpgradeFile(tempUpgradeFile);
            }

            // BBF files must pass the magic number check and then the checksum. A mega bundle is
            // reduced to its matching section, whose own extension then decides between BBF and
            // CVN validation.
            if (CommonUtility.BundleNameUtility.IsBBFFile(tempUpgradeFile))
            {
                bool bMagicNumber = false;
                bool bVerifyChecksum = false;

                bMagicNumber = this.upgradeFile.verifyBBFMagicNumber();
                if (bMagicNumber == true)
                {
                    bVerifyChecksum = this.upgradeFile.verifyChecksum();
                }

                if (bMagicNumber == false || bVerifyChecksum == false)
                    throw new UpgradeRadioException(Resources.UpgradeRadio_UFcanv.AcpStringFormat(upgradeFile));

                if (CommonUtility.BundleNameUtility.IsMegaBundle(this.upgradeFile.GetFileTargetModelNumberForBBF()))
                {
                    this.upgradeFile = SeparateMegaBBF(this.upgradeFile, destFolderPath, upgradeFile, modelNumber);

                    if (CommonUtility.BundleNameUtility.IsBBFFile(this.upgradeFile.UpgradeFilePath))
                    {
                        ValidateBBF(this.upgradeFile, upgradeFile, modelNumber);
                    }
                    else
                    {
                        ValidateCVN(this.upgradeFile, upgradeFile, modelNumber);
                    }
                }
                else
                {
                    ValidateBBF(this.upgradeFile, upgradeFile, modelNumber);
                }
            }
            else
            {
                ValidateCVN(this.upgradeFile, upgradeFile, modelNumber);
            }
        }

        private FlashportUpgradeFile SeparateMegaBBF(
            FlashportUpgradeFile upgradeFile, string folderPath, string oringinalUpgradeFile, string modelNumber)
        {
            // Model numbers not starting with 'H' get their first character replaced by 'M', e.g.
            // "L30ABC" becomes "M30ABC". Only the 'H' test uses the result.
            string checkAgainstModelNumber = modelNumber;
            if (checkAgainstModelNumber[0] != 'H')
            {
                checkAgainstModelNumber = "M" + checkAgainstModelNumber.Remove(0, 1);
            }

            Dictionary<string, byte[]> sectionalData = null;
            // The Freon codeplug flag and the 'H' test pick one of four section keys. The bundle
            // must yield exactly one section for that key, or the file is rejected.
            bool isGF = ConstraintHelper.UtilityMack.IsFreonCodeplug(this.modelNumber);
            if (isGF && checkAgainstModelNumber[0] == 'H')
            {
                sectionalData = upgradeFile.GetTargetSectionsData("discpor");
            }
            else if (isGF && checkAgainstModelNumber[0] != 'H')
            {
                sectionalData = upgradeFile.GetTargetSectionsData("discmob");
            }
            else if (!isGF && checkAgainstModelNumber[0] == 'H')
            {
                sectionalData = upgradeFile.GetTargetSectionsData("porcvn");
            }
            else if (!isGF && checkAgainstModelNumber[0] != 'H')
            {
                sectionalData = upgradeFile.GetTargetSectionsData("mobcvn");
            }

            if (sectionalData == null || sectionalData.Keys.Count != 1)
            {
                throw new UpgradeRadioException(Resources.UpgradeRadio_UFcanv.AcpStringFormat(oringinalUpgradeFile));
            }

            foreach (string fileName in sectionalData.Keys)
            {
                string sectionFilePath = Path.Combine(folderPath, fileName);
                // A section name that resolves outside the folder is rejected. Otherwise the
                // section is written, its path kept in embeddedTempUpgradeFile so FlashRadio's
                // finally deletes it, and a wrapper for it returned.
                if (!IsPathInsideFolder(sectionFilePath, folderPath))
                {
                    throw new UpgradeRadioException(Resources.UpgradeRadio_UFcanv.AcpStringFormat(oringinalUpgradeFile));
                }
                embeddedTempUpgradeFile = sectionFilePath;
                File.WriteAllBytes(embeddedTempUpgradeFile, sectionalData[fileName]);
                return new FlashportUpgradeFile(embeddedTempUpgradeFile);
            }

            throw new UpgradeRadioException(Resources.UpgradeRadio_UFcanv.AcpStringFormat(oringinalUpgradeFile));
        }

        private static bool IsPathInsideFolder(string path, string folder)
        {
            // Normalises both paths and requires the file to lie under the folder plus a trailing
            // separator, ignoring case. E.g. with folder C:\Data, the name "..\x.bin" resolves to
            // C:\x.bin and fails, and C:\Data2\x.bin fails because the prefix ends in the
            // separator.
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        private void ValidateBBF(FlashportUpgradeFile upgradeFile, string oringinalupgradeFile, string modelNumber)
        {
            // File type must match the model: Freon codeplug models take BBF files and all others
            // CVN files, so a BBF reaching here for a non-Freon model is rejected.
            bool isFreon = ConstraintHelper.UtilityMack.IsFreonCodeplug(modelNumber);
            bool incorrectFileType = (isFreon && !CommonUtility.BundleNameUtility.IsBBFFile(Path.GetExtension(upgradeFile.UpgradeFilePath)))
                    || (!isFreon && !CommonUtility.BundleNameUtility.IsCVNFile(Path.GetExtension(upgradeFile.UpgradeFilePath)));
            if (incorrectFileType)
            {
                throw new UpgradeRadioException(Resources.UpgradeRadio_UFinvftp);
            }

            bool bMagicNumber = false;
            bool bVerifyChecksum = false;

            bMagicNumber = upgradeFile.verifyBBFMagicNumber();
            if (bMagicNumber == true)
            {
                bVerifyChecksum = upgradeFile.verifyChecksum();
            }

            if (bMagicNumber == false || bVerifyChecksum == false)
                throw new UpgradeRadioException(Resources.UpgradeRadio_UFcanv.AcpStringFormat(oringinalupgradeFile));

            // After the magic and checksum checks, the target model must be a BBF bundle, and its
            // destination info must accept the normalised model number.
            string checkAgainstModelNumber = modelNumber;
            if (checkAgainstModelNumber[0] != 'H')
            {
                checkAgainstModelNumber = "M" + checkAgainstModelNumber.Remove(0, 1);
            }

            if (CommonUtility.BundleNameUtility.IsBBFBundle(upgradeFile.GetFileTargetModelNumberForBBF()))
            {
                if (!upgradeFile.CheckFileDestinatioInfoValidForBBF(checkAgainstModelNumber))
                {
                    throw new UpgradeRadioException(Resources.UpgradeRadio_UFinvftp);
                }
            }
            else
            {
                throw new UpgradeRadioException(Resources.UpgradeRadio_UFinvftp);
            }
        }

        private void ValidateCVN(FlashportUpgradeFile upgradeFile, string oringinalupgradeFile, string modelNumber)
        {
            // Same file-type rule as ValidateBBF: Freon models need BBF, others CVN.
            bool isFreon = ConstraintHelper.UtilityMack.IsFreonCodeplug(modelNumber);
            bool incorrectFileType = (isFreon && !CommonUtility.BundleNameUtility.IsBBFFile(Path.GetExtension(upgradeFile.UpgradeFilePath)))
                || (!isFreon && !CommonUtility.BundleNameUtility.IsCVNFile(Path.GetExtension(upgradeFile.UpgradeFilePath)));

            if (incorrectFileType)
            {
                throw new UpgradeRadioException(Resources.UpgradeRadio_UFinvftp);
            }

            // The file must open, have valid contents and destination info that accepts the
            // normalised model number; each failure throws its own message.
            if (upgradeFile.OpenUpgradeFile())
            {
                if (!upgradeFile.CheckFileContentsValid())
                    throw new UpgradeRadioException(Resources.UpgradeRadio_UFcanv);

                string checkAgainstModelNumber = modelNumber;
                if (checkAgainstModelNumber[0] != 'H')
                {
                    checkAgainstModelNumber = "M" + checkAgainstModelNumber.Remove(0, 1);
                }

                if (!upgradeFile.CheckFileDestinatioInfoValid(checkAgainstModelNumber))
                {
                    throw new UpgradeRadioException(Resources.UpgradeRadio_UFinvftp);
                }
            }
            else
            {
                throw new UpgradeRadioException(Resources.Failed_to_open.AcpStringFormat(oringinalupgradeFile));
            }
        }

        private void UpdateDeviceFlash(IshItemCollection radioCpg)
        {
            try
            {
                // Wraps the packed codeplug, stamps it with the application version, attaches the
                // images from BuildUpdateData and sends it all in one UpdateDevice call. Any
                // failure becomes Radio_Update_Failed.
                PbaObject pbaCodeplug = new PbaObject();
                pbaCodeplug.SetCodeplug(radioCpg);
                pbaCodeplug.CodeplugData.CPVersion = AcpCommon.AppInfoManager.AppVersion;

                pbaCodeplug.UpdateData = BuildUpdateData();
                deviceProxy.UpdateDevice(currentRadioParams, pbaCodeplug, callback.UpdateRadioProgress);
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Radio_Update_Failed);
            }
        }

        private void CheckCodeplugMaxSize(long codeplugSize)
        {
            // The size limit depends on whether the radio is Freon and on the expanded VATTS PCI
            // bit; both go with the size to UpgradeRadioValidator.ValidateCodeplugSize.
            bool isMF = ConstraintHelper.UtilityMack.IsFreonRadio;

            RadioWide rdoWide = (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)[0] as RadioWide);
            bool isExpandedVatts = rdoWide.Labtool.RadWideLabtoolExpandedVATTSFileCapablePCIBit.Value;

            UpgradeRadioValidator.ValidateCodeplugSize(codeplugSize, isMF, isExpandedVatts);
        }

        private void UpdateIncompatibleCodeplugDeviceFlash(IshItemCollection radioCpg)
        {
            try
            {
                // Same as UpdateDeviceFlash but without UpdateData, so only the codeplug is
                // written.
                PbaObject pbaCodeplug = new PbaObject();
                pbaCodeplug.SetCodeplug(radioCpg);
                pbaCodeplug.CodeplugData.CPVersion = AcpCommon.AppInfoManager.AppVersion;

                deviceProxy.UpdateDevice(currentRadioParams, pbaCodeplug, callback.UpdateRadioProgress);
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Radio_Update_Failed);
            }
        }
        private void UpdateTestDeviceFlash(IshItemCollection radioCpg)
        {
            try
            {
                // Test counterpart: builds the same object, including the firmware images, but
                // stores it in testPba for FlashRadioWithPba to return instead of sending it.
                PbaObject pbaCodeplug = new PbaObject();
                pbaCodeplug.SetCodeplug(radioCpg);
                pbaCodeplug.CodeplugData.CPVersion = AcpCommon.AppInfoManager.AppVersion;

                pbaCodeplug.UpdateData = BuildUpdateData();
                testPba = pbaCodeplug;
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Radio_Update_Failed);
            }
        }

        private void UpdateLanguagePack(ref string status)
        {
            // The status tells FlashRadio what happened: host version unknown, pack written now,
            // write after flashing, or nothing needed. Only a non-English language selection can
            // lead to a write, and only when the host version change passes the matching helper
            // check.
            var radioLanguage = (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.DisplayAndMenu)[0] as DisplayAndMenu).Advanced.DispMenuAdvancedLanguageSelection_A8386.Value;

            try
            {
                if (String.IsNullOrEmpty(FileHostVersion) ||
                    String.IsNullOrEmpty(currentRadioParams.HostVersion))
                {
                    status = Resources.LP_Cannot_Determine_Host_Version;
                }
                else if (radioLanguage != (int)LanguageSelection.English &&
                    RadioLanguagePackHelper.IsRadioUpgradeHostGreaterThan_7_12(currentRadioParams.HostVersion, FileHostVersion))
                {
                    var languageData = RadioLanguagePackHelper.BuildWriteLanguageData(currentRadioParams.HostVersion, true);
                    // The language data model type depends on IsPortablePro; the pack is written
                    // with the same progress callback as flashing.
                    languageData.ModelType = ConstraintHelper.UtilityMack.IsPortablePro ? ModelType.UjCsfp : ModelType.UjBase;
                    deviceProxy.WriteLanguagePack(currentRadioParams, languageData, callback.UpdateRadioProgress);
                    status = Resources.LP_Language_Pack_Update_Success;
                }
                else if (radioLanguage != (int)LanguageSelection.English &&
                    RadioLanguagePackHelper.IsRadioUpgradeHostLessThan_7_12(currentRadioParams.HostVersion, FileHostVersion))
                {
                    status = Resources.LP_Write_Radio_After_Flashport_To_Update_Language_Pack;
                }
                else
                {
                    status = Resources.LP_No_Language_Pack_Update_Needed;
                }
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.LP_Error_Updating_Language_Pack);
            }
        }

        private void Cleanup(string tempUpgradeFile)
        {
            try
            {
                // Deletes a temporary file, accepting null, empty or already removed paths. Delete
                // errors are swallowed, so cleanup in a finally block does not replace the
                // operation's own exception.
                if (tempUpgradeFile != null && File.Exists(tempUpgradeFile))
                {
                    File.Delete(tempUpgradeFile);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wrapper function to call Common Communication ValidateUpdate();
        /// This is caught by caller
        /// </summary>
        private void ValidateUpdate()
        {
            // Call Common Communication validate service
            try
            {
                // Skipped when no device info was read; any failure is reported as
                // Validation_Failed.
                if (currentRadioParams != null)
                {
                    deviceProxy.ValidateUpdate(currentRadioParams, null);
                }
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Validation_Failed);
            }
        }

        private UpdateDeviceData BuildUpdateData()
        {
            // Chooses the firmware images that go with the codeplug. A BBF radio gets the whole
            // bundle only when its suite version is newer than the radio's. Otherwise components
            // are compared one by one with radio versions from GetComponentVersion, images are
            // added only for newer ones, and _toFileSystem is set. The finally clears upgradeFile,
            // so no later step may use it.
            UpdateDeviceData updateData = new UpdateDeviceData();
            if (bIsRadioTakesBBF)
            {
                string capdev = currentRadioParams.RadioBBFSuiteVersion;
                if (CommonUtility.VersionComparator.CompareVersions(upgradeFile.GetBBFSuiteVersion(), capdev) > 0)
                {
                    updateData.MemoryImages.Add(new AstroMemoryImage(RadioImage.UpdateFileType.FlashBundle, upgradeFile.UpgradeFilePath));
                }
            }
            else
            {
                try
                {
                    if (upgradeFile.OpenUpgradeFile())
                    {
                        string upgradeFileHostVersion = string.Empty;
                        string upgradeFileComponentSoftwareVersion = string.Empty;
                        string upgradeFileComponentUCMVersion = string.Empty;
                        string upgradeFileComponentPDTAVersion = string.Empty;
                        string radSWTxt;
                        string radDSPTxt;
                        string radCWTxt;
                        string radPSDTTxt;

                        // HFWS presence selects the layout. With it, HFWS host and DFWD DSP images
                        // are sent when the host version is newer. Without it, A or C components
                        // plus PDTA are sent when any of DSP, host or PSDT is newer.
                        bool hfwsFound = upgradeFile.ComponentPresent("HFWS");

                        // Get the Radio components
                        radSWTxt = GetComponentVersion("HFWA");
                        radDSPTxt = GetComponentVersion("DFWA");
                        radCWTxt = GetComponentVersion("CFWI");
                        radPSDTTxt = GetComponentVersion("PDTA");

                        string componentSoftwareName = string.Empty;
                        string componentDSPName = string.Empty;
                        string componentPSDTName = string.Empty;
                        string componentUCMName = string.Empty;
                        string componentOptionBoardName = string.Empty;
                        string componentAccyBoardType = string.Empty;

                        if (hfwsFound)
                        {
                            // Set module that indicates flash is SPI flash
                            _toFileSystem = true;

                            upgradeFileHostVersion = upgradeFile.GetFileComponentVersion("HFWS");
                            upgradeFileComponentSoftwareVersion = upgradeFile.GetFileComponentVersion("DFWD");
                            componentSoftwareName = "HFWS";
                            componentDSPName = "DFWD";

                            // See if current radio host firmware is older than upgrade container
                            if (CommonUtility.VersionComparator.CompareVersions(upgradeFileHostVersion, radSWTxt) > 0)
                            {
                                AstroMemoryImage memImage = new AstroMemoryImage(RadioImage.UpdateFileType.HostFirmware,
                                    upgradeFile.UpgradeFilePath, componentSoftwareName);
                                updateData.MemoryImages.Add(memImage);

                                AstroMemoryImage memImage2 = new AstroMemoryImage(RadioImage.UpdateFileType.DspApplication,
                                    upgradeFile.UpgradeFilePath, componentDSPName);
                                updateData.MemoryImages.Add(memImage2);
                            }
                        }
                        else
                        {
                            // Set module that indicates flash is NORFlash
                            _toFileSystem = false;

                            // Radio is an A version
                            if (radSWTxt.Substring(1, 2) == "01")
                            {
                                // Reached when characters 1-2 of the dotless radio host version
                                // are "01", e.g. "R01.05.00" becomes "R010500" and gives "01"; any
                                // other pair takes the C components below.
                                upgradeFileHostVersion = upgradeFile.GetFileComponentVersion("HFWA");
                                upgradeFileComponentSoftwareVersion = upgradeFile.GetFileComponentVersion("DFWA");
                                componentSoftwareName = "HFWA";
                                componentDSPName = "DFWA";
                            }
                            // Radio is a C version
                            else
                            {
                                upgradeFileHostVersion = upgradeFile.GetFileComponentVersion("HFWC");
                                upgradeFileComponentSoftwareVersion = upgradeFile.GetFileComponentVersion("DFWC");
                                componentSoftwareName = "HFWC";
                                componentDSPName = "DFWC";
                            }

                            upgradeFileComponentPDTAVersion = upgradeFile.GetFileComponentVersion("PDTA");
                            componentPSDTName = "PDTA";

                            // Host, DSP and PSDT images go together whenever any one of the three
                            // is newer than the radio's.
                            if (CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentSoftwareVersion, radDSPTxt) > 0 ||
                                CommonUtility.VersionComparator.CompareVersions(upgradeFileHostVersion, radSWTxt) > 0 ||
                                CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentPDTAVersion, radPSDTTxt) > 0)
                            {
                                AstroMemoryImage memImage = new AstroMemoryImage(RadioImage.UpdateFileType.HostFirmware,
                                    upgradeFile.UpgradeFilePath, componentSoftwareName);
                                updateData.MemoryImages.Add(memImage);

                                AstroMemoryImage memImage2 = new AstroMemoryImage(RadioImage.UpdateFileType.DspApplication,
                                    upgradeFile.UpgradeFilePath, componentDSPName);
                                updateData.MemoryImages.Add(memImage2);

                                AstroMemoryImage memImagePSDT = new AstroMemoryImage(RadioImage.UpdateFileType.PsdtUpgrade,
                                    upgradeFile.UpgradeFilePath, componentPSDTName);
                                updateData.MemoryImages.Add(memImagePSDT);
                            }
                        }

                        // UCM
                        upgradeFileComponentUCMVersion = upgradeFile.GetFileComponentVersion("CFWI");
                        componentUCMName = "CFWI";

                        // The UCM image is added only when the radio reports a UCM version and the
                        // file's is newer.
                        if (!string.IsNullOrEmpty(radCWTxt) && (CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentUCMVersion, radCWTxt) > 0))
                        {
                            AstroMemoryImage imgUcm = new AstroMemoryImage(RadioImage.UpdateFileType.UCMFirmware,
                                                                        upgradeFile.UpgradeFilePath, componentUCMName);
                            updateData.MemoryImages.Add(imgUcm);
                        }

                        bool bComponentFound = true;
                        // Option Board
                        AstroMemoryImage optionBrdImg;
                        // The board checks also set the found-in-file flags that FlashRadio later
                        // uses for its result message.
                        if (IsOptionBoardFlashUpdateNeeded(ref componentOptionBoardName, ref bComponentFound))
                        {
                            optionBrdImg = new AstroMemoryImage(RadioImage.UpdateFileType.OptionBoardApp,
                                                                                        upgradeFile.UpgradeFilePath, componentOptionBoardName);
                            updateData.MemoryImages.Add(optionBrdImg);
                        }
                        /* Consolette Board */
                        if (IsConsoletteBoardFlashUpdateNeeded(ref componentAccyBoardType))
                        {
                            AstroMemoryImage accyBrdImg = new AstroMemoryImage(RadioImage.UpdateFileType.ConsoletteBoardApp,
                                                                                        upgradeFile.UpgradeFilePath, componentAccyBoardType);
                            updateData.MemoryImages.Add(accyBrdImg);
                        }
                    }
                    else
                    {
                        throw new UpgradeRadioException(Resources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                    }
                }
                finally
                {
                    // Runs whether or not the file opened, so after this method upgradeFile is
                    // null on the non-BBF path.
                    upgradeFile = null;
                    GC.Collect();
                }
            }

            return updateData;
        }

        // SSeHW32247 - Cruncher Upgrades Using BbfRichConnect and Model Tiering
        public UpdateDeviceData BuildUpdateDataForCruncher(out AstroDeviceInfo updatedDeviceInfo)
        {
            // Deepcloning deviceInfo so that the original data is not changed
            updatedDeviceInfo = deviceInfo.DeepClone();

            // Building the update data
            UpdateDeviceData updateData = new UpdateDeviceData();

            // Builds update data from the package described by fwPackageDesc and deviceInfo
            // instead of an opened upgrade file; without a package path it returns null. The out
            // device info is a deep copy whose versions are raised to the package versions of each
            // image added, and deviceInfo itself stays unchanged.
            if (!string.IsNullOrEmpty(fwPackagePath))
            {
                if (IsRadioTakesBBF)
                {
                    // BBF radios: the bundle is added when either the package software version or
                    // its BP software version is newer than the radio's.
                    string capdev = deviceInfo.RadioBBFSuiteVersion;
                    string radioSoftwareVersion = deviceInfo.SoftwareVersion;
                    string capdevFile = fwPackageDesc.BPSoftwareVersion;
                    if (CommonUtility.VersionComparator.CompareVersions(fwPackageDesc.SoftwareVersion, radioSoftwareVersion) > 0 ||
                        CommonUtility.VersionComparator.CompareVersions(capdevFile, capdev) > 0)
                    {
                        AstroMemoryImage memImage = new AstroMemoryImage(RadioImage.UpdateFileType.FlashBundle, fwPackagePath);
                        updateData.MemoryImages.Add(memImage);
                    }
                }
                else
                {
                    // The following assumes the cmdl parameter "-u" will be paired with radio operations.
                    // Radio Operations can be called from cmdl.  "-r", so need to check for radio first
                    // since "-r" will implicitly pass the update file.

                    var radioSoftwareVersion = deviceInfo.SoftwareVersion;
                    var radioDspVersion = deviceInfo.DspVersion;
                    var radioMaceFlashVersion = deviceInfo.MaceFlashVersion;
                    var radioPsdtVersion = deviceInfo.PsdtVersion;
                    var radioOptBoardVersion = deviceInfo.OptionBoardHardwareHostVersion;
                    var radioConBoardVersion = deviceInfo.ConsoletteBoardHardwareHostVersion;

                    var cvnSoftwareVersion = fwPackageDesc.SoftwareVersion;
                    var cvnDspVersion = fwPackageDesc.DspVersion;
                    var cvnMaceFlashVersion = fwPackageDesc.MaceFlashVersion;
                    var cvnPsdtVersion = fwPackageDesc.PsdtVersion;
                    var cvnOptBoardVersion = fwPackageDesc.OptBrdHwHostVersion;
                    var cvnLTEOptBoardVersion = fwPackageDesc.LTEOptBrdHwHostVersion;
                    var cvnConBoardVersion = fwPackageDesc.ConBrdHwHostVersion;

                    string optBoardFileType = string.Empty;
                    string conBoardFileType = string.Empty;

                    // Option board type: present but untyped defaults to OB01, present and typed
                    // uses that type, and absent leaves it empty so no board image is considered.
                    if (!deviceInfo.OptionBoardHardwareNotPresentFlag &&
                        String.IsNullOrEmpty(deviceInfo.OptionBoardHardwareType))
                    {
                        optBoardFileType = Util.StringConstant.StringOB01;
                    }
                    else if (!deviceInfo.OptionBoardHardwareNotPresentFlag)
                    {
                        optBoardFileType = deviceInfo.OptionBoardHardwareType;
                    }

                    if (!String.IsNullOrEmpty(deviceInfo.ConsoletteBoardHardwareType))
                    {
                        conBoardFileType = deviceInfo.ConsoletteBoardHardwareType;
                    }

                    string radioUpgradeFile_SoftwareName;
                    string radioUpgradeFile_DVA;
                    // A non-zero HfwsFlag sends HFWS and DFWD when only the software version is
                    // newer. Otherwise A or C components, chosen by characters 1-2 of the radio
                    // software version ("01" gives A), go with PDTA when any of DSP, software or
                    // PSDT is newer.
                    if (fwPackageDesc.HfwsFlag != 0)
                    {
                        radioUpgradeFile_SoftwareName = "HFWS";
                        radioUpgradeFile_DVA = "DFWD";

                        // Cannot do the comparison on the CRC, because the CRC for HFWS and HFWD can differ from the current ESN-
                        // specific file that is currently on the radio.  HFWS and HFWD files are not ESN specific.
                        if (CommonUtility.VersionComparator.CompareVersions(cvnSoftwareVersion, radioSoftwareVersion) > 0)
                        {
                            AstroMemoryImage memImage = new AstroMemoryImage(RadioImage.UpdateFileType.HostFirmware, fwPackagePath, radioUpgradeFile_SoftwareName);
                            updateData.MemoryImages.Add(memImage);
                            updatedDeviceInfo.SoftwareVersion = cvnSoftwareVersion;

                            AstroMemoryImage memImage2 = new AstroMemoryImage(RadioImage.UpdateFileType.DspApplication, fwPackagePath, radioUpgradeFile_DVA);
                            updateData.MemoryImages.Add(memImage2);
                            updatedDeviceInfo.DspVersion = cvnDspVersion;
                        }
                    }
                    else
                    {
                        if (radioSoftwareVersion.Substring(1, 2) == "01")
                        {
                            // A version
                            radioUpgradeFile_SoftwareName = "HFWA";
                            radioUpgradeFile_DVA = "DFWA";
                        }
                        else
                        {
                            //C version
                            radioUpgradeFile_SoftwareName = "HFWC";
                            radioUpgradeFile_DVA = "DFWC";
                        }

                        string PsdtFileComponentName = "PDTA";

                        // Cannot do the comparison on the CRC, because the CRC for HFWS and HFWD can differ from the current ESN-
                        // specific file that is currently on the radio.  HFWS and HFWD files are not ESN specific.
                        if (CommonUtility.VersionComparator.CompareVersions(cvnDspVersion, radioDspVersion) > 0 ||
                            CommonUtility.VersionComparator.CompareVersions(cvnSoftwareVersion, radioSoftwareVersion) > 0 ||
                            CommonUtility.VersionComparator.CompareVersions(cvnPsdtVersion, radioPsdtVersion) > 0)
                        {
                            AstroMemoryImage memImage = new AstroMemoryImage(RadioImage.UpdateFileType.HostFirmware, fwPackagePath, radioUpgradeFile_SoftwareName);
                            updateData.MemoryImages.Add(memImage);
                            updatedDeviceInfo.SoftwareVersion = cvnSoftwareVersion;

                            AstroMemoryImage memImage2 = new AstroMemoryImage(RadioImage.UpdateFileType.DspApplication, fwPackagePath, radioUpgradeFile_DVA);
                            updateData.MemoryImages.Add(memImage2);
                            updatedDeviceInfo.DspVersion = cvnDspVersion;

                            AstroMemoryImage memImagePSDT = new AstroMemoryImage(RadioImage.UpdateFileType.PsdtUpgrade, fwPackagePath, PsdtFileComponentName);
                            updateData.MemoryImages.Add(memImagePSDT);
                            updatedDeviceInfo.PsdtVersion = cvnPsdtVersion;
                        }
                    }

                    // UCM
                    var ucmComponentName = "CFWI";     // UCM Software

                    if (!string.IsNullOrEmpty(radioMaceFlashVersion) && (CommonUtility.VersionComparator.CompareVersions(cvnMaceFlashVersion, radioMaceFlashVersion) > 0))
                    {
                        AstroMemoryImage imgUcm = new AstroMemoryImage(RadioImage.UpdateFileType.UCMFirmware, fwPackagePath, ucmComponentName);
                        updateData.MemoryImages.Add(imgUcm);
                        updatedDeviceInfo.MaceFlashVersion = cvnMaceFlashVersion;
                        updatedDeviceInfo.MaceSecureHardwareVersion = cvnMaceFlashVersion;
                    }

                    // Option Board
                    if (string.IsNullOrEmpty(radioOptBoardVersion) || radioOptBoardVersion == Util.StringConstant.StringUNPROG)
                    {
                        // A missing or unprogrammed board version counts as "R00.00.00", so any
                        // package board version above that adds the image.
                        radioOptBoardVersion = "R00.00.00";
                    }

                    if (!string.IsNullOrEmpty(optBoardFileType))
                    {
                        // OB01 compares the standard option board version and records it in the
                        // copy. OB02 compares the LTE version and adds the image without changing
                        // the copy. Other types add nothing.
                        if (optBoardFileType == Util.StringConstant.StringOB01)
                        {
                            // UHF/VHF Option Board
                            if (CommonUtility.VersionComparator.CompareVersions(cvnOptBoardVersion, radioOptBoardVersion) > 0)
                            {
                                AstroMemoryImage optionBrdImg = new AstroMemoryImage(RadioImage.UpdateFileType.OptionBoardApp, fwPackagePath, optBoardFileType);
                                updateData.MemoryImages.Add(optionBrdImg);
                                updatedDeviceInfo.OptionBoardHardwareHostVersion = cvnOptBoardVersion;
                            }
                        }
                        else if (optBoardFileType == Util.StringConstant.StringOB02)
                        {
                            //LTE Option Board
                            if (CommonUtility.VersionComparator.CompareVersions(cvnLTEOptBoardVersion, radioOptBoardVersion) > 0)
                            {
                                AstroMemoryImage optionBrdImg = new AstroMemoryImage(RadioImage.UpdateFileType.OptionBoardApp, fwPackagePath, optBoardFileType);
                                updateData.MemoryImages.Add(optionBrdImg);
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(radioConBoardVersion) || radioConBoardVersion == Util.StringConstant.StringUNPROG)
                    {
                        radioConBoardVersion = "R00.00.00";
                    }

                    /* Consolette Board */
                    if ((CommonUtility.VersionComparator.CompareVersions(cvnConBoardVersion, radioConBoardVersion) > 0) && !String.IsNullOrEmpty(conBoardFileType))
                    {
                        // The consolette image needs both a newer package version and a reported
                        // board type; the copy then takes the package version.
                        AstroMemoryImage accyBrdImg = new AstroMemoryImage(RadioImage.UpdateFileType.ConsoletteBoardApp, fwPackagePath, conBoardFileType);
                        updateData.MemoryImages.Add(accyBrdImg);
                        updatedDeviceInfo.ConsoletteBoardHardwareHostVersion = cvnConBoardVersion;
                    }
                }

            }
            else
            {
                updateData = null;
            }

            return updateData;
        }

        /// <summary>
        /// Connect first
        /// </summary>
        public void Connect()
        {
            // Creates a device proxy for a USB connection for the Flashport operation and stores
            // it in deviceProxy, which the finally blocks dispose. Any failure becomes
            // Connect_Failed.
            try
            {
                RadioParams cpsRadioParams = new RadioParams();

                // Create a device proxy of the appropriate type.
                cpsRadioParams.Family = ProductFamily.APX;
                cpsRadioParams.ConnectionInfo = new ConnectionInfo();
                cpsRadioParams.ConnectionInfo.ConnectionType = ConnectionType.USB;

                //Issue :FEHC01908,FEHC01096-Set addtional param for Opening device serial port for Flashport Missing in 15.1.
                deviceProxy = DeviceManagerSingleTon.Instance.CreateDeviceProxy(cpsRadioParams, RadioOperation.Flashport);

            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Connect_Failed);
            }
        }

        /// <summary>
        /// Read the upgraded code plug begining the flash upgrade
        /// </summary>
        public void BeginFlashUpgrade()
        {
            try
            {
                // Reads extended device info into currentRadioParams. If nothing comes back,
                // model, serial, family and flashcode keep their earlier values and no check below
                // runs.
                currentRadioParams = deviceProxy.ReadExtendedDeviceInfo();


                if (currentRadioParams != null)
                {
                    // Radios whose MaceHardwareType equals the Secure_Hardware_Type resource text
                    // are refused.
                    string hardwareType = currentRadioParams.MaceHardwareType;

                    // Only Freon manufactured uMACE models can do upgrade
                    if (hardwareType != null &&
                        hardwareType == CommonResources.AppResources.Secure_Hardware_Type)
                    {
                        throw new UpgradeRadioException(Resources.Flashport_Blocked_For_uMACE_Radio);
                    }

                    string codeplugVer = currentRadioParams.CodeplugVersion;
                    // The radio's codeplug version must be valid for this application. Only then
                    // is the feature block read with one header built from constFDB, and model,
                    // family, serial and flashcode taken from the radio.
                    if (AcpBusinessLayer.AcpDocument.ValidCodeplugVersion(codeplugVer, false) == true)
                    {
                        List<IshHeader> fdbHeaders = new List<IshHeader>(1) { new IshHeader(0xD4, (ushort)constFDB, 0) };
                        PbaObject fdbPba = deviceProxy.ReadBlock(currentRadioParams, fdbHeaders, null);
                        this.modelNumber = currentRadioParams.ModelNumber;
                        this.radioFamily = currentRadioParams.Family;
                        this.serialNumber = currentRadioParams.SerialNumber;
                        this.flashcode = GetFlashcodeFromFBD(ParseDataHelper.GetFDB(fdbPba));
                    }
                    else
                    {
                        throw new UpgradeRadioException(Resources.Unable_to_flash_radio_Requires_CPS_version.AcpStringFormat(codeplugVer));
                    }
                }
            }
            catch (UpgradeRadioException)
            {
                // UpgradeRadioException messages pass through; any other failure is reported as
                // unable to read the codeplug parameters.
                throw;
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Unable_to_read_radio_codeplug_parameters);
            }
        }

        private void VerifyModelNumber()
        {
            // Model upgrade keys are refused first. The key's model number is then compared with
            // the radio's after trimming trailing NUL and space characters, e.g. "ABC\0\0" and
            // "ABC " both become "ABC" and match.
            string modNum = modelNumber;

            //-Check to see if the key is for a model number upgrade..this is not allowed in this release
            if (flashkeyManager.IsModelUpgradeKey())
            {
                throw new UpgradeRadioException(Resources.Model_Num_Upg_Not_Spt_This_Release);
            }

            // See if key's model # matches with the radio's model #...
            const Char ch = '\0';
            const Char ch1 = Util.StringConstant.CharSpace;
            Char[] charArr = { ch, ch1 };
            if ((((string)flashkeyManager.GetValue(FlashkeyLib.FieldType.ModelNumber)).TrimEnd(charArr) != modNum.TrimEnd(charArr)))
            {
                throw new UpgradeRadioException(Resources.Radio_model_number_does_not_match_FLASHke_Model_Number);
            }
        }

        private void VerifyFlashcode()
        {
            // The radio flashcode must be non-empty and, trimmed the same way, equal either the
            // key's current flashcode or its new one.
            if (String.IsNullOrEmpty(flashcode))
            {
                throw new UpgradeRadioException(Resources.Verify_Flashcode_Failed);
            }


            //Check to see if the read flashcode is either equal to the upgrade key's current flashcode value or the new flashcode value
            string radioFlashcode = flashcode;
            string keyFlashcodeCurrent = (string)flashkeyManager.GetValue(FlashkeyLib.FieldType.Flashcode);
            string keyFlashcodeNew = (string)flashkeyManager.GetValue(FlashkeyLib.FieldType.FlashcodeNew);

            const Char ch = '\0';
            const Char ch1 = Util.StringConstant.CharSpace;
            Char[] charArr = { ch, ch1 };
            if (radioFlashcode.TrimEnd(charArr) != keyFlashcodeCurrent.TrimEnd(charArr) &&
                radioFlashcode.TrimEnd(charArr) != keyFlashcodeNew.TrimEnd(charArr))
            {
                throw new UpgradeRadioException(Resources.Radio_FLASHcode_does_not_match_FLASHkey_FLASHcode);
            }
        }

        private void ValidateRadioSerialNumber()
        {
            // CBI serial numbers are rejected first, then any serial number the validator reports
            // as invalid.
            if (SerialNumberValidator.IsCBISerialNumber(serialNumber))
            {
                throw new UpgradeRadioException(Resources.Radio_has_CBI_serial_number);
            }

            if (!SerialNumberValidator.ValidateSerialNumber(serialNumber))
            {
                throw new UpgradeRadioException(Resources.Radio_contains_an_invalid_serial_number);
            }
        }

        private void DecrementFlashkeyCounter()
        {
            // Removes one upgrade from the key; a false result is reported as FLASHkey validation
            // failure.
            if (!flashkeyManager.UpdateUpgradesRemCounter(1))
            {
                throw new UpgradeRadioException(Resources.FLASHkey_Validation_failed);
            }
        }

        private string GetKeySerialNumber()
        {
            // The key id must be exactly 8 bytes. Bytes 1 to 6 become a 12-character upper-case
            // hex string, dropping the first and last byte, e.g. 00 12 34 56 78 9A BC FF gives
            // "123456789ABC". Any failure, including a wrong length, ends in
            // Unable_to_get_valid_Flashkey_Id.
            string serialNum = Util.StringConstant.StringEmpty;

            try
            {
                byte[] serialNumArr = flashkeyManager.GetKeySerialNumber();

                if (serialNumArr != null && serialNumArr.Length == 8)
                {
                    for (int i = 1; i < serialNumArr.Length - 1; i++)
                    {
                        serialNum += serialNumArr[i].ToString("X2");
                    }
                }
                else
                {
                    throw new UpgradeRadioException(Resources.Unable_to_get_valid_Flashkey_Id);
                }
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Unable_to_get_valid_Flashkey_Id);
            }

            return serialNum;
        }

        public IshItemCollection ReadCodeplug()
        {
            // Reads the whole codeplug with progress through callback. A null read result leaves
            // the empty collection created above, so only an exception or a null conversion result
            // fails.
            IshItemCollection cpgCollection = new IshItemCollection();
            PbaObject pbaCodeplug;
            try
            {
                pbaCodeplug = deviceProxy.Read(currentRadioParams, callback.UpdateRadioProgress);
                if (pbaCodeplug != null)
                {
                    cpgCollection = pbaCodeplug.GetCodeplugInIshItemCollection();
                }
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Failed_to_read_the_radio_codeplug);
            }


            if (cpgCollection == null)
            {
                throw new UpgradeRadioException(Resources.Failed_to_read_the_radio_codeplug);
            }

            return cpgCollection;
        }
        public IshItemCollection ReadTestCodeplug()
        {
            // Test counterpart: converts the supplied testPba instead of reading a radio, so
            // FlashRadioWithPba must have set it.
            IshItemCollection cpgCollection = new IshItemCollection();
            try
            {
                cpgCollection = testPba.GetCodeplugInIshItemCollection();
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Failed_to_read_the_radio_codeplug);
            }

            if (cpgCollection == null)
            {
                throw new UpgradeRadioException(Resources.Failed_to_read_the_radio_codeplug);
            }

            return cpgCollection;
        }
        public void UnpackCodeplug(IshItemCollection radioCodeplug)
        {
            // Converts the items into a map from block id to bytes and unpacks it for modelNumber.
            // Dictionary.Add throws on a repeated block id, and that happens outside the try, so
            // it is not reported as an unpack failure.
            if (radioCodeplug != null)
            {
                Dictionary<int, byte[]> container = new Dictionary<int, byte[]>();

                // Convert Codeplug to a format that can be processed by PackUnpackExecutor
                CodeplugFormatConverter converter = new CodeplugFormatConverter();
                foreach (KeyValuePair<int, System.IO.MemoryStream> streamItem in converter.Convert(radioCodeplug))
                {
                    byte[] blockData = new byte[streamItem.Value.Length];
                    blockData = streamItem.Value.GetBuffer();
                    container.Add(streamItem.Key, blockData);
                }

                // Unpack codeplug and obtain Labtool file
                try
                {
                    new Pritatro.MackinawCPS.CoreFeatures.PackExec.PackUnpackExecutor().Unpack(container, modelNumber);
                }
                catch (Exception)
                {
                    throw new UpgradeRadioException(Resources.Failed_to_unpack_the_radio_codeplug);
                }
            }
            else
            {
                // The resource text is passed as the parameter name of the ArgumentNullException.
                throw new ArgumentNullException(Resources.collection_of_codeplug_items_is_null);
            }
        }

        private (IshItemCollection, long) PackCodeplug()
        {
            // Packs the edited features for the model into codeplug items; the tuple carries the
            // items and their total size for CheckCodeplugMaxSize.
            Comms.Comms comms = new Comms.Comms();
            try
            {
                var packedCodeplug = comms.PackToCodeplug(modelNumber, true);
                return packedCodeplug;
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Failed_to_pack_the_radio_codeplug);
            }
        }

        private string GetFlashcodeFromFBD(Byte[] featDescBlk)
        {
            // A missing feature block is reported as invalid codeplug data before parsing.
            if (featDescBlk == null)
            {
                throw new UpgradeRadioException(Resources.Invalid_Radio_Codeplug_Data);
            }

            return ParseDataHelper.GetRadioFlashcodeFromFBD(featDescBlk);
        }

        private bool IsRadioSoftwareUpgradeNeeded(ref bool downgrade)
        {
            // Decides whether the file brings newer firmware (true), the same firmware (false) or
            // older firmware (false with downgrade true). It also sets FileHostVersion, which
            // later checks and fixups read, and needs bIsRadioTakesBBF and currentRadioParams set
            // first.
            bool bUpgradeNeeded = true;
            downgrade = false;

            try
            {
                if (upgradeFile == null)
                {
                    throw new UpgradeRadioException(Resources.Invalid_upgrade_file, new ArgumentNullException("upgradeFile"));
                }

                if (bIsRadioTakesBBF)
                {
                    string upgradeFileBBFSuiteVersion = string.Empty;
                    string radioBBFSuiteVersion = currentRadioParams.RadioBBFSuiteVersion;

                    upgradeFileBBFSuiteVersion = upgradeFile.GetBBFSuiteVersion();
                    FileHostVersion = upgradeFileBBFSuiteVersion;

                    // BBF: equal suite strings mean no upgrade, a lower file suite means a
                    // downgrade, and anything else an upgrade.
                    if (upgradeFileBBFSuiteVersion == radioBBFSuiteVersion)
                    {
                        bUpgradeNeeded = false;
                    }
                    else if (CommonUtility.VersionComparator.CompareVersions(upgradeFileBBFSuiteVersion, radioBBFSuiteVersion) < 0)
                    {
                        bUpgradeNeeded = false;
                        downgrade = true;
                    }
                }
                else if (upgradeFile.OpenUpgradeFile())
                {
                    string upgradeFileHostVersion = string.Empty;
                    string upgradeFileComponentSoftwareVersion = string.Empty;
                    string upgradeFileComponentUCMVersion = string.Empty;
                    string upgradeFileComponentPsdtVersion = string.Empty;

                    // Get the Radio components
                    String radSWTxt = GetComponentVersion("HFWA");
                    String radDSPTxt = GetComponentVersion("DFWA");
                    String radCWTxt = GetComponentVersion("CFWI");
                    String radPSDTTxt = GetComponentVersion("PDTA");
                    String radTypeTxt = GetComponentVersion("SHBRDTYP");
                    String radHWTxt = GetComponentVersion("SHBRDVER");

                    // With HFWS in the file, only the host version comes from the file. The
                    // radio's own DSP and PSDT values are copied in, so they compare equal and
                    // cannot cause a downgrade.
                    if (upgradeFile.ComponentPresent("HFWS"))
                    {
                        upgradeFileHostVersion = upgradeFile.GetFileComponentVersion("HFWS");
                        upgradeFileComponentSoftwareVersion = radDSPTxt;
                        upgradeFileComponentPsdtVersion = radPSDTTxt;
                    }
                    else
                    {
                        upgradeFileHostVersion = upgradeFile.GetFileComponentVersion("HFWA");
                        upgradeFileComponentSoftwareVersion = upgradeFile.GetFileComponentVersion("DFWA");
                        upgradeFileComponentPsdtVersion = upgradeFile.GetFileComponentVersion("PDTA");
                    }

                    FileHostVersion = upgradeFileHostVersion;
                    upgradeFileComponentUCMVersion = upgradeFile.GetFileComponentVersion("CFWI");

                    //By RadioType, If Radio type is not uMACE upgrade if the System(DSP) or host or26 UCM(CFWI) 
                    //version is different than what is in the local uf file
                    bool bIsMaceRadio = ((!string.IsNullOrEmpty(radTypeTxt)) && radTypeTxt == "uMACE");                    

                    // A radio whose MACE board type reads "uMACE" skips the UCM (CFWI) comparison.
                    // When all versions are equal, an upgrade is still needed if an option or
                    // consolette board has newer firmware, and those board checks also set the
                    // found-in-file flags.
                    if (upgradeFileHostVersion == radSWTxt &&
                        upgradeFileComponentSoftwareVersion == radDSPTxt
                        && (bIsMaceRadio || upgradeFileComponentUCMVersion == radCWTxt || string.IsNullOrEmpty(radCWTxt))
                        && upgradeFileComponentPsdtVersion == radPSDTTxt)
                    {
                        string ConboardType = string.Empty;
                        bool bDummy = false;
                        //By RadioType, If Radio type is not uMACE upgrade if the System(DSP) or host or uMACE(CFWI) 
                        //version is different than what is in the local uf file
                        if (IsOptionBoardFlashUpdateNeeded(ref ConboardType, ref bDummy) || IsConsoletteBoardFlashUpdateNeeded(ref ConboardType))
                        {
                        }
                        else
                        {
                            /* Intentionally left empty !
                             * Empty case referred here is when there is no change in Host,
                             * No change in DSP firmware.
                             * no change in CFWI (in case of non freon)
                             * no change in OB and AB firmware also
                             */
                            /*   
                             * Log: Radio already has the firmware from this container.
                             */
                            bUpgradeNeeded = false;
                        }
                    }
                    else if (CommonUtility.VersionComparator.CompareVersions(upgradeFileHostVersion, radSWTxt) < 0 ||
                        CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentSoftwareVersion, radDSPTxt) < 0 ||
                        CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentPsdtVersion, radPSDTTxt) < 0 ||
                        ((!bIsMaceRadio) && (CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentUCMVersion, radCWTxt) < 0)))
                    {
                        // Any single older component marks a downgrade even when others are newer.
                        // E.g. a file host of R160000 over a radio at R150000 with an older DSP
                        // gives a downgrade. If none is older, an upgrade is needed.
                        bUpgradeNeeded = false;
                        downgrade = true;
                    }
                }
                else
                {
                    throw new UpgradeRadioException(Resources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
                }
            }
            catch (UpgradeRadioException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Failed_to_determine_if_upgrade_is_needed);
            }

            return bUpgradeNeeded;
        }

        /// <summary>
        /// To check whether option-board firmware upgrade is needed or not.
        /// The out parameter will be updated with option-board type if upgrade is needed.
        /// </summary>
        /// <param name="optBrdType">Option-board type [OB01 or OB02 or OB03] wich needs upgrade</param>
        /// <returns>boolean value</returns>
        internal bool IsOptionBoardFlashUpdateNeeded(ref string optBrdType, ref bool bComponentFound)
        {
            // Board type: present but untyped is treated as OB01, present uses its reported type,
            // and absent stays empty. If the file has a version for that type, the radio's OPTB
            // version ("R00.00.00" when missing or UNPROG) is compared and _bOptBrdFoundInCvn set;
            // otherwise both found flags become false. optBrdType gets the board type whether or
            // not an update is found.
            var boardVersion = string.Empty;
            var upgradeFileComponentOptBoardVersion = string.Empty;
            var isUpdateAvail = false;
            bComponentFound = true;
            if (upgradeFile.OpenUpgradeFile())
            {
                if (!currentRadioParams.OptBrdHwNotPresentFlag && String.IsNullOrEmpty(currentRadioParams.OptBrdHardwareType))
                {
                    boardVersion = Util.StringConstant.StringOB01;
                    upgradeFileComponentOptBoardVersion = upgradeFile.GetFileComponentVersion(boardVersion);
                }
                else if (!currentRadioParams.OptBrdHwNotPresentFlag)
                {
                    boardVersion = currentRadioParams.OptBrdHardwareType;
                    upgradeFileComponentOptBoardVersion = upgradeFile.GetFileComponentVersion(boardVersion);
                }

                if (!string.IsNullOrEmpty(upgradeFileComponentOptBoardVersion))
                {
                    string radOptBoxTxt = GetComponentVersion("OPTB");
                    if (string.IsNullOrEmpty(radOptBoxTxt) || radOptBoxTxt == Util.StringConstant.StringUNPROG)
                    {
                        radOptBoxTxt = "R00.00.00";
                    }

                    if (CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentOptBoardVersion, radOptBoxTxt) > 0)
                    {
                        isUpdateAvail = true;
                    }
                    _bOptBrdFoundInCvn = true;
                }
                else
                {
                    bComponentFound = false;
                    _bOptBrdFoundInCvn = false;
                }

                optBrdType = boardVersion;
            }
            else
            {
                throw new UpgradeRadioException(Resources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }
            return isUpdateAvail;
        }

        /// <summary>
        /// To check whether consolette-board firmware upgrade is needed or not.
        /// The out parameter will be updated with consolette-board type if upgrade is needed.
        /// </summary>
        internal bool IsConsoletteBoardFlashUpdateNeeded(ref string ConBrdType)
        {
            // Only a reported consolette board type is checked. The radio's CONG version,
            // "R00.00.00" when missing or UNPROG, is compared with the file's. _bAccyBrdFoundInCvn
            // records whether the file had that type; with no board reported, the flag is left as
            // it was and ConBrdType becomes empty.
            var boardVersion = string.Empty;
            var isUpdateAvail = false;
            if (upgradeFile.OpenUpgradeFile())
            {
                if (!string.IsNullOrEmpty(currentRadioParams.ConBrdHardwareType))
                {
                    boardVersion = currentRadioParams.ConBrdHardwareType;

                    var upgradeFileComponentOptBoardVersion = upgradeFile.GetFileComponentVersion(boardVersion);

                    if (!string.IsNullOrEmpty(upgradeFileComponentOptBoardVersion))
                    {
                        var radConBoxTxt = GetComponentVersion("CONG");
                        if (string.IsNullOrEmpty(radConBoxTxt) || (radConBoxTxt == Util.StringConstant.StringUNPROG))
                        {
                            radConBoxTxt = "R00.00.00";
                        }
                        if (CommonUtility.VersionComparator.CompareVersions(upgradeFileComponentOptBoardVersion, radConBoxTxt) > 0)
                        {
                            isUpdateAvail = true;
                        }
                        _bAccyBrdFoundInCvn = true;
                    }
                    else
                    {
                        _bAccyBrdFoundInCvn = false;
                    }
                }

                ConBrdType = boardVersion;
            }
            else
            {
                throw new UpgradeRadioException(Resources.Failed_to_open.AcpStringFormat(upgradeFile.UpgradeFilePath));
            }
            return isUpdateAvail;
        }

        private string GetComponentVersion(string componentName, bool noPeriods = true)
        {
            // Maps a component name to the radio's value in currentRadioParams; unknown names give
            // an empty string. CFWI reports "UNPROG" as "R00.00.00".
            var upgradeFileHostVersion = string.Empty;
            switch (componentName)
            {
                case "DFWA":
                    upgradeFileHostVersion = currentRadioParams.DspVersion;
                    break;
                case "HFWA":
                    upgradeFileHostVersion = currentRadioParams.HostVersion;
                    break;
                case "CFWI":
                    upgradeFileHostVersion = currentRadioParams.MaceFlashVersion == "UNPROG" ? "R00.00.00" : currentRadioParams.MaceFlashVersion;
                    break;
                case "PDTA":
                    upgradeFileHostVersion = currentRadioParams.PsdtVersion;
                    break;
                case "OPTB":
                    upgradeFileHostVersion = currentRadioParams.OptBrdHwHostVersion;
                    break;
                case Util.StringConstant.StringOB02:
                    upgradeFileHostVersion = currentRadioParams.LTEOptBrdHwHostVersion;
                    break;
                case "CONG":
                    upgradeFileHostVersion = currentRadioParams.ConBrdHwHostVersion;
                    break;
                case "SHBRDTYP":
                    upgradeFileHostVersion = currentRadioParams.MaceHardwareType;
                    break;
                case "SHBRDVER":
                    upgradeFileHostVersion = currentRadioParams.MaceHardwareVersion;
                    break;
                default:
                    upgradeFileHostVersion = String.Empty;
                    break;

            }

            // Trailing whitespace, NUL, CR and LF are removed and, by default, the dots as well,
            // e.g. "R15.00.00\0 " becomes "R150000".
            if (!string.IsNullOrEmpty(upgradeFileHostVersion))
            {
                upgradeFileHostVersion = upgradeFileHostVersion.TrimEnd();
                char[] charsToTrim = { '\0', ' ', '\r', '\n' };
                upgradeFileHostVersion = upgradeFileHostVersion.TrimEnd(charsToTrim);
                if (noPeriods)
                {
                    upgradeFileHostVersion = upgradeFileHostVersion.Replace(Util.StringConstant.StringDot, Util.StringConstant.StringEmpty);
                }
            }

            return upgradeFileHostVersion;
        }

        #endregion

        #region Public Methods

        public void SetProductModelIdentifierField()
        {
            // Forces the product model identifier from the model number. Models containing "H97"
            // get CodePlugVersionNumberOne, those starting with "M30" get
            // CodePlugVersionNumberZero, and others keep theirs. The result is copied to
            // UtilityMack.ProductModelId; any exception is ignored and leaves that copy unchanged.
            try
            {
                RadioInformation radInfo = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioInformation)[0] as RadioInformation;
                var prodId = radInfo.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value;
                var modelNumber = radInfo.General.RadInfoGeneralModelNumber_A8539.Value;

                //Verify for valid product-ID for Aruba and Viper radio models.
                //For Aruba & Viper models product-ID will be forcefully set if mismatch in CVN.
                if (modelNumber.Contains("H97"))
                {
                    if (prodId != Util.StringConstant.CodePlugVersionNumberOne)
                    {
                        prodId = Util.StringConstant.CodePlugVersionNumberOne;
                        radInfo.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.SetValue(prodId);
                    }
                }
                else if (modelNumber.StartsWith("M30") && prodId != Util.StringConstant.CodePlugVersionNumberZero)
                {
                    prodId = Util.StringConstant.CodePlugVersionNumberZero;
                    radInfo.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.SetValue(prodId);
                }

                ConstraintHelper.UtilityMack.ProductModelId = prodId.ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Called to Set Required Firmware Version Field to blank.
        /// </summary>
        public void SetRequiredFirmwareVersionField()
        {
            try
            {
                // Blanks the required firmware version field when it holds a value; any failure is
                // reported as Codeplug_upgrade_failed.
                RadioWide radWide = AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)[0] as RadioWide;
                if (radWide != null)
                {
                    if (!string.IsNullOrEmpty(radWide.Labtool.RadioWideReqFWVersion_A42872Value))
                    {
                        radWide.Labtool.RadioWideReqFWVersion_A42872.SetValue("");
                    }
                }
            }
            catch (Exception)
            {
                throw new UpgradeRadioException(Resources.Codeplug_upgrade_failed);
            }
        }
        /// Called to Set OOBE Field to False.
        private void SetOOBEFieldToFalseAPX()
        {
            (AcpCommon.FeatureManager.GetFeature(AcpCommon.FeatureId.RadioWide)[0] as RadioWide).Labtool.RadWideLabtoolSeamlessUpdateOutOfBoxExperience.Value = false;
        }
        /// <summary>
        /// To be used in UpgradeRadioUnitTest.exe
        /// </summary>
        /// <returns>Packed PbaObject ready to Download</returns>
        public PbaObject FlashRadioWithPba(DeviceInfo codeplugDeviceInfo, string upgradeFile, PbaObject codeplugPba)
        {
            try
            {
                // Runs FlashRadio offline. Refresh mode skips all flashkey work, device info and
                // flashcode come from the supplied codeplug, and the packed result with its update
                // data comes back through testPba. The finally restores normal mode even when
                // FlashRadio throws.
                isTestUpgrade = true;
                bRefresh = true;
                testPba = codeplugPba;
                modelNumber = codeplugDeviceInfo.ModelNumber;
                serialNumber = codeplugDeviceInfo.SerialNumber;
                flashcode = GetFlashcodeFromFBD(ParseDataHelper.GetFDB(codeplugPba));
                // Only model, serial and flashcode are filled in, so FlashRadio does not raise the
                // BBF flag from this object.
                currentRadioParams = new RadioParams
                {
                    ModelNumber = modelNumber,
                    SerialNumber = serialNumber,
                    FlashCode = flashcode
                };

                FlashRadio(upgradeFile);

                return testPba;
            }
            finally
            {
                this.isTestUpgrade = false;
                this.bRefresh = false;
            }
        }
        public bool HandleMultiCodeplug(out CommonUtility.MultiCodeplugInfo multiCodeplugInfo)
        {
            // Returns false for radios without Freon codeplugs or without multi-codeplug support.
            // Otherwise it makes sure the primary codeplug is active: if it already is, it returns
            // true at once; if not, it switches, reconnects while waiting for the reboot, and
            // checks serial and index on the new connection.
            multiCodeplugInfo = null;
            try
            {
                using (IDeviceProxy deviceProxy = MultiCodeplugUtility.ConnectWithTimeout())
                {
                    // Sets modelNumber and serialNumber from a short-lived connection;
                    // BeginFlashUpgrade later reads them again from the radio.
                    modelNumber = deviceProxy.CurrentDeviceInfo.ModelNumber;

                    if (!ConstraintHelper.UtilityMack.IsFreonCodeplug(modelNumber))
                    {
                        return false;
                    }

                    serialNumber = deviceProxy.CurrentDeviceInfo.SerialNumber;

                    // Get codeplug list
                    multiCodeplugInfo = deviceProxy.ReadCodeplugList();

                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                            UserState.ConnectStart,
                            UserState.None,
                            Resources.MultiCodeplug_Validating_Information);
                        bgWorker.ReportProgress(progressIndication, userUS);
                    }

                    if (multiCodeplugInfo.ActiveCodeplugIndex == (int)MultiCodeplugIndexValue.Primary)
                    {
                        return true;
                    }

                    if (bgWorker != null)
                    {
                        ProgressUserState userUS = new ProgressUserState(
                            UserState.ConnectStart,
                            UserState.None,
                            Resources.MultiCodeplug_Switching_To_Primary);
                        bgWorker.ReportProgress(progressIndication, userUS);
                    }

                    deviceProxy.SwitchCodeplug((int)MultiCodeplugIndexValue.Primary);
                }

                if (bgWorker != null)
                {
                    ProgressUserState userUS = new ProgressUserState(
                        UserState.ConnectStart,
                        UserState.None,
                        Resources.MultiCodeplug_Waiting_For_Reboot);
                    bgWorker.ReportProgress(progressIndication, userUS);
                }

                using (IDeviceProxy deviceProxy = MultiCodeplugUtility.ConnectWithTimeout(true))
                {
                    // The field points at this connection so that ValidateMultiCodeplug's helpers
                    // use it. The using block disposes it afterwards, and Connect later replaces
                    // the field.
                    this.deviceProxy = deviceProxy;
                    ValidateMultiCodeplug((int)MultiCodeplugIndexValue.Primary);
                }

                return true;
            }
            catch (CommonException ex)
            {
                // not supported
                if (ex.ErrorCode == CommonErrorCode.MULTI_CODEPLUG_SUPPORT_NOT_AVAILABLE ||
                    ex.ErrorCode == CommonErrorCode.MULTI_CODEPLUG_INDEX_VALIDATION_FAIL)
                {
                    // These two codes mean multi-codeplug is not available, not an error. Other
                    // codes become an UpgradeRadioException, where a message equal to the error
                    // code's name is replaced by the generic validation text.
                    return false;
                }

                throw new UpgradeRadioException(ex.Message.Equals(ex.ErrorCode.ToString()) ? Resources.MultiCodeplug_Validation_Failure : ex.Message, ex);
            }
            catch (UpgradeRadioException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new UpgradeRadioException(Resources.MultiCodeplug_Validation_Failure, ex);
            }
        }

        private void ValidateMultiCodeplug(int expectedIndex)
        {
            // Serial number first, then active index, both read through deviceProxy.
            if (!ValidateSameSerialNumber())
            {
                throw new UpgradeRadioException(Resources.MultiCodeplug_Detected_Radio_Change_Upgrade);
            }

            if (!ValidateCodeplugIndex(expectedIndex))
            {
                throw new UpgradeRadioException(Resources.MultiCodeplug_Incorrect_Index);
            }
        }

        private bool ValidateSameSerialNumber()
        {
            // Plain string equality, with no trimming on either side.
            return deviceProxy.CurrentDeviceInfo.SerialNumber == serialNumber;
        }

        private bool ValidateCodeplugIndex(int expectedIndex)
        {
            // Asks the device whether expectedIndex is the active codeplug index and returns the
            // Value of the answer.
            bool valid = deviceProxy.ValidateCodeplugIndex(expectedIndex).Value;

            return valid;
        }

        /// <summary>
        /// Formats the emftware version
        /// </summary>
        /// <param name="firmwareVersion"></param>
        /// <returns></returns>
        private string FormatFirmwareVersion(string firmwareVersion)
        {
            // Dotless versions longer than six characters get two dots. Inserting at index 5 first
            // keeps index 3 valid, e.g. "R150000" becomes "R1500.00" and then "R15.00.00". Null,
            // short or dotted strings pass through unchanged.
            if (firmwareVersion != null && firmwareVersion.Length > 6 && !firmwareVersion.Contains('.'))
            {
                firmwareVersion = firmwareVersion.Insert(5, ".").Insert(3, ".");
            }
            return firmwareVersion;
        }
        #endregion

        #region ProgressCallback
        /// <summary>
        /// Inner class to handle progress changed event handler.
        /// </summary>
        private class ProgressCallback : DeviceServiceHandler
        {
            /// <summary>
            /// Worker to report to; when it is null, UpdateRadioProgress does nothing.
            /// </summary>
            private BackgroundWorker bgWorker;
            private int maxSteps;
            private int currentStep;

            public int MaxSteps
            {
                get { return maxSteps; }
                set { maxSteps = value; }
            }

            public int CurrentStep
            {
                get { return currentStep; }
                set { currentStep = value; }
            }

            public ProgressCallback(BackgroundWorker worker, int steps, int currStep)
            {
                bgWorker = worker;
                maxSteps = steps;
                currentStep = currStep;
            }

            public void UpdateRadioProgress(Object sender, ProgressChangedEventArgs e)
            {
                // Maps a device percentage into the owner's band. Values below MaxSteps are added
                // to CurrentStep as they are, and larger ones are divided by MaxSteps first. E.g.
                // with CurrentStep 10 and MaxSteps 8, 5 reports 15 and 40 also reports 15 (40/8 =
                // 5). The device's UserState is forwarded unchanged.
                if (bgWorker != null)
                {
                    int progress = e.ProgressPercentage;

                    if (progress >= maxSteps)
                    {
                        progress /= maxSteps;
                    }

                    bgWorker.ReportProgress(currentStep + progress, e.UserState);
                }
            }
        }

        #endregion
    }
}
