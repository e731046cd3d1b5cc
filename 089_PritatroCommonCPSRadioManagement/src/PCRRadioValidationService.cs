/*
 * Validates a radio before a programming job runs, adding product-family, transport,
 * change-indicator and key rules on top of RadioValidationService. The overload that returns a
 * corrected job type calls the plain ValidateDevice, which rejects some families early and then
 * hands off to the base. For Auto transport, ValidateAnyJob tries three transports in turn,
 * running ExtraValidation and ValidateChangeIndicator for each one. It ORs together the connection
 * bits of every transport that passes. Failures are reported by throwing CommonException with an
 * error code. A small cache class at the end builds a view cache of compatible IP program systems
 * for a list of radio IDs.
 */
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Pritatro.Common.CustomException;
    using ASTRO.ConfigurationEditor.SpecialOperations;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.CommonContract;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.CommonBase;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    public class PCRRadioValidationService : RadioValidationService
    {
        /// <summary>
        /// Keeps no state of its own; the container goes straight to the base class.
        /// </summary>
        public PCRRadioValidationService(SharedServices.IServiceContainer serviceContainer)
            : base(serviceContainer)
        {
        }

        /// <summary>
        /// Runs the full validation first so that supportedConnections is filled, then may lower
        /// the job type. This happens only under Auto transport, where Reprogram becomes Write when
        /// bit 0x2 is missing from the mask. Example: Auto, Reprogram, mask 0x4 gives 0x2 &amp; 0x4
        /// = 0, so the result is Write; with mask 0x6 it stays Reprogram. If validation throws, no
        /// corrected type reaches the caller.
        /// </summary>
        public override void ValidateDevice(Radio radio, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest updatedCP, out int supportedConnections, out JobType correctedJobType)
        {
            ValidateDevice(radio, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig, out updatedCP, out supportedConnections);
            correctedJobType = type;
            if (transport.Equals(TransportPreference.Auto))
            {
                if (correctedJobType == JobType.Reprogram)
                {
                    if (!IsOtapInMethods(supportedConnections))
                    {
                        correctedJobType = JobType.Write;
                    }
                }
            }
        }

        private bool IsOtapInMethods(int supportedConnections)
        {
            // A single bit is tested; for example, a mask of 3 gives 2 & 3 = 2 > 0, so the result
            // is true.
            int otapmethods = 0x2;
            return (otapmethods & supportedConnections) > 0;
        }

        /// <summary>
        /// The family checks run before the base call, so a rejected radio fails without any base
        /// validation. Each check requires a non-null ProductFamily and a nonzero enum constant, so
        /// a constant that equals zero never matches.
        /// </summary>
        public override void ValidateDevice(Radio radio, JobType type, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, TransportPreference transport, bool isWriteProtected, bool isGeneratingConfig, out SecurityFieldRequest updatedCP, out int supportedConnections)
        {
            // RLN radios are rejected for every job type and transport.
            if (radio.ProductFamily != null && (int)ProductFamily.RLN != 0 && ((int)ProductFamily.RLN == radio.ProductFamily.Value))
                throw new CommonException(CommonErrorCode.RLC48_Series_Deprecated);


            // For Write or Reprogram on RLM or RSS, the radio needs both a working codeplug UUID
            // and a configuration UUID on that codeplug.
            if (radio.ProductFamily != null && (JobType.Write == type || JobType.Reprogram == type) && ((int)ProductFamily.RLM != 0 && (int)ProductFamily.RSS != 0 && ((int)ProductFamily.RLM == radio.ProductFamily.Value || (int)ProductFamily.RSS == radio.ProductFamily.Value)))
            {
                if (radio.WorkingCodeplugUuid == null || radio.WorkingCodeplug.ConfigurationUuid == null)
                {
                    throw new CommonException(CommonErrorCode.RLMRSS_Links_Inconsistent_FirmWarevsConfiguration);
                }
            }

            // For RLM, generating a config is refused whatever the job type.
            if (radio.ProductFamily != null && (int)ProductFamily.RLM != 0 && ((int)ProductFamily.RLM == radio.ProductFamily.Value))
            {
                if (isGeneratingConfig)
                {
                    throw new CommonException(CommonErrorCode.RLM_Generate_Config_Is_Not_Allowed);
                }
            }

            // The out parameters are assigned only by this base call, after all family checks have
            // passed.
            base.ValidateDevice(radio, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transport, isWriteProtected, isGeneratingConfig, out updatedCP, out supportedConnections);
        }

        /// <summary>
        /// Replaces the base write check. updatedCP is always null. The only other step is the
        /// radio service's ValidatePCRWriting, whose return is void, so it can reject only by
        /// throwing.
        /// </summary>
        protected override void ValidateWritingJob(Radio radio, TransportPreference transport, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, bool isWriteProtected, out SecurityFieldRequest updatedCP)
        {
            updatedCP = null;
            (ServiceContainer.Instance.RadioService as IPCRRadioService).ValidatePCRWriting(radio);
        }

        protected override void ValidateAnyJob(Radio radio, JobType type, TransportPreference transport, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, bool isWriteProtected, out SecurityFieldRequest fieldsShallBeUpdated, out int supportedConnections)
        {
            // Only Auto gets the multi-transport probing; any explicit transport is handed to the
            // base unchanged.
            if (transport == TransportPreference.Auto)
            {
                // Both outs start assigned because failures are caught below, and the loop may end
                // without any transport succeeding.
                supportedConnections = 0;
                fieldsShallBeUpdated = null;
                // The order OTAP, OTAPtoMobileApp, NTCIP matters. fieldsShallBeUpdated is
                // overwritten on each pass, so its final value comes from the last transport that
                // reached ValidateStatus.
                TransportPreference[] transports = new TransportPreference[] { TransportPreference.OTAP, TransportPreference.OTAPtoMobileApp, TransportPreference.NTCIP };
                for (int i = 0; i < transports.Count(); i++)
                {
                    try
                    {
                        // isWriteProtected is passed as false for every candidate transport,
                        // whatever the caller supplied.
                        ValidateStatus(radio, type, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, transports[i], false, out fieldsShallBeUpdated);
                        if (fieldsShallBeUpdated == null)
                        {
                            // ExtraValidation writes the serialized keys into this object, so it
                            // must exist even when ValidateStatus leaves it null.
                            fieldsShallBeUpdated = new SecurityFieldRequest();
                        }
                        ExtraValidation(radio, type, transports[i], fieldsShallBeUpdated);

                        ValidateChangeIndicator(radio, type, transports[i], isRestoreJob);

                        //Add supported transport
                        supportedConnections |= transports[i].ConvertTransportToConnectionMethod(radio);
                    }
                    catch (CommonException)
                    {
                        // A failing transport is skipped, and it adds no bits because the OR is
                        // the last step in the try. The exception is rethrown only when the final
                        // transport fails and none before it succeeded. Example: OTAP fails,
                        // OTAPtoMobileApp passes and NTCIP fails, so nothing is thrown. If all
                        // three fail, only NTCIP's error surfaces.
                        if (supportedConnections == 0 && i == transports.Count() - 1)
                        {
                            throw;
                        }
                    }
                }
            }
            else
            {
                base.ValidateAnyJob(radio, type, transport, isRestoreJob, restoreJob_PbaCanNotBeDirectlyModified, isWriteProtected, out fieldsShallBeUpdated, out supportedConnections);
            }
        }

        protected override bool HasRequiredConfig_For_WriteJob(Radio radio)
        {
            // A write job needs either a configuration or a template; it is refused only when both
            // UUIDs are null.
            if (radio.WorkingCodeplug.ConfigurationUuid == null && radio.WorkingCodeplug.TemplateUuid == null)
            {
                return false;
            }

            return true;
        }

        protected override void ExtraValidation(Radio radio, JobType type, TransportPreference transport, SecurityFieldRequest fieldsShallBeUpdated)
        {
            // The rest of this method reads families, codeplugs and IP systems through this cast.
            MatrixRadio matrixRadio = radio as MatrixRadio;

            // Transport-specific checks run first. The OTAP key check follows for every transport,
            // then the key checks for non-read jobs.
            if (transport == TransportPreference.OTAP)
            {
                // Comparisons with a nullable family are false when the family is null, so a radio
                // without a family passes this list.
                if (matrixRadio.ProductFamily == (int)ProductFamily.DM || matrixRadio.ProductFamily == (int)ProductFamily.XPR || matrixRadio.ProductFamily == (int)ProductFamily.RLM || matrixRadio.ProductFamily == (int)ProductFamily.RSS)
                {
                    throw new CommonException(CommonErrorCode.DM_Cannot_OTA);
                }

                //Validate OTAP authorization key
                if (matrixRadio.CurrentCodeplug == null || ((MatrixCodeplug)matrixRadio.CurrentCodeplug).RadioId == null || string.IsNullOrEmpty(((MatrixCodeplug)matrixRadio.CurrentCodeplug).RadioId.ToString()))
                {
                    throw new CommonException(CommonErrorCode.OTAP_RadioID_Confirm);
                }
                if (radio.CurrentCodeplug == null || ((MatrixCodeplug)radio.CurrentCodeplug).CAI == null || string.IsNullOrEmpty(((MatrixCodeplug)radio.CurrentCodeplug).CAI.ToString()))
                {
                    throw new CommonException(CommonErrorCode.OTAP_CAI_Confirm);
                }
            }
            else if (transport == TransportPreference.OTAPtoMobileApp)
            {
                // Only the listed families may use OTAPtoMobileApp; a null family skips the switch
                // and continues to the IP checks.
                if (matrixRadio.ProductFamily != null)
                {
                    switch ((ProductFamily)matrixRadio.ProductFamily.Value)
                    {
                        case ProductFamily.DM:
                        case ProductFamily.XPR:
                        case ProductFamily.VXE:
                        case ProductFamily.RLM:
                        case ProductFamily.RSS:
                        case ProductFamily.RLNRLPRSS:
                            break;
                        default:
                            throw new CommonException(CommonErrorCode.IP_Select_Cannot_OTAP_Mobile);
                    }
                }

                //Validate IP program system block
                if (matrixRadio.IPProgramSystem == null)
                {
                    throw new CommonException(CommonErrorCode.Invalid_IP_Program_System);
                }

                // The three casts are tested in the order DMR3, LE, Other; the first non-null one
                // chooses the branch.
                IPProgramSystemDMR3 dmr = matrixRadio.IPProgramSystem as IPProgramSystemDMR3;
                IPProgramSystemLE le = matrixRadio.IPProgramSystem as IPProgramSystemLE;
                IPProgramSystemOther other = matrixRadio.IPProgramSystem as IPProgramSystemOther;

                //Validate RADIO ID
                if (dmr != null)
                {
                    // DMR3 allows DM, XPR, RLM and RSS; a null family passes.
                    if (matrixRadio.ProductFamily != null && (matrixRadio.ProductFamily != (int)ProductFamily.DM && matrixRadio.ProductFamily != (int)ProductFamily.XPR && matrixRadio.ProductFamily != (int)ProductFamily.RLM && matrixRadio.ProductFamily != (int)ProductFamily.RSS))
                    {
                        throw new CommonException(CommonErrorCode.IP_RisingStar_OTAPtoMobile);
                    }
                }
                else if (le != null)
                {
                    // LE allows only DM and XPR, and then also requires a radio ID on the current
                    // codeplug and a matching link type.
                    if (matrixRadio.ProductFamily != null && (matrixRadio.ProductFamily != (int)ProductFamily.DM && matrixRadio.ProductFamily != (int)ProductFamily.XPR))
                    {
                        throw new CommonException(CommonErrorCode.IP_ASTRO25_OTAPtoMobile);
                    }

                    MatrixCodeplug mcp = matrixRadio.CurrentCodeplug != null ? (MatrixCodeplug)matrixRadio.CurrentCodeplug : null;
                    if (mcp == null || mcp.RadioId == null || string.IsNullOrEmpty(mcp.RadioId.ToString()))
                    {
                        throw new CommonException(CommonErrorCode.IP_Confirm_RadioID);
                    }
                    // Read jobs skip the link-type rule; any other job needs a Digital or Analog
                    // link.
                    if (!(type == JobType.Read || mcp.LinkType == LinkType.Digital || mcp.LinkType == LinkType.Analog))
                    {
                        throw new CommonException(CommonErrorCode.IP_ConfigNotMatch);
                    }
                }
                else if (other != null)
                {
                    // Unlike the other branches, a null family fails here; Other needs RLM or RSS.
                    if (matrixRadio.ProductFamily == null || (matrixRadio.ProductFamily != (int)ProductFamily.RLM && matrixRadio.ProductFamily != (int)ProductFamily.RSS))
                    {
                        throw new CommonException(CommonErrorCode.IP_Cannot_Support_OTAP2Mobile);
                    }
                }
                else
                {
                    // Any IP program system type other than these three stops validation with
                    // NotImplementedException.
                    throw new NotImplementedException("Provided IP program system is not implemented.");
                }
            }
            else if (TransportPreference.NTCIP == transport)
            {
                // NTCIP refuses RLM and RSS radios.
                if (matrixRadio.ProductFamily == (int)ProductFamily.RLM || matrixRadio.ProductFamily == (int)ProductFamily.RSS)
                {
                    throw new CommonException(CommonErrorCode.Firmware_Upgrade_IS_NOT_AVAILABLE_for_NTCIP);
                }
            }

            // Called for every transport, but it acts only when the transport is OTAP.
            ValidateOTAPKey(transport);

            //Validate Privacy Key, RAS key, Symmetric key
            if (type != JobType.Read && !(matrixRadio.ProductFamily != null && ((int)ProductFamily.RLM == matrixRadio.ProductFamily.Value || (int)ProductFamily.RSS == matrixRadio.ProductFamily.Value)))
            {
                IKeyValidationService keyService = ServiceContainer.Instance.ValidationService as IKeyValidationService;
                // The keys are fetched once and checked in the order privacy, RAS, symmetric. The
                // first set that fails throws, and the later sets are not checked.
                PCRKeyData keys = ServiceContainer.Instance.DeviceOperation.GetPCRKeys(radio);
                ValidatePrivacyKey(keys.PrivacyKeys, keyService);
                // A radio without a family is checked as None, which has no family RAS rule.
                ValidateRASKey(keys.RASKeys, keyService, (ProductFamily)matrixRadio.ProductFamily.GetValueOrDefault());
                ValidateSymmetricKey(keys.SymmetricKeys, keyService);

                //Update PCR keys
                if (fieldsShallBeUpdated != null)
                {
                    // The checked keys are stored in the request as an XML string, so the caller
                    // gets the same keys that passed validation.
                    fieldsShallBeUpdated.PCRKeysIdAndValue = Serializer.Serialize_ToXMLString(keys);
                }
            }
        }

        protected override void ValidateChangeIndicator(Radio radio, JobType type, TransportPreference transport, bool isRestoreJob)
        {
            // Restore jobs skip every change-indicator rule.
            if (isRestoreJob)
            {
                return;
            }

            MatrixCodeplug mcp = radio.WorkingCodeplug as MatrixCodeplug;

            // Only Write and Reprogram jobs with a non-null ChangeIndicator are checked; the
            // indicator is treated as a set of bit flags.
            if ((type == JobType.Write || type == JobType.Reprogram) && radio.WorkingCodeplug.ChangeIndicator != null)
            {
                int indicator = (int)radio.WorkingCodeplug.ChangeIndicator;
                
                //Validate Buttons
                if (transport == TransportPreference.OTAP && ((indicator & (int)CodeplugChangeIncicator.ProgrammableButton) != 0))
                {
                    //Cannot write the buttons to original device, non user configurable buttons can't be written to radio when transport is OTAP.
                    throw new CommonException(CommonErrorCode.Original_CannotSupport_OTAP_ProBtn);
                }
                else if ((transport != TransportPreference.OTAPtoMobileApp) && ((indicator & (int)CodeplugChangeIncicator.ProgrammableButton) != 0) && (radio.ProductFamily == (int)ProductFamily.DM))
                {
                    //Cannot write the buttons to original device
                    throw new CommonException(CommonErrorCode.Original_Cannot_Write_SystemKeyBtn);
                }

                //Validate Software Update
                if (transport != TransportPreference.OTAP && (indicator & 0x2) != 0)
                {
                    // When bit 0x2 is set on a non-OTAP transport, the firmware-codeplug pair is
                    // loaded from the working codeplug. Its firmware and codeplug packages are
                    // loaded through the pair.
                    PCRFirmwareCodeplugPair codeplugFrimwarePair = ServerAccessor.GetInstance(true).GetPackage(mcp.FirmwareCodeplugPairUuid.Value) as PCRFirmwareCodeplugPair;
                    PCRPackage firmwarePackage = codeplugFrimwarePair != null ? ServerAccessor.GetInstance(true).GetPackage(codeplugFrimwarePair.FirmwareUuid.Value) as PCRPackage : null;
                    PCRPackage codeplugPackage = codeplugFrimwarePair != null ? ServerAccessor.GetInstance(true).GetPackage(codeplugFrimwarePair.CodeplugUuid.Value) as PCRPackage : null;

                    // A missing pair or package, or a firmware with no sub-entries, gives
                    // InvalidSWP. When everything is present but files are missing, the next check
                    // gives IncompleteSWP instead.
                    if (codeplugFrimwarePair == null || firmwarePackage == null || codeplugPackage == null || (firmwarePackage as PCRFirmware).PCRFirmwareSubs == null || (firmwarePackage as PCRFirmware).PCRFirmwareSubs.Count == 0)
                    {
                        throw new CommonException(CommonErrorCode.OTAP_NotSupported_InvalidSWP);
                    }
                    if (codeplugFrimwarePair != null && firmwarePackage != null && codeplugPackage != null && (!ServiceUtility.FwSubFilesExist((firmwarePackage as PCRFirmware).PCRFirmwareSubs) || !ServiceUtility.FileExist(codeplugPackage.FileUuid)))
                    {
                        throw new CommonException(CommonErrorCode.OTAP_NotSupported_IncompleteSWP);
                    }
                }

                if (transport != TransportPreference.OTAP)
                {
                    // With no file UUID on the working codeplug, all three checks run regardless
                    // of the flags. With a file UUID, only the flagged areas are checked.
                    if (!radio.WorkingCodeplug.FileUuid.HasValue)
                    {
                        //If there is no CHIRP files, we should check the LP, VA and TTS
                        ServiceContainer.Instance.DeviceOperation.ValidatePCRLPWhenLPChanged(radio.WorkingCodeplug as MatrixCodeplug);
                        ServiceContainer.Instance.DeviceOperation.ValidatePCRVAWhenVAChanged(radio.WorkingCodeplug as MatrixCodeplug);
                        ServiceContainer.Instance.DeviceOperation.ValidatePCRTTSWhenTTSChanged(radio.WorkingCodeplug as MatrixCodeplug);
                    }
                    else
                    {
                        // Example: an indicator with the LocationProgramming and TTS bits set runs
                        // the LP and TTS checks and skips the VA check.
                        if ((indicator & (int)CodeplugChangeIncicator.LocationProgramming) != 0)
                        {
                            //Validate Location Programming
                            ServiceContainer.Instance.DeviceOperation.ValidatePCRLPWhenLPChanged(radio.WorkingCodeplug as MatrixCodeplug);
                        }
                        if ((indicator & (int)CodeplugChangeIncicator.Vocoder) != 0)
                        {
                            //Validate Voce
                            ServiceContainer.Instance.DeviceOperation.ValidatePCRVAWhenVAChanged(radio.WorkingCodeplug as MatrixCodeplug);
                        }
                        if (transport != TransportPreference.OTAP && (indicator & (int)CodeplugChangeIncicator.TTS) != 0)
                        {
                            //Cannot support TTS OTAP
                            ServiceContainer.Instance.DeviceOperation.ValidatePCRTTSWhenTTSChanged(radio.WorkingCodeplug as MatrixCodeplug);
                        }
                    }
                }

                //Validate circumstance prohibit
                if ((TransportPreference.NTCIP != transport && TransportPreference.OTAPtoMobileApp != transport)
                    && (indicator & (int)CodeplugChangeIncicator.VirtualBtn) != 0)
                {
                    // The virtual-button flag is allowed only for NTCIP and OTAPtoMobileApp, so
                    // OTAP (and any other transport) with that flag is refused.
                    throw new CommonException(CommonErrorCode.Invalid_indicator_for_OTAP_NTCIP);
                }
            }
        }

        /// <summary>
        /// If the service reports a failure with a message, Access_PCR_Keys_Failure is thrown with
        /// the argument "OTAPKey" rather than the message text. A failure without a message gives
        /// Access_PCR_Keys_Null_Error.
        /// </summary>
        private static void ValidateOTAPKey(TransportPreference transport)
        {
            if (transport == TransportPreference.OTAP)
            {
                IKeyValidationService service = ServiceContainer.Instance.ValidationService as IKeyValidationService;
                string errMsg;
                bool bResult = service.ValidateAllOTAPAuthorizationKeys(out errMsg);
                if (!bResult)
                {
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        throw new CommonException(new CommonExceptionData(CommonErrorCode.Access_PCR_Keys_Failure, new string[] { "OTAPKey" }));
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.Access_PCR_Keys_Null_Error);
                    }
                }
            }
        }

        /// <summary>
        /// The service decides validity; when it fails without a message, a default text is put in
        /// its place. The message becomes the single argument of the exception.
        /// </summary>
        private static void ValidatePrivacyKey(IList<MatrixPrivacyKey> keys, IKeyValidationService service)
        {
            string errorMsg;
            bool bResult = service.ValidatePrivacyKeys(keys, out errorMsg);
            if (!bResult)
            {
                if (string.IsNullOrEmpty(errorMsg))
                {
                    errorMsg = "Invalid Privacy Key.";
                }
                throw new CommonException(new CommonExceptionData(CommonErrorCode.Access_PCR_Keys_Failure, new string[] { errorMsg }));
            }
        }

        /// <summary>
        /// For XPR or DM, a null or empty key list fails at once with a resource message. Because
        /// of the &amp;&amp; below, the service is then not called and cannot overwrite that
        /// message. Example: DM with zero keys sets bResult false, loads the resource text, skips
        /// ValidateRASKeys and throws with that text. Other families rely on the service alone.
        /// </summary>
        private static void ValidateRASKey(IList<MatrixRASKey> keys, IKeyValidationService service, ProductFamily productfamily)
        {
            string errorMsg = string.Empty;
            bool bResult = true;
            if (productfamily == ProductFamily.XPR || productfamily == ProductFamily.DM)
            {
                bResult = keys != null && keys.Count > 0;
                if (!bResult)
                {
                    errorMsg = PacResourceFactory.Instance().GetStringByErrorAndResourceID(CPSErrorCodes.NoneKeyPAGE_25.ToString(), null);
                }
            }

            bResult = bResult && service.ValidateRASKeys(keys, out errorMsg);
            if (!bResult)
            {
                if (string.IsNullOrEmpty(errorMsg))
                {
                    errorMsg = "Invalid RAS Key.";
                }
                throw new CommonException(new CommonExceptionData(CommonErrorCode.Access_PCR_Keys_Failure, new string[] { errorMsg }));
            }
        }

        /// <summary>
        /// Follows the same pattern as the privacy check, with its own default message.
        /// </summary>
        private static void ValidateSymmetricKey(IList<MatrixSymmetricKey> keys, IKeyValidationService service)
        {
            string errorMsg;
            bool bResult = service.ValidateSymmetricKeys(keys, out errorMsg);
            if (!bResult)
            {
                if (string.IsNullOrEmpty(errorMsg))
                {
                    errorMsg = "Invalid Symmetric Key.";
                }
                throw new CommonException(new CommonExceptionData(CommonErrorCode.Access_PCR_Keys_Failure, new string[] { errorMsg }));
            }
        }
    }


    /// <summary>
    /// Caches IPProgramSystem views built by a provider for the given radio UUIDs; the base's
    /// second argument is passed as null.
    /// </summary>
    public class CompatibleIPProgramSystemCache : ViewCache.ViewCache<Pritatro.CommonCPS.RadioManagement.UIModels.IPProgramSystem>
    {
        public CompatibleIPProgramSystemCache(List<Guid> radioUUIDList)
            : base(new CompatibleIPProgramSystemViewProvider(radioUUIDList), null)
        {
            
        }
    }
}
