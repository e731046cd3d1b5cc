/*
 * Applies an ASTRO (APX) template to a radio's working codeplug, and checks beforehand whether
 * applying it is allowed. PrepareUploadTemplateAndRadio is the apply path: it creates a working
 * codeplug if there is none, checks compatibility with the current codeplug and cloneability,
 * copies feature fields through CloneConstraintFields, and then refills the radio system and data
 * profile collections in place with the lists built by CloneRadioSystem and CloneDataProfile.
 * CloneCheck runs the same compatibility and cloneability checks without changing any codeplug,
 * and also checks DVRS package versions. Failed checks surface as CommonException. The upload
 * overrides convert the template's voice announcement, CA certificate and DVRS collections to
 * Package lists for base-class upload helpers.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using SharedUtility;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// ASTROTemplateService
    /// </summary>
    public class ASTROTemplateService : TemplateServiceBase, IASTROTemplateService
    {
        /// <summary>
        /// Both dependencies go straight to TemplateServiceBase; this class keeps no state of its
        /// own, so its methods work only on the objects passed in.
        /// </summary>
        public ASTROTemplateService(IServerAccessor serverAccessor, IASTROValidationService astroValidationService) : base(serverAccessor, astroValidationService)
        {

        }
        
        /// <summary>
        /// Makes a copy of the radio systems in template and corrects the fields when it's necessary.
        /// </summary>
        /// <remarks>Since 2.40.0</remarks>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <param name="isApply">determine if fields like ID Number need to be copied</param>
        /// <returns></returns>
        public List<APXRadioSystem> CloneRadioSystem(APXTemplate source, APXCodeplug target, bool isApply = true)
        {
            // The result list is returned even when the template holds no systems, in which case
            // it is empty rather than null.
            List<APXRadioSystem> systems = new List<APXRadioSystem>();
            // The deserialized entries are the objects added to the result, and their RadioId and
            // OrderId are changed in place.
            var APXRadioSystems = ServiceUtility.XMLToEntityCollections<APXRadioSystem>(source.RadioSystems);//All the settings needed to copy;
            // Order ids restart at 1 on each call and follow template order, so three template
            // systems get 1, 2 and 3.
            int orderId = 1;

            if (APXRadioSystems != null)
            {
                foreach (APXRadioSystem radioSystem in APXRadioSystems)
                {
                    // When isApply is false, or the target has no systems, every template radio id
                    // is kept unchanged and only the order id is set.
                    if (isApply && target.APXRadioSystems != null)
                    {

                        // A target system matches only when type, subtype, name and system id are
                        // all equal; the name comparison is case-sensitive.
                        var sameRadioSystems = target.APXRadioSystems.Where(s => s.SystemType == radioSystem.SystemType && s.SystemSubType == radioSystem.SystemSubType && s.SystemName.Equals(radioSystem.SystemName) && s.SystemId == radioSystem.SystemId); ;
                        // Only a single match carries the target's radio id over. With zero or
                        // several matches, the else-if branch below runs instead.
                        if (sameRadioSystems.Count() == 1)
                        {
                            if (radioSystem.SystemType == AstroSystemType.Trunk)
                            {
                                // RadioId is read through Value, so a matched trunk system must
                                // have a radio id set. The range checks below decide whether that
                                // id is kept or replaced by 0.
                                int radioId = sameRadioSystems.FirstOrDefault().RadioId.Value;
                                if (radioSystem.SystemSubType == AstroSystemSubType.Subscriber)
                                {
                                    // Without the expanded range, an id is kept only if it lies in
                                    // 1..0xDEEE and its hex form has no F digit.
                                    if (!radioSystem.ExpandedMDCIDRange)//Turning off MDCIDExpanded or ExpandedIDRanges.
                                    {
                                        // The hex string exists only for the F test. For example,
                                        // 0x1234 gives "1234" and is kept, while 0x1F00 gives
                                        // "1F00" and is reset to 0, although it lies inside the
                                        // numeric range.
                                        string hexRadioId = radioId.ToString("X", CultureInfo.InvariantCulture).ToUpperInvariant();//1 to DEEE;and No "F";
                                        if (radioId >= 0X0001 && radioId <= 0xDEEE && !hexRadioId.Contains("F"))
                                        {
                                            radioSystem.RadioId = sameRadioSystems.FirstOrDefault().RadioId;
                                        }
                                        else
                                        {
                                            radioSystem.RadioId = 0;//Use default value
                                        }
                                    }
                                    else//Turning on MDCIDExpanded or ExpandedIDRanges.
                                    {
                                        // With the expanded range, every id from 1 to 0xFFFE is
                                        // kept, so 0x1F00 now survives, while 0 or 0xFFFF become
                                        // 0.
                                        if (radioId >= 0X0001 && radioId <= 0xFFFE)//1 to FFFE;
                                        {
                                            radioSystem.RadioId = sameRadioSystems.FirstOrDefault().RadioId;
                                        }
                                        else
                                        {
                                            radioSystem.RadioId = 0;//Use default value
                                        }
                                    }
                                }
                                else if (radioSystem.SystemSubType == AstroSystemSubType.Dispatch_Console)
                                {
                                    // Dispatch console ids are kept in 1..16777211. For example,
                                    // 16777212 is replaced by 0.
                                    if (radioId >= 1 && radioId <= 16777211)
                                    {
                                        radioSystem.RadioId = sameRadioSystems.FirstOrDefault().RadioId;
                                    }
                                    else
                                    {
                                        radioSystem.RadioId = 0;//Use default value
                                    }
                                }
                                else
                                {

                                    // Every other trunk subtype keeps ids in 1..9999999, so
                                    // 10000000 is replaced by 0.
                                    if (radioId >= 1 && radioId <= 9999999)//Wide Area Subscriber;
                                    {
                                        radioSystem.RadioId = sameRadioSystems.FirstOrDefault().RadioId;
                                    }
                                    else
                                    {
                                        radioSystem.RadioId = 0;//Use default value
                                    }
                                }
                            }
                            else
                            {
                                // Non-trunk systems take the matched target's radio id as it is,
                                // null included, with no range check.
                                radioSystem.RadioId = sameRadioSystems.FirstOrDefault().RadioId;
                            }
                        }
                        else if (radioSystem.SystemSubType != AstroSystemSubType.Conventional)
                        {
                            // When there is no unique match, conventional systems keep the
                            // template's radio id, and every other subtype is reset to 0.
                            radioSystem.RadioId = 0;//Use default value;
                        }
                    }

                    // The order id is assigned whether or not a match was found or isApply was
                    // set.
                    radioSystem.OrderId = orderId;
                    systems.Add(radioSystem);
                    orderId++;
                }
            }
            return systems;
        }

        /// <summary>
        /// Makes a copy of the data profiles in template and keeps the addresses of matching profiles in target codeplug.
        /// </summary>
        /// <remarks>Since 2.40.0</remarks>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public List<APXDataProfile> CloneDataProfile(APXTemplate source, APXCodeplug target, bool isApply = true)
        {
            // Despite its name, this list holds data profiles. It is empty rather than null when
            // the template has none.
            List<APXDataProfile> systems = new List<APXDataProfile>();
            var APXDataProfiles = ServiceUtility.XMLToEntityCollections<APXDataProfile>(source.DataProfiles);//All the settings needed to copy;
            int orderId = 1;

            // A template without data profiles yields an empty result.
            foreach (APXDataProfile profile in APXDataProfiles ?? Enumerable.Empty<APXDataProfile>())
            {
                if (isApply && target.APXDataProfiles != null)
                {
                    // Profiles match on a case-sensitive name comparison plus equal system type.
                    var theProfiles = target.APXDataProfiles.Where(p => p.Name.Equals(profile.Name) && p.SystemType == profile.SystemType);
                    // With zero or several matches, the template's own addresses stay on the
                    // profile.
                    if (theProfiles.Count() == 1)
                    {
                        APXDataProfile dp = theProfiles.FirstOrDefault();
                        {
                            // Only these five address fields come from the radio's existing
                            // profile; every other setting of the profile comes from the template.
                            profile.PeerIP = dp.PeerIP;
                            profile.SubscriberIP = dp.SubscriberIP;
                            profile.AirInterfaceAddress = dp.AirInterfaceAddress;
                            profile.AstroBluetoothDunPeerIp = dp.AstroBluetoothDunPeerIp;
                            profile.AstroBluetoothDunSubscriberIp = dp.AstroBluetoothDunSubscriberIp;
                        }
                    }
                }

                // Order ids are sequential from 1 in template order, matching or not.
                profile.OrderId = orderId;
                systems.Add(profile);
                orderId++;
            }
            return systems;
        }

        /// <summary>
        /// Copies the feature and constraint fields of the template to the working codeplug of the radio.
        /// </summary>
        /// <param name="targetRadio"></param>
        /// <param name="source"></param>
        public void CloneConstraintFields(APXRadio targetRadio, APXTemplate source)
        {
            // All writes below go to the working codeplug. The current codeplug is only read,
            // further down.
            APXCodeplug targetCodeplug = targetRadio.WorkingCodeplug as APXCodeplug;

            // Nullable template fields are applied only when set, so a null in the template leaves
            // the radio's existing value in place.
            if (source.RadioAliasEnable != null)
            {
                targetCodeplug.RadioAliasEnable = source.RadioAliasEnable;
            }

            if (source.OtarEnable != null)
            {
                targetCodeplug.OtarEnable = source.OtarEnable;
            }

            if (source.DVRSHardwareEnable != null)
            {
                targetCodeplug.DVRSHardwareEnable = source.DVRSHardwareEnable;
            }
            // Ignore/don't write this field if the radio doesn't support it.
            if (source.AstroOtarEnable != null)
            {
                targetCodeplug.AstroOtarEnable = source.AstroOtarEnable;
            }
            // Ignore/don't write this field if the radio doesn't support it.
            if (source.MSOtarEnable != null)
            {
                targetCodeplug.MSOtarEnable = source.MSOtarEnable;
            }

            if (source.SecureOperation != null)
            {
                targetCodeplug.SecureOperation = source.SecureOperation;
            }

            if (source.AESEnable != null)
            {
                targetCodeplug.AESEnable = source.AESEnable;
            }

            if (source.BluetoothDunPeerIpAssignmentType != null)
            {
                targetCodeplug.BluetoothDunPeerIpAssignmentType = source.BluetoothDunPeerIpAssignmentType;
            }

            if (source.BluetoothEnable != null)
            {
                targetCodeplug.BluetoothEnable = source.BluetoothEnable;
            }

            if (source.LocationEnable != null)
            {
                targetCodeplug.LocationEnable = source.LocationEnable;
            }

            if (source.P25LocationReporting != null)
            {
                targetCodeplug.P25LocationReporting = source.P25LocationReporting;
            }

            // These three fields are copied without a null check, so the template's value always
            // replaces the radio's value.
            targetCodeplug.UserNameDisplayTextSize = source.UserNameDisplayTextSize;
            targetCodeplug.UserLoginUnitIDTextSize = source.UserLoginUnitIDTextSize;
            targetCodeplug.UserLoginUnitIDEnable = source.UserLoginUnitIDEnable;

            if (source.BluetoothPANNetworkBaseAddress != null)
            {
                targetCodeplug.BluetoothPANNetworkBaseAddress = source.BluetoothPANNetworkBaseAddress;
            }

            // Without a current codeplug, the ownership settings are derived from the template's
            // purchased flash code. Otherwise they are checked against the current codeplug.
            if (targetRadio is null || targetRadio.CurrentCodeplug == null)
            {

                // The purchased flash code is decoded, then parsed together with the template's
                // model number into an int-keyed dictionary. Only the presence of key 32 is
                // consulted here.
                string semsStatus = RMCExportInterface.GetInstance().AstroDecodeFlashCode(source.AstroPurchasedFlashCode);
                Dictionary<int, string> dict = RMCExportInterface.GetInstance().AstroParseFlashCode(semsStatus, source.ModelNumber);
                if (dict.ContainsKey(32))
                {
                    // Owner fields are taken from the template only when the working codeplug's
                    // ownership is missing or incomplete: no key type, type 0 without a home
                    // system id, or type 1 without a WACN id. For example, type 1 with OwnerWacnId
                    // 5 keeps its values.
                    if (targetCodeplug.OwnerAdvKeyType == null || ((targetCodeplug.OwnerAdvKeyType == 0 && targetCodeplug.HomeSystemId == null)
                        || (targetCodeplug.OwnerAdvKeyType == 1 && targetCodeplug.OwnerWacnId == null)))//AST00304358 Null pointer exception on template clone;
                    {
                        targetCodeplug.OwnerAdvKeyType = source.OwnerAdvKeyType;
                        targetCodeplug.HomeSystemId = source.HomeSystemId;
                        targetCodeplug.OwnerWacnId = source.OwnerWacnId;
                    }
                    // These two flags are set in this branch whether or not the owner fields were
                    // replaced.
                    targetCodeplug.DisableWriteProtect = false;
                    targetCodeplug.AskRequired = true;
                }
                else
                {
                    // Without key 32, ownership is cleared to zeros and AskRequired is turned off.
                    targetCodeplug.OwnerAdvKeyType = 0;
                    targetCodeplug.HomeSystemId = 0;
                    targetCodeplug.OwnerWacnId = 0;
                    targetCodeplug.DisableWriteProtect = false;
                    targetCodeplug.AskRequired = false;
                }
            }
            else if (targetRadio != null && targetRadio.CurrentCodeplug != null)
            {
                // This branch reads the current codeplug but resets only fields of the working
                // codeplug.
                var srcCodeplug = targetRadio.CurrentCodeplug as APXCodeplug;



                // Incomplete ownership on the current codeplug zeroes the working codeplug's owner
                // fields. Complete ownership leaves the working codeplug's values as they are.
                if (srcCodeplug.OwnerAdvKeyType == null || ((srcCodeplug.OwnerAdvKeyType == 0 && srcCodeplug.HomeSystemId == null)
                    || (srcCodeplug.OwnerAdvKeyType == 1 && srcCodeplug.OwnerWacnId == null)))//AST00304358 Null pointer exception on template clone;
                {
                    targetCodeplug.OwnerAdvKeyType = 0;
                    targetCodeplug.HomeSystemId = 0;
                    targetCodeplug.OwnerWacnId = 0;
                }

                // Only one flag is defaulted per call: AskRequired is examined only when
                // DisableWriteProtect is non-null.
                if (srcCodeplug.DisableWriteProtect == null)
                {
                    targetCodeplug.DisableWriteProtect = false;
                }
                else if (srcCodeplug.AskRequired == null)
                {
                    targetCodeplug.AskRequired = false;
                }
            }
        }

        /// <summary>
        /// Takes the template, performs basic validations and copies the template settings to radio.
        /// The actual works are done inside CloneRadioSystem(), CloneDataProfile(), and CloneConstraintFields().
        /// </summary>
        /// <returns> a FeatureLicenseRequest list that is generated after applying template</returns>
        public override List<RadioFeatureRequest> PrepareUploadTemplateAndRadio(Template source, Radio targetDevice, bool isApply = true)
        {
            bool isCloneable = true;
            bool isAssignFromTemplate = false;
            // This stays null unless the template is assigned to a codeplug that had no template
            // and the radio ends up with features, so callers must accept null.
            List<RadioFeatureRequest> featureLicenseRequests = null;
            // Both are 'as' casts, so the rest of the method relies on the caller passing APX
            // types.
            APXTemplate temp = source as APXTemplate;
            APXRadio target = targetDevice as APXRadio;

            // A missing working codeplug is created and bound to the radio's uuid, so every later
            // step has a codeplug to write to.
            if (target.WorkingCodeplug == null)
            {
                APXCodeplug apxCodeplug = new APXCodeplug();
                apxCodeplug.RadioUuid = target.Uuid;
                target.WorkingCodeplug = apxCodeplug;
            }

            // Because && binds tighter than ||, this runs when the working codeplug has no
            // template or holds a different template uuid. Re-applying the same template changes
            // nothing and returns null.
            if (target.WorkingCodeplug.Template != null && !target.WorkingCodeplug.TemplateUuid.Equals(source.Uuid) || target.WorkingCodeplug.Template == null)
            {
                #region Check compatible before assigning template

                // Compatibility is checked only when a current codeplug exists and was itself
                // built from a template. A failure throws with the message produced by
                // IsCompatibleTemplate.
                if (target.CurrentCodeplug != null)
                {
                    if (target.CurrentCodeplug.TemplateUuid != null)
                    {
                        string error;
                        if (!IsCompatibleTemplate(temp, target.CurrentCodeplug, target.ModelNumber, out error))
                        {
                            throw new CommonException(CommonErrorCode.TemplateCloneInCompatibleError, error);
                        }
                    }
                }

                #endregion

                #region Check cloneable before assigning template

                // On a first assignment, versions and flash codes are inherited from the template
                // and the cloneability validation is skipped.
                if (target.WorkingCodeplug.Template == null)
                {
                    //inherent the codeplug version and firmware
                    target.WorkingCodeplug.CodeplugVersion = source.CodeplugVersion;
                    target.WorkingCodeplug.FirmwareVersion = source.FirmwareVersion;
                    (target.WorkingCodeplug as APXCodeplug).AstroEnableFlashCode = (source as APXTemplate).AstroEnableFlashCode;
                    (target.WorkingCodeplug as APXCodeplug).AstroPurchasedFlashCode = (source as APXTemplate).AstroPurchasedFlashCode;
                    isCloneable = true;
                    isAssignFromTemplate = true;
                }
                else
                {
                    // The ChangeIndicator bit selects which codeplug is validated: the working one
                    // when the bit is set, the current one when it is clear.
                    if ((target.WorkingCodeplug.ChangeIndicator & (int)ChangeIndicator.TemplateCloneableCheckEnable) != 0)//The flag is not off
                    {
                        isCloneable = ValidateCloneableDevices(temp, target.WorkingCodeplug as APXCodeplug, target.ModelNumber);
                    }
                    else
                    {
                        isCloneable = ValidateCloneableDevices(temp, target.CurrentCodeplug as APXCodeplug, target.ModelNumber);
                    }
                }

                #endregion

                // When validation returns false without throwing, nothing is copied and the method
                // returns null.
                if (isCloneable)
                {
                    // The template link is set before copying, so the working codeplug records the
                    // template even if a later step throws.
                    target.WorkingCodeplug.TemplateUuid = source.Uuid;
                    target.WorkingCodeplug.Template = source;

                    // Constraint fields go first. The radio system and data profile steps match
                    // against the working codeplug's existing collections, so they must build
                    // their lists before those collections are cleared.
                    CloneConstraintFields(target, temp);

                    var radioSystem = (target.WorkingCodeplug as APXCodeplug).APXRadioSystems;
                    // The new list is built from the working codeplug's current entries. Its
                    // contents then replace the old ones inside the same collection object, so the
                    // collection reference does not change.
                    var radioSystems = (CloneRadioSystem(temp, target.WorkingCodeplug as APXCodeplug, isApply));
                    radioSystem.Clear();
                    foreach (var tempRes in radioSystems)
                    {
                        radioSystem.Add(tempRes);
                    }

                    // This follows the same build-then-clear order as the radio systems, because
                    // CloneDataProfile reads the old profiles to keep their addresses.
                    var dataProfile = (target.WorkingCodeplug as APXCodeplug).APXDataProfiles;
                    var dataProfiles = (CloneDataProfile(temp, target.WorkingCodeplug as APXCodeplug, isApply));

                    dataProfile.Clear();
                    foreach (var tempRes in dataProfiles)
                    {
                        dataProfile.Add(tempRes);
                    }
                    
                    // Only on a first assignment does the radio adopt the template's model number
                    // and product family, and get its features populated from the template. The
                    // resulting feature statuses are returned as license requests.
                    if (isAssignFromTemplate)
                    {
                        target.ModelNumber = source.ModelNumber;
                        target.ProductFamily = source.ProductFamily;
                        int count = 0;
                        RadioFeatureOperationFactory.GetInstance().PopulateRadioFeaturesFromCodeplug(target, source, out count);
                        featureLicenseRequests = GetFeatureLicenseRequests(target);
                    }
                }
            }
            return featureLicenseRequests;
        }


        /// <summary>
        /// Checks whether the target codeplug is cloneable based
        /// on a set of rules.
        /// </summary>
        /// <returns>true if it's cloneable</returns>
        public override bool CloneCheck(Template source, Radio targetDevice, CommandType? cmdType)

        {
            // work around, if device status is none, no action to be taken here
            if (targetDevice.RadioStatus == RadioStatus.None)
                return true;

            // This stays false when there is no working codeplug, because none of the checks below
            // run in that case.
            bool isCloneable = false;
            APXTemplate temp = source as APXTemplate;
            APXRadio target = targetDevice as APXRadio;

            // Uploading the template the working codeplug already uses is rejected with an
            // exception rather than a false result.
            if (target.WorkingCodeplug != null && target.WorkingCodeplug.TemplateUuid == temp.Uuid)
            {
                throw new CommonException(CommonErrorCode.NoUploadIdenticalTemplate);
            }

            // The checks below mirror PrepareUploadTemplateAndRadio, but no codeplug field is
            // changed here.
            if (target.WorkingCodeplug != null && !target.WorkingCodeplug.TemplateUuid.Equals(temp.Uuid))

            {
                #region Check compatible before assigning template

                if (target.CurrentCodeplug != null)
                {
                    if (target.CurrentCodeplug.TemplateUuid != null)
                    {
                        string error;
                        if (!IsCompatibleTemplate(temp, target.CurrentCodeplug, target.ModelNumber, out error))
                        {
                            throw new CommonException(CommonErrorCode.TemplateCloneInCompatibleError, error);
                        }
                    }
                }

                #endregion

                #region Check cloneable before assigning template

                if (target.WorkingCodeplug != null)
                {
                    // A null ChangeIndicator is treated as a clear flag, so the current codeplug
                    // is validated.
                    if (target.WorkingCodeplug.ChangeIndicator != null && (target.WorkingCodeplug.ChangeIndicator & (int)ChangeIndicator.TemplateCloneableCheckEnable) != 0)//The flag is on
                    {
                        isCloneable = ValidateCloneableDevices(temp, target.WorkingCodeplug as APXCodeplug, target.ModelNumber);
                    }
                    else
                    {
                        isCloneable = ValidateCloneableDevices(temp, target.CurrentCodeplug as APXCodeplug, target.ModelNumber);
                    }

                #endregion

                    // DVRS packages are examined only after the cloneability validation has
                    // passed.
                    if (isCloneable)
                    {
                        //Validate ASTRO DVRS files only when DVRS hardware is enabled
                        if ((temp.DVRSHardwareEnable ?? false) == true)
                        {
                            // Entries with an empty Uuid are skipped. Any other package below
                            // version 2 aborts the check with an exception.
                            foreach (ASTRODVRSFiles dvrsFile in temp.ASTRODVRSFiles)
                            {
                                if (dvrsFile.Uuid != Guid.Empty)
                                {
                                    if (!isDCDVersionValid(dvrsFile))
                                    {
                                        throw new CommonException(CommonErrorCode.TemplateCloneDVRSVersionMismatch);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // True only when cloneability passed and no DVRS package failed the version check.
            return isCloneable;
        }

        /// <summary>
        /// Uploads the ASTRO voice announcement (VA) files.
        /// </summary>
        public override void UpLoadVAFile(Template template)
        {
            // The template's voice announcement collection becomes a Package list for the
            // base-class upload helper.
            List<Package> astroVAs = (template as APXTemplate).ASTROVoiceAnnouncements.ToList<Package>();

            UploadVAPackages(astroVAs);
        }

        public override void UpLoadCACertificateFile(Template template)
        {
            // CA certificates follow the same conversion and go to the matching base-class helper.
            List<Package> astroCaCertFiles = (template as APXTemplate).ASTROCACertificates.ToList<Package>();

            UploadCACertificatePackages(astroCaCertFiles);
        }

        /// <summary>
        /// Uploads the ASTRO DVRS files.
        /// </summary>
        public override void UpLoadDVRSFile(Template template)
        {
            // DVRS files are uploaded regardless of the DVRSHardwareEnable setting that CloneCheck
            // consults.
            List<Package> astroDvrsFiles = (template as APXTemplate).ASTRODVRSFiles.ToList<Package>();

            UploadDVRSFilePackages(astroDvrsFiles);
        }

        /// <summary>
        /// This returns the fixed archive extension used for PAC files of this radio family.
        /// </summary>
        public override string GetArchieveFileTypeOfPAC()
        {
            return ".mc";
        }

        #region private methods
        /// <summary>
        /// Checks if the two templates are switchable/interchangeable.
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="cp"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private bool IsCompatibleTemplate(Template temp, Codeplug cp, string radioModelNumber, out string error)
        {
            // Both the template and the codeplug are required; the model number is not
            // null-checked here.
            if (temp == null || cp == null)
            {
                throw new System.ArgumentNullException();
            }

            // Both checks always run and their messages are concatenated into error, so a caller
            // may receive two messages at once.
            bool isSupported = true;
            error = string.Empty;

            // Only the first character of each codeplug version is compared. For example, "2.1"
            // and "2.9" pass, while "3.0" against "2.9" fails.
            if (!temp.CodeplugVersion.Substring(0, 1).Equals(cp.CodeplugVersion.Substring(0, 1), StringComparison.Ordinal))
            {
                error = Resources.Ensure_Codeplug_Version_Corresponds_With_Template;
                isSupported = false;
            }

            // The first three characters of the model numbers must match unless
            // IsSupportedApxNextSingleConfiguration allows the pair. For example, "ABC123" against
            // "ABC999" passes on the prefix alone.
            if (!temp.ModelNumber.Substring(0, 3).Equals(radioModelNumber.Substring(0, 3), StringComparison.Ordinal) &&
                !IsSupportedApxNextSingleConfiguration(temp.ModelNumber, radioModelNumber))
            {
                error += Resources.Radio_Model_Number_Must_Mach_Radio_Model_Number;
                isSupported = false;
            }

            return isSupported;
        }

        /// <summary>
        /// Support the transition from N9 to N1 and vice versa, since N9 is the same as N1 with exception of LS and display
        /// which are optional.
        /// N1 = T5, T4, 5N9 = T55, T45
        /// N1W = U5, U4, 5W9 = U55, U45
        /// </summary>
        /// <param name="srcModelNumber"></param>
        /// <param name="targetModelNumber"></param>
        /// <returns></returns>
        public static bool IsSupportedApxNextSingleConfiguration(string srcModelNumber, string targetModelNumber)
        {
            // True only when the two numbers differ and both appear in the same list. Identical
            // numbers return false, and a pair split across the two lists also returns false.
            List<string> n1List = new List<string>() { "H55TGT9PW8AN", "H45TGT9PW8AN", "H55TGT9PW8BN" };
            List<string> n1wList = new List<string>() { "H55TGU9PW8AN", "H45TGU9PW8AN", "H55TGU9PW8BN" };

            return (srcModelNumber != targetModelNumber && (
                    ((n1List.Contains(srcModelNumber) == true && n1List.Contains(targetModelNumber) == true) ||
                    (n1wList.Contains(srcModelNumber) == true && n1wList.Contains(targetModelNumber) == true))));
        }

        private List<RadioFeatureRequest> GetFeatureLicenseRequests(Radio device)
        {
            // Returns null rather than an empty list when the radio has no features.
            if (device.RadioFeatures != null && device.RadioFeatures.Count > 0)
            {
                var featureLicenseRequests = new List<RadioFeatureRequest>();
                foreach (var apxFeature in device.RadioFeatures)
                {
                    // One request per feature, in feature order, with CurrentStatus cast directly
                    // to FeatureStatus.
                    featureLicenseRequests.Add(new RadioFeatureRequest(apxFeature.FeatureName, (FeatureStatus)apxFeature.CurrentStatus));
                }
                return featureLicenseRequests;
            }
            return null;
        }

        private bool ValidateCloneableDevices(APXTemplate source, APXCodeplug target, string modelNumber)
        {
            bool ret = false;
            // Returns false, without validating, when the template has no codeplugs or the target
            // is null or has no enable flash code. Otherwise compatibility failures surface as exceptions
            // from ValidateAstroCompatibility, and the result is true.
            if (source.Codeplugs != null && target != null && target.AstroEnableFlashCode != null)
            {
                RadioFeatureOperationFactory.GetInstance().ValidateAstroCompatibility(target, source, modelNumber);
                ret = true;
            }

            return ret;
        }

        private bool isDCDVersionValid(ASTRODVRSFiles dvrsFile)
        {
            // PackageVersion is parsed as a whole integer, so "2" and "10" pass, "1" fails, and
            // text such as "2.1" makes Int32.Parse throw a FormatException.
            return ((Int32.Parse(dvrsFile.PackageVersion)) >= 2) ? true : false;
        }

        #endregion
    }
}
