/*
 * Validates ASTRO UI models by setting editability flags and writing per-field error messages onto
 * the model that was passed in. Data profile and OTAR profile checks run under the shared syncRoot
 * lock. OTAR validation first takes the radio from RadioCache. If it is not there, it loads the
 * radio through the system service and caches it. Most methods clear earlier errors before
 * checking, and they set an error property only when a check fails. Template checks cover whether
 * a language pack is present and whether the DVRS file's hash and version agree with the template.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.Communication.CommonUtil;

using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public partial class ASTROUIValidationService : ValidationUIServiceBase, IASTROUIValidationService
    {
        #region Public Methods

        /// <summary>
        /// Editability flags are computed first because each field check below runs only when its
        /// flag is true. Peer and subscriber IP share one editability rule.
        /// </summary>
        public void ValidateDataProfileModel(AstroDataProfile dataProfile)
        {
            lock (syncRoot)
            {
                dataProfile.IsPeerIPEditable = IsSubIpandPeerIPEditable(dataProfile);
                dataProfile.IsSubscriberIPEditable = IsSubIpandPeerIPEditable(dataProfile);
                dataProfile.IsAirInterfaceIPEditable = ValidateAirInterfaceIPEditable(dataProfile);
                dataProfile.IsBluetoothDUNPeerIPEditable = ValidateBluetoothDUNPeerIPEditable(dataProfile);
                dataProfile.IsBluetoothDUNSubscriberIPEditable = ValidateBluetoothDUNSubIPEditable(dataProfile);

                string errorMessage = string.Empty;
                // Errors are cleared after the flags are set, so a field that is now valid or no
                // longer editable keeps no stale message.
                dataProfile.CleanErrors();
                if (dataProfile.IsPeerIPEditable)
                {
                    if (string.Equals(dataProfile.PeerIP, "0.0.0.0"))
                    {
                        errorMessage = Resources.ProfilePeerIP_NotProperFormat;
                    }
                    else
                    {
                        if (dataProfile.PeerIP!=null)
                            ValidateDataProfilePeerIP(dataProfile, null, out errorMessage);
                    }

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        dataProfile.PeerIPError = errorMessage;
                    }
                }

                // Resetting is required because errorMessage is only written when a validator
                // runs. Without it, a null SubscriberIP would inherit the peer IP's message.
                errorMessage = string.Empty;
                if (dataProfile.IsSubscriberIPEditable)
                {
                    if (string.Equals(dataProfile.SubscriberIP, "0.0.0.0"))
                    {
                        errorMessage = Resources.ProfileSubIP_NotProperFormat;
                    }
                    else
                    {
                        if (dataProfile.SubscriberIP != null)
                            ValidateDataProfileSubscriberIP(dataProfile, out errorMessage);
                    }

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        dataProfile.SubscriberIPError = errorMessage;
                    }
                }

                errorMessage = string.Empty;
                if (dataProfile.IsAirInterfaceIPEditable)
                {
                    if (string.Equals(dataProfile.AirInterfaceIP, "0.0.0.0"))
                    {
                        errorMessage = Resources.SubAirInterface_IP_NotProperFormat;
                    }
                    else
                    {
                        if (dataProfile.AirInterfaceIP != null)
                            ValidateAirInterfaceIP(dataProfile, null, null, out errorMessage);
                    }

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        dataProfile.AirInterfaceIPError = errorMessage;
                    }
                }

                errorMessage = string.Empty;
                if (dataProfile.IsBluetoothDUNPeerIPEditable)
                {
                    if (dataProfile.BluetoothDUNPeerIP != null)
                        ValidateDataProfileBluetoothDUNPeerIP(dataProfile, out errorMessage);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        dataProfile.BluetoothDUNPeerIPError = errorMessage;
                    }
                }

                errorMessage = string.Empty;
                if (dataProfile.IsBluetoothDUNSubscriberIPEditable)
                {
                    if (dataProfile.BluetoothDUNSubscriberIP != null)
                        ValidateDataProfileBluetoothDUNSubscriberIP(dataProfile, out errorMessage);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        dataProfile.BluetoothDUNSubscriberIPError = errorMessage;
                    }
                }
            }
        }

        public void ValidateOtarProfileModel(ASTROOtarProfile otarProfile)
        {
            lock (syncRoot)
            {
                // RadioID.Value throws if RadioID is null. The as-cast gives null for a cached
                // radio that is not an APXRadio, which sends it down the reload path.
                var radio = RadioCache.Instance.GetCachedRadio(otarProfile.RadioID.Value) as APXRadio;
                if (radio == null)
                {
                    radio = _serviceContainer.AstroSystemService.GetASTRORadioRawData(otarProfile.RadioID.Value, false);
                    if (radio == null)
                    {
                        // A radio missing from both the cache and the service stops validation
                        // with a CommonException.
                        throw new CommonException(CommonErrorCode.UnkownError, Resources.RMC_DeviceNoExistForEditTemplate);
                    }
                    // The loaded radio is cached so later calls for the same ID skip the service
                    // lookup.
                    RadioCache.Instance.Add(otarProfile.RadioID.Value, radio);
                }
            
                otarProfile.IsOtarIDEditable = ValidateOtarIDEditable(radio);
                string errorMessage = string.Empty;
                otarProfile.CleanErrors();
                // The "OtarID" argument names the field being cross-checked. OTARIDError is
                // written only when the check returns false.
                if (!ValidateWhenEditOTARProfilesCross(otarProfile, radio, "OtarID", otarProfile.IsOtarIDEditable, out errorMessage))
                {
                    otarProfile.OTARIDError = errorMessage;
                }
            }
        }

        /// <summary>
        /// With no last job, editability depends only on the codeplug's OTAR and secure settings.
        /// Once a job exists, CanCreateJob must also accept the job's status.
        /// </summary>
        private bool ValidateOtarIDEditable(APXRadio radio)
        {
            APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;

            if (radio.LastJob == null)
            {
                return SharedUtility.SharedConstrains.OtarIDEditable(codeplug.OtarEnable, codeplug.AstroOtarEnable,
                    (SecureOperation?)codeplug.SecureOperation);
            }

            return CanCreateJob(radio.LastJob.JobStatus) && SharedUtility.SharedConstrains.OtarIDEditable(
                                codeplug.OtarEnable,
                                codeplug.AstroOtarEnable,
                                (SecureOperation?)codeplug.SecureOperation);
        }

        public void ValidateRadioSystemModel(AstroSystem sys)
        {
            // Direct subsystems never carry a radio ID, so the ID is nulled and locked instead of
            // being validated.
            if (sys.SubSystemType != AstroSystemSubType.Direct)
                sys.IsRadioIDEditable = ValidateSystemEditable(sys);
            else
            {
                sys.RadioID = null;
                sys.IsRadioIDEditable = false;
            }
            sys.RadioIDError = string.Empty;

            string errorMessage;
            if (sys.IsRadioIDEditable)
            {
                // SystemType and SubSystemType must have values here, because .Value throws on
                // null.
                if (!ValidateRadioIDValue(sys.RadioID, sys.SystemType.Value, sys.SubSystemType.Value, sys.ExpandedMDCIDRange, sys.CodpelugVerison, out errorMessage))
                    sys.RadioIDError = errorMessage;
            }    
        }

        public override void ValidateTemplateModel(TemplateBase templateBase)
        {
            var template = templateBase as ASTROTemplate;

            // The language pack check applies only when the firmware version and language index
            // support packs and the product family is not AMP.
            if (RMCExportInterface.GetInstance().CheckIsSupportedLanguagePack(template.FirmwareVersion, template.CPLanguageIndex) && templateBase.ToEntity().ProductFamily != (long)ProductFamily.AMP)
            {
                // A non-empty language pack UUID counts as satisfied and clears the error.
                if (template.LauguagePackUuid != null && template.LauguagePackUuid != Guid.Empty)
                    template.LPError = null;
                else
                {
                    string LPID = RMCExportInterface.GetInstance().AstroDecodeLanguageIndexToLPID(template.CPLanguageIndex);
                    string LanguageID = ASTROLanguageUtility.Instance.ConvertLPID2LanguageID(LPID);
                    // An error is set only for a non-empty LPID whose language is not None. In
                    // every other case LPError keeps its previous value.
                    if (!string.IsNullOrEmpty(LPID) && !LanguageID.Equals(ASTROLanguageSelection.None.ToString()))
                        template.LPError = LPID + " " + Resources.Package_missing;
                }
            }
        }

        public override void ValidateDVRSHashDVRSFile(TemplateBase templateBase)
        {
            var template = templateBase as ASTROTemplate;

            // The error is reset before the checks so an earlier DVRS error does not linger.
            template.DVRSFileError = null;
            if (template != null && template.ModelNumber != null)
            {
                if (template.DVRSHardwareEnable.Value)
                {
                    if (FoundInvalidDVRS(template.DVRSFile, template.DVRSHashCodeLong))
                    {
                        template.DVRSFileError = Resources.DVRS_Hash_Not_Equal;
                    }

                    // This runs after the hash check, so when both fail the version message
                    // replaces the hash message.
                    if (template.DVRSFile.Uuid != Guid.Empty && !isDCDVersionValid(template.DVRSFile))
                    {
                        template.DVRSFileError = Resources.RMC_DVRS_File_Version_Not_Allowed;
                    }
                }
                else
                {
                    // With DVRS hardware disabled, any selected file (non-empty UUID) is an error.
                    if (template.DVRSFile.Uuid != Guid.Empty)
                    {
                        template.DVRSFileError = Resources.DVRS_Hardware_Disable_DVRSFile_None;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when a file is selected and its stored hash differs. For example, a
        /// file hash of 42 against a template hash of 43 gives true. An empty UUID always gives
        /// false.
        /// </summary>
        public override bool FoundInvalidDVRS(ASTRODVRSFileDto DVRSFile, long DVRSHashCode)
        {
            if (DVRSFile.Uuid != Guid.Empty && DVRSFile.DVRSFileHash.Value != DVRSHashCode)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Private Methods

        private bool IsValidCloneEnabledIP(string ip)
        {
            var ipSections = ip.Split('.');

            //Can not start with 169.254.x.x.
            if (ipSections[0] == "169" && ipSections[1] == "254")
                return false;

            return true;
        }

        #endregion
    }
}
