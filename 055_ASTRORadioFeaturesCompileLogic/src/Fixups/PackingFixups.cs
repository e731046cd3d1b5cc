/*
 * Makes an ASTRO radio codeplug document consistent by rewriting record fields in place, mostly in
 * methods registered through OperationLogic as Pack fixups. Each registered method receives the
 * IBLDocument and fetches a top-level record set by TopSetID. Most of them return early when that
 * set is missing or empty, then edit fields directly, and their UpdatedTopSet attributes name the
 * sets they change. ASTRO_Packing_Fixups and ScanListFixup call private helpers in a fixed order.
 * PackingLogic_For_UCL inserts default contact and call list records, adds reference entries to
 * them and then sorts the contacts. Several methods turn a TTS announcement reference into a
 * concrete list entry by matching a command string against the filename field of the
 * VoiceCommandTTSDataList records and storing the matched record's UUID.
 */
using BL.Utility;
using System;
using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Core;
using System.Globalization;
using ASTRO.RadioFeatures.Consts;
using RFCommon = ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.CompileLogic.Consts;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Constraints.Utility;
using DVRSCommon = ASTRO.ConfigurationEditor.SpecialOperations;
using System.Linq;
using Pritatro.CommonCPS.ResourceRepository;
using ASTRO.RadioFeatures.Constraints;
using BL.Constructor.Interface;
namespace ASTRO.RadioFeatures.CompileLogic.Fixups
{
    /// <summary>
    /// Holds no fields; every method is static and works only on the document passed to it, so the
    /// fixups share no state apart from that document.
    /// </summary>
    [OperationLogic]
    public class PackingFixups
    {
        /// <summary>
        /// Registered as an ASTRO Pack fixup that changes DVRSWide and RadioWide; it stores the
        /// DVRS hash and then runs three RadioWide helpers in sequence.
        /// </summary>
        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.DVRSWide)]
        [UpdatedTopSet(TopSetID.RadioWide)]
        public static void ASTRO_Packing_Fixups(IBLDocument doc, IFixupService sender)
        {
            // Only the first DVRSWide record is read. A null set skips the hash step, but the
            // three helpers below still run.
            IRecSet recSetRadios = doc.Root.GetRecSetOfTopLevel(TopSetID.DVRSWide);
            if (recSetRadios != null)
            {
                // Indexing assumes the set has at least one entry; the null test only guards
                // against a null record at index 0.
                IRecord radioRec = recSetRadios[0];
                if (radioRec != null)
                {
                    // The cast expects the hardware-enable field to exist and to be boolean. When
                    // the flag is false, the stored hash field keeps its old value.
                    if ((radioRec.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value)
                    {
                        // DvrsMsuDataSync builds its state from the whole document, and HashCode
                        // is read only after Build has run.
                        var syncTool = new DVRSCommon.DvrsMsuDataSync();
                        syncTool.Build(doc);
                        // The 32-bit unsigned hash is widened implicitly when it is assigned to
                        // the decimal field.
                        UInt32 hashCode = syncTool.HashCode;
                        (radioRec.GetField("DVRSWideLabtoolDVRSSyncFieldsHash_A41811") as IDecimalField).Value = hashCode;
                    }
                }
            }

            // Runs after the hash has been stored, so these edits to the document come after the
            // hash calculation. Unlike SynPreAmpFixup_RadioWide, this helper expects a RadioWide
            // record and a Radios identity record to exist.
            UpdatePINPasswordBeforeWrite(doc);

            SynPreAmpFixup_RadioWide(doc);

            ExtendedFrequencyTo480MHzUpdate(doc);
        }

        /// <summary>
        /// Sets the VHF and UHF preamp flags on the first RadioWide record equal to the global
        /// advanced preamp flag, but only for mobile models whose virtual model id differs from the
        /// one checked below. For example, global true, VHF false and UHF true on such a model
        /// leaves both band flags true.
        /// </summary>
        private static void SynPreAmpFixup_RadioWide(IBLDocument doc)
        {
            IRecSet topRecSet = doc.Root.GetRecSetOfTopLevel(TopSetID.RadioWide);
            // A null or empty RadioWide set ends the method with no change.
            if (topRecSet == null || topRecSet.TotalNum < 1)
            {
                return;
            }
            IRecord radioWideRecord = doc.Root.GetRecSetOfTopLevel(TopSetID.RadioWide)[0];
            var advPreampGlobalVal = false;
            IBoolField advPreAmpGlobalField = radioWideRecord.GetField("RadWideAdvancedPreAmp_A8733") as IBoolField;
            IBoolField vhfPreAmpField = radioWideRecord.GetField("RadWideFeaturePreAmpVHF_A42960") as IBoolField;
            IBoolField uhfPreAmpField = radioWideRecord.GetField("RadWideFeaturePreAmpUHF_A42962") as IBoolField;
            var isVirtual = false;
            // The virtual radio model record drives both tests below: the model-id comparison and
            // IsMobile.
            var virtualModelRecord = doc.Root.GetRadioIdentityModelOptionRecord(IdentityModelOptions.VirtualRadioModel);
            if (RFCommon.UtilityMack.IsProductModelIdEqual(ProductModelId.MTP8000Ex, virtualModelRecord))
            {
                isVirtual = true;
            }
            else
            {
                isVirtual = false;
            }
            // Models that are not mobile, and the excluded virtual model, keep their band-specific
            // preamp flags.
            if (RFCommon.UtilityMack.IsMobile(virtualModelRecord) && !isVirtual)
            {
                // Each band flag is written only when it differs from the global flag, so flags
                // that already match are not rewritten.
                if (advPreAmpGlobalField.Value != vhfPreAmpField.Value)
                {
                    vhfPreAmpField.Value = advPreAmpGlobalField.Value;
                }
                if (advPreAmpGlobalField.Value != uhfPreAmpField.Value)
                {
                    uhfPreAmpField.Value = advPreAmpGlobalField.Value;
                }
            }

        }

        /// <summary>
        /// Registered as an ASTRO Pack fixup that changes MobileControl; it copies MFK feature
        /// assignments onto the switch assignment records that have the same control name.
        /// </summary>
        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.MobileControl)]
        public static void MobileMFK_Packing_Fixups(IBLDocument doc, IFixupService sender)
        {
            // A missing or empty MobileControl set leaves nothing to synchronise.
            IRecSet topRecSet = doc.Root.GetRecSetOfTopLevel(TopSetID.MobileControl);
            if (topRecSet == null || topRecSet.TotalNum == 0)
            {
                return;
            }
            IRecord mobileControlRecord = topRecSet[0];
            // Both child sets come from the first MobileControl record: switch assignments are the
            // targets and MFK assignments are the sources. Both are enumerated below without a
            // null check, so both must exist.
            var mobileSwitchesMFKAssignmentControl = mobileControlRecord.GetChild(ChildSetID.MobileSwitchesMFKAssignmentControl) as IRecSet;
            var mFKAssignmentControls = mobileControlRecord.GetChild(ChildSetID.MobileMFKAssignmentControl) as IRecSet;
            // Every source is compared with every target, so the cost is sources times targets.
            // When two sources share a name, the later one in the list wins because it writes
            // last.
            foreach (IRecord record in mFKAssignmentControls)
            {
                foreach (IRecord element in mobileSwitchesMFKAssignmentControl)
                {
                    // A write needs both a name match and a different feature value, so a target
                    // that already matches is left alone.
                    if ((element.GetField(MobileSwitchesMFKAssignmentControlTS1.SwitchMFKAssignmentControlName_A38529) as IStrField).Value == (record.GetField(MobileMFKAssignmentControlTS1.O2MFKAssignmentControlName_A41274) as IStrField).Value &&
                        (element.GetField(MobileSwitchesMFKAssignmentControlTS1.RadErgoControlSwitchsMFKFeatureAssignment_A38514) as IListField).Value != (record.GetField(MobileMFKAssignmentControlTS1.RadErgoControlO2MFKFeatureAssignment_A41275) as IListField).Value)
                    {
                        (element.GetField(MobileSwitchesMFKAssignmentControlTS1.RadErgoControlSwitchsMFKFeatureAssignment_A38514) as IListField).Value = (record.GetField(MobileMFKAssignmentControlTS1.RadErgoControlO2MFKFeatureAssignment_A41275) as IListField).Value;
                    }
                }
            }

        }

        /// <summary>
        /// Copies the PIN/password string from the Radios identity record into the RadioWide
        /// labtool encrypted PIN field unchanged; no encoding happens here. Neither lookup is
        /// checked, so both records must exist.
        /// </summary>
        private static void UpdatePINPasswordBeforeWrite(IBLDocument doc)
        {
            IRecord RadioWideRecord = doc.Root.GetRecSetOfTopLevel(TopSetID.RadioWide)[0];

            IRecord virtualModelRecord = doc.Root.GetRadioIdentityModelOptionRecord(IdentityModelOptions.Radios);

            string temp = (virtualModelRecord.GetField(RadioTS4.RadWideUserInformationandPINPassword_41303) as IStrField).Value;

            (RadioWideRecord.GetField(RadioWideTS15.RadWideLabtoolEncryptedPINPassword_A41702) as IStrField).Value = temp;
        }

        /// <summary>
        /// Registered as an ASTRO Pack fixup that changes VoiceAnnouncementWide; it resolves each
        /// wide-level announcement reference that still holds the TTS key.
        /// </summary>
        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.VoiceAnnouncementWide)]
        public static void TTSVAListFixup(IBLDocument doc, IFixupService sender)
        {
            // Every block below reads the first VoiceAnnouncementWide record. An empty set, or an
            // empty TTS list, returns before any reference is touched.
            IRecSet vaWideRecordSet = doc.Root.GetRecSetOfTopLevel(TopSetID.VoiceAnnouncementWide);
            if (!vaWideRecordSet.Any())
            {
                return;
            }
            // This TTS data list is the lookup table: each record's filename is compared with the
            // command strings stored on the wide record.
            IRecSet vaWideList = vaWideRecordSet[0].GetChild(ChildSetID.VoiceCommandTTSDataList) as IRecSet;
            if (!vaWideList.Any())
            {
                return;
            }

            // fix up for voiceannouncementwide.scan_on
            IRefField scanOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.ScanOnAnnouncementID_A22250) as IRefField;
            // Each block follows the same pattern. Only a reference that still holds the TTS key
            // is resolved; any other value is left as it is.
            if (scanOnAnnouncementRef.Value == ScanOnAnnouncementID_A22250_Lov.ID_TTS.Key)
            {
                IStrField scanOnCommand = vaWideRecordSet[0].GetField("RadErgoScanOnAnnouncementVoiceCommand") as IStrField;
                // String equality here is ordinal and case-sensitive. FirstOrDefault takes the
                // earliest entry when filenames repeat, and no match leaves the reference at the
                // TTS key.
                IRecord scanOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == scanOnCommand.Value)
                                                 .FirstOrDefault();
                if (scanOnRecord != null)
                {
                    // The reference now points at the concrete list record by UUID instead of
                    // holding the generic TTS key.
                    scanOnAnnouncementRef.Value = scanOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.scan_off
            IRefField scanOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.ScanOffAnnouncementID_A22252) as IRefField;
            if (scanOffAnnouncementRef.Value == ScanOffAnnouncementID_A22252_Lov.ID_TTS.Key)
            {
                IStrField scanOffCommand = vaWideRecordSet[0].GetField("RadErgoScanOffAnnouncementVoiceCommand") as IStrField;
                IRecord scanOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == scanOffCommand.Value)
                                                  .FirstOrDefault();
                if (scanOffRecord != null)
                {
                    scanOffAnnouncementRef.Value = scanOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.monitor_on
            IRefField monitorOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.MonitorOnAnnouncementID_A22254) as IRefField;
            if (monitorOnAnnouncementRef.Value == MonitorOnAnnouncementID_A22254_Lov.ID_TTS.Key)
            {
                IStrField monitorOnCommand = vaWideRecordSet[0].GetField("RadErgoMonitorOnVoiceCommand") as IStrField;
                IRecord monitorOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == monitorOnCommand.Value)
                                                    .FirstOrDefault();
                if (monitorOnRecord != null)
                {
                    monitorOnAnnouncementRef.Value = monitorOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.monitor_off
            IRefField monitorOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.MonitorOffAnnouncementID_A22256) as IRefField;
            if (monitorOffAnnouncementRef.Value == MonitorOffAnnouncementID_A22256_Lov.ID_TTS.Key)
            {
                IStrField monitorOffCommand = vaWideRecordSet[0].GetField("RadErgoMonitorOffVoiceCommand") as IStrField;
                IRecord monitorOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == monitorOffCommand.Value)
                                                     .FirstOrDefault();
                if (monitorOffRecord != null)
                {
                    monitorOffAnnouncementRef.Value = monitorOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.direct_mode_on
            IRefField directModeOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.DirectModeOnAnnouncementID_A22258) as IRefField;
            if (directModeOnAnnouncementRef.Value == DirectModeOnAnnouncementID_A22258_Lov.ID_TTS.Key)
            {
                IStrField directModeOnCommand = vaWideRecordSet[0].GetField("RadErgoDirectModeOnVoiceCommand") as IStrField;
                IRecord directModeOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == directModeOnCommand.Value)
                                                       .FirstOrDefault();
                if (directModeOnRecord != null)
                {
                    directModeOnAnnouncementRef.Value = directModeOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.direct_mode_off
            IRefField directModeOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.DirectModeOffAnnouncementID_A22121) as IRefField;
            if (directModeOffAnnouncementRef.Value == DirectModeOffAnnouncementID_A22121_Lov.ID_TTS.Key)
            {
                IStrField directModeOffCommand = vaWideRecordSet[0].GetField("RadErgoDirectModeOffVoiceCommand") as IStrField;
                IRecord directModeOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == directModeOffCommand.Value)
                                                    .FirstOrDefault();
                if (directModeOffRecord != null)
                {
                    directModeOffAnnouncementRef.Value = directModeOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.tx_inhibit_on
            IRefField txInhibitOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.TxInhibitOnAnnouncementID_A22260) as IRefField;
            if (txInhibitOnAnnouncementRef.Value == TxInhibitOnAnnouncementID_A22260_Lov.ID_TTS.Key)
            {
                IStrField txInhibitOnCommand = vaWideRecordSet[0].GetField("RadErgoTxInhibitOnVoiceCommand") as IStrField;
                IRecord txInhibitOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == txInhibitOnCommand.Value)
                                                      .FirstOrDefault();
                if (txInhibitOnRecord != null)
                {
                    txInhibitOnAnnouncementRef.Value = txInhibitOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.tx_inhibit_off
            IRefField txInhibitOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.TxInhibitOffAnnouncementID_A22262) as IRefField;
            if (txInhibitOffAnnouncementRef.Value == TxInhibitOffAnnouncementID_A22262_Lov.ID_TTS.Key)
            {
                IStrField txInhibitOffCommand = vaWideRecordSet[0].GetField("RadErgoTxInhibitOffVoiceCommand") as IStrField;
                IRecord txInhibitOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == txInhibitOffCommand.Value)
                                                       .FirstOrDefault();
                if (txInhibitOffRecord != null)
                {
                    txInhibitOffAnnouncementRef.Value = txInhibitOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.in_call_user_alert_on
            IRefField inCallUserAlertOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41497) as IRefField;
            // From this block on, most command fields are looked up by named constants rather than
            // literal field names, but the matching and assignment are the same.
            if (inCallUserAlertOnAnnouncementRef.Value == RadErgoCfgVAWide_A41497_Lov.ID_TTS.Key)
            {
                IStrField inCallUserAlertOnCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoInCallUserAlertOnVoiceCommand) as IStrField;
                IRecord inCallUserAlertOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == inCallUserAlertOnCommand.Value)
                                                            .FirstOrDefault();
                if (inCallUserAlertOnRecord != null)
                {
                    inCallUserAlertOnAnnouncementRef.Value = inCallUserAlertOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.in_call_user_alert_off
            IRefField inCallUserAlertOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41499) as IRefField;
            if (inCallUserAlertOffAnnouncementRef.Value == RadErgoCfgVAWide_A41499_Lov.ID_TTS.Key)
            {
                IStrField inCallUserAlertOffCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoInCallUserAlertOffVoiceCommand) as IStrField;
                IRecord inCallUserAlertOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == inCallUserAlertOffCommand.Value)
                                                             .FirstOrDefault();
                if (inCallUserAlertOffRecord != null)
                {
                    inCallUserAlertOffAnnouncementRef.Value = inCallUserAlertOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.emergency_on
            IRefField emergencyOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41500) as IRefField;
            if (emergencyOnAnnouncementRef.Value == RadErgoCfgVAWide_A41500_Lov.ID_TTS.Key)
            {
                IStrField emergencyOnCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoEmergencyOnVoiceCommand) as IStrField;
                IRecord emergencyOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == emergencyOnCommand.Value)
                                                      .FirstOrDefault();
                if (emergencyOnRecord != null)
                {
                    emergencyOnAnnouncementRef.Value = emergencyOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.secure_TX_select_on
            IRefField secureTxSelectOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41501) as IRefField;
            if (secureTxSelectOnAnnouncementRef.Value == RadErgoCfgVAWide_A41501_Lov.ID_TTS.Key)
            {
                IStrField secureTxSelectOnCommand = vaWideRecordSet[0].GetField("RadErgoSecureTxSelectOnVoiceCommand") as IStrField;
                IRecord secureTxSelectOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == secureTxSelectOnCommand.Value)
                                                           .FirstOrDefault();
                if (secureTxSelectOnRecord != null)
                {
                    secureTxSelectOnAnnouncementRef.Value = secureTxSelectOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.secure_TX_select_off
            IRefField secureTxSelectOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41502) as IRefField;
            if (secureTxSelectOffAnnouncementRef.Value == RadErgoCfgVAWide_A41502_Lov.ID_TTS.Key)
            {
                IStrField secureTxSelectOffCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoSecureTxSelectOffVoiceCommand) as IStrField;
                IRecord secureTxSelectOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == secureTxSelectOffCommand.Value)
                                                            .FirstOrDefault();
                if (secureTxSelectOffRecord != null)
                {
                    secureTxSelectOffAnnouncementRef.Value = secureTxSelectOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.keypad_controls_lock_on
            IRefField keypadControlsLockOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41503) as IRefField;
            if (keypadControlsLockOnAnnouncementRef.Value == RadErgoCfgVAWide_A41503_Lov.ID_TTS.Key)
            {
                IStrField keypadControlsLockOnCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoKeyPadControlsLockOnVoiceCommand) as IStrField;
                IRecord keypadControlsLockOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == keypadControlsLockOnCommand.Value)
                                                               .FirstOrDefault();
                if (keypadControlsLockOnRecord != null)
                {
                    keypadControlsLockOnAnnouncementRef.Value = keypadControlsLockOnRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.keypad_controls_lock_off
            IRefField keypadControlsLockOffAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41504) as IRefField;
            if (keypadControlsLockOffAnnouncementRef.Value == RadErgoCfgVAWide_A41504_Lov.ID_TTS.Key)
            {
                IStrField keypadControlsLockOffCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoKeyPadControlsLockOffVoiceCommand) as IStrField;
                IRecord keypadControlsLockOffRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == keypadControlsLockOffCommand.Value)
                                                                .FirstOrDefault();
                if (keypadControlsLockOffRecord != null)
                {
                    keypadControlsLockOffAnnouncementRef.Value = keypadControlsLockOffRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.multiFunctionButtonPrimaryMode
            IRefField multiFunctionButtonPrimaryModeAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41505) as IRefField;
            if (multiFunctionButtonPrimaryModeAnnouncementRef.Value == RadErgoCfgVAWide_A41505_Lov.ID_TTS.Key)
            {
                IStrField multiFunctionButtonPrimaryModeCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoMultiFuntionalButtonPrimaryModeCommand) as IStrField;
                IRecord multiFunctionButtonPrimaryModeRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == multiFunctionButtonPrimaryModeCommand.Value)
                                                                         .FirstOrDefault();
                if (multiFunctionButtonPrimaryModeRecord != null)
                {
                    multiFunctionButtonPrimaryModeAnnouncementRef.Value = multiFunctionButtonPrimaryModeRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.multiFunctionButtonSecondaryMode
            IRefField multiFunctionButtonSecondaryModeAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoCfgVAWide_A41506) as IRefField;
            if (multiFunctionButtonSecondaryModeAnnouncementRef.Value == RadErgoCfgVAWide_A41506_Lov.ID_TTS.Key)
            {
                IStrField multiFunctionButtonSecondaryModeCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoMultiFuntionalButtonSecondaryModeCommand) as IStrField;
                IRecord multiFunctionButtonSecondaryModeRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == multiFunctionButtonSecondaryModeCommand.Value)
                                                                           .FirstOrDefault();
                if (multiFunctionButtonSecondaryModeRecord != null)
                {
                    multiFunctionButtonSecondaryModeAnnouncementRef.Value = multiFunctionButtonSecondaryModeRecord.UUID;
                }
            }

            // fix up for voiceannouncementwide.wrong_battery
            IRefField wrongBatteryOnAnnouncementRef = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.WrongBatteryOnAnnouncementID_43251) as IRefField;
            // The blocks are independent, so one unresolved announcement does not stop the others,
            // and the order of the blocks does not affect the result.
            if (wrongBatteryOnAnnouncementRef.Value == WrongBatteryOnAnnouncementID_43251_Lov.ID_TTS.Key)
            {
                IStrField wrongBatteryOnCommand = vaWideRecordSet[0].GetField(VoiceAnnouncementWideTS1.RadErgoWrongBatteryVoiceCommand) as IStrField;
                IRecord wrongBatteryOnRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == wrongBatteryOnCommand.Value)
                                                         .FirstOrDefault();
                if (wrongBatteryOnRecord != null)
                {
                    wrongBatteryOnAnnouncementRef.Value = wrongBatteryOnRecord.UUID;
                }
            }
        }

        /// <summary>
        /// Registered as an ASTRO Pack fixup that changes Zones. It resolves TTS references for
        /// zones and channels, and fills disabled channel or talkgroup references with the first
        /// available record.
        /// </summary>
        [OperationLogic(OperationLogicType.Pack,
                        true,
                        ProductFamily.ASTRO,
                        "",
                        0)]
        [UpdatedTopSet(TopSetID.Zones)]
        public static void ZoneChannelListFixup(IBLDocument doc, IFixupService sender)
        {
            // Stays null for other product lines. Every read of it below sits inside an ASTRO
            // product-line check, so it is only read after it has been assigned.
            IRecSet vaWideList = null;
            IRecSet zoneList = doc.Root.GetRecSetOfTopLevel(TopSetID.Zones);
            // With no zones there is nothing to fix.
            if (!zoneList.Any())
            {
                return;
            }

            // On trunking, a missing VoiceAnnouncementWide record or TTS list skips the whole fixup,
            // including the channel and talkgroup defaults. An empty TTS list only leaves the
            // announcements unresolved.
            if (zoneList.Document.ProductLine == ProductFamily.ASTRO)
            {
                IRecSet vaWideRecordSet = doc.Root.GetRecSetOfTopLevel(TopSetID.VoiceAnnouncementWide);
                if (!vaWideRecordSet.Any())
                {
                    return;
                }
                vaWideList = vaWideRecordSet[0].GetChild(ChildSetID.VoiceCommandTTSDataList) as IRecSet;
                if (vaWideList == null)
                {
                    return;
                }
            }

            // For each zone, the zone's own announcement is resolved first, then its channels are
            // walked.
            foreach (IRecord zoneRecord in zoneList)
            {
                // fix up for zone.zone_announcementID
                if (zoneRecord.Document.ProductLine == ProductFamily.ASTRO)
                {
                    IRefField zoneAnnouncementRef = zoneRecord.GetField(ZoneTS1.ZoneVoiceAnnouncementID_A21514) as IRefField;
                    if (zoneAnnouncementRef.Value == ZoneVoiceAnnouncementID_A21514_Lov.ID_TTS.Key)
                    {
                        IStrField zoneAnnouncementCommand = zoneRecord.GetField(ZoneTS1.ZoneAnnouncementVoiceCommand) as IStrField;
                        // Takes the first list record whose filename equals the zone's command
                        // string; with no match the reference keeps the TTS key.
                        IRecord zoneAnnouncementRecord = vaWideList.Where(s => (s.GetField(ZoneTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == zoneAnnouncementCommand.Value)
                                                                   .FirstOrDefault();
                        if (zoneAnnouncementRecord != null)
                        {
                            zoneAnnouncementRef.Value = zoneAnnouncementRecord.UUID;
                        }
                    }
                }

                // fix up for zone.channel.channel_announcementID
                IRecSet channelRecordSet = zoneRecord.GetRecSetFromSelf(ChildSetID.ZoneChannelConfigChannels);
                // Zones without channels go straight to the next zone.
                if (channelRecordSet.Any())
                {
                    foreach (IRecord channelRecord in channelRecordSet)
                    {
                        IListField channelType = channelRecord.GetField(ZoneChannelConfigChannelsTS1.ZnChanCfgChannelsChannelType_A22241) as IListField;
                        // The channel type decides which reference gets a default: conventional
                        // channels get a conventional channel reference, trunked ones a talkgroup.
                        // Any other type gets neither.
                        if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                        {
                            IRefField conventionalChannel = channelRecord.GetField(ZoneChannelConfigChannelsTS1.ZnChanCfgChannelsConventionalChannelReference_A20560) as IRefField;
                            // A disabled reference is replaced by the first available record; with
                            // candidates A and B it becomes A's UUID. With no candidates it stays
                            // disabled.
                            if (conventionalChannel.Value == ZnChanCfgChannelsConventionalChannelReference_A20560_Lov.ID_DISABLED.Key && conventionalChannel.AllAvailableRecords.Any())
                            {
                                conventionalChannel.Value = conventionalChannel.AllAvailableRecords[0].UUID;
                            }
                        }
                        else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                        {
                            IRefField talkgroup = channelRecord.GetField(ZoneChannelConfigChannelsTS1.ZnChanCfgChannelsTalkgroup_A9276) as IRefField;
                            // Talkgroups follow the same rule: disabled plus at least one
                            // candidate gives the first candidate.
                            if (talkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DISABLED.Key && talkgroup.AllAvailableRecords.Any())
                            {
                                talkgroup.Value = talkgroup.AllAvailableRecords[0].UUID;
                            }
                        }
                        // The channel announcement fix runs for every channel type, after the
                        // default reference is filled in.
                        if (zoneRecord.Document.ProductLine == ProductFamily.ASTRO)
                        {
                            IRefField chanAnnouncementIDField = channelRecord.GetField(ZoneChannelConfigChannelsTS1.ChannelAnnouncementID_A20175) as IRefField;
                            if (chanAnnouncementIDField.Value == ChannelAnnouncementID_A20175_Lov.ID_TTS.Key)
                            {
                                IStrField chanAnnouncementCommand = channelRecord.GetField("ChannelAnnouncementVoiceCommand") as IStrField;
                                // Uses the same first-match filename lookup as the wide-level
                                // announcements.
                                IRecord chanAnnouncementRecord = vaWideList.Where(s => (s.GetField(VoiceAnnouncementWideTS1.TTSVoiceAnnouncementFilename) as IStrField).Value == chanAnnouncementCommand.Value)
                                                                           .FirstOrDefault();
                                if (chanAnnouncementRecord != null)
                                {
                                    chanAnnouncementIDField.Value = chanAnnouncementRecord.UUID;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registered as an ASTRO Pack fixup that changes ScanList. It fills unset general records,
        /// then reorders members and replaces NULL designated-member references.
        /// </summary>
        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.ScanList)]
        public static void ScanListFixup(IBLDocument doc, IFixupService sender)
        {
            IRecSet sacnListRecordSet = doc.Root.GetRecSetOfTopLevel(TopSetID.ScanList);

            // An empty ScanList set returns before the two helpers, so they run only when at least
            // one scan list exists.
            if (!sacnListRecordSet.Any())
            {
                return;
            }

            foreach (IRecord scanListRecord in sacnListRecordSet)
            {
                IRefField generalRecordField = scanListRecord.GetField(ScanListTS1.ScanLstGeneralRecord_A8921) as IRefField;
                // A general record still at NoValidSelection is set to the first available record;
                // with none available it stays unchanged.
                if (generalRecordField.Value == BLElementsConst.NoValidSelection.Key && generalRecordField.AllAvailableRecords.Any())
                {
                    generalRecordField.Value = generalRecordField.AllAvailableRecords[0].UUID;
                }
            }

            // Members are reordered before the NULL designated-member fields are reset. Each
            // helper fetches the ScanList set again from the document.
            MoveUnassignedScanListMembersToBottom(doc);
            SetScanLstMemberNullFieldsToDefault(doc);
        }

        /// <summary>
        /// Registered with OperationLogicType.Unpack and declared to update UnifiedCallList and
        /// Contact.
        /// </summary>
        [OperationLogic(OperationLogicType.Unpack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.UnifiedCallList)]
        [UpdatedTopSet(TopSetID.Contact)]
        public static void PackingLogic_For_UCL(IBLDocument doc, IFixupService sender)
        {
            // Order matters. Defaults are inserted first so AddContactRefEntry also creates
            // entries for the new default contact, and sorting runs last so the inserted records
            // are sorted with the rest.
            InsertDefaultRecordForUCL(doc);
            AddContactRefEntry(doc);
            SortUCL(doc);
        }
        /// <summary>
        /// Reorders Contact records in place with ContactComparer, which compares each record's
        /// first child string using the current culture.
        /// </summary>
        public static void SortUCL(IBLDocument doc)
        {
            doc.Root.GetRecSetOfTopLevel(TopSetID.Contact).Sort(new ContactComparer());
        }

        /// <summary>
        /// Expands each VoiceAnnouncementList entry's binary voice data into VAData child records,
        /// one record per byte.
        /// </summary>
        public static void PackingLogic_For_VA(IBLDocument doc)
        {
            // Expects at least one VoiceAnnouncementWide record, since index 0 is read directly.
            IRecord strRecord = doc.Root.GetRecSetOfTopLevel("VoiceAnnouncementWide")[0];

            foreach (IRecord planetRecord in strRecord.GetRecSetFromSelf("VoiceAnnouncementList"))
            {
                // The length of the binary payload sets how many VAData records are needed.
                byte[] bytes = ((IBinaryField)planetRecord.GetField("VoiceFileDataInfo_A21213")).BinValue;
                IRecSet tmpRecordSet = planetRecord.GetRecSetByAbsOrRelPath("VAData");
                ((IRecSetOperation)tmpRecordSet).AppendRecordsWiChildSet(bytes.Length - tmpRecordSet.Count());
                for (int i = 0; i < bytes.Length; i++)
                {
                    IRecord element = tmpRecordSet[i];
                    // A null record at an index the loop needs ends the whole expansion with an
                    // exception.
                    if (element == null)
                    {
                        throw new Exception("internal error.");
                    }

                    // Each byte goes into the record at the same index, so record order preserves
                    // byte order.
                    element.GetField("VoiceAnnouncementFile").CPValue = bytes[i];
                }
            }
        }

        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "20.00.00",
            0)]
        [UpdatedTopSet(TopSetID.SecureKmfProfile)]
        public static void GenerateSecureKmfProfileGuidIfNotExist(IBLDocument doc, IFixupService sender)
        {
            // Gives every KMF profile without a GUID a new one. Non-empty GUIDs are kept, so
            // packing again does not change them.
            IRecSet kmfProfileSet = doc.Root.GetRecSetOfTopLevel(TopSetID.SecureKmfProfile);

            if (kmfProfileSet != null)
            {
                foreach (var record in kmfProfileSet)
                {
                    IField guidField = record.GetField(SecureKmfProfileTS1.SecKmfProfileSecureProfileGUID_43662);
                    if (guidField != null)
                    {
                        object guidValue = guidField.GetFieldValue();
                        // Only null or an empty string counts as missing; any other text,
                        // including whitespace, is kept.
                        if (guidValue == null || guidValue.ToString() == "")
                        {
                            // Default Guid formatting gives 36 characters in hyphen-separated
                            // groups, which are upper-cased here.
                            string guidStr = System.Guid.NewGuid().ToString().ToUpper();

                            guidField.SetFieldValue(guidStr);
                        }
                    }
                }
            }
        }

        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "20.00.00",
            0)]
        [UpdatedTopSet(TopSetID.SecureWide)]
        public static void SyncRadioInhibitField(IBLDocument doc, IFixupService sender)
        {
            // Runs only when SecureWide has a record and the KMF profile set exists.
            IRecSet secureWideRecords = doc.Root.GetRecSetOfTopLevel(TopSetID.SecureWide);
            IRecSet kmfProfileRecords = doc.Root.GetRecSetOfTopLevel(TopSetID.SecureKmfProfile);
            if (secureWideRecords != null && secureWideRecords.TotalNum > 0 && kmfProfileRecords != null)
            {
                IBoolField radioInhibitField = secureWideRecords[0].GetField(SecureWideTS1.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834) as IBoolField;
                // The first profile whose independent-key-list flag is false supplies the radio
                // inhibit value, and the loop stops there. With flags true, false, false, the
                // value comes from the second profile. If no profile qualifies, SecureWide keeps
                // its value.
                foreach (var record in kmfProfileRecords)
                {
                    IBoolField generateKeyField = record.GetField(SecureKmfProfileTS1.SecKmfProfGenIndependentKeyList_43597) as IBoolField;
                    IBoolField radioInhibitEnabledField = record.GetField(SecureKmfProfileTS1.SecKmfProfRadioInhibitViaASTROOTAR_43690) as IBoolField;

                    if (radioInhibitField != null && generateKeyField != null && generateKeyField.Value == false && radioInhibitEnabledField != null)
                    {
                        radioInhibitField.Value = radioInhibitEnabledField.Value;
                        break;
                    }
                }
            }
        }

        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.ASTRO25TrunkingSystem)]
        public static void SyncTrkSysKMFProfileIndex(IBLDocument doc, IFixupService sender)
        {
            // Acts only when CompareVersion ranks the codeplug version below 20.00.00; other
            // codeplugs are untouched.
            if (GlobalUtility.CompareVersion(doc.CodeplugVersion, "20.00.00") < 0)
            {
                IRecSet sysRecords = doc.Root.GetRecSetOfTopLevel(TopSetID.ASTRO25TrunkingSystem);
                if (sysRecords != null)
                {
                    foreach (var sysRecord in sysRecords)
                    {
                        IBoolField secEnabled = sysRecord.GetField(ASTRO25TrunkingSystemTS3.TrkSysSecureMultikeyASTROOTAR_A7494) as IBoolField;
                        IRefField kmfProfileRef = sysRecord.GetField(ASTRO25TrunkingSystemTS3.TrkSysSecureMultikeyKMFProfileIndex_A8382) as IRefField;
                        // A system with the multikey OTAR flag off has its KMF profile index reset
                        // to the disabled key unless it already holds it. Systems with the flag on
                        // keep their index.
                        if (secEnabled != null && kmfProfileRef != null && !secEnabled.Value && !TrkSysSecureMultikeyKMFProfileIndex_A8382_Lov.ID_DISABLED.Key.Equals(kmfProfileRef.GetFieldValue()))
                        {
                            kmfProfileRef.SetFieldValue(TrkSysSecureMultikeyKMFProfileIndex_A8382_Lov.ID_DISABLED.Key);
                        }
                    }
                }
            }
        }

        [OperationLogic(OperationLogicType.Pack,
            true,
            ProductFamily.ASTRO,
            "",
            0)]
        [UpdatedTopSet(TopSetID.ASTROConvPersonality)]
        public static void SyncCnvPerKMFProfileIndex(IBLDocument doc, IFixupService sender)
        {
            // Conventional personalities follow the same rule: with secure OTAR off, the profile
            // index is set to disabled, and only for codeplugs below 20.00.00.
            if (GlobalUtility.CompareVersion(doc.CodeplugVersion, "20.00.00") < 0)
            {
                IRecSet cnvPerRecords = doc.Root.GetRecSetOfTopLevel(TopSetID.ASTROConvPersonality);
                if (cnvPerRecords != null)
                {
                    foreach (var cnvPerRecord in cnvPerRecords)
                    {
                        IBoolField secEnabled = cnvPerRecord.GetField(ASTROConvPersonalityTS1.CnvPerSecureASTROOTAR_A7493) as IBoolField;
                        IRefField kmfProfileRef = cnvPerRecord.GetField(ASTROConvPersonalityTS1.CnvPerSecureKMFProfileIndex_A8381) as IRefField;
                        if (secEnabled != null && kmfProfileRef != null && !secEnabled.Value && !TrkSysSecureMultikeyKMFProfileIndex_A8382_Lov.ID_DISABLED.Key.Equals(kmfProfileRef.GetFieldValue()))
                        {
                            kmfProfileRef.SetFieldValue(CnvPerSecureKMFProfileIndex_A8381_Lov.ID_DISABLED.Key);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the current local time, truncated to whole minutes, as text into the
        /// RadioIdentification last-programmed field.
        /// </summary>
        public static void PackingLogic_RefreshLastProgrammedDate(IBLDocument doc)
        {
            // Reads the first RadioIdentification record directly, so that record must exist.
            IStrField radioLastProgrammedDateDBValue = ((doc.Root.GetNode(ChildSetID.RadioIdentification) as IRecSet)[0].GetField(RadioTS2.RadInfoLabtoolLastProgrammedDateDBValue_A8411) as IStrField);
            DateTime currentDateTime = System.DateTime.Now;
            // Seconds and milliseconds are dropped, so the stored time always shows zero seconds.
            DateTime newCurentDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day, currentDateTime.Hour, currentDateTime.Minute, 0);
            // The G format with the invariant culture gives month/day/year and 24-hour time
            // regardless of the machine's regional settings.
            radioLastProgrammedDateDBValue.Value = newCurentDateTime.ToString("G", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// When the virtual radio options both request and report support for the extended UHF
        /// range, the end frequency of the fourth transmit power segment is overwritten.
        /// </summary>
        public static void ExtendedFrequencyTo480MHzUpdate(IBLDocument doc)
        {
            IRecord virtualModelOptions = doc.Root.GetRadioIdentityModelOptionRecord(IdentityModelOptions.VirtualRadioOptions);
            IBoolField extendedRangeAsked = virtualModelOptions.GetField(VirtualRadioOptionsTS4.RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575) as IBoolField;
            IBoolField extendedRangeCapable = virtualModelOptions.GetField(VirtualRadioOptionsTS4.RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576) as IBoolField;
            // Both flags must be true; if either is false, nothing in RadioWide is touched.
            if (extendedRangeAsked.Value && extendedRangeCapable.Value)
            {
                IRecSet radioWideSet = doc.Root.GetRecSetOfTopLevel(TopSetID.RadioWide);
                if (radioWideSet == null)
                {
                    return;
                }
                IRecSet transmitPowerRecSet = radioWideSet[0].GetChild(ChildSetID.RadioTxPowerLevelsByFrequencyRange) as IRecSet;
                // At least four segments are needed because index 3 is the fourth one; with fewer
                // segments nothing changes.
                if (transmitPowerRecSet != null && transmitPowerRecSet.Count() > 3)
                {
                    IDecimalField upperFequencyBoundSegment4 = transmitPowerRecSet[3].GetField(RadioWideTS8.RadWideTransmitPowerLevelsFrequencyRangeEndMHz_A20037) as IDecimalField;
                    // The value is passed through ConstraintUtility.FrequencyConvert before it is
                    // stored; the other segments are not changed.
                    upperFequencyBoundSegment4.Value = ConstraintUtility.FrequencyConvert(96000000, false);
                }
            }
        }

        /// <summary>
        /// Inserts the default contact first, then one default record for each UCL block name into
        /// that contact's child sets.
        /// </summary>
        private static void InsertDefaultRecordForUCL(IBLDocument doc)
        {
            InsertOneDefaultContact(doc);
            foreach (var id in UCLBlockNameMap.UCLIDList_BL)
            {
                InsertDefaultUCLRecord(doc, id);
            }
        }

        /// <summary>
        /// This function is to append a default UCLList record
        /// </summary>
        private static void InsertDefaultUCLRecord(IBLDocument doc, string setName)
        {
            // Contact index 0 is the default contact just added, because InsertOneDefaultRecord
            // inserts at index 0 or appends into an empty set. Its alias is cleared again on each
            // call.
            IRecord contactRecord = doc.Root.GetRecSetOfTopLevel(TopSetID.Contact)[0];
            (contactRecord.GetField(ContactTS2.UclGen_ContactAlias_A00009) as IStrField).Value = string.Empty;
            InsertOneDefaultRecord(contactRecord.GetRecSetFromSelf(setName));
        }

        /// <summary>
        /// A non-empty set gets the new record inserted at index 0; an empty set gets it appended,
        /// which also makes it the first record. The new record is returned in both cases.
        /// </summary>
        private static IRecord InsertOneDefaultRecord(IRecSet recset)
        {
            if (recset.Count() > 0)
            {
                return (recset as IRecSetInternal).InsertRecordWiChildSet(0);
            }
            else
            {
                return ((IRecSetOperation)recset).AppendRecordWiChildSet();
            }
        }
        private static void InsertOneDefaultContact(IBLDocument doc)
        {
            // Creates the default contact and a default item in the first UnifiedCallList record,
            // then links the item's contact alias reference to the contact's UUID.
            IRecord contactRecord = InsertOneDefaultRecord(doc.Root.GetRecSetOfTopLevel(TopSetID.Contact));
            IRecord uclRecord = InsertOneDefaultRecord(doc.Root.GetRecSetOfTopLevel(TopSetID.UnifiedCallList)[0].GetRecSetFromSelf(UnifiedCallListTS1.UnifiedCallListItem));
            (uclRecord.GetField(UnifiedCallListTS1.UclContactAlias_A00001) as IRefField).Value = contactRecord.UUID;
        }

        /// <summary>
        /// For each contact, appends one ContactRef entry for each non-empty UCL child set,
        /// pointing at that set's first record. The set name is stored in CurReferSetType before
        /// the UUID is written.
        /// </summary>
        private static void AddContactRefEntry(IBLDocument doc)
        {
            foreach (var oneContact in doc.Root.GetRecSetOfTopLevel(TopSetID.Contact))
            {
                IRecSet refSet = oneContact.GetRecSetFromSelf(ContactTS2.ContactRef);
                foreach (var blockNameKey in UCLBlockNameMap.UCLIDList_BL)
                {
                    IRecSet uclSet = oneContact.GetRecSetFromSelf(blockNameKey);
                    // Empty child sets get no entry, so a contact with two filled UCL sets gains
                    // two entries.
                    if (uclSet.Count() > 0)
                    {
                        IRecord uclRecord = uclSet[0];
                        // Add one contact ref entry
                        IRecord oneAppended = ((IRecSetOperation)refSet).AppendRecordWiChildSet();
                        IRefField refField = oneAppended.GetField(MMTypeDefStr.ListEntry) as IRefField;
                        refField.CurReferSetType = uclSet.Name;
                        refField.Value = uclRecord.UUID;
                    }
                }
            }
        }
        /// <summary>
        /// Moves fully unassigned scan members (zone and channel both unassigned) out of the
        /// leading positions of each member list, so the fully assigned members come first.
        /// </summary>
        private static void MoveUnassignedScanListMembersToBottom(IBLDocument doc)
        {
            foreach (var oneScanList in doc.Root.GetRecSetOfTopLevel(TopSetID.ScanList))
            {
                IRecSet unassignedList = oneScanList.GetRecSetByAbsOrRelPath(ChildSetID.ScanMemberList);
                // anyAssigned stays true only while no half-assigned member has been seen.
                bool anyAssigned = true;
                int refIndex = 0;
                int lastVaildScanMemberIndex = 0;
                int numOfAssigned = 0;
                foreach (IRecord oneUnassignedOrAssigned in unassignedList)
                {
                    IRefField scanLstScanListZone = oneUnassignedOrAssigned.GetField(ScanListTS1.ScanLstScanListZone_A9718) as IRefField;
                    IRefField scanLstScanListChannel = oneUnassignedOrAssigned.GetField(ScanListTS1.ScanLstScanListChannel_A7620) as IRefField;
                    // A member with exactly one of zone or channel unassigned clears anyAssigned.
                    // The scan stops after that member, and the list is not reordered at all.
                    if ((scanLstScanListZone.Value == ScanLstScanListZone_A9718_Lov.ID_UNASSIGNED.Key && scanLstScanListChannel.Value != ScanLstScanListChannel_A7620_Lov.ID_UNASSIGNED.Key) ||
                        (scanLstScanListZone.Value != ScanLstScanListZone_A9718_Lov.ID_UNASSIGNED.Key && scanLstScanListChannel.Value == ScanLstScanListChannel_A7620_Lov.ID_UNASSIGNED.Key))
                    {
                        anyAssigned = false;
                    }

                    // Counts fully assigned members and keeps the index of the last one. For
                    // members U, A, U, A this gives numOfAssigned 2 and lastVaildScanMemberIndex
                    // 3.
                    if ((scanLstScanListZone.Value != ScanLstScanListZone_A9718_Lov.ID_UNASSIGNED.Key) && (scanLstScanListChannel.Value != ScanLstScanListChannel_A7620_Lov.ID_UNASSIGNED.Key))
                    {
                        lastVaildScanMemberIndex = refIndex;
                        numOfAssigned++;
                    }
                    refIndex++;
                    if (!anyAssigned)
                    {
                        break;
                    }
                }
                refIndex = 0;
                if (anyAssigned)
                {
                    // Only the first numOfAssigned positions are examined; the loop finishes once
                    // each of them holds an assigned member.
                    while (refIndex < numOfAssigned)
                    {
                        IRecord oneUnassigned = unassignedList[refIndex];
                        IRefField scanLstScanListZone = oneUnassigned.GetField(ScanListTS1.ScanLstScanListZone_A9718) as IRefField;
                        IRefField scanLstScanListChannel = oneUnassigned.GetField(ScanListTS1.ScanLstScanListChannel_A7620) as IRefField;
                        if (scanLstScanListZone.Value == ScanLstScanListZone_A9718_Lov.ID_UNASSIGNED.Key &&
                            scanLstScanListChannel.Value == ScanLstScanListChannel_A7620_Lov.ID_UNASSIGNED.Key)
                        {
                            // For U, A, U, A the first call is MoveRecord(0, 3 - 0). refIndex is
                            // not advanced after a move, so the record that now sits at that
                            // position is checked next.
                            unassignedList.MoveRecord(refIndex, lastVaildScanMemberIndex - refIndex);
                        }
                        else
                        {
                            refIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each scan list, sets the designated data member and designated voice Tx member
        /// references to their NONE_1 keys when they hold NULL.
        /// </summary>
        private static void SetScanLstMemberNullFieldsToDefault(IBLDocument doc)
        {
            foreach (var oneScanList in doc.Root.GetRecSetOfTopLevel(TopSetID.ScanList))
            {
                SetNullValueToDefault(oneScanList, ScanListTS1.ScanLstGeneralDesignatedDataMember_A7829, ScanLstGeneralDesignatedDataMember_A7829_Lov.ID_NONE_1.Key);
                SetNullValueToDefault(oneScanList, ScanListTS1.ScanLstGeneralDesignatedVoiceTxMember_A7830, ScanLstGeneralDesignatedVoiceTxMember_A7830_Lov.ID_NONE_1.Key);
            }
        }

        private static void SetNullValueToDefault(IRecord node, string fieldPath, string defaultValue)
        {
            IRefField refField = node.GetField(fieldPath) as IRefField;
            // Replaces only the literal text NULL on a reference that is not applicable. A missing
            // field, any other value, or an applicable field is left as it is.
            if (refField != null && refField.Value == "NULL" && !refField.Applicable)
            {
                refField.SetFieldValue(defaultValue);
            }
        }
        /// <summary>
        /// Orders contact records for SortUCL by their first child node, read as a string field.
        /// </summary>
        private class ContactComparer : IComparer<IRecord>
        {
            public int Compare(IRecord x, IRecord y)
            {
                BLStringField cwtsField1 = ((x as INode).Children[0] as BLStringField);
                BLStringField cwtsField2 = ((y as INode).Children[0] as BLStringField);
                // The comparison uses the current culture, so the resulting order can depend on
                // the culture of the running thread.
                return string.Compare(cwtsField1.Value, cwtsField2.Value, StringComparison.CurrentCulture);
            }
        }
    }
}
