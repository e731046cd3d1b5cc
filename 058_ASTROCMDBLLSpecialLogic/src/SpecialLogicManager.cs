using BL.Compile.Interface;
using BL.Compile.Interface.Parameters;
using BL.Core.Interface;
using BL.Operations.Interface;
using BL.RadioDataHandler.Interface;
using BL.RFHooks;
using BL.Utility;
using CommonUtility;
using Pritatro.Common.CommonLib;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.Common.RadioSyncAlgorithm;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using RFResourceRepository;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;

using ASTRO.RadioFeatures.Consts;
using ASTRO.Utility;
using ASTRO.Utility.RadioFeatures;

using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;

namespace ASTRO.CMDBLL.SpecialLogic
{
    /// <summary>
    /// Overrides the CMDBLLLogicManager hooks with this family's rules. Its instance fields are
    /// assigned only in the constructor and never changed afterwards, so the behaviour of each call
    /// depends only on its arguments and on those collaborators.
    /// </summary>
    public class SpecialLogicManager : CMDBLLLogicManager
    {
        /// <summary>
        /// Used only by PopulateDBColumnsFromDocAfterRead to decide whether bit 0x1 of the
        /// codeplug's ExtendedFlags is set or cleared.
        /// </summary>
        private BL.Operations.Interface.IRadioData_Operations _radioDataOperations;
        private BL.Operations.Interface.ICompileIntegration _compileIntegration;
        /// <summary>
        /// Answers questions about the write target, such as the Type II systems, the language
        /// value, the language pack and the target firmware version; it is built once in the
        /// constructor from the same collaborators.
        /// </summary>
        private ASTRO_ContextForWriteTargetHelper _astroContextForWriteTargetHelper;
        /// <summary>
        /// Passed to PCIValidator and used by DoesntSupportDirectlyModifyPba to fetch the list of
        /// supported versions.
        /// </summary>
        private BL.Operations.Interface.IMVOProvider _mvoProvider;
        /// <summary>
        /// A device-info field holding exactly this text is stored as null by DefaultConverter
        /// instead of as the literal string.
        /// </summary>
        private const string NA = "N/A";
        /// <summary>
        /// Compared with (int)doc.ProductLine in UpdateDocumentBeforePacking; a match sets the
        /// tracking source to the radio-central value and clears the out-of-box-experience flag.
        /// </summary>
        private const int RadioCentralProductLine = 4096;

        #region Constructor

        /// <summary>
        /// The handler as RFHandlerFactory makes it: over the operations layer's instances.
        /// </summary>
        public SpecialLogicManager()
            : this(BL.Operations.RadioData_Operations.SingleInstance, BL.Operations.CompileIntegration.SingleInstance, BL.Operations.MVOProvider.SingleInstance, BL.Operations.OperationFactory.Instance)
        {
        }

        /// <summary>
        /// Lets callers supply their own collaborators. The context helper is built from the same
        /// compile integration, MVO provider and operations, so write-target queries and validation
        /// share those instances.
        /// </summary>
        public SpecialLogicManager(BL.Operations.Interface.IRadioData_Operations radioDataOperations, BL.Operations.Interface.ICompileIntegration compileIntegration, BL.Operations.Interface.IMVOProvider mvoProvider, BL.Operations.Interface.IOperations operations)
        {
            _radioDataOperations = radioDataOperations;
            _compileIntegration = compileIntegration;
            _mvoProvider = mvoProvider;
            // Built last because it needs compileIntegration and _mvoProvider, which are assigned
            // on the lines above.
            _astroContextForWriteTargetHelper = new ASTRO_ContextForWriteTargetHelper(compileIntegration, _mvoProvider, operations);
        }

        #endregion Constructor

        #region CMDBLLLogicManager methods

        /// <summary>
        /// The write path always uses the full write list, with no change-indicator check;
        /// PopulateUpgradeValidationFields picks the same list only for one bit pattern.
        /// </summary>
        public override List<ValidationField> PopulateValidationFields(PbaObject pba, BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget, ProductFamily productFamily, DeviceInfo devInfo)
        {
            return PopulateWriteValidationFieldList(pba, contextForWriteTarget, productFamily, devInfo);
        }

        /// <summary>
        /// Works out the memory images on a private copy of the device info, because
        /// BuildUpdateDataForCruncher overwrites version properties on the object it receives. The
        /// untouched original then goes to base.UpgradeRadio together with the codeplug whose
        /// extended fields were just rewritten.
        /// </summary>
        public override RadioUpgradeResult UpgradeRadio(DeviceInfo deviceInfo, PbaObject pbaObject, CruncherData cruncherData)
        {
            DeviceInfo deviceInfo4Upgrade = null;
            using (MemoryStream ms = new MemoryStream())
            {
                // A serialize-then-deserialize round trip yields a deep copy, so no version
                // property changed on the copy can reach the caller's deviceInfo.
                BinaryFormatter bFormat = new BinaryFormatter();
                bFormat.Serialize(ms, deviceInfo);
                // Rewinds the stream after writing, so Deserialize reads the object graph from its
                // first byte.
                ms.Position = 0;

                // The as-cast gives null when the serialized object is not an AstroDeviceInfo;
                // BuildUpdateDataForCruncher then receives that null.
                deviceInfo4Upgrade = bFormat.Deserialize(ms) as AstroDeviceInfo;
            }

            // The copy goes in by ref; the result is null when the codeplug's firmware has no
            // FileUuid, and otherwise lists only the components that need updating.
            var updateData = BuildUpdateDataForCruncher(ref deviceInfo4Upgrade, pbaObject, cruncherData.Codeplug);
            var codeplug = cruncherData.Codeplug as APXCodeplug;

            // Parses the codeplug's ExtendedFields XML into an editable name/value list; the
            // edited list is written back to the codeplug before the base upgrade runs.
            var xMLHelper = MultipleFieldsXML.DeserializeFromXML(codeplug.ExtendedFields);

            //add RadioWideReqFWVersion_A42872 field update here because need check memoryImages
            foreach (var extendedfield in xMLHelper.NameAndValueList)
            {
                // The name match ignores case, and the break after the assignment means only the
                // first matching entry is changed.
                if (extendedfield.Name.Equals("RadioWideReqFWVersion_A42872", StringComparison.OrdinalIgnoreCase))
                {
                    // The firmware version is stamped only when at least one image will be sent.
                    // For example, with two images queued the field becomes the firmware's
                    // SoftwareVersion; with no update data or an empty image list it is cleared to
                    // an empty string.
                    if (updateData != null && updateData.MemoryImages.Any())
                    {
                        extendedfield.Value = codeplug.ASTROFirmware.SoftwareVersion;
                    }
                    else
                    {
                        extendedfield.Value = "";
                    }
                    break;
                }
            }
            // Serializes the edited list back so the change travels with cruncherData into
            // base.UpgradeRadio.
            codeplug.ExtendedFields = xMLHelper.SerializeToXML(true);
            // Passes the original deviceInfo, not the copy changed by BuildUpdateDataForCruncher.
            return base.UpgradeRadio(deviceInfo, pbaObject, cruncherData);
        }

        /// <summary>
        /// Chooses between the full write list and the base-only upgrade list from two bits of
        /// changeIndicator. For example, 0x02 (0x10 clear, 0x2 set) gives the full write list;
        /// 0x12, 0x10, 0x00 or null each give the upgrade list.
        /// </summary>
        public override List<ValidationField> PopulateUpgradeValidationFields(PbaObject pba, BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget, int? changeIndicator, ProductFamily productFamily, DeviceInfo devInfo)
        {
            List<ValidationField> validationFields;

            // GetValueOrDefault is safe here because HasValue was checked first; a null indicator
            // skips straight to the upgrade list.
            if (changeIndicator.HasValue && (changeIndicator.GetValueOrDefault() & 0x10) == 0 &&
                (changeIndicator.GetValueOrDefault() & 0x2) != 0)
            {
                validationFields = PopulateWriteValidationFieldList(pba, contextForWriteTarget, productFamily, devInfo);
            }
            else
            {
                // The upgrade list holds only PopulateBaseValidationFieldList's entries, with no
                // owner, trunking, microphone or password fields.
                validationFields = PopulateUpgardeWriteValidationFieldList(pba, devInfo);
            }

            return validationFields;
        }

        /// <summary>
        /// Builds a minimal device info from the first VirtualRadioModel and Radios records. Family
        /// is fixed to APXDataOnly, the subscriber IP becomes the connection's UniqueAddress, and
        /// ESN is set to AESCryptoUtil.CIPHER_DEF_KEY rather than to any value from the document.
        /// </summary>
        public override DeviceInfo GenerateDeviceInfofromBLDocument(IBLDocument doc)
        {
            AstroDeviceInfo astroDeviceInfo = new AstroDeviceInfo();

            // Indexing [0] requires both top-level record sets to hold at least one record.
            var virtualRadioModelRecord = (INodePath)doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            var radioRecord = (INodePath)doc.Root.GetRecSetOfTopLevel("Radios")[0];

            astroDeviceInfo.CodeplugVersion = doc.CodeplugVersion;
            astroDeviceInfo.Family = Pritatro.Common.Communication.CommonUtil.DeviceFamily.APXDataOnly;
            // Each as-cast must find a string field under that name, because .Value is read
            // straight from the cast result.
            astroDeviceInfo.ModelNumber = ((virtualRadioModelRecord.GetField("RadInfoGeneralModelNumber_A8539")) as IStrField).Value;
            astroDeviceInfo.SerialNumber = ((radioRecord.GetField("RadInfoGeneralSerialNumber_A9122")) as IStrField).Value;

            astroDeviceInfo.ConnectionInfo = new ConnectionInfo();

            astroDeviceInfo.ConnectionInfo.UniqueAddress = ((radioRecord.GetField("DataWideGeneralSubscriberIPAddress1_A9222")) as IStrField).Value;

            astroDeviceInfo.SoftwareVersion = ((radioRecord.GetField("RadInfoGeneralFirmwareVersion_A8124")) as IStrField).Value;
            astroDeviceInfo.ESN = AESCryptoUtil.CIPHER_DEF_KEY;

            return astroDeviceInfo;
        }

        /// <summary>
        /// Picks the firmware check from the shape of the codeplug's FirmwareVersion. When it
        /// contains three dot-separated numbers anywhere, for example "R07.02.05", the radio must
        /// match it exactly. Otherwise the radio must be at least R08.00.00.00.
        /// </summary>
        private List<ValidationInfo> PopulateValidationLPInfosFromPBA(Codeplug codePlug)
        {
            List<ValidationInfo> validationInfoNeedCheckFromPBA = new List<ValidationInfo>();
            APXCodeplug apxCodeplug = codePlug as APXCodeplug;

            // Match succeeds on a substring, so leading or trailing text around the numbers does
            // not change the outcome.
            Regex pattern = new Regex(@"(\d+\.\d+\.\d+)");
            if (pattern.Match(apxCodeplug.FirmwareVersion).Success)
            {
                ValidationMethod validationMethod = ValidationMethod.Equal;
                validationInfoNeedCheckFromPBA.Add(new ValidationInfo("SoftwareVersion", apxCodeplug.FirmwareVersion, validationMethod));
            }
            else
            {
                ValidationMethod validationMethod = ValidationMethod.EqualOrLargerThan;
                validationInfoNeedCheckFromPBA.Add(new ValidationInfo("SoftwareVersion", "R08.00.00.00", validationMethod));
            }

            return validationInfoNeedCheckFromPBA;
        }

        /// <summary>
        /// Requires the radio's software version to be at least the target codeplug's
        /// FirmwareVersion. The method is relaxed to EqualOrLargerThanOrEqualTargetVersion unless
        /// ChangeIndicator has bit 0x10 clear and bit 0x2 set and ExtendedFlags has bit 0x1 set.
        /// For example, 0x02 with flag 1 keeps EqualOrLargerThan, while 0x02 with flag 0, or 0x12,
        /// switches methods.
        /// </summary>
        public override List<ValidationInfo> PopulateUpgradeValidationInfosFromPBA(Codeplug currentCodeplug, Codeplug targetCodeplug, BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget)
        {
            List<ValidationInfo> validationInfoNeedCheckFromPBA = new List<ValidationInfo>();
            APXCodeplug apxCodeplug = targetCodeplug as APXCodeplug;

            ValidationMethod validationMethod = ValidationMethod.EqualOrLargerThan;
            // Bit 0x1 of ExtendedFlags is set by PopulateColumns for upgrades and set or cleared
            // by PopulateDBColumnsFromDocAfterRead.
            if (!((targetCodeplug.ChangeIndicator.GetValueOrDefault() & 0x10) == 0 && (targetCodeplug.ChangeIndicator.GetValueOrDefault() & 0x2) != 0) || (apxCodeplug.ExtendedFlags & 0x1) == 0)
            {
                validationMethod = ValidationMethod.EqualOrLargerThanOrEqualTargetVersion;
            }
            validationInfoNeedCheckFromPBA.Add(new ValidationInfo("SoftwareVersion", apxCodeplug.FirmwareVersion, validationMethod));

            return validationInfoNeedCheckFromPBA;
        }

        /// <summary>
        /// Returns null when the firmware has no FileUuid. Otherwise it returns an UpdateDeviceData
        /// with one memory image per component whose new firmware version compares greater than the
        /// device's, and writes each accepted new version back onto the device info. A non-empty
        /// RadioBBFSuiteVersion selects a single bundle image; otherwise host, DSP, PSDT, flash,
        /// option-board and consolette components are checked one by one.
        /// </summary>
        public override UpdateDeviceData BuildUpdateDataForCruncher(ref DeviceInfo deviceInfo, PbaObject upgradedPba, Codeplug codeplug)
        {
            AstroDeviceInfo astroDeviceInfo = deviceInfo as AstroDeviceInfo;
            ASTROFirmware astroFirmware = (codeplug as APXCodeplug).ASTROFirmware;
            // The firmware's FileUuid string is the first argument of every AstroMemoryImage
            // created below, tying each image to one firmware file.
            string guid = astroFirmware?.FileUuid?.ToString();

            if (string.IsNullOrEmpty(guid))
            {
                return null;
            }

            UpdateDeviceData updateDeviceData = new UpdateDeviceData();
            // Takes the bundle path when the device reports a suite version that is neither empty
            // nor null; the per-component checks below are then skipped entirely.
            if (astroDeviceInfo.RadioBBFSuiteVersion != ("") && astroDeviceInfo.RadioBBFSuiteVersion != null)
            {
                string newVersion = string.Empty;
                string oldVersion = astroDeviceInfo.RadioBBFSuiteVersion;
                newVersion = astroFirmware.SoftwareVersion;
                // Only a strictly newer suite version adds the BF_FILE image. An equal or older
                // one returns an UpdateDeviceData with no images, and UpgradeRadio then clears the
                // extended firmware field.
                var result = VersionComparator.CompareVersions(newVersion, oldVersion);
                if (result > 0)
                {
                    AstroMemoryImage bfFileMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.BF_FILE, guid);
                    updateDeviceData.MemoryImages.Add(bfFileMemoryImage);

                    astroDeviceInfo.SoftwareVersion = newVersion;
                    astroDeviceInfo.RadioBBFSuiteVersion = newVersion;
                }
            }
            else
            {
                // Old versions come from the device, new ones from the firmware record; each pair
                // is compared with VersionComparator.CompareVersions(new, old) > 0.
                string oldHostVersion = astroDeviceInfo.SoftwareVersion;
                string oldBoardVersion = astroDeviceInfo.DspVersion;
                string oldCflashVersion = astroDeviceInfo.MaceFlashVersion;
                string oldPsdtVersion = astroDeviceInfo.PsdtVersion;
                string oldOBHostVersion = astroDeviceInfo.OptionBoardHardwareHostVersion;
                string oldCONHostVersion = astroDeviceInfo.ConsoletteBoardHardwareHostVersion;

                string newHostVersion = astroFirmware.SoftwareVersion;
                string newBoardVersion = astroFirmware.DspVersion;
                string newCflashVersion = astroFirmware.MaceFlashVersion;
                string newPsdtVersion = astroFirmware.PsdtVersion;
                string newOBHostVersion = astroFirmware.OptBrdHwHostVersion;
                string newLTEOptBrdHwHostVersion = astroFirmware.LTEOptBrdHwHostVersion;
                string newCConHostVersion = astroFirmware.ConBrdHwHostVersion;

                string newOBType = string.Empty;
                string newCOType = string.Empty;
                // Option board type: when the not-present flag is set, newOBType stays empty and
                // no option-board image is considered. When the board is present with no type
                // recorded, OB01 is assumed. Otherwise the recorded type is used as is.
                if (!astroDeviceInfo.OptionBoardHardwareNotPresentFlag && string.IsNullOrEmpty(astroDeviceInfo.OptionBoardHardwareType)) //When OptionBoardHardwareType is unspecified
                {
                    //Default update OB01
                    newOBType = UpgradeFileDefinitions.OB01_BRD;
                }
                else if (!astroDeviceInfo.OptionBoardHardwareNotPresentFlag)//When OptionBoardHardwareType is specified
                {
                    newOBType = astroDeviceInfo.OptionBoardHardwareType;
                }

                // The consolette type is taken only when recorded; an empty type blocks the
                // console image below even if its version is newer.
                if (!string.IsNullOrEmpty(astroDeviceInfo.ConsoletteBoardHardwareType))//When ConsoletteBoardHardwareType is specified
                {
                    newCOType = astroDeviceInfo.ConsoletteBoardHardwareType;
                }

                string newHostFileGUID = string.Empty;
                string newDSPFileGUID = string.Empty;
                string newMaceFlashFileGUID = string.Empty;
                string newPSDTFileGUID = string.Empty;
                // With HfwsFlag non-zero only the host version decides, and it adds the host and
                // DSP images with the HFWS/DFWD identifiers; no PSDT version-record image is added
                // on this path, and PsdtVersion is left unchanged.
                if (astroFirmware.HfwsFlag != 0)
                {
                    newHostFileGUID = UpgradeFileDefinitions.PSDT_HOST_FIRMWARE_S_ID;
                    newDSPFileGUID = UpgradeFileDefinitions.PSDT_DSP_FIRMWARE_D_ID;

                    var result = VersionComparator.CompareVersions(newHostVersion, oldHostVersion);
                    if (result > 0)
                    {
                        AstroMemoryImage hostFileAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.PSDT, guid, newHostFileGUID);
                        updateDeviceData.MemoryImages.Add(hostFileAstroMemoryImage);

                        astroDeviceInfo.SoftwareVersion = newHostVersion;

                        AstroMemoryImage dspFileAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.DSP, guid, newDSPFileGUID);
                        updateDeviceData.MemoryImages.Add(dspFileAstroMemoryImage);

                        astroDeviceInfo.DspVersion = newBoardVersion;
                    }
                }
                else
                {
                    //HFW Guid
                    if (oldHostVersion.Substring(1, 2) == "01")
                    {
                        newHostFileGUID = UpgradeFileDefinitions.PSDT_HOST_FIRMWARE_A_ID;
                        newDSPFileGUID = UpgradeFileDefinitions.PSDT_DSP_FIRMWARE_A_ID;
                    }
                    else
                    {
                        newHostFileGUID = UpgradeFileDefinitions.PSDT_HOST_FIRMWARE_C_ID;
                        newDSPFileGUID = UpgradeFileDefinitions.PSDT_DSP_FIRMWARE_C_ID;
                    }

                    //PSDT Guid
                    newPSDTFileGUID = UpgradeFileDefinitions.PSDT_PSDT_A_ID;

                    // A newer DSP, host or PSDT version is enough to queue all three images, host,
                    // DSP and version record, and to overwrite all three stored versions together,
                    // including ones that did not change.
                    if (VersionComparator.CompareVersions(newBoardVersion, oldBoardVersion) > 0 || VersionComparator.CompareVersions(newHostVersion, oldHostVersion) > 0 || VersionComparator.CompareVersions(newPsdtVersion, oldPsdtVersion) > 0)
                    {
                        AstroMemoryImage hostFileAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.PSDT, guid, newHostFileGUID);
                        updateDeviceData.MemoryImages.Add(hostFileAstroMemoryImage);

                        astroDeviceInfo.SoftwareVersion = newHostVersion;

                        AstroMemoryImage dspFileAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.DSP, guid, newDSPFileGUID);
                        updateDeviceData.MemoryImages.Add(dspFileAstroMemoryImage);

                        astroDeviceInfo.DspVersion = newBoardVersion;

                        AstroMemoryImage psdtFileAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.VERSION_RECORD, guid, newPSDTFileGUID);
                        updateDeviceData.MemoryImages.Add(psdtFileAstroMemoryImage);


                        astroDeviceInfo.PsdtVersion = newPsdtVersion;
                    }
                }

                //Cflash Guid
                newMaceFlashFileGUID = UpgradeFileDefinitions.PSDT_MACE_FIRMWARE_ID;

                // The flash image is considered only when the device reports a flash version; an
                // accepted update writes the new version into both MaceFlashVersion and
                // MaceSecureHardwareVersion.
                if (!string.IsNullOrEmpty(oldCflashVersion) && VersionComparator.CompareVersions(newCflashVersion, oldCflashVersion) > 0)
                {
                    AstroMemoryImage cflashAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.MACE_FLASH, guid, newMaceFlashFileGUID);
                    updateDeviceData.MemoryImages.Add(cflashAstroMemoryImage);

                    astroDeviceInfo.MaceFlashVersion = newCflashVersion;
                    astroDeviceInfo.MaceSecureHardwareVersion = newCflashVersion;
                }

                //Accy: Update with type OB01/OB02
                if (string.IsNullOrEmpty(oldOBHostVersion) || oldOBHostVersion == "UNPROG")
                {
                    oldOBHostVersion = "R00.00.00";
                }

                if (!string.IsNullOrEmpty(newOBType))
                {
                    // OB01 compares against the firmware's OptBrdHwHostVersion and records the new
                    // version on the device info.
                    if (newOBType == UpgradeFileDefinitions.OB01_BRD)
                    {
                        if (VersionComparator.CompareVersions(newOBHostVersion, oldOBHostVersion) > 0)
                        {
                            AstroMemoryImage accBoardAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.OB2_FILE, guid, newOBType);
                            updateDeviceData.MemoryImages.Add(accBoardAstroMemoryImage);
                            astroDeviceInfo.OptionBoardHardwareHostVersion = newOBHostVersion;
                        }
                    }
                    else if (newOBType == UpgradeFileDefinitions.OB02_BRD)
                    {
                        // OB02 compares against the LTE option-board version instead, and
                        // OptionBoardHardwareHostVersion is not updated on this path. Any other
                        // board type adds no image.
                        if (VersionComparator.CompareVersions(newLTEOptBrdHwHostVersion, oldOBHostVersion) > 0)
                        {
                            AstroMemoryImage accBoardAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.OB2_FILE, guid, newOBType);
                            updateDeviceData.MemoryImages.Add(accBoardAstroMemoryImage);
                        }
                    }
                }

                //Console: Update with type CON (CON1)
                if (string.IsNullOrEmpty(oldCONHostVersion) || oldCONHostVersion == "UNPROG")
                {
                    oldCONHostVersion = "R00.00.00";
                }

                // The version comparison runs before the type check, so VersionComparator can
                // still throw FormatException on short version strings even when no consolette
                // type is set.
                if (VersionComparator.CompareVersions(newCConHostVersion, oldCONHostVersion) > 0 && !string.IsNullOrEmpty(newCOType))
                {
                    AstroMemoryImage conBoardAstroMemoryImage = new AstroMemoryImage(RadioImage.UpdateFileType.CON1_FILE, guid, newCOType);
                    updateDeviceData.MemoryImages.Add(conBoardAstroMemoryImage);

                    astroDeviceInfo.ConsoletteBoardHardwareHostVersion = newCConHostVersion;
                }
            }

            return updateDeviceData;
        }

        /// <summary>
        /// Copies record fields from the read document into the codeplug and radio columns, and
        /// builds the write-job update data from the password fields and ExtendedFlags. Every
        /// top-level set except DeviceMgmt is indexed with [0], so each must contain at least one
        /// record.
        /// </summary>
        public override void PopulateColumns(CruncherData cruncherData, IBLDocument doc)
        {
            var codeplug = cruncherData.Codeplug as APXCodeplug;
            var radio = cruncherData.Radio;

            IRecord secureWideRecord = doc.Root.GetRecSetOfTopLevel("SecureWide")[0];
            IRecord radioWideRecord = doc.Root.GetRecSetOfTopLevel("RadioWide")[0];
            IRecord dataWideRecord = doc.Root.GetRecSetOfTopLevel("DataWide")[0];
            IRecord virtualRadioOptionsRecord = doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            IRecord virtualRadioModelRecord = doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0];
            IRecord radioRecord = doc.Root.GetRecSetOfTopLevel("Radios")[0];
            // DeviceMgmt is the only record looked up null-safely; the PSK and its ID are set only
            // when that record exists.
            IRecord deviceMgmtRecord = doc?.Root?.GetRecSetOfTopLevel("DeviceMgmt")?.FirstOrDefault();

            if (deviceMgmtRecord != null)
            {
                codeplug.PSK = (deviceMgmtRecord.GetField("DeviceMgmtSeamlessUpdateRmPsk") as IBinaryField).BinValue;
                // The integer field value is narrowed to short by an unchecked cast.
                codeplug.PSK_ID = (short)(deviceMgmtRecord.GetField("DeviceMgmtSeamlessUpdateRmPskId") as IIntegerField).Value;
            }

            // This null check runs after the six records above were already indexed.
            // virtualRadioOptionsRecord and virtualRadioModelRecord are not checked.
            if (secureWideRecord == null || radioWideRecord == null || dataWideRecord == null || radioRecord == null)
            {
                throw new Exception(" astro PopulateColumns :: secureWideRecord == null ||secureWideRecord == null  ||secureWideRecord == null");
            }

            codeplug.OtarID = (radioRecord.GetField("SecWideASTROOTARIndividualASTROOTARRadioID_A8284") as IIntegerField).Value;
            codeplug.PeerIP = (radioRecord.GetField("DataWideGeneralPeerIPAddress1_A8524") as IStrField).Value;
            codeplug.SubscriberIP = (radioRecord.GetField("DataWideGeneralSubscriberIPAddress1_A9222") as IStrField).Value;
            codeplug.BluetoothFriendlyName = (radioRecord.GetField("RadWideBluetoothFriendlyName_A41181") as IStrField).Value;
            codeplug.BluetoothDUNPeerIP = (radioRecord.GetField("DataWideGeneralBTDUNPeerIPAddress_A41123") as IStrField).Value;
            codeplug.BluetoothDUNSubscriberIP = (radioRecord.GetField("DataWideGeneralBTDUNSUIPAddress_A41120") as IStrField).Value;
            // Dynamic maps to 0 and static to 1; any other list key leaves
            // BluetoothDunPeerIpAssignmentType unchanged.
            string strBTDUNPeerIPAssignTypeField = (dataWideRecord.GetField("DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124") as IListField).Value;
            if (strBTDUNPeerIPAssignTypeField == DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Lov.ID_DYNAMIC.Key)
            {
                codeplug.BluetoothDunPeerIpAssignmentType = 0;
            }
            else if (strBTDUNPeerIPAssignTypeField == DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Lov.ID_STATIC.Key)
            {
                codeplug.BluetoothDunPeerIpAssignmentType = 1;
            }
            codeplug.CodeplugVersion = (radioRecord.GetField("RadInfoGeneralCodeplugVersion_A7683") as IStrField).Value;
            // A flashcode of 15 characters or fewer goes through Decode; a longer one, for example
            // 16 characters, goes through DecodeExpandedFlashcode. Both fill the same bytes array,
            // which becomes AstroPurchasedFlashCode.
            string flashcode = (virtualRadioOptionsRecord.GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField).Value;
            byte[] bytes = new byte[0];
            FlashcodeDecoder decoder = new FlashcodeDecoder();
            if (flashcode.Length <= 15)
            {
                decoder.Decode(flashcode, ref bytes);
            }
            else
            {
                decoder.DecodeExpandedFlashcode(flashcode, ref bytes);
            }
            codeplug.AstroPurchasedFlashCode = bytes;
            codeplug.UserName = (radioRecord.GetField("RadWideUserInformationandPasswordsSoftIDUsername_A9169") as IStrField).Value;
            codeplug.RadioAlias = (radioRecord.GetField("RadWideUserInformationandPasswordsRadioAlias_A8829") as IStrField).Value;
            codeplug.CodeplugVersion = (radioRecord.GetField("RadInfoGeneralCodeplugVersion_A7683") as IStrField).Value;

            (codeplug.Template as APXTemplate).PopulateTemplateColumnsHelper(doc);

            codeplug.HomeSystemId = (radioRecord.GetField("RadWideGeneralOwnerSystemID_A37153") as IIntegerField).Value;
            codeplug.RadioInhibitedTrunking = (radioWideRecord.GetField("TrunkingRadioInhibited_A19483") as IBoolField).Value;
            IListField advencedKeyType = radioRecord.GetField("RadWideGeneralOwnerAdvancedKeyType_A38663") as IListField;
            // Maps the list field's selected string back to its numeric codeplug value through the
            // field's ValueChoiceMap.
            codeplug.OwnerAdvKeyType = ElementValueExtensions.FindCPValueByStringValue(advencedKeyType.ValueChoiceMap, advencedKeyType.Value);
            codeplug.OwnerWacnId = (radioRecord.GetField("RadWideGeneralOwnerWACNID_A38656") as IIntegerField).Value;
            codeplug.AskRequired = (radioRecord.GetField("RadWideGeneralASKRequired_A37152") as IBoolField).Value;
            codeplug.AllowInvalidFrequency = (radioWideRecord.GetField("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493") as IBoolField).Value;
            // Record-set counts and the system key log are gathered from the whole document, not
            // from a single record.
            codeplug.RecSetCounts = AstroRecSetCounts.PopulateAstroRecSetCounts(doc);
            codeplug.AstroSysKeyLog = RMUtilities.PopulateAstroSysKeyLog(doc);
            codeplug.BluetoothEnable = (radioWideRecord.GetField("RadWideBluetoothBluetoothEnable_A37028") as IBoolField).Value;
            codeplug.OtarEnable = (secureWideRecord.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField).Value;
            codeplug.AstroOtarEnable = (secureWideRecord.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField).Value;
            codeplug.RadioAliasEnable = (radioWideRecord.GetField("RadWideUserInformationandPasswordsRadioAliasEnable_A8830") as IBoolField).Value;

            // Only the disabled, hardware and software keys are mapped; any other key leaves
            // SecureOperation as it was.
            string codeValue = (secureWideRecord.GetField("SecWideGeneralSecureOperation_A9067") as IListField).Value;
            if (codeValue == SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key)
            {
                codeplug.SecureOperation = SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Value;
            }
            else if (codeValue == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key)
            {
                codeplug.SecureOperation = SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Value;
            }
            else if (codeValue == SecWideGeneralSecureOperation_A9067_Lov.ID_SOFTWARE.Key)
            {
                codeplug.SecureOperation = SecWideGeneralSecureOperation_A9067_Lov.ID_SOFTWARE.Value;
            }
            codeplug.UserLoginUnitID = (radioRecord.GetField("RadWideUserInformationandUserLoginUnitID_41306") as IStrField).Value;
            codeplug.UserLoginUnitIDEnable = (radioWideRecord.GetField("RadWideUserInformationandUserLoginUnitIDEnable_41305") as IBoolField).Value;
            codeplug.UserLoginUnitIDTextSize = (radioWideRecord.GetField("RadWideUserInformationandUserLoginUnitIDTextSize_41309") as IIntegerField).Value;

            IListField dataWideUserInformationandPasswordsSoftIDUsernameLovValueSize = radioWideRecord.GetField("RadWideUserInformationandPasswordsSoftIDUsernameDisplayTextSize_A23453") as IListField;
            // As with the owner key type, the list field's string value is turned into its numeric
            // codeplug value.
            codeplug.UserNameDisplayTextSize = ElementValueExtensions.FindCPValueByStringValue(dataWideUserInformationandPasswordsSoftIDUsernameLovValueSize.ValueChoiceMap, dataWideUserInformationandPasswordsSoftIDUsernameLovValueSize.Value);
            // This method only ever sets bit 0x1 and never clears it;
            // PopulateDBColumnsFromDocAfterRead is where the bit is both set and cleared.
            if (IsUpgrade(codeplug.ChangeIndicator))
            {
                codeplug.ExtendedFlags |= 0x1;
            }

            radio.ModelNumber = (virtualRadioModelRecord.GetField("RadInfoGeneralModelNumber_A8539") as IStrField).Value;
            radio.SerialNumber = (radioRecord.GetField("RadInfoGeneralSerialNumber_A9122") as IStrField).Value;

            // The write-job data carries the document's radio password and the policy built from
            // the three enable flags by GetPasswordPolicyFromDoc.
            JPASTROWriteJobUpdateData updateData = new JPASTROWriteJobUpdateData();
            IStrField rowPasswordField = radioWideRecord.GetField("RadWideLabtoolRadioPassword_A8837") as IStrField;
            updateData.CodeplugPassword = rowPasswordField.Value;
            updateData.PasswordPolicy = GetPasswordPolicyFromDoc(doc);
            // SRO jobs always get a shared password; other jobs follow the codeplug's
            // PasswordPerDevice.
            if (cruncherData.IsSROJob)
            {
                updateData.IsPasswordPerDevice = false;
            }
            else
            {
                updateData.IsPasswordPerDevice = codeplug.PasswordPerDevice;
            }

            // Copied after the upgrade bit is set above, so the write job sees the final flags.
            updateData.ExtendedFlags = codeplug.ExtendedFlags;
            cruncherData.WriteJobUpdateData = updateData;
        }

        /// <summary>
        /// For a non-upgrade write, partition 212 in the write PBA is replaced by the current PBA's
        /// partition 212. Upgrades return writePba untouched.
        /// </summary>
        public override PbaObject ClonePba(ProductFamily family, PbaObject currentPba, PbaObject writePba, int? changeIndicator, DeviceInfo devInfo)
        {
            if (!IsUpgrade(changeIndicator))
            {
                // Removes every partition with that ID first, so the add below leaves exactly one
                // entry with ID 212.
                writePba.CodeplugData.DataPartitions.RemoveAll(s => s.PartitionID == 212);
                // Find returns the first match in the current PBA; when the current PBA has no
                // such partition, Find returns null and that null is what gets added.
                writePba.CodeplugData.DataPartitions.Add(currentPba.CodeplugData.DataPartitions.Find(s => s.PartitionID == 212));
            }

            return writePba;
        }

        /// <summary>
        /// Sets bit 0x1 of the codeplug's ExtendedFlags when FindAndcheckPCIFieldValue reports true
        /// for this radio, codeplug and document, and clears it otherwise.
        /// </summary>
        public override void PopulateDBColumnsFromDocAfterRead(CruncherData jpData, PbaObject pba, IBLDocument doc)
        {
            if (_radioDataOperations.FindAndcheckPCIFieldValue(jpData.Radio, jpData.Codeplug, doc))
            {
                (jpData.Codeplug as APXCodeplug).ExtendedFlags |= 0x1;
            }
            else
            {
                (jpData.Codeplug as APXCodeplug).ExtendedFlags &= ~0x1;
            }
        }

        /// <summary>
        /// Marks every read codeplug as upgradeable, then lets UpdateCodeplugVersion replace an
        /// unsupported codeplug version with the baseline.
        /// </summary>
        public override void PopulateDBColumnsAfterRead(CruncherData jpData, PbaObject pba, DeviceInfo devInfo)
        {
            jpData.Codeplug.UpgradeAbility = true;
            #region Codeplug
            UpdateCodeplugVersion(jpData.Radio, jpData.Codeplug, devInfo);
            #endregion
        }

        /// <summary>
        /// The support check uses the device's reported codeplug version. Only an unsupported
        /// version changes the codeplug, setting it to the family's baseline; a supported version
        /// leaves codeplug.CodeplugVersion as it was.
        /// </summary>
        public override void UpdateCodeplugVersion(Radio radio, Codeplug codeplug, DeviceInfo devInfo)
        {
            ProductFamily family = (ProductFamily)radio.ProductFamily;
            // Check codeplugversion to see if it is supported
            if (!_compileIntegration.IsSupportedCPVersion(family, devInfo.CodeplugVersion))
            {
                // Needs to be updated to current baseline version
                codeplug.CodeplugVersion = _compileIntegration.GetBaselineCPVersion(family);
            }
        }

        /// <summary>
        /// True when either bit 0x10 or bit 0x2 is set. For example, 0x02 and 0x10 both give true,
        /// while 0x04 and null both give false.
        /// </summary>
        public override bool IsUpgrade(int? changeIndicator)
        {
            return ((changeIndicator.GetValueOrDefault() & 0x10) != 0) || ((changeIndicator.GetValueOrDefault() & 0x2) != 0);
        }

        /// <summary>
        /// Builds a new PCIValidator for each call from the working document, the current PBA and
        /// this instance's collaborators.
        /// </summary>
        public override void PCIValidate(IBLDocument workingDoc, PbaObject currentPBA)
        {
            var validator = new PCIValidator(workingDoc, currentPBA, _compileIntegration, _mvoProvider);
            validator.Validate();
        }

        /// <summary>
        /// Empty body: no welcome bitmap is read or written for this family.
        /// </summary>
        public override void GetWelcomeBitmap(PbaObject pba, IBLDocument doc, ProductFamily productFamily)
        {
        }
        #endregion CMDBLLLogicManager methods

        #region private methods

        /// <summary>
        /// Builds the full pre-write check list. It first reads the protection mode from the
        /// security block, then requests named fields from _compileIntegration, then keeps each
        /// result or drops it according to values in the PBA: owner key type, microphone bit,
        /// trunking system type and password enables. The base list always comes first.
        /// </summary>
        private List<ValidationField> PopulateWriteValidationFieldList(PbaObject pba, BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget, ProductFamily productFamily, DeviceInfo devInfo)
        {
            byte[] securityBlockContent = null;
            ProtectionOption radioProtection = ProtectionOption.UNSPECIFIED;
            int radioOwner = 0;
            IshItemCollection ishItems = pba.GetCodeplugInIshItemCollection();
            // The security block is looked up under the header (212, 901, 0); when it is absent,
            // protection stays UNSPECIFIED.
            IshHeader sec = new IshHeader(212, 901, 0);
            if (ishItems.ContainsHeader(sec) == true)
            {
                securityBlockContent = ishItems[sec].Data;
            }
            if (securityBlockContent != null)
            {
                // Byte 6 of the block carries the two mode bits: bit 3 for hardware and bit 2 for
                // software. For example, 0x08 gives HARDWARE and 0x04 gives LEGACY_SW, while 0x0C
                // or 0x00 leave UNSPECIFIED. The block needs at least seven bytes.
                byte protectionByte = securityBlockContent[6];
                bool hwBit = ((protectionByte & 0x08) >> 3) == 1;
                bool swBit = ((protectionByte & 0x04) >> 2) == 1;
                if (hwBit == true && swBit == false)
                {
                    radioProtection = ProtectionOption.HARDWARE;
                }
                else if (hwBit == false && swBit == true)
                {
                    radioProtection = ProtectionOption.LEGACY_SW;
                }
            }


            List<ValidationField> fieldList = new List<ValidationField>();
            // Base entries (inhibit flag, block 901 range, serial, model, MDF_CDA bits) lead the
            // list, ahead of the write-only checks.
            fieldList.AddRange(PopulateBaseValidationFieldList(pba, devInfo));

            List<BL.Compile.Interface.ValidationInformation> toValidateFieldList = new List<BL.Compile.Interface.ValidationInformation>();
            {
                BL.Compile.Interface.ValidationInformation valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "RadInfoGeneralRegionalGovernance_A36710";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "RadWideRadioKilled_A41559";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                // Owner fields are requested only under hardware protection; the result loop below
                // reads them under the same condition, so the request and the lookup stay in step.
                if (radioProtection == ProtectionOption.HARDWARE)
                {
                    valinfor = new BL.Compile.Interface.ValidationInformation();
                    valinfor.Name = "RadWideGeneralOwnerAdvancedKeyType_A38663";
                    valinfor.isField = true;
                    toValidateFieldList.Add(valinfor);
                    // Reads the owner key type straight from the PBA; with no value radioOwner
                    // stays 0, and neither the system-ID nor the WACN field is requested.
                    List<ICPFieldData> dataList = _compileIntegration.ExtractFieldValueFromPBA(productFamily, pba, "RadWideGeneralOwnerAdvancedKeyType_A38663", null);
                    if (dataList != null && dataList.Count > 0)
                    {
                        radioOwner = Convert.ToInt32(dataList[0].GetFieldValue<object>(), CultureInfo.InvariantCulture);
                    }
                    valinfor = new BL.Compile.Interface.ValidationInformation();
                    valinfor.Name = "RadWideGeneralOwnerSystemID_A37153";
                    valinfor.isField = true;
                    // Exactly one of system ID or WACN ID is requested, depending on the owner key
                    // type; for any other owner value, neither is.
                    if (radioOwner == RadWideGeneralOwnerAdvancedKeyType_A38663_Lov.ID_ADVANCEDSYSTEMKEY.Value)
                    {
                        toValidateFieldList.Add(valinfor);
                    }
                    valinfor = new BL.Compile.Interface.ValidationInformation();
                    valinfor.Name = "RadWideGeneralOwnerWACNID_A38656";
                    valinfor.isField = true;
                    if (radioOwner == RadWideGeneralOwnerAdvancedKeyType_A38663_Lov.ID_ADVANCEDWACNKEY.Value)
                    {
                        toValidateFieldList.Add(valinfor);
                    }
                    valinfor = new BL.Compile.Interface.ValidationInformation();
                    valinfor.Name = "RadWideGeneralASKRequired_A37152";
                    valinfor.isField = true;
                    toValidateFieldList.Add(valinfor);
                }
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "AdvancedExternalMicOnly";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "TrkSysGeneralSystemID_A9239";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "TrkSysGeneralSystemType_A9252";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "TrkSysTypeIIChannelSetupShuffledBandPlan_A9128";
                valinfor.isField = true;
                // BypassMissing lets the shuffled band plan entry be absent from the radio without
                // failing validation.
                valinfor.BypassMissing = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "RadWideLabtoolRadioWritePasswordEnable_A8889";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "RadWideLabtoolRadioReadPasswordEnable_A8869";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "RadWideLabtoolArchiveReadPasswordEnable_A7462";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "RadWideLabtoolRadioPassword_A8837";
                valinfor.isField = true;
                toValidateFieldList.Add(valinfor);
            }
            // Each result below is picked by name with ToList()[0], so every name requested above
            // must come back as an item, or the [0] index throws.
            List<ValidationFieldsItem> fieldItemList = _compileIntegration.PopulateValidationFields(toValidateFieldList, ProductFamily.ASTRO25, pba, devInfo);

            List<ValidationField> tempValidationFieldList_A36710 = fieldItemList.Where(a => a.Name == "RadInfoGeneralRegionalGovernance_A36710").ToList()[0].validationFieldList;
            fieldList.AddRange(tempValidationFieldList_A36710);

            // Every returned radio-killed entry is appended after its first content byte is
            // zeroed.
            List<ValidationField> tempValidationFieldList_A41559 = fieldItemList.Where(a => a.Name == "RadWideRadioKilled_A41559").ToList()[0].validationFieldList;
            foreach (var item in tempValidationFieldList_A41559)
            {
                item.Content[0] = 0; // Always clear WRK when both read-only and write flow.
            }

            fieldList.AddRange(tempValidationFieldList_A41559);
            byte bData = 0;
            int intData = 0;
            if (radioProtection == ProtectionOption.HARDWARE)
            {
                var tempValidationFieldList_A38663 = fieldItemList.Where(a => a.Name == "RadWideGeneralOwnerAdvancedKeyType_A38663").ToList()[0].validationFieldList;
                fieldList.AddRange(tempValidationFieldList_A38663);
                if (radioOwner == RadWideGeneralOwnerAdvancedKeyType_A38663_Lov.ID_ADVANCEDSYSTEMKEY.Value)
                {
                    var tempValidationFieldList_A37153 = fieldItemList.Where(a => a.Name == "RadWideGeneralOwnerSystemID_A37153").ToList()[0].validationFieldList;
                    // The key-type and ID lists must be the same length, but only the first ID
                    // entry is appended.
                    if (tempValidationFieldList_A38663.Count != tempValidationFieldList_A37153.Count)
                    {
                        throw new Exception("tempValidationFieldList_A38663.Count != tempValidationFieldList_A37153.Count");
                    }
                    fieldList.Add(tempValidationFieldList_A37153[0]);
                }
                else if (radioOwner == RadWideGeneralOwnerAdvancedKeyType_A38663_Lov.ID_ADVANCEDWACNKEY.Value)
                {
                    var tempValidationFieldList_A38656 = fieldItemList.Where(a => a.Name == "RadWideGeneralOwnerWACNID_A38656").ToList()[0].validationFieldList;
                    if (tempValidationFieldList_A38663.Count != tempValidationFieldList_A38656.Count)
                    {
                        throw new Exception("tempValidationFieldList_A38663.Count != tempValidationFieldList_A38656.Count");
                    }
                    fieldList.Add(tempValidationFieldList_A38656[0]);
                }
            }


            // Bit 6 (0x40) of each microphone entry's first byte decides. For example, 0x40 drops
            // the entry and 0x00 keeps it for validation.
            var tempValidationFieldList_AdvencedExternalMicOnly = fieldItemList.Where(a => a.Name == "AdvancedExternalMicOnly").ToList()[0].validationFieldList;
            for (int i = 0; i < tempValidationFieldList_AdvencedExternalMicOnly.Count; i++)
            {
                bData = tempValidationFieldList_AdvencedExternalMicOnly[i].Content[0];
                intData = bData & 0x40 /*0100 0000*/;
                if (1 != (intData >> 6))
                {
                    //only need to validate when the AdvancedExternalMicOnly is disable(0)
                    fieldList.Add(tempValidationFieldList_AdvencedExternalMicOnly[i]);
                }
            }

            var A9239_Validation = fieldItemList.Where(a => a.Name == "TrkSysGeneralSystemID_A9239").ToList()[0].validationFieldList;
            fieldList.AddRange(A9239_Validation);

            var A9252_Validation = fieldItemList.Where(a => a.Name == "TrkSysGeneralSystemType_A9252").ToList()[0].validationFieldList;
            fieldList.AddRange(A9252_Validation);

            var A9128_Validation = fieldItemList.Where(a => a.Name == "TrkSysTypeIIChannelSetupShuffledBandPlan_A9128").ToList()[0].validationFieldList;

            // Each system ID entry is paired by index with its type entry and its band plan entry,
            // so the ID and type lists must be the same length.
            if (A9239_Validation.Count != A9252_Validation.Count)
            {
                throw new Exception("ValidationFieldList_A9239.Count != ValidationFieldList_A9239.Count");
            }

            // After the loop this holds the last ID entry's BlockID plus one, which becomes the
            // block of the trailing bypass field below.
            int trkSys16BId = 0;
            for (int i = 0; i < A9239_Validation.Count; i++)
            {
                int trkSysId = 0;
                bData = A9239_Validation[i].Content[0];
                trkSys16BId = A9239_Validation[i].BlockID + 1;
                // Builds the system ID big-endian from all content bytes. For example, {0x01,
                // 0x2A} gives 0x012A = 298, which is then matched against the write target's Type
                // II systems.
                for (int j = 0; j < A9239_Validation[i].Content.Length; j++)
                {
                    bData = A9239_Validation[i].Content[j];
                    trkSysId |= (bData << 8 * (A9239_Validation[i].Content.Length - j - 1));
                }
                // Type II systems may add the band plan entry at the same index; ASTRO25 systems
                // add nothing; any other type value throws.
                int systemType = A9252_Validation[i].Content[0];
                if (systemType == TrkSysGeneralSystemType_A9252_Lov.ID_II.Value)
                {
                    if (GetTrkSystemNeedValidateShuffledBandPlan(contextForWriteTarget, trkSysId))
                    {
                        fieldList.Add(A9128_Validation[i]);
                    }
                }
                else if (systemType == TrkSysGeneralSystemType_A9252_Lov.ID_ASTRO25.Value)
                {
                }
                else
                {
                    throw new Exception("systemType is wrong TrkSysGeneralSystemType_A9252");
                }
            }
            // The condition holds whenever at least one system ID entry exists, because the
            // BlockID plus one is at least 1. For example, a last BlockID of 5 yields a bypassable
            // zero-content copy of the last type entry at block 6.
            if (trkSys16BId > 0)
            {
                //Is there a TrkSys16BId to Bypass
                ValidationField tempvalidationField = new ValidationField(A9252_Validation[A9252_Validation.Count - 1]);
                tempvalidationField.BlockID = (ushort)trkSys16BId;
                tempvalidationField.Content = new byte[1];
                tempvalidationField.Content[0] = System.Convert.ToByte(0);
                tempvalidationField.BypassMissing = true;
                fieldList.Add(tempvalidationField);
            }

            var tempValidationFieldList_RadWideLabtoolRadioWritePasswordEnable_A8889 = fieldItemList.Where(a => a.Name == "RadWideLabtoolRadioWritePasswordEnable_A8889").ToList()[0].validationFieldList;
            fieldList.AddRange(tempValidationFieldList_RadWideLabtoolRadioWritePasswordEnable_A8889);
            // Exactly one write-enable entry is required; bit 6 (0x40) of its first byte is the
            // flag.
            if (tempValidationFieldList_RadWideLabtoolRadioWritePasswordEnable_A8889.Count != 1)
            {
                throw new Exception("ValidationFieldRadWideLabtoolRadioWritePasswordEnable_A8889 count is not 1 ");
            }
            bData = tempValidationFieldList_RadWideLabtoolRadioWritePasswordEnable_A8889[0].Content[0];
            intData = bData & 0x40;
            bool writePasswordEnable = ((1 == (intData >> 6)) ? true : false);

            var tempValidationFieldList_RadWideLabtoolRadioReadPasswordEnable_A8869 = fieldItemList.Where(a => a.Name == "RadWideLabtoolRadioReadPasswordEnable_A8869").ToList()[0].validationFieldList;
            fieldList.AddRange(tempValidationFieldList_RadWideLabtoolRadioReadPasswordEnable_A8869);
            if (tempValidationFieldList_RadWideLabtoolRadioReadPasswordEnable_A8869.Count != 1)
            {
                throw new Exception("RadWideLabtoolRadioReadPasswordEnable_A8869 count is not 1 ");
            }
            bData = tempValidationFieldList_RadWideLabtoolRadioReadPasswordEnable_A8869[0].Content[0];
            // The read-enable flag is bit 7 (0x80), and the archive-read flag below is bit 5
            // (0x20).
            intData = bData & 0x80;
            bool readPasswordEnable = ((1 == (intData >> 7)) ? true : false);

            var tempValidationFieldList_RadWideLabtoolArchiveReadPasswordEnable_A7462 = fieldItemList.Where(a => a.Name == "RadWideLabtoolArchiveReadPasswordEnable_A7462").ToList()[0].validationFieldList;
            fieldList.AddRange(tempValidationFieldList_RadWideLabtoolArchiveReadPasswordEnable_A7462);
            bData = tempValidationFieldList_RadWideLabtoolArchiveReadPasswordEnable_A7462[0].Content[0];
            intData = bData & 0x20;
            bool ArchiveReadPasswordEnable = ((1 == (intData >> 5)) ? true : false);
            // Password entries are appended only when at least one of the three enables is set.
            // Only the write enable replaces the expected content and sets the error code used on
            // mismatch.
            if ((writePasswordEnable) || (readPasswordEnable) || (ArchiveReadPasswordEnable))
            {
                var tempValidationFieldList_password_A8837 = fieldItemList.Where(a => a.Name == "RadWideLabtoolRadioPassword_A8837").ToList()[0].validationFieldList;
                if (writePasswordEnable)
                {
                    // The expected bytes come from the current radio's ReadPassword, encrypted and
                    // ASCII-encoded into a 66-byte zero-filled buffer; an encrypted string longer
                    // than 66 bytes makes CopyTo throw.
                    string pwdStr = (contextForWriteTarget.CurrentRadio as APXRadio).ReadPassword;
                    byte[] pwdBytesField = new byte[66];
                    byte[] pwdBytes = Encoding.ASCII.GetBytes(ASTRO.Utility.PasswordCryptor.Encrypt(pwdStr));
                    pwdBytes.CopyTo(pwdBytesField, 0);
                    byte val = 0x00;
                    for (int index = pwdBytes.Length; index < pwdBytesField.Length; ++index)
                    {
                        pwdBytesField[index] = val;
                    }
                    tempValidationFieldList_password_A8837[0].ErrorToThrow = CommonErrorCode.WriteLabtoolRadioPasswordMismatch;
                    tempValidationFieldList_password_A8837[0].Content = pwdBytesField;
                }
                fieldList.AddRange(tempValidationFieldList_password_A8837);
            }
            return fieldList;
        }

        /// <summary>
        /// Returns true when any Type II system in the write target with this ID has
        /// ShuffledBandPlan false and either the target is conventional-only or
        /// ShuffledBandPlan_Tierout is false. The loop never resets result, so one qualifying
        /// system among duplicates is enough.
        /// </summary>
        private bool GetTrkSystemNeedValidateShuffledBandPlan(BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget, int _trkSysId)
        {
            bool result = false;

            foreach (CommonTypeIIRadioSystemInfo tempRS in _astroContextForWriteTargetHelper.GetCommonTypeIIRadioSystemInfoList(contextForWriteTarget))
            {
                if (tempRS.TrkSysID == _trkSysId)
                {
                    if (!tempRS.ShuffledBandPlan)
                    {
                        if (_astroContextForWriteTargetHelper.IsConventionalOnly(contextForWriteTarget))
                        {
                            //Conventional only configuration.
                            result = true;
                        }
                        else if (!tempRS.ShuffledBandPlan_Tierout)//Tierout is false OR not present(Which mean tierout is false)
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The upgrade list is exactly the base list, with nothing added.
        /// </summary>
        private List<ValidationField> PopulateUpgardeWriteValidationFieldList(PbaObject pba, DeviceInfo devInfo)
        {
            return PopulateBaseValidationFieldList(pba, devInfo);
        }

        /// <summary>
        /// Requests the fields checked on every write and upgrade: the trunking inhibit flag, bits
        /// 0 to 103 of block type 901, serial and model numbers, and the low 7 bits of MDF_CDA.
        /// Items with a null list are skipped when the results are flattened.
        /// </summary>
        private List<ValidationField> PopulateBaseValidationFieldList(PbaObject pba, DeviceInfo devInfo)
        {
            List<ValidationField> fieldList = new List<ValidationField>();
            List<BL.Compile.Interface.ValidationInformation> VerifyFieldList = new List<BL.Compile.Interface.ValidationInformation>();
            {
                BL.Compile.Interface.ValidationInformation valinfor = new BL.Compile.Interface.ValidationInformation { Name = "TrunkingRadioInhibited_A19483", isField = true };
                VerifyFieldList.Add(valinfor);
                // The length and offset are written as sums and differences that evaluate to 104
                // bits starting at bit 0.
                valinfor = new BL.Compile.Interface.ValidationInformation { BlockType = 901, isField = false, LengthInBits = (65 + 39), OffsetInBits = (54 - 54) };
                VerifyFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation { Name = "RadInfoGeneralSerialNumber_A9122", isField = true };
                VerifyFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation { Name = "RadInfoGeneralModelNumber_A8539", isField = true };
                VerifyFieldList.Add(valinfor);
                valinfor = new BL.Compile.Interface.ValidationInformation { Name = "MDF_CDA", isField = false, LengthInBits = 7, OffsetInBits = 0 };
                VerifyFieldList.Add(valinfor);
                foreach (DataPartition pt in pba.CodeplugData.DataPartitions)
                {
                    foreach (DataBlock dataBlock in pt.DataBlocks)
                    {
                        // Each type-903 block longer than 32 bits adds another MDF_CDA request
                        // from bit 8. For example, a 40-bit block gives 40 - 24 = 16 > 8 and adds
                        // one, while a 32-bit block gives 8 and adds none.
                        if (903 == dataBlock.BlockType
                            && (dataBlock.LegthInBits - 24) > 8)
                        {
                            valinfor = new BL.Compile.Interface.ValidationInformation { Name = "MDF_CDA", isField = false, LengthInBits = 0, OffsetInBits = 8, LastOffsetInBits = 8 };
                            VerifyFieldList.Add(valinfor);
                        }
                    }
                }
            }
            List<ValidationFieldsItem> fieldItemList = _compileIntegration.PopulateValidationFields(VerifyFieldList, ProductFamily.ASTRO25, pba, devInfo);
            foreach (ValidationFieldsItem item in fieldItemList)
            {
                if (item.validationFieldList != null)
                {
                    fieldList.AddRange(item.validationFieldList);
                }
            }
            return fieldList;
        }

        #endregion private methods

        /// <summary>
        /// Clears the PBA's language pack data when the radio language is English or when the
        /// firmware cannot take the selected pack. Otherwise it builds an ASTROLanguagePack from
        /// each pack file path it can parse and attaches it to the codeplug. When several paths
        /// parse, the last one wins.
        /// </summary>
        public override void PopulateLanguagePackageAfterRead(Codeplug codePlug, PbaObject pba, IBLDocument doc)
        {
            IListField languageField = Local_LPVA_Utility.GetLanguageBLField(doc);

            // Reads the portable flag from the first VirtualRadioModel record; it is passed to the
            // compatibility check together with the firmware version.
            IBoolField isPortableFeild = ((INodePath)doc.Root.GetRecSetOfTopLevel("VirtualRadioModel")[0]).GetField("RadInfoGeneralIsPortable") as IBoolField;

            if (languageField.Value == DispMenuAdvancedLanguageSelection_A8386_Lov.ID_ENGLISH.Key ||
                !CommonUtility.ASTROLanguageUtility.Instance.IsFirmwareLPCompatible(languageField.Value, codePlug.FirmwareVersion, isPortableFeild.Value))
            {
                pba.LanguagePackData = null;
            }

            if (pba.LanguagePackData != null && pba.LanguagePackData.LanguagePacks != null)
            {
                foreach (var lpBase in pba.LanguagePackData.LanguagePacks)
                {
                    AstroFilePackInfo packageInfo = lpBase as AstroFilePackInfo;

                    // If file path is not specified in PBA, skip
                    if (string.IsNullOrEmpty(packageInfo.radioFilePath))
                    {
                        // The loop stops at the first pack without a file path, so any later packs
                        // are not examined.
                        break;
                    }

                    string outID;
                    string outVersion;
                    if (CommonUtility.ASTROLanguageUtility.Instance.ParseLanguageIDAndVersion(packageInfo.radioFilePath, out outID, out outVersion) == true)
                    {
                        ASTROLanguagePack eMLanguagePack = new ASTROLanguagePack();
                        eMLanguagePack.PackageName = string.Empty;
                        eMLanguagePack.LpID = outID;
                        // Hyphens in the parsed ID become underscores before the resource lookup
                        // that gives the display language.
                        eMLanguagePack.PackageLanguage = ASTROResourceHelper.Instance().GetRFResourceValueByResourceID(outID.Replace('-', '_'));
                        eMLanguagePack.PackageVersion = outVersion;
                        eMLanguagePack.ModifiedDate = eMLanguagePack.CreatedDate = DateTime.UtcNow;
                        eMLanguagePack.CompatibleVersion = (codePlug as APXCodeplug).FirmwareVersion;
                        (codePlug as APXCodeplug).LanguagePackUuid = eMLanguagePack.Uuid;
                        (codePlug as APXCodeplug).ASTROLanguagePack = eMLanguagePack;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up language validation and the language pack payload before a write. When the
        /// language pack changed, the method sends the pack with a version check, adds a check
        /// only, or sends an empty pack entry. When it did not change, no pack is written and
        /// either the language field or a minimum version is validated.
        /// </summary>
        public override void ProcessLanguageBeforeWrite(BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget, PbaObject pba, Codeplug currentCodeplug)
        {
            if (pba == null)
            {
                return;
            }

            // The flag is the inverse of LP_NotChanged, and every branch below depends on it.
            bool isLPChanged = !ContextForWriteTargetHelper.LP_NotChanged(contextForWriteTarget);

            CommonUtility.ASTROLanguageSelection languageValue = _astroContextForWriteTargetHelper.GetLanguageValue(contextForWriteTarget);

            if (isLPChanged)
            {
                ModelType modelType = GetModelTypeFromTargetRadio(contextForWriteTarget);

                ASTROLanguagePack eMLanguagePack = _astroContextForWriteTargetHelper.GetASTROLanguagePack(contextForWriteTarget);
                if (eMLanguagePack != null)
                {
                    // Requires the radio's version to be at least the baseline for the current
                    // firmware, and adds the language field with wired-job validation bypassed.
                    PopulateLPValidationInfos(pba, currentCodeplug.FirmwareVersion, ValidationMethod.EqualOrLargerThanBaselineVersion);
                    List<ValidationField> validationFieldList = PopulateLanguageSettingValidationField(pba, null);
                    for (int i = 0; i < validationFieldList.Count; i++)
                    {
                        validationFieldList[i].BypassValidateWiredJob = ValidateCode.Bypass;
                    }
                    pba.ValidationFields.AddRange(validationFieldList);

                    LanguagePackData lPackData = new LanguagePackData(modelType);
                    string sourceName = string.Empty;
                    if (eMLanguagePack != null)
                    {
                        // When the pack has no FileUuid, the source path is empty.
                        sourceName = eMLanguagePack.FileUuid.HasValue ? eMLanguagePack.FileUuid.Value.ToString() : string.Empty;
                    }

                    lPackData.LanguagePacks.Add(new AstroFilePackInfo { sourceFilePath = sourceName, isFlashPortUpgradeLP = false });
                    pba.LanguagePackData = lPackData;
                }
                else if (languageValue != CommonUtility.ASTROLanguageSelection.NOLP && contextForWriteTarget.CurrentPba == null)//Radio language is not English
                {
                    //Missing LP when perform validation write job with language changed.
                    pba.ValidationFields.AddRange(PopulateLanguageSettingValidationField(pba, null));
                    // With the language changed, no pack available, a non-English language and no
                    // current PBA, only the language field is validated and nothing is written.
                    // When a current PBA exists in that case, LanguagePackData is left as it was.
                    pba.LanguagePackData = null;
                }
                else if (languageValue == CommonUtility.ASTROLanguageSelection.NOLP)
                {
                    // Choosing no language pack still sends one pack entry with an empty source
                    // path rather than null data.
                    LanguagePackData lPackData = new LanguagePackData(modelType);
                    lPackData.LanguagePacks.Add(new AstroFilePackInfo { sourceFilePath = string.Empty, isFlashPortUpgradeLP = false });
                    pba.LanguagePackData = lPackData;
                }
            }
            else
            {
                if (languageValue != CommonUtility.ASTROLanguageSelection.NOLP)
                {
                    Regex pattern = new Regex(@"(\d+\.\d+\.\d+)");
                    // A firmware version with three dot-separated numbers that supports the
                    // selected language only needs the language field checked; otherwise the radio
                    // must be at least R08.00.00.
                    if (pattern.Match(currentCodeplug.FirmwareVersion).Success && CommonUtility.ASTROLanguageUtility.Instance.IsSupportedLanguagePack(currentCodeplug.FirmwareVersion, languageValue.ToString()))
                    {
                        pba.ValidationFields.AddRange(PopulateLanguageSettingValidationField(pba, null));
                    }
                    else
                    {
                        PopulateLPValidationInfos(pba, "R08.00.00", ValidationMethod.EqualOrLargerThan);
                    }
                }

                // Whatever the language, an unchanged language pack is never written.
                pba.LanguagePackData = null;//No need write LP to radio
            }
        }

        /// <summary>
        /// Requests the single language selection field and flattens the returned lists, skipping
        /// null ones; the callers in this class pass null for devInfo.
        /// </summary>
        private List<ValidationField> PopulateLanguageSettingValidationField(PbaObject pba, DeviceInfo devInfo)
        {
            List<BL.Compile.Interface.ValidationInformation> VerifyFieldList = new List<BL.Compile.Interface.ValidationInformation>();
            {
                BL.Compile.Interface.ValidationInformation valinfor = new BL.Compile.Interface.ValidationInformation();
                valinfor.Name = "DispMenuAdvancedLanguageSelection_A8386";
                valinfor.isField = true;
                VerifyFieldList.Add(valinfor);
            }
            List<ValidationFieldsItem> fieldItemList = _compileIntegration.PopulateValidationFields(VerifyFieldList, ProductFamily.ASTRO25, pba, devInfo);
            List<ValidationField> fieldList = new List<ValidationField>();
            foreach (BL.Compile.Interface.ValidationFieldsItem item in fieldItemList)
            {
                if (item.validationFieldList != null)
                {
                    fieldList.AddRange(item.validationFieldList);
                }
            }

            return fieldList;
        }

        /// <summary>
        /// XML is the default; ABC is returned only when the current radio is an APXRadio whose
        /// APXRadioType is MCC7500Series, and a null context falls back to XML.
        /// </summary>
        private ModelType GetModelTypeFromTargetRadio(BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget)
        {
            ModelType modelType = ModelType.XML;

            if (contextForWriteTarget != null && contextForWriteTarget.CurrentRadio != null && contextForWriteTarget.CurrentRadio is APXRadio)
            {
                if ((contextForWriteTarget.CurrentRadio as APXRadio).APXRadioType != null &&
                    (contextForWriteTarget.CurrentRadio as APXRadio).APXRadioType == APXRadioType.MCC7500Series)
                {
                    modelType = ModelType.ABC;
                }
            }

            return modelType;
        }

        /// <summary>
        /// Includes a language pack in an upgrade only when the pack changed and
        /// ASTROLanguageUtility reports an upgrade from the current to the target host firmware
        /// above 7.12. Every other case strips the pack, and an unchanged non-English language then
        /// adds the version checks from PopulateValidationLPInfosFromPBA.
        /// </summary>
        public override void ProcessLanguageBeforeUpgrade(BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget, PbaObject TargetPba, Codeplug currentCodeplug)
        {
            if (TargetPba == null)
            {
                return;
            }

            string target = _astroContextForWriteTargetHelper.GetTargetFirmwareVersion(contextForWriteTarget);
            bool isLPChanged = !ContextForWriteTargetHelper.LP_NotChanged(contextForWriteTarget);
            if (isLPChanged && CommonUtility.ASTROLanguageUtility.Instance.IsRadioUpgradeHostGreaterThan_7_12(currentCodeplug.FirmwareVersion, target))
            {
                ModelType modelType = GetModelTypeFromTargetRadio(contextForWriteTarget);

                ASTROLanguagePack eMLanguagePack = _astroContextForWriteTargetHelper.GetASTROLanguagePack(contextForWriteTarget);
                if (eMLanguagePack != null)
                {
                    LanguagePackData lPackData = new LanguagePackData(modelType);
                    // Marks the pack for flash-port upgrade and reads FileUuid.Value directly, so
                    // the pack must carry a UUID here.
                    lPackData.LanguagePacks.Add(new AstroFilePackInfo { sourceFilePath = eMLanguagePack.FileUuid.Value.ToString(), isFlashPortUpgradeLP = true });

                    PopulateLPValidationInfos(TargetPba, currentCodeplug.FirmwareVersion, ValidationMethod.EqualOrLargerThanBaselineVersion);

                    TargetPba.LanguagePackData = lPackData;
                }
                else
                {
                    TargetPba.LanguagePackData = null;
                }
            }
            else
            {
                //Should not include LP when perform update job
                TargetPba.LanguagePackData = null;
                CommonUtility.ASTROLanguageSelection languageValue = _astroContextForWriteTargetHelper.GetLanguageValue(contextForWriteTarget);
                if (!isLPChanged && languageValue != CommonUtility.ASTROLanguageSelection.NOLP)
                {
                    TargetPba.ValidationInfos.AddRange(PopulateValidationLPInfosFromPBA(currentCodeplug));
                }
            }
        }

        /// <summary>
        /// Add LP validation infos to PBA
        /// </summary>
        /// <param name="pba"></param>
        /// <param name="currentRadioFirmwareVer">Current Radio's Firmware version</param>
        /// <param name="vm">Validation method</param>
        private void PopulateLPValidationInfos(PbaObject pba, string currentRadioFirmwareVer, ValidationMethod vm)
        {
            // Creates the list on demand, so this helper works on a PBA whose ValidationInfos is
            // null.
            if (pba.ValidationInfos == null)
            {
                pba.ValidationInfos = new List<ValidationInfo>();
            }
            pba.ValidationInfos.Add(new ValidationInfo("SoftwareVersion", currentRadioFirmwareVer, vm));
        }

        /// <summary>
        /// An empty server dictionary means every announcement is rebuilt from the bytes stored in
        /// the document.
        /// </summary>
        public override void GetVoiceAnnouncements(Codeplug codeplug, PbaObject pba, IBLDocument doc)
        {
            GetVoiceAnnouncements(codeplug, doc, new Dictionary<string, ASTROVoiceAnnouncement>());
        }

        /// <summary>
        /// Same as GetVoiceAnnouncements but for text-to-speech entries, again with no server
        /// packages to reuse.
        /// </summary>
        public void GetTTSVoiceAnnouncements(Codeplug codeplug, PbaObject pba, IBLDocument doc)
        {
            GetTTSVoiceAnnouncements(codeplug, doc, new Dictionary<string, ASTROTTSVoiceAnnouncement>());
        }

        /// <summary>
        /// Rebuilds the codeplug's announcement list from the document, reusing server packages by
        /// name. It then reads each package that has a file URL into VAPackagesContent and deletes
        /// that file.
        /// </summary>
        public override void PopulateVoiceAnnouncementAfterRead(CruncherData cruncherData, PbaObject pba, IBLDocument doc)
        {
            Dictionary<string, ASTROVoiceAnnouncement> serverVAPackages = new Dictionary<string, ASTROVoiceAnnouncement>();
            if (cruncherData.VAPackages != null)
            {
                foreach (var itemPackage in cruncherData.VAPackages)
                {
                    // Only server packages that carry an RMFile are indexed; two with the same
                    // PackageName make Dictionary.Add throw.
                    if ((itemPackage is ASTROVoiceAnnouncement) && (itemPackage.RMFile != null))
                    {
                        // Clearing RMFile means reused server packages are skipped by the content
                        // loop below, so content is collected only for packages created from
                        // document bytes.
                        itemPackage.RMFile = null;
                        serverVAPackages.Add((itemPackage as ASTROVoiceAnnouncement).PackageName, itemPackage as ASTROVoiceAnnouncement);
                    }
                }
            }

            GetVoiceAnnouncements(cruncherData.Codeplug, doc, serverVAPackages);

            cruncherData.VAPackagesContent = new Dictionary<Pritatro.CommonCPS.Server.EntityModel.Package, byte[]>();

            var newCodeplug = cruncherData.Codeplug as APXCodeplug;
            foreach (var itemVA in newCodeplug.ASTROVoiceAnnouncements)
            {
                if ((itemVA.RMFile != null) && (!string.IsNullOrEmpty(itemVA.RMFile.Url)))
                {
                    try
                    {
                        // The delete in finally runs even when reading fails; a failed read still
                        // propagates, while a failed delete is ignored.
                        byte[] bytes = File.ReadAllBytes(itemVA.RMFile.Url);
                        cruncherData.VAPackagesContent.Add(itemVA, bytes);
                    }
                    finally
                    {
                        try
                        {
                            File.Delete(itemVA.RMFile.Url);
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the codeplug's CA certificate list from the document alone, with no server
        /// packages to reuse.
        /// </summary>
        public void GetCACertificates(Codeplug codeplug, PbaObject pba, IBLDocument doc)
        {
            GetCACertificates(codeplug, doc, new Dictionary<string, ASTROCACertificates>());
        }

        /// <summary>
        /// Mirrors PopulateVoiceAnnouncementAfterRead for CA certificates: server packages are
        /// indexed by name with RMFile cleared, the list is rebuilt, and each new certificate's
        /// temp file is read into CACertificatesPackagesContent and deleted.
        /// </summary>
        public void PopulateCACertificatesAfterRead(CruncherData cruncherData, PbaObject pba, IBLDocument doc)
        {
            Dictionary<string, ASTROCACertificates> serverCAPackages = new Dictionary<string, ASTROCACertificates>();
            if (cruncherData.CACertificatePackages != null)
            {
                foreach (var itemPackage in cruncherData.CACertificatePackages)
                {
                    if ((itemPackage is ASTROCACertificates) && (itemPackage.RMFile != null))
                    {
                        itemPackage.RMFile = null;
                        serverCAPackages.Add((itemPackage as ASTROCACertificates).PackageName, itemPackage as ASTROCACertificates);
                    }
                }
            }

            GetCACertificates(cruncherData.Codeplug, doc, serverCAPackages);

            cruncherData.CACertificatesPackagesContent = new Dictionary<Pritatro.CommonCPS.Server.EntityModel.Package, byte[]>();
            // Unlike the voice-announcement path, a null certificate list is tolerated here.
            if ((cruncherData.Codeplug as APXCodeplug).ASTROCACertificates != null)
            {
                foreach (var itemVA in (cruncherData.Codeplug as APXCodeplug).ASTROCACertificates)
                {
                    if ((itemVA.RMFile != null) && (!string.IsNullOrEmpty(itemVA.RMFile.Url)))
                    {
                        try
                        {
                            byte[] bytes = File.ReadAllBytes(itemVA.RMFile.Url);
                            cruncherData.CACertificatesPackagesContent.Add(itemVA, bytes);
                        }
                        finally
                        {
                            try
                            {
                                File.Delete(itemVA.RMFile.Url);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns without touching the codeplug when the document has no CACertificates record;
        /// otherwise it clears and refills ASTROCACertificates from the first record's
        /// CACertificatesList.
        /// </summary>
        private void GetCACertificates(Codeplug codeplug, IBLDocument doc, Dictionary<string, ASTROCACertificates> serverCAPackages)
        {
            var pathCACertificates = doc.Root.GetRecSetOfTopLevel("CACertificates");
            if (pathCACertificates == null || pathCACertificates.TotalNum == 0)
            {
                return;
            }
            var tmpRecordSet = pathCACertificates[0].GetChild("CACertificatesList") as IRecSet;

            var newCodeplug = codeplug as APXCodeplug;
            newCodeplug.ASTROCACertificates.Clear();

            foreach (IRecord tmpRecord in tmpRecordSet)
            {
                var tmpField = ((INodePath)tmpRecord).GetField("SecSysCertGeneralCertificateFilename_A43634") as IStrField;
                // Records with an invalid filename field are skipped.
                if (!tmpField.Valid)
                {
                    continue;
                }

                ASTROCACertificates newASTROCACertificates = null;
                // A server package with the same file name is reused as is; otherwise a new
                // package is written from the record's binary data.
                if (serverCAPackages.ContainsKey(tmpField.Value))
                {
                    newASTROCACertificates = serverCAPackages[tmpField.Value];
                }
                else
                {
                    byte[] bytes = (((INodePath)tmpRecord).GetField("SecSysCertGeneralCertificateFileData_A43635") as IBinaryField).BinValue;
                    newASTROCACertificates = CreateCAPackages(tmpField.Value, bytes);
                }

                if (newASTROCACertificates == null)
                {
                    continue;
                }
                newCodeplug.ASTROCACertificates.Add(newASTROCACertificates);
            }
        }

        /// <summary>
        /// Writes the certificate bytes to a new temp file named by a GUID with its hyphens
        /// removed, and returns a package pointing at that file. When no name is given, the file
        /// name becomes the package name. Any failure, including null bytes, returns null, which
        /// the caller skips.
        /// </summary>
        private ASTROCACertificates CreateCAPackages(string name, byte[] binary)
        {
            ASTROCACertificates package = null;
            try
            {
                string tempfilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString().Replace("-", ""));
                using (BinaryWriter bw = new BinaryWriter(new FileStream(tempfilePath, FileMode.Create, FileAccess.Write, FileShare.None), Encoding.ASCII))
                {
                    bw.Write(binary, 0, binary.Length);
                }

                package = new ASTROCACertificates();
                if (string.IsNullOrEmpty(name))
                {
                    package.PackageName = Path.GetFileName(tempfilePath);
                }
                else
                {
                    package.PackageName = name;
                }
                package.RMFile = new RMFile();
                package.RMFile.Url = tempfilePath;
            }
            catch { }
            return package;
        }

        /// <summary>
        /// Returns true when the operation needs no password and false when there is no RadioWide
        /// record. A stored password that differs from the supplied one, compared by case-sensitive
        /// ordinal comparison, throws WriteLabtoolRadioPasswordMismatch.
        /// </summary>
        public override bool ValidatePassword(DeviceInfo deviceInfo, OperationType op, string password, IBLDocument doc)
        {
            if (IsPasswordRequired(op, doc) == false)
            {
                return true;
            }
            IRecSet pathRadioWide = doc.Root.GetRecSetOfTopLevel("RadioWide");
            if (pathRadioWide == null || pathRadioWide.TotalNum == 0)
            {
                return false;
            }
            IStrField writeRadioPassword = pathRadioWide[0].GetField("RadWideLabtoolRadioPassword_A8837") as IStrField;
            if (string.Compare(writeRadioPassword.Value, password, StringComparison.Ordinal) != 0)
            {
                throw new CommonException(CommonErrorCode.WriteLabtoolRadioPasswordMismatch);
            }
            return true;
        }

        /// <summary>
        /// Writes the codeplug's password policy and password into the first RadioWide record. With
        /// no flags set, only the password is cleared, and the method returns before the three
        /// enable fields are written.
        /// </summary>
        public override void ApplyPasswordToBLDoc(IBLDocument doc, Codeplug codeplug, ProductFamily productFamily)
        {
            IRecSet pathRadioWide = doc.Root.GetRecSetOfTopLevel("RadioWide");
            if (pathRadioWide == null || pathRadioWide.TotalNum == 0)
            {
                return;
            }

            ASTROPasswordPolicy passwordPolicy = (codeplug as APXCodeplug).PasswordPolicy;
            bool readEnable = (passwordPolicy & ASTROPasswordPolicy.ReadPassword) != 0;
            bool writeEnable = (passwordPolicy & ASTROPasswordPolicy.WritePassword) != 0;
            bool archiveEnable = (passwordPolicy & ASTROPasswordPolicy.ArchivePassword) != 0;
            IStrField codeplugPassword = pathRadioWide[0].GetField("RadWideLabtoolRadioPassword_A8837") as IStrField;
            if (!readEnable && !writeEnable && !archiveEnable)
            {
                codeplugPassword.SetFieldValue(string.Empty);
                return;
            }
            else
            {
                // A null or empty codeplug password is written as an empty string.
                if (string.IsNullOrEmpty(codeplug.CodeplugPassword))
                {
                    codeplugPassword.SetFieldValue(string.Empty);
                }
                else
                {
                    codeplugPassword.SetFieldValue(codeplug.CodeplugPassword);
                }
            }

            (pathRadioWide[0].GetField("RadWideLabtoolRadioReadPasswordEnable_A8869") as IBoolField).SetFieldValue(readEnable);
            (pathRadioWide[0].GetField("RadWideLabtoolRadioWritePasswordEnable_A8889") as IBoolField).SetFieldValue(writeEnable);
            (pathRadioWide[0].GetField("RadWideLabtoolArchiveReadPasswordEnable_A7462") as IBoolField).SetFieldValue(archiveEnable);
        }

        public override void HandleVATTSDependency(IBLDocument doc, Codeplug codeplug)
        {
            // No need for ASTRO
        }

        /// <summary>
        /// Only the two read operations can require a password: CPS reads follow the read-enable
        /// flag and archive reads follow the archive flag. Every other operation, and a document
        /// with no RadioWide record, returns false.
        /// </summary>
        private bool IsPasswordRequired(OperationType op, IBLDocument doc)
        {
            IRecSet pathRadioWide = doc.Root.GetRecSetOfTopLevel("RadioWide");
            if (pathRadioWide == null || pathRadioWide.TotalNum == 0)
            {
                return false;
            }
            if (op == OperationType.ReadCodeplugForCPS)
            {
                return (pathRadioWide[0].GetField("RadWideLabtoolRadioReadPasswordEnable_A8869") as IBoolField).Value;
            }
            else if (op == OperationType.ReadCodeplugForArchive)
            {
                return (pathRadioWide[0].GetField("RadWideLabtoolArchiveReadPasswordEnable_A7462") as IBoolField).Value;
            }
            return false;
        }

        /// <summary>
        /// Copies the document's password policy and password onto the codeplug. The radio's
        /// ReadPassword is set only when the operation's matching read flag is on.
        /// PasswordPerDevice is forced to false unless there is no RadioWide record, in which case
        /// nothing is changed.
        /// </summary>
        public override void PopulatePassword2CodeplugColumn(IBLDocument doc, OperationType op, KeyValuePair<Radio, Codeplug> EMRadio, DeviceInfo devInfo)
        {
            Codeplug codeplug = EMRadio.Value;
            var Radios = doc.Root.GetRecSetOfTopLevel("RadioWide");
            if (Radios == null || Radios.TotalNum == 0)
            {
                return;
            }
            ASTROPasswordPolicy passwordPolicy = GetPasswordPolicyFromDoc(doc);
            (codeplug as APXCodeplug).PasswordPolicy = passwordPolicy;
            IStrField passwordField = Radios[0].GetField("RadWideLabtoolRadioPassword_A8837") as IStrField;
            (codeplug as APXCodeplug).CodeplugPassword = passwordField.Value;
            if ((op == OperationType.ReadCodeplugForCPS && passwordPolicy.HasFlag(ASTROPasswordPolicy.ReadPassword))
                || (op == OperationType.ReadCodeplugForArchive && passwordPolicy.HasFlag(ASTROPasswordPolicy.ArchivePassword)))
            {
                (EMRadio.Key as APXRadio).ReadPassword = passwordField.Value;
            }
            codeplug.PasswordPerDevice = false;
        }

        /// <summary>
        /// Combines the three enable flags of the first RadioWide record. For example, read and
        /// archive enabled give ReadPassword | ArchivePassword, and no RadioWide record gives None.
        /// </summary>
        private ASTROPasswordPolicy GetPasswordPolicyFromDoc(IBLDocument doc)
        {
            IRecSet pathRadioWide = doc.Root.GetRecSetOfTopLevel("RadioWide");
            if (pathRadioWide == null || pathRadioWide.TotalNum == 0)
            {
                return ASTROPasswordPolicy.None;
            }
            ASTROPasswordPolicy passwordPolicy = ASTROPasswordPolicy.None;
            if ((pathRadioWide[0].GetField("RadWideLabtoolRadioReadPasswordEnable_A8869") as IBoolField).Value)
            {
                passwordPolicy |= ASTROPasswordPolicy.ReadPassword;
            }
            if ((pathRadioWide[0].GetField("RadWideLabtoolRadioWritePasswordEnable_A8889") as IBoolField).Value)
            {
                passwordPolicy |= ASTROPasswordPolicy.WritePassword;
            }
            if ((pathRadioWide[0].GetField("RadWideLabtoolArchiveReadPasswordEnable_A7462") as IBoolField).Value)
            {
                passwordPolicy |= ASTROPasswordPolicy.ArchivePassword;
            }
            return passwordPolicy;
        }

        /// <summary>
        /// Empty body: no password validation entry is added for this family.
        /// </summary>
        public override void AddPasswordValidation(List<ValidationField> validationFields, PbaObject TargetPba, string Password)
        {
        }

        #region ASTRO VA Related

        //for restore/reset use only
        private void GetVoiceAnnouncements(Codeplug codeplug, IBLDocument doc, Dictionary<string, ASTROVoiceAnnouncement> serverVAPackages)
        {
            // Reads the list from the first VoiceAnnouncementWide record; the codeplug's list is
            // cleared before being refilled.
            IRecSet VARecordSet = doc.Root.GetRecSetOfTopLevel("VoiceAnnouncementWide")[0].GetRecSetFromSelf("VoiceAnnouncementList");

            var newCodeplug = codeplug as APXCodeplug;
            newCodeplug.ASTROVoiceAnnouncements.Clear();

            foreach (IRecord tmpRecord in VARecordSet)
            {
                var tmpField = (tmpRecord.GetField("VoiceFileName_A21220") as IStrField);
                // Records whose filename field is invalid are skipped, as are packages that come
                // back null.
                if (!tmpField.Valid)
                {
                    continue;
                }

                ASTROVoiceAnnouncement newASTROVoiceAnnouncement = null;
                if (serverVAPackages.ContainsKey(tmpField.Value))
                {
                    newASTROVoiceAnnouncement = serverVAPackages[tmpField.Value];
                }
                else
                {
                    byte[] bytes = (tmpRecord.GetField("VoiceFileDataInfo_A21213") as IBinaryField).BinValue;
                    newASTROVoiceAnnouncement = VAUtilities.CreateVAPackages(tmpField.Value, bytes);
                }

                if (newASTROVoiceAnnouncement == null)
                {
                    continue;
                }
                newCodeplug.ASTROVoiceAnnouncements.Add(newASTROVoiceAnnouncement);
            }
        }

        //for restore/reset use only
        private void GetTTSVoiceAnnouncements(Codeplug codeplug, IBLDocument doc, Dictionary<string, ASTROTTSVoiceAnnouncement> serverVAPackages)
        {
            // Same flow as GetVoiceAnnouncements over the VoiceCommandTTSDataList, keyed by the
            // TTS filename field.
            IRecSet VARecordSet = doc.Root.GetRecSetOfTopLevel("VoiceAnnouncementWide")[0].GetRecSetFromSelf("VoiceCommandTTSDataList");

            var newCodeplug = codeplug as APXCodeplug;
            newCodeplug.ASTROTTSVoiceAnnouncements?.Clear();

            foreach (IRecord tmpRecord in VARecordSet)
            {
                var tmpField = (tmpRecord.GetField("TTSVoiceAnnouncementFilename") as IStrField);
                if (!tmpField.Valid)
                {
                    continue;
                }

                ASTROTTSVoiceAnnouncement newASTROTTSVoiceAnnouncement = null;
                if (serverVAPackages.ContainsKey(tmpField.Value))
                {
                    newASTROTTSVoiceAnnouncement = serverVAPackages[tmpField.Value];
                }
                else
                {
                    byte[] bytes = (tmpRecord.GetField("TTSVoiceAnnouncementData") as IBinaryField).BinValue;
                    newASTROTTSVoiceAnnouncement = TTSVAUtilities.CreateTTSVAPackages(tmpField.Value, bytes);
                }

                if (newASTROTTSVoiceAnnouncement == null)
                {
                    continue;
                }
                newCodeplug.ASTROTTSVoiceAnnouncements.Add(newASTROTTSVoiceAnnouncement);
            }
        }

        #endregion ASTRO VA Related

        /// <summary>
        /// Prepares a document for packing. It sets the tracking source for the radio-central or
        /// family product line and pushes voice announcement, TTS and CA certificate content into
        /// the document. On upgrades it may split the PIN password, then resets the language from
        /// the server's codeplug and, for radio-central, clears the out-of-box flag. A null data
        /// object leaves the document untouched.
        /// </summary>
        public override void UpdateDocumentBeforePacking(IBLDocument doc, PrepackData data)
        {
            if (data == null)
            {
                return;
            }

            if (RadioCentralProductLine == (int)doc.ProductLine)
            {
                string extendFieldsPath = (doc as IBLDocumentInternal).GetDocSetPath("ExtendedFields");
                IRecSet extendedFiledsRecSet = doc.Root.GetRecSetByAbsOrRelPath(extendFieldsPath);

                if (extendedFiledsRecSet != null)
                {
                    // The first ExtendedFields record is used; the set must contain at least one
                    // record once it is non-null.
                    var trackingSource = extendedFiledsRecSet[0].GetField("RadInfoTrackingSource1_A9171") as IListField;

                    trackingSource.Value = RadInfoTrackingSource1_A9171_Lov.ID_RADIOCENTRAL.Key;
                }
            }

            if (ProductFamily.ASTRO25 == doc.ProductLine)
            {
                string extendFieldsPath = (doc as IBLDocumentInternal).GetDocSetPath("ExtendedFields");
                IRecSet extendedFiledsRecSet = doc.Root.GetRecSetByAbsOrRelPath(extendFieldsPath);

                if (extendedFiledsRecSet != null)
                {
                    var trackingSource = extendedFiledsRecSet[0].GetField("RadInfoTrackingSource1_A9171") as IListField;

                    trackingSource.Value = RadInfoTrackingSource1_A9171_Lov.ID_DEVICEMANAGEMENT.Key;
                }
            }

            Local_LPVA_Utility.PopulateVAContent2Doc(doc, data.VAContent);

            TTSVA_Utility.PopulateTTSVAContent2Doc(doc, data.TtsVAContent);

            CACertUtility.PopulateCACertificateContent2Doc(doc, data.CACertificateContent);

            // The PIN password is split only for upgrades where the last PBA's flag bit is clear.
            if (data.IsUpgrade)
            {
                if (!PinPasswordFlag(data.lastPba))
                {
                    UpdatePinPasswordBeforeUpgrade(doc);
                }
            }

            // Runs on every non-null data, upgrade or not; it returns early unless the server
            // radio is of the family checked inside.
            ResetLPAfterUpgrade(doc, data.EMRadioOnServer);

            if ((int)doc.ProductLine == RadioCentralProductLine)
            {
                ResetOOBE(doc);
            }
        }

        /// <summary>
        /// Clears the out-of-box-experience flag on the first RadioWide record, if one exists.
        /// </summary>
        private void ResetOOBE(IBLDocument doc)
        {
            IRecSet radioWideRecordSet = doc.Root.GetRecSetOfTopLevel("RadioWide");

            if ((radioWideRecordSet != null) && (radioWideRecordSet.TotalNum > 0))
            {
                (radioWideRecordSet[0].GetField("RadWideSeamlessUpdateOutOfBoxExperience") as IBoolField).Value = false;
            }
        }

        /// <summary>
        /// Sets the document's language selection to the first language in the server codeplug's
        /// JSON LanguageSetting. It returns quietly when the server radio or codeplug is missing or
        /// belongs to another family, and throws ArgumentNullException when the document, the
        /// Language set or its LanguageList is empty.
        /// </summary>
        private void ResetLPAfterUpgrade(IBLDocument doc, KeyValuePair<Radio, Codeplug> EMRadioOnServer)
        {
            if (EMRadioOnServer.Key == null || EMRadioOnServer.Value == null)
            {
                return;
            }

            if (EMRadioOnServer.Key.ProductFamily.Value != (short)ProductFamily.ASTRO25)
            {
                return;
            }

            if (doc == null)
            {
                throw new System.ArgumentNullException();
            }

            BL.Core.Interface.IRecSet language = doc.Root.GetRecSetOfTopLevel("Language");
            if ((language == null) || (language.TotalNum == 0))
            {
                throw new System.ArgumentNullException();
            }

            var eachLanguageList = language[0].GetRecSetByAbsOrRelPath("LanguageList");
            if ((eachLanguageList == null) || (eachLanguageList.TotalNum == 0))
            {
                throw new System.ArgumentNullException();
            }


            IListField dispMenuAdvancedLanguageSelectionField = (eachLanguageList[0].GetField("DispMenuAdvancedLanguageSelection_A8386")) as IListField;

            string languageID = null;
            // With no stored settings languageID stays null, and the field is then set to null
            // whenever it holds a value.
            List<LanguageSettingDesc> languageSettings = Pritatro.CommonCPS.Common.CommonUtility.ObjectSeralizeUtility.JsonToObject<List<LanguageSettingDesc>>((EMRadioOnServer.Value as APXCodeplug).LanguageSetting);
            if ((languageSettings != null) && (languageSettings.Count > 0))
            {
                // Current only support one language support.
                languageID = languageSettings[0].LanguageID;
            }
            // use radio's language setting to reset the language.
            if (dispMenuAdvancedLanguageSelectionField.Value != languageID)
            {
                dispMenuAdvancedLanguageSelectionField.Value = languageID;
            }
        }

        /// <summary>
        /// Restore jobs require the radio's software version to equal the codeplug's firmware
        /// version exactly; other jobs get null rather than an empty list.
        /// </summary>
        public override List<ValidationInfo> PopulateValidationInfosFromPBA(Codeplug codePlug, BL.Compile.Interface.ContextForWriteTarget contextForWriteTarget)
        {
            if (ContextForWriteTargetHelper.IsRestoreJob(contextForWriteTarget))
            {
                List<ValidationInfo> validationInfoNeedCheckFromPBA = new List<ValidationInfo>();
                validationInfoNeedCheckFromPBA.Add(new ValidationInfo("SoftwareVersion", codePlug.FirmwareVersion, ValidationMethod.Equal));
                return validationInfoNeedCheckFromPBA;
            }
            return null;
        }


        #region ModifyTargetPbaObject_forRestoreJob

        public override PbaObject ModifyTargetPbaObject_forRestoreJob(ProductFamily productFamily, PbaObject TargetPba, InputParamForModifyPba_ForRestoreJob inputParameters, DeviceInfo devInfo)
        {
            if (!(inputParameters.TargetCodeplug is APXCodeplug))
            {
                throw new ArgumentException();
            }

            APXCodeplug currentCodeplug = inputParameters.TargetCodeplug as APXCodeplug;
            ICPDocument cpDoc = _compileIntegration.Decompile(productFamily, TargetPba, devInfo);

            #region  LastProgrammedDateCDB
            ICPRecord cpTRecord1 = cpDoc["RAD_APP_INFO_CDA"][0];
            // LastProgrammedDate.Value requires the codeplug to carry a date.
            cpTRecord1["RadInfoLabtoolLastProgrammedDateDBValue_A8411"].CPValue = DateTimeConvert.Parse_DateTime2Long(currentCodeplug.LastProgrammedDate.Value);
            cpTRecord1["RadInfoTrackingSource1_A9171"].CPValue = RadInfoTrackingSource1_A9171_Lov.ID_CPS.Value;
            #endregion

            #region TypeII Shuffle
            List<APXRadioSystem> radioSystems = currentCodeplug.APXRadioSystems;
            ICPBlockType cpTBlockType1 = cpDoc["TRK_SYS_CDA"];
            // Each TRK_SYS_CDA record is paired by index with the name list entry at the same
            // position.
            int trkSysNum = cpTBlockType1.Count();
            ICPRecord trkSysNameCPRecord = (cpDoc["TRK_SYS_CMP_ALS_TXT_LST_LIST"][0]);
            for (int trkSysIndex = 0; trkSysIndex < trkSysNum; trkSysIndex++)
            {
                ICPRecord systemCPRecord = cpTBlockType1[trkSysIndex];

                ICPField SystemType = systemCPRecord["TrkSysGeneralSystemType_A9252"];
                ICPField SystemName = trkSysNameCPRecord.CPListEntries[trkSysIndex]["TrkSysGeneralKeyofTrunkingSystem_A12658"];
                ICPField SystemID = systemCPRecord["TrkSysGeneralSystemID_A9239"];
                // CPValue must hold a boxed ulong for these unboxing casts. A record that is not
                // Type II never matches, so it is logged just like a Type II record with no
                // matching system.
                APXRadioSystem tempRS = radioSystems.FirstOrDefault(rs =>
                   (long)(ulong)SystemType.CPValue == TrkSysGeneralSystemType_A9252_Lov.ID_II.Value.Value
                  && (string)SystemName.CPValue == rs.SystemName
                  && (long)(ulong)SystemID.CPValue == rs.SystemId.Value);
                if (tempRS != null)
                {
                    systemCPRecord["TrkSysTypeIIChannelSetupShuffledBandPlan_A9128"].CPValue = tempRS.ShuffeledBandPlan;
                }
                else
                { LogManager.GetLogger("Feature_Logger").Error($"[Restore] Cannot found a TypeII RS from the {nameof(APXCodeplug)}.{nameof(APXCodeplug.APXRadioSystems)}"); }
            }
            #endregion

            #region Other Item
            ICPRecord otherItemCPRecord = cpDoc["RAD_CFG_CDA"][0];

            // The codeplug's DisableWriteProtect value is stored into the AdvancedExternalMicOnly
            // field.
            otherItemCPRecord["AdvancedExternalMicOnly"].CPValue = currentCodeplug.DisableWriteProtect;

            otherItemCPRecord["RadWideGeneralOwnerAdvancedKeyType_A38663"].CPValue = currentCodeplug.OwnerAdvKeyType;
            otherItemCPRecord["RadWideGeneralOwnerWACNID_A38656"].CPValue = currentCodeplug.OwnerWacnId;
            otherItemCPRecord["RadWideGeneralOwnerSystemID_A37153"].CPValue = currentCodeplug.HomeSystemId;
            otherItemCPRecord["RadWideGeneralASKRequired_A37152"].CPValue = currentCodeplug.AskRequired;

            #endregion

            #region Security Tab
            ICPRecord passwordCPRecord = cpDoc["READ_WRITE_PASSWORD_CDA"][0];
            // The password is stored encrypted, and the three enable fields follow the policy
            // bits.
            passwordCPRecord["RadWideLabtoolRadioPassword_A8837"].CPValue = ASTRO.Utility.PasswordCryptor.Encrypt(currentCodeplug.CodeplugPassword);
            ASTROPasswordPolicy passwordPolicy = currentCodeplug.PasswordPolicy;
            passwordCPRecord["RadWideLabtoolRadioReadPasswordEnable_A8869"].CPValue = (passwordPolicy & ASTROPasswordPolicy.ReadPassword) != 0;
            passwordCPRecord["RadWideLabtoolRadioWritePasswordEnable_A8889"].CPValue = (passwordPolicy & ASTROPasswordPolicy.WritePassword) != 0;
            passwordCPRecord["RadWideLabtoolArchiveReadPasswordEnable_A7462"].CPValue = (passwordPolicy & ASTROPasswordPolicy.ArchivePassword) != 0;
            #endregion

            // Recompiles the edited document against the original PBA.
            PbaObject result = _compileIntegration.Compile(cpDoc, TargetPba, devInfo);
            return (result == null) ? TargetPba : result;
        }

        /// <summary>
        /// Returns true when the version is below the first entry of the family's supported
        /// versions, using BLVersion's ordering.
        /// </summary>
        public override bool DoesntSupportDirectlyModifyPba(ProductFamily _productFamily, string Version)
        {
            BLVersion supportedVersion = this._mvoProvider.GetSupportedVersions(_productFamily)[0];
            BLVersion currentVersion = new BLVersion(Version);
            return !(currentVersion >= supportedVersion);
        }

        #endregion

        #region DeviceInfo to BLDoc

        /// <summary>
        /// Writes device info into the current radio's DeviceInfo record and the special fields
        /// into the current radio itself. The record is appended when missing, before the null
        /// check, so it exists even when deviceInfo is null.
        /// </summary>
        public override void UpdateField_DeviceInfoToDoc(DeviceInfo deviceInfo, IBLDocument docWithConfigAndRadio)
        {
            var recordSet = docWithConfigAndRadio.CurRadio.GetChild("DeviceInfo") as IRecSet;
            IRecord Algrecord = null;
            if (recordSet.Count() == 0)
            {
                Algrecord = recordSet.AppendRecordWiChildSet();
            }
            else
            {
                Algrecord = recordSet[0];
            }

            // update [ESN, HV, FWV, BFWV, DSP, PSDT, TUN, UCM, SHN, SHV]
            if (deviceInfo == null)
            {
                return;
            }

            // The mapper is chosen from the device info's type, and it supplies both field maps
            // used below.
            IMapDeviceInfoFields mapper = MapDeviceInfoFieldsFactory.Create(deviceInfo);

            foreach (KeyValuePair<string, object> pairval in mapper.MapFields())
            {
                var field = Algrecord.GetField(pairval.Key);

                // Act just like DefaultConverter because empty string will not be valued and will get the default value.
                if (pairval.Value != null)
                {
                    field.SetFieldValue(pairval.Value);
                }
            }

            // update SWV
            foreach (KeyValuePair<string, string> pairVal in mapper.MapSpecialFields())
            {
                // Null values are skipped here too, so those radio fields keep their current
                // values.
                if (pairVal.Value != null)
                {
                    docWithConfigAndRadio.CurRadio.GetField(pairVal.Key)
                        .SetFieldValue(pairVal.Value);
                }
            }
        }

        /// <summary>
        /// Convert string to byte array and then set to the specific Property and values to the DeviceInfo
        /// </summary>
        /// <param name="blField"></param>
        /// <param name="PropertyName"></param>
        /// <param name="deviceInfo"></param>
        private void ESNConverter(IField blField, string PropertyName, DeviceInfo deviceInfo)
        {
            // ConvertHexStringToByteArray get the bytes function like following:
            // "12321211" is get as byte[] { 18, 50, 18, 17 }
            string ESN_String = blField.StrValueCultureInsensitive;
            // An empty conversion result stores null rather than an empty array.
            AstroDeviceInfo astroDeviceInfo = deviceInfo as AstroDeviceInfo;
            byte[] ESN_Bytes;
            DataCvt.ConvertHexStringToByteArray(ESN_String, out ESN_Bytes);
            astroDeviceInfo.ESN = ESN_Bytes.Count() == 0 ? null : ESN_Bytes;
        }

        /// <summary>
        /// Set the value direct to the specific Property (Only String type)
        /// </summary>
        /// <param name="blField"></param>
        /// <param name="PropertyName"></param>
        /// <param name="deviceInfo"></param>
        private void DefaultConverter(IField blField, string PropertyName, DeviceInfo deviceInfo)
        {
            // Writes the field text to the property named PropertyName by reflection; "N/A" is
            // stored as null. For example, "R01.02.03" is stored as is, while "N/A" becomes null.
            string Value = blField.StrValueCultureInsensitive;
            AstroDeviceInfo astroDeviceInfo = deviceInfo as AstroDeviceInfo;
            var propertyInfo = typeof(AstroDeviceInfo).GetProperty(PropertyName);
            string propertyValue = null;
            if (SpecialLogicManager.NA != Value)
            {
                propertyValue = Value;
            }
            propertyInfo.SetValue(astroDeviceInfo, propertyValue);
        }

        /// <summary>
        /// Signature shared by the converters; a null handler in the field table selects
        /// DefaultConverter.
        /// </summary>
        private delegate void UFD(IField blField, string PropertyName, DeviceInfo deviceInfo);

        #endregion

        #region Gets the device info from the doc

        /// <summary>
        /// Reads device info back from the document. Each table entry pairs a document field name
        /// with an AstroDeviceInfo property and an optional converter, and only the ESN uses a
        /// special converter. Firmware version is read from the current radio itself rather than
        /// from its DeviceInfo record, which must already exist.
        /// </summary>
        public override void UpdateField_DocToDeviceInfo(DeviceInfo deviceInfo, IBLDocument doc)
        {
            if (deviceInfo == null)
            {
                return;
            }

            AstroDeviceInfo astroDeviceInfo = deviceInfo as AstroDeviceInfo;

            Dictionary<string, KeyValuePair<string, UFD>> FieldNameAndValues = new Dictionary<string, KeyValuePair<string, UFD>>();

            FieldNameAndValues.Add("RadInfoGeneralElectronicSerialNumber_A41744", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<byte[]>(() => astroDeviceInfo.ESN), ESNConverter));

            FieldNameAndValues.Add("RadInfoGeneralBootloaderVersion_A7567", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.BootloaderVersion), null));
            FieldNameAndValues.Add("RadInfoGeneralDSPVersion_A7892", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.DspVersion), null));
            FieldNameAndValues.Add("RadInfoGeneralPSDTVersion_A8768", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.PsdtVersion), null));
            FieldNameAndValues.Add("RadInfoGeneralTuningVersion_A9509", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.TuneVersion), null));
            FieldNameAndValues.Add("RadInfoGeneralUCMVersion_A9591", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.MaceFlashVersion), null));
            FieldNameAndValues.Add("RadInfoGeneralSecureHardwareType", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.MaceSecureHardwareType), null));
            FieldNameAndValues.Add("RadInfoGeneralSecureHardwareVersion", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.MaceSecureHardwareVersion), null));
            FieldNameAndValues.Add("RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.OptionBoardHardwareHostVersion), null));
            FieldNameAndValues.Add("RadInfoOptionExpansionBoardBoardName_A37549", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.OptionBoardName), null));
            FieldNameAndValues.Add("RadInfoOptionExpansionBoardBoardType_A37049", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.OptionBoardHardwareType), null));

            // Kept in a separate table because it is read from the radio record instead of the
            // DeviceInfo record.
            Dictionary<string, KeyValuePair<string, UFD>> specialFieldNameAndValue = new Dictionary<string, KeyValuePair<string, UFD>>() { { "RadInfoGeneralFirmwareVersion_A8124", new KeyValuePair<string, UFD>(PropertyHelper.GetPropertyName<string>(() => astroDeviceInfo.SoftwareVersion), null) } };
            IRecord updateRecord = (doc.CurRadio.GetChild("DeviceInfo") as IRecSet)[0];
            foreach (KeyValuePair<string, KeyValuePair<string, UFD>> fieldNameAndValue in FieldNameAndValues)
            {
                IField field = updateRecord.GetField(fieldNameAndValue.Key);
                UpdateDeviceInfoField(fieldNameAndValue, deviceInfo, field);
            }

            foreach (KeyValuePair<string, KeyValuePair<string, UFD>> specialFieldKeyValue in specialFieldNameAndValue)
            {
                IField field = doc.CurRadio.GetField(specialFieldKeyValue.Key);
                UpdateDeviceInfoField(specialFieldKeyValue, deviceInfo, field);
            }
        }

        /// <summary>
        /// Only AstroDeviceInfo supplies the BBF bundle version; any other device info leaves the
        /// codeplug unchanged.
        /// </summary>
        public override void PopulateDBColumnsFromDeviceInfo(CruncherData jpData, DeviceInfo devInfo)
        {
            if (devInfo is AstroDeviceInfo)
            {
                AstroDeviceInfo tempDevInfo = devInfo as AstroDeviceInfo;
                jpData.Codeplug.BBFBundleVersion = tempDevInfo.RadioBBFSuiteVersion;
            }
        }

        /// <summary>
        /// Calls the entry's converter, or DefaultConverter when the entry has none.
        /// </summary>
        private void UpdateDeviceInfoField(KeyValuePair<string, KeyValuePair<string, UFD>> fieldandValue, DeviceInfo deviceInfo, IField field)
        {
            // An single field name and Property need to update.
            string PropertyName = fieldandValue.Value.Key;
            UFD handler = fieldandValue.Value.Value;
            if (handler != null)
            {
                handler(field, PropertyName, deviceInfo);
            }
            else
            {
                DefaultConverter(field, PropertyName, deviceInfo);
            }
        }

        #endregion

        /// <summary>
        /// The inhibit check comes first, so a radio that is both inhibited and killed reports
        /// DocActionTrunkingRadioIsInhibited.
        /// </summary>
        public override void ValidateRadioAfterRead(IBLDocument doc)
        {
            IRecord field = doc.Root.GetRecSetOfTopLevel("RadioWide")[0];
            if ((field.GetField("TrunkingRadioInhibited_A19483") as IBoolField).Value == true)
            {
                throw new CommonException(CommonErrorCode.DocActionTrunkingRadioIsInhibited);
            }

            if ((field.GetField("RadWideRadioKilled_A41559") as IBoolField).Value == true)
            {
                throw new CommonException(CommonErrorCode.DocActionRadioKilled);
            }
        }

        /// <summary>
        /// Splits the decrypted combined PIN password from the Radios record into the RadioWide PIN
        /// (first four characters) and part 2 (the rest), then clears the combined field. For
        /// example, "1234abcd" gives "1234" and "abcd", while "12" gives "12" and an empty part 2.
        /// </summary>
        public void UpdatePinPasswordBeforeUpgrade(IBLDocument doc)
        {
            IRecord radioNode = doc.Root.GetRadioIdentityModelOptionRecord("Radios");
            if (radioNode != null)
            {
                // Indexes [0] of the radio's ExtendedFields set before the null checks below.
                IRecord extentFieldRecord = (radioNode.GetChild("ExtendedFields") as IRecSet)[0];
                IRecSet radioWideRecordSet = doc.Root.GetRecSetOfTopLevel("RadioWide");
                if (radioNode != null && extentFieldRecord != null && radioWideRecordSet != null && radioWideRecordSet.TotalNum > 0)
                {
                    IRecord radioWideRecord = radioWideRecordSet[0];
                    string radioValue = (radioNode.GetField("RadWideUserInformationandPINPassword_41303") as IStrField).Value;

                    string decryptedV = string.Empty;
                    string v1 = string.Empty;
                    string v2 = string.Empty;
                    decryptedV = AESCryptoUtil.AESDecryptWithDefKey(radioValue);

                    if (decryptedV.Length > 4)
                    {
                        v1 = decryptedV.Substring(0, 4);
                        v2 = decryptedV.Substring(4);
                    }
                    else
                    {
                        v1 = decryptedV;
                    }

                    (extentFieldRecord.GetField("RadWideLabtoolEncryptPassword_A41695") as IBoolField).Value = false; // "When Labtool reads the codeplug, this field will switch to false".
                    (radioWideRecord.GetField("RadWideUserInformationandPasswordsPIN_A8705") as IStrField).Value = v1;
                    (radioWideRecord.GetField("RadWideUserInformationandPINPasswordPart2_41304") as IStrField).Value = v2;
                    (radioNode.GetField("RadWideUserInformationandPINPassword_41303") as IStrField).Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the bit 0x01 of byte 1 from the first type-903 item holding at least two bytes.
        /// Shorter type-903 items are passed over and the search continues. A null PBA or no
        /// qualifying item gives false.
        /// </summary>
        public bool PinPasswordFlag(PbaObject currentPba)
        {
            // default radio not support pin password change
            bool changeFlag = false;
            if (currentPba != null)
            {
                IshItemCollection itemCollection = currentPba.GetCodeplugInIshItemCollection();
                if (itemCollection.Count > 0)
                {
                    foreach (KeyValuePair<IshHeader, IshItem> item in itemCollection)
                    {
                        if (item.Key.IshType == 903)
                        {
                            int len = item.Value.Data.Length;
                            int bit = 1;
                            if (len > bit)
                            {
                                if ((item.Value.Data[bit] & 0x01) != 0)
                                {
                                    changeFlag = true;
                                    break;
                                }
                                else
                                {
                                    changeFlag = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return changeFlag;
        }

        /// <summary>
        /// Orders firmware version strings such as "R02.10.00". Only the sign of the result matters
        /// to callers, which test &gt; 0.
        /// </summary>
        public static class VersionComparator
        {
            internal static int CompareVersions(string version1, string version2)
            {
                int result = 0;

                // Null and empty rules: both null give 0, an empty or null first version gives -1,
                // and an empty or null second version gives 1. Both empty give -1.
                if (version1 == null && version2 == null)
                    return 0;
                if (version1 == null || version1 == string.Empty)
                    return -1;
                if (version2 == null || version2 == string.Empty)
                    return 1;

                // Strings shorter than six characters throw FormatException, after the null and
                // empty checks above.
                if (version1.Length < 6 || version2.Length < 6)
                    throw new FormatException("CommonResources.AppResources.Compare_Versions_Bad_Format");

                string str1 = version1;
                string str2 = version2;

                str1 = str1.ToUpperInvariant();
                str2 = str2.ToUpperInvariant();

                // Case and dots are ignored; equal results give 0. For example, "r02.10.00" and
                // "R02.10.00" are equal.
                str1 = str1.Replace(".", "");
                str2 = str2.Replace(".", "");

                if (!str1.Equals(str2))
                {
                    //extract the first digit.
                    char c1 = str1[0];
                    char c2 = str2[0];

                    //Remove the first letter of both version strings and compare them.
                    str1 = str1.Remove(0, 1);
                    str2 = str2.Remove(0, 1);
                    // Everything after the first character is compared ordinally first. For
                    // example, "R02.10.00" against "R02.09.00" compares "021000" with "020900" and
                    // is positive.
                    result = string.Compare(str1, str2, StringComparison.Ordinal);

                    //If they are equal then compare the first letter they have.
                    if (result == 0)
                    {
                        // Only a tie on the rest falls back to the first character. For example,
                        // "R01.00.00" against "S01.00.00" gives -1.
                        if (c1 < c2)
                        {
                            result = -1;
                        }
                        else if (c1 > c2)
                        {
                            result = 1;
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Set from the security block's bits in PopulateWriteValidationFieldList; only HARDWARE
        /// changes which fields are validated.
        /// </summary>
        private enum ProtectionOption
        {
            LEGACY_SW = 0,
            HARDWARE = 1,
            UNSPECIFIED = 2,
        }

        /// <summary>
        /// Four-character file identifiers passed as the third AstroMemoryImage argument, together
        /// with the board type names compared against the device's option-board type.
        /// </summary>
        private static class UpgradeFileDefinitions
        {
            public const string PSDT_PSDT_A_ID = "PDTA";
            public const string PSDT_PSDT_B_ID = "PDTB";

            public const string PSDT_SECURITY_A_ID = "SECA";
            public const string PSDT_SECURITY_B_ID = "SECB";

            public const string PSDT_HOST_FIRMWARE_A_ID = "HFWA";
            public const string PSDT_HOST_FIRMWARE_B_ID = "HFWB";
            public const string PSDT_HOST_FIRMWARE_C_ID = "HFWC";
            public const string PSDT_HOST_FIRMWARE_S_ID = "HFWS";

            public const string PSDT_DSP_FIRMWARE_A_ID = "DFWA";
            public const string PSDT_DSP_FIRMWARE_B_ID = "DFWB";
            public const string PSDT_DSP_FIRMWARE_C_ID = "DFWC";
            public const string PSDT_DSP_FIRMWARE_D_ID = "DFWD";

            public const string PSDT_MACE_FIRMWARE_ID = "CFWI";

            public const string PSDT_CODEPLUG_A_ID = "CPGA";
            public const string PSDT_CODEPLUG_B_ID = "CPGB";

            public const string PSDT_CPS_SUPP_A_ID = "CPSA";
            public const string PSDT_CPS_SUPP_B_ID = "CPSB";

            public const string PSDT_UCL_A_ID = "UCLA";
            public const string PSDT_UCL_B_ID = "UCLB";

            public const string OPTN_BRD = "OPTB";
            public const string ACCY_BRD = "CONG";
            public const string CON1_BRD = "CON1";
            public const string OB01_BRD = "OB01";
            public const string OB02_BRD = "OB02";
            public const string SEC_HW_BRD_TYPE = "SHBRDTYP";
            public const string SEC_HW_BRD_VER = "SHBRDVER";
        }
    }
}
