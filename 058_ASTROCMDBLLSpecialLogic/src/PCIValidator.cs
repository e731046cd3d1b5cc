/*
 * Checks a radio configuration document against the feature values stored in the current PBA, and
 * stops at the first mismatch by throwing. The constructor pulls exactly one options record and
 * one model record from the document's top level. It also reads a version value from the PBA and
 * uses it to fetch the list of FPS field names that apply. Validate then runs a fixed sequence of
 * per-feature checks. Each check looks up its field name in that list, reads the PBA value through
 * GetFieldValueFromCurrentPBA, and compares it with the record's boolean field or with
 * PCIMack.IsUsed.
 */
using BL.Core.Interface;
using BL.Compile.Interface;
using ASTRO.RadioFeatures.Utility;
using BL.Operations.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace ASTRO.CMDBLL.SpecialLogic
{
    public class PCIValidator
    {
        /// <summary>
        /// Working document the checks read from; it is passed to every PCIMack call together with
        /// the options record.
        /// </summary>
        private IBLDocument _doc;
        /// <summary>
        /// PBA that is the source of the feature values; every value lookup in this class goes
        /// through it.
        /// </summary>
        private PbaObject _currentPba;
        /// <summary>
        /// The single VirtualRadioOptions record found in the constructor; the exact-match and
        /// one-direction checks read their IBoolField values from it.
        /// </summary>
        private IRecord _virtualRadioOptionRecord;
        private IRecord _virtualModelRecord;
        private ICompileIntegration _compileIntegration;
        /// <summary>
        /// The FPS field names that apply to this PBA's version. It starts empty and is replaced in
        /// the constructor. Contains uses default string equality, so a name must match exactly,
        /// including case, for a check to take its PBA branch.
        /// </summary>
        private List<string> FPSFieldList = new List<string>();

        /// <summary>
        /// Needs workingDoc and currentPBA to be non-null. The document must hold exactly one
        /// VirtualRadioOptions record and exactly one VirtualRadioModel record at the top level.
        /// compileIntegration and mvoProvider are used here without a null check.
        /// </summary>
        public PCIValidator(IBLDocument workingDoc, PbaObject currentPBA, ICompileIntegration compileIntegration, IMVOProvider mvoProvider)
        {
            if (workingDoc == null || currentPBA == null)
            {
                throw new System.ArgumentNullException();
            }

            _doc = workingDoc;
            _currentPba = currentPBA;
            _compileIntegration = compileIntegration;
            // GetRecSetOfTopLevel may return null. That case and any count other than one both end
            // in the same exception. For example, TotalNum 0 throws, and TotalNum 2 throws as
            // well.
            IRecSet recSet = _doc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            if (recSet != null && recSet.TotalNum == 1)
            {                
                _virtualRadioOptionRecord = recSet[0]; 
            }
            else
            {
                throw new System.ArgumentNullException();
            }

            // Same single-record rule as above, applied to the model record set.
            IRecSet vmRecSet = _doc.Root.GetRecSetOfTopLevel("VirtualRadioModel");
             if (vmRecSet != null && vmRecSet.TotalNum == 1)
            {                
                _virtualModelRecord = vmRecSet[0]; 
            }
            else
            {
                throw new System.ArgumentNullException();
            }

			// Takes the first extracted item for the version field without checking the count or
			// IsNull. The PBA must therefore supply this field, or indexing or the ToString call
			// below fails before any validation runs.
			var fpsVersion = compileIntegration.ExtractFieldValueFromPBA(ProductFamily.ASTRO, currentPBA, "RadInfoLabtoolSecurePartitionVersionNumber_A9076", null)[0].GetFieldValue<object>();
            // The version text from the PBA selects which field names count as FPS fields. That
            // list decides, for every check, whether the PBA value is consulted at all.
            FPSFieldList = mvoProvider.GetFPSFieldsName(PACType.ASTRO, null, new BLVersion(fpsVersion.ToString()));
        }

        /// <summary>
        /// Runs the checks in a fixed order, and the first one that fails throws, so the checks
        /// after it never run. Returning normally means every check passed. Because of this, the
        /// order decides which error a document with several problems reports.
        /// </summary>
        public void Validate()
        {
            ValidateExtendedUHF();

            ValidateULP();

            ValidateExpandedMDCID();

            ValidateEmergencyCallIndication();

            ValidateEmergencyRevert();

            ValidateManDownPerCfgCap();

            ValidateBeaconRouting();

            ValidateMartime();
            
            ValidateAPX6000P25Radio();

            ValidateMFKEmergencyAccess();

            ValidatePASSAlarmFilterCapableUsed();

            ValidateRadWideLabtoolAPXDualKnobs();

            ValidateEmergencyHotMic();

            ValidateAudibleEmergencyBeacon();

            ValidateAudioEnhancement();

            ValidateDynamicZoneScanCapability();

            ValidateDVRSTrunkingStatusCapability();

            ValidateMOSCADACE3600Capability();

            ValidatePersonnelAccountability();

            ValidateConsolidatedActionsEnhancement();

            ValidateUserSelectablePLEnhancement();

            ValidateLimitedISSIDVRSOperationCapable();

            ValidatePCIActiveMicForBluetoothPTTCapable();

            ValidateEnhancedARS();

            ValidateAPXSingletoneCapable();

            ValidateEmergencyCallOnlywithHotMicCapable();

            ValidateZoneCloneCapable();

            ValidateRadWideLabtoolDisableEncryption();

            ValidateIntelligentPriorityScanCapable();

            ValidateDisableWindNoiseReductionLevelForAccessories();

            ValidateEmergencyCallTermination();

            ValidateUHF1480MHzHoptionEnabled();

            ValidateFWCompareWithUHF1480MHzExtension();

            ValidateExtended700MHzRange();

            ValidateWiFiNotSupportedByHardware();
        }

        /// <summary>
        /// Exact-match check. It is skipped entirely when the field is not in the FPS list;
        /// otherwise the record value must equal the PBA value in both directions.
        /// </summary>
        private void ValidateExtendedUHF()
        {
            string fieldName = "RadInfoFrequencyRangesExtendedUHFR1Capable_A41443";
            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            // GetFieldValueFromCurrentPBA falls back to "false" when the PBA has no usable value.
            // Text that bool.Parse cannot read, such as "1", throws FormatException here.
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            // Example: if the record is true and the PBA is false, the check fails. If the record
            // is false and the PBA is true, it also fails, because the comparison is inequality
            // rather than one-directional.
            if (field.Value != pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ExtendedUHFError);
            }
        }

        /// <summary>
        /// One-direction check, skipped when the field is not in the FPS list. Only a record that
        /// turns the feature on without PBA support is rejected.
        /// </summary>
        private void ValidateULP()
        {
            string fieldName = "RadWideLabtoolUltraLowPowerSoldierMacCapable_A41710";
            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            // Example: record true and PBA false throws. Record false and PBA true passes. Both
            // false passes too.
            if (field.Value && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ULPError);
            }
        }

        /// <summary>
        /// Usage-based check, and most later checks repeat this shape. When the field is outside
        /// the FPS list, any use reported by PCIMack.IsUsed is an error, whatever the PBA says.
        /// When it is inside the list, use is an error only if the PBA value is false.
        /// </summary>
        private void ValidateExpandedMDCID()
        {
            string fieldName = "CnvWideLabtoolExpandedMDCID_A41790";
            if (!FPSFieldList.Contains(fieldName))
            {
                // Compared with true explicitly; only a true result rejects the document here.
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.ExpandedMDCIDError);
                }
                return;
            }

            // The PBA value is parsed before the condition, so an unparsable PBA value throws
            // FormatException even when the feature is not used.
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            // Example: IsUsed true with PBA "False" throws. IsUsed true with PBA "True" passes.
            // IsUsed false passes whatever the PBA value is.
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ExpandedMDCIDError);
            }
        }

        /// <summary>
        /// Same usage rule as the expanded MDC ID check, applied to suppressing the emergency call
        /// and reported with its own error code.
        /// </summary>
        private void ValidateEmergencyCallIndication()
        {
            string fieldName = "RadWideLabtoolSuppressEmergencyCallCapability_A42143";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.SuppressEmergencyCallError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.SuppressEmergencyCallError);
            }
        }

        /// <summary>
        /// Usage rule for emergency revert: use is rejected when the field is missing from the FPS
        /// list, or when the PBA value is false.
        /// </summary>
        private void ValidateEmergencyRevert()
        {
            string fieldName = "RadWideLabtoolEmergencyRevertCapable_A41918";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.EmergencyRevertError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.EmergencyRevertError);
            }
        }

        /// <summary>
        /// Usage rule for the man-down personality setting. Its field name carries no A prefix, so
        /// the FPS list entry must match that exact spelling.
        /// </summary>
        private void ValidateManDownPerCfgCap()
        {
            string fieldName = "ManDownPersonalityConfigurableCapable_42082";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.ManDownPerCfgCapError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ManDownPerCfgCapError);
            }
        }

        /// <summary>
        /// Internal rather than private, so other code in the same assembly can run this single
        /// check outside Validate.
        /// </summary>
        internal void ValidateEmergencyHotMic()
        {
            string fieldName = "EmergencyHotAuxMicConfigurability_A42301";
            if (!FPSFieldList.Contains(fieldName))
            {
                 if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.EmergencyHotMicError);
                }
                return;
            }

            // Parsed just like the sibling checks, so a non-boolean PBA value still throws
            // FormatException at this point.
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            // Unlike the sibling checks, this branch pairs IsUsed with PCIMack.IsAvailable rather
            // than with the parsed PBA value. Use is rejected when PCIMack reports the field as
            // not available.
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !PCIMack.IsAvailable(fieldName, _doc, _virtualRadioOptionRecord))
            {
                throw new CommonException(CommonErrorCode.EmergencyHotMicError);
            }
        }

        /// <summary>
        /// Internal like the hot-mic check; it applies the standard usage rule to the field named
        /// here.
        /// </summary>
        internal void ValidateAudibleEmergencyBeacon()
        {
            string fieldName = "TPSCapable_A42312";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.AudibleEmergencyBeaconError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.AudibleEmergencyBeaconError);
            }
        }
        
        /// <summary>
        /// Usage rule for beacon routing. Validate runs it before the maritime check, so a document
        /// failing both reports BeaconRoutingError.
        /// </summary>
        private void ValidateBeaconRouting()
        {
            string fieldName = "RadWideLabtoolAudibleBeaconRoutingCapable_A41974";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.BeaconRoutingError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.BeaconRoutingError);
            }
        }

        /// <summary>
        /// One-direction check like ULP. When the field is missing from the FPS list the check
        /// returns without looking at the record at all.
        /// </summary>
        private void ValidateMartime()
        {
            string fieldName = "RadWideLabtoolMaritimeRadioSoftware_A42191";
            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            if (field.Value && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.MaritimeError);
            }
        }

        /// <summary>
        /// Exact-match check that throws a plain System.Exception with no CommonErrorCode. A caller
        /// cannot tell this failure apart from the other uncoded failures by error code.
        /// </summary>
        private void ValidateAPX6000P25Radio()
        {
            string fieldName = "RadWideLabtoolAPX6000P25Radio_A42121";
            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            if (pbaLicenseValue != field.Value)
            {
                throw new System.Exception();
            }
        }

        /// <summary>
        /// Usage rule for multi-function-key emergency access, with MFKEmergencyAccessError on
        /// either failure branch.
        /// </summary>
        private void ValidateMFKEmergencyAccess()
        {
            string fieldName = "RadWideLabtoolMFKEmergencyAccess_A42216";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.MFKEmergencyAccessError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.MFKEmergencyAccessError);
            }
        }

        /// <summary>
        /// Usage rule for the PASS alarm filter. The same error code covers both the field-missing
        /// case and the PBA-false case.
        /// </summary>
        private void ValidatePASSAlarmFilterCapableUsed()
        {
            string fieldName = "PASSAlarmFilterCapable_A42387";
            if (!FPSFieldList.Contains(fieldName))
            {
                if(PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.PASSAlarmFilterError);
                }
                return;
            } 

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.PASSAlarmFilterError);
            }
        }

        private void ValidateRadioLockExtensionFilterCapableUsed()
        {
            string fieldName = "TEN_DIGIT_RL_PSWD_capable_43711";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.ExtendedTenDigitRadioLockError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ExtendedTenDigitRadioLockError);
            }
        }
		
        /// <summary>
        /// Exact-match check that throws an uncoded System.Exception. Record true with PBA false
        /// fails, and so does record false with PBA true.
        /// </summary>
        private void ValidateRadWideLabtoolAPXDualKnobs()
        {
            string fieldName = "RadWideLabtoolAPXDualKnobs_A42537";
            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            if (field.Value != pbaLicenseValue)
            {
                throw new System.Exception();
            }
        }

        /// <summary>
        /// One-direction check running the opposite way from ULP: only a record value of false
        /// combined with a PBA value of true is rejected. Example: record false and PBA "True"
        /// throws, while record true and PBA "False" passes. Failure raises an uncoded
        /// System.Exception.
        /// </summary>
        private void ValidateRadWideLabtoolDisableEncryption()
        {
            string fieldName = "RadWideLabtoolDisableEncryption_43371";

            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            if (!field.Value && pbaLicenseValue)
            {
                throw new System.Exception();
            }
        }

        /// <summary>
        /// Usage rule for audio enhancement, with AudioEnhancementError on either failure branch.
        /// </summary>
        private void ValidateAudioEnhancement()
        {
            string fieldName = "RadWideLabtoolAudioEnhancement_A42736";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.AudioEnhancementError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.AudioEnhancementError);
            }
        }

        private void ValidatePersonnelAccountability()
        {
            string fieldName = "RadWideLabtoolPAAlertCapability_A42944";
            bool fireground = bool.Parse(GetFieldValueFromCurrentPBA("RadInfoLabtoolQ445FiregroundSupport_A8796"));

            // From here on this follows the standard usage rule for the personnel accountability
            // alert field.
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.PersonnelAccountabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.PersonnelAccountabilityError);
            }
        }

        /// <summary>
        /// Usage rule for the consolidated action enhancement field.
        /// </summary>
        private void ValidateConsolidatedActionsEnhancement()
        {
            string fieldName = "RadWideLabtoolConsolidatedActionEnhancement_A43036";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.ConsolidatedActionsEnhancementError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ConsolidatedActionsEnhancementError);
            }
        }

        /// <summary>
        /// Usage rule for the user-selectable PL enhancement. Its field name has no A prefix, so
        /// the FPS list must contain that exact spelling.
        /// </summary>
        private void ValidateUserSelectablePLEnhancement()
        {
            string fieldName = "RadWideLabtoolUserSelectablePLEnhancement_43031";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.UserSelectablePLEnhancementError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.UserSelectablePLEnhancementError);
            }
        }

        /// <summary>
        /// Usage rule for the enhanced ARS field, reported as EnhancedARSError.
        /// </summary>
        private void ValidateEnhancedARS()
        {
            string fieldName = "RadWideLabtoolEnhancedARS_A43084";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.EnhancedARSError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.EnhancedARSError);
            }
        }

        /// <summary>
        /// Usage rule for zone clone. The field name starts with "RadioWide" rather than "RadWide",
        /// and lookups compare that text exactly.
        /// </summary>
        private void ValidateZoneCloneCapable()
        {
            string fieldName = "RadioWideLabtoolZoneCloneCapable_43238";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.ZoneCloneCapabilityError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.ZoneCloneCapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for emergency call only with hot mic. Validate runs it after the singletone
        /// check.
        /// </summary>
        private void ValidateEmergencyCallOnlywithHotMicCapable()
        {
            string fieldName = "RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.EmergencyCallwithHotMicCapabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.EmergencyCallwithHotMicCapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for the singletone capability field.
        /// </summary>
        private void ValidateAPXSingletoneCapable()
        {
            string fieldName = "RadWideLabtoolAPXSingletoneCapable_43080";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.APXSingletoneCapabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.APXSingletoneCapabilityError);
            }
        }
        
        /// <summary>
        /// Usage rule for intelligent priority scan. Validate runs it after the disable-encryption
        /// check.
        /// </summary>
        private void ValidateIntelligentPriorityScanCapable()
        {
            string fieldName = "RadWideLabtoolIntelligentPriorityScanCapable_43411";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.IntelligentPriorityScanCapabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.IntelligentPriorityScanCapabilityError);
            }
        }
        
        /// <summary>
        /// Usage rule for the active-mic-for-Bluetooth-PTT field, reported with its own capability
        /// error code.
        /// </summary>
        private void ValidatePCIActiveMicForBluetoothPTTCapable()
        {
            string fieldName = "RadWideLabtoolActiveMicForBTPTTCapable_43053";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.PCIActiveMicForBluetoothPTTCapabilityError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.PCIActiveMicForBluetoothPTTCapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for limited ISSI DVRS operation.
        /// </summary>
        private void ValidateLimitedISSIDVRSOperationCapable()
        {
            string fieldName = "RadWideLabtoolLimitedISSIDVRSOperationCapable_43045";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.LimitedISSI_DVRSOperationCapabilityError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.LimitedISSI_DVRSOperationCapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for emergency call termination. Validate runs it after the wind noise
        /// reduction check.
        /// </summary>
        private void ValidateEmergencyCallTermination()
        {
            string fieldName = "RadioWideLabtoolEmergencyCallTermination_43348";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.EmergencyCallTerminationError);
                }
                return;
            }
            
            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.EmergencyCallTerminationError);
            }
        }


        /// <summary>
        /// Returns the PBA value for one field as text for the callers to pass to bool.Parse. It
        /// falls back to "false" when the extraction returns null, returns an empty list, or the
        /// first item IsNull, so a missing value reads as the feature being off. Only the first
        /// item is used when several are returned.
        /// </summary>
        internal string GetFieldValueFromCurrentPBA(string fieldName)
        {
            string value = "false";
            List<ICPFieldData> dataList = _compileIntegration.ExtractFieldValueFromPBA(ProductFamily.ASTRO, _currentPba, fieldName, null);
            if ((dataList != null) && (dataList.Count > 0) && !dataList[0].IsNull)
            {
                // For a boxed bool, ToString gives "True" or "False", which bool.Parse accepts
                // because it ignores case. Any other value's text reaches bool.Parse as it is.
                value = dataList[0].GetFieldValue<object>().ToString();
            }
            return value;
        }

        /// <summary>
        /// Usage rule for dynamic zone scan. Validate runs it after the audio enhancement check.
        /// </summary>
        private void ValidateDynamicZoneScanCapability()
        {
            string fieldName = "RadWideLabtoolDynamicZoneScanCapability_42749";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.DynamicZoneScanCapabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.DynamicZoneScanCapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for the field named here, reported as MOSCADACE3600CapabilityError.
        /// </summary>
        private void ValidateMOSCADACE3600Capability()
        {
            string fieldName = "RadioWideMOSCADACE3000Capability_A42772";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.MOSCADACE3600CapabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.MOSCADACE3600CapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for DVRS trunking status. Validate runs it before the check above, even
        /// though it appears after it in the file.
        /// </summary>
        private void ValidateDVRSTrunkingStatusCapability()
        {
            string fieldName = "RadioWideDVRSTrunkingStatusCapability_A42772";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.DVRSTrunkingCapabilityError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.DVRSTrunkingCapabilityError);
            }
        }

        /// <summary>
        /// Usage rule for disabling wind noise reduction level for accessories.
        /// </summary>
        private void ValidateDisableWindNoiseReductionLevelForAccessories()
        {
            string fieldName = "RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.DisableWindNoiseReductionLevelError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.DisableWindNoiseReductionLevelError);
            }
        }

        /// <summary>
        /// Exact-match check that is skipped when the field is not in the FPS list. A mismatch in
        /// either direction raises Extended700MHzRangeCapableError.
        /// </summary>
        private void ValidateExtended700MHzRange()
        {
            string fieldName = "RadInfoFrequencyRangesExtendRange762Capable_A43555";
            if (!FPSFieldList.Contains(fieldName))
            {
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            var field = _virtualRadioOptionRecord.GetField(fieldName) as IBoolField;
            if (field.Value != pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.Extended700MHzRangeCapableError);
            }
        }

        /// <summary>
        /// Usage rule for the 1480 MHz H option field. Validate runs it immediately before the
        /// firmware capability check below.
        /// </summary>
        private void ValidateUHF1480MHzHoptionEnabled()
        {
            string fieldName = "RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.Enable1480MHzHoptionError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.Enable1480MHzHoptionError);
            }
        }

        /// <summary>
        /// Usage rule for the firmware 1480 MHz capability field, reported as
        /// FWCapableUHFR1480MHzXError.
        /// </summary>
        private void ValidateFWCompareWithUHF1480MHzExtension()
        {
            string fieldName = "RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.FWCapableUHFR1480MHzXError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.FWCapableUHFR1480MHzXError);
            }
        }

        /// <summary>
        /// Usage rule for the WiFi-not-supported-by-hardware field. It is the last check Validate
        /// runs, so reaching its end without a throw means the document passed every check.
        /// </summary>
        private void ValidateWiFiNotSupportedByHardware()
        {
            string fieldName = "RadWideLabtoolWiFiNotSupportedByHardware_43591";
            if (!FPSFieldList.Contains(fieldName))
            {
                if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true)
                {
                    throw new CommonException(CommonErrorCode.WiFiNotSupportedByHardwareError);
                }
                return;
            }

            var pbaLicenseValue = bool.Parse(GetFieldValueFromCurrentPBA(fieldName));
            if (PCIMack.IsUsed(fieldName, _doc, _virtualRadioOptionRecord) == true && !pbaLicenseValue)
            {
                throw new CommonException(CommonErrorCode.WiFiNotSupportedByHardwareError);
            }
        }
    }
}
