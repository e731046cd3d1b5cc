/*
 * Holds the sixteen settings of a trunking personality's feature section as framework field
 * objects, each built with a first value, an owner, a string key, a resource label, a user-view
 * level and a DataTransferOrder, and exposes each one through a family of pass-through properties.
 * The public constructor runs Init, which builds every field. Init(producerFields) instead
 * rebuilds only the fields whose keys are listed, and only while
 * SeldeTro.AppInfoManager.DropOperation is set. SetConstraints attaches state delegates,
 * SetupDependencies registers fields of this and other features against each other, and
 * PopulateReferences gives the scan-list reference a recordset; all three dereference the fields,
 * so an Init overload must have built them first. The Ref properties and SetupDependencies look up
 * other features through SeldeTro.FeatureManager by number on every access rather than caching
 * them.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    using AcpBusinessLayer;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// A FeatureSection whose state lives in the sixteen field objects below. Every property reads
    /// this.field at the moment it is called, so when either Init overload replaces a field
    /// instance, all of that field's accessors follow the new object without further wiring.
    /// </summary>
    [Serializable]
    public class Features : FeatureSection
    {
        /// <summary>
        /// Bool setting with first value false. SetupDependencies registers it as a dependent of
        /// the scan-list selection field, and SetConstraints gives it the IsApplicable delegate
        /// ConTrkPerPerScanMbrVctIndexIsNotNoChoice.
        /// </summary>
        private AcpField<bool> trkPerFeaturesAutomaticScan_A7528;
        /// <summary>
        /// Advanced-view bool. Its IsApplicable delegate is conReturnTrue, and SetupDependencies
        /// registers nothing for it.
        /// </summary>
        private AcpField<bool> trkPerFeaturesHotKeypadDTMF_A8209;
        /// <summary>
        /// Bool registered as a dependent of the parent's TrkPerGeneralProtocolType_A8767 field.
        /// Its applicability delegate is ConTrkPerIsTypeII.
        /// </summary>
        private AcpField<bool> trkPerFeaturesMessageEnable_A8499;
        /// <summary>
        /// List field with starting int 0, built with
        /// LOVs.TrkPerFeaturesPhoneOperation_A8701LovStrs. Neither SetConstraints nor
        /// SetupDependencies does anything with it.
        /// </summary>
        private AcpListField trkPerFeaturesPhoneOperation_A8701;
        /// <summary>
        /// Bool with two dependency sources: the SecureWide secure-operation field and the parent's
        /// protocol-type field. Its applicability delegate is ConEmcEqpdExtEnableAndTrkSysTypeIsII.
        /// </summary>
        private AcpField<bool> trkPerFeaturesSecureProperCodeDetect_A8763;
        /// <summary>
        /// Record-reference field whose Value is an int. PopulateReferences hands it a recordset,
        /// and ScanListForTrkPerFeaturesScanListSelection_A9053 casts its ReferencedNode to
        /// ScanList. It is both a source (for AutomaticScan) and a dependent (of
        /// TrkPerGeneralSystem_A9237).
        /// </summary>
        private AcpRecRefField trkPerFeaturesScanListSelection_A9053;
        /// <summary>
        /// The only field here that gets both an IsApplicable and an IsValid delegate. It is
        /// registered under one DVRSWide field and one RadioWide field.
        /// </summary>
        private AcpField<bool> trkPerFeaturesStatusEnable_A9188;
        /// <summary>
        /// The only bool field here whose constructor is given true as its first argument, in both
        /// Init overloads. Its view is BasicHidden, and no delegate or dependency is attached to it
        /// in this class.
        /// </summary>
        private AcpField<bool> trkPerFeaturesTalkPermitTone_A9271;
        /// <summary>
        /// Bool registered as a dependent of the SecureWide secure-operation field, the same source
        /// used for SecureProperCodeDetect.
        /// </summary>
        private AcpField<bool> trkPerIgnoreRxClearVoice_A41610;
        /// <summary>
        /// Advanced bool with no constraint or dependency here. Its key is
        /// TrkPerEndTxOnVoiceAbsence_42461 with no A before the number, so any string lookup must
        /// use that exact spelling.
        /// </summary>
        private AcpField<bool> trkPerEndTxOnVoiceAbsence_42461;
        /// <summary>
        /// Besides the scan-list field, the only field here that acts as a source in
        /// SetupDependencies: the RadioErgonomicsWide HomeModeChannel is registered against it. Its
        /// own rule is an IsValid delegate only.
        /// </summary>
        private AcpField<bool> trkPerFeaturesHazardZoneModePersonality;
        /// <summary>
        /// Basic-view bool whose IsApplicable delegate is the same one the affiliation-tone field
        /// receives twice.
        /// </summary>
        private AcpField<bool> trkPerFeaturesTacticalPublicSafetyUIEnable;
        /// <summary>
        /// Advanced bool with transfer order 0x11d (285), far above every other bool field in this
        /// section.
        /// </summary>
        private AcpField<bool> trkPerFeatureDTMFMicEn_A42482;
        /// <summary>
        /// Integer range field built with 5 and then 1 and 0xff (255). It is the only field here
        /// whose editability, rather than applicability, gets a delegate.
        /// </summary>
        private AcpSimpleRangeField trkPerFeaturesPriorityDispatchTimeOutTimersec_43598;
        /// <summary>
        /// Declared as AcpListField but assigned an AcpSparseLOVField in both Init overloads, so
        /// everything read through this reference uses the list-field surface. The sparse converter
        /// it is built with takes the LOVs index and id tables for this field.
        /// </summary>
        private AcpListField trkPerFeatureBackupPTTOperation_A43628;
        /// <summary>
        /// An int list field rather than a bool, in the BasicHidden view. It gets IsApplicable and
        /// IsVisible delegates, and both are the same constraint method.
        /// </summary>
        private AcpListField trkPerFeaturesAffiliationToneEnable;

        /// <summary>
        /// Passes parent to the base and then builds every field through Init. An instance made
        /// this way is ready for SetConstraints, SetupDependencies and PopulateReferences.
        /// </summary>
        public Features(FeatureNode parent) : base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor. It hands info and context to the base and does not call
        /// Init, so this body creates no field objects.
        /// </summary>
        protected Features(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Creates every field, sets its user-view level and DataTransferOrder, and then writes the
        /// section's own name, Id, label and transfer order. Each call replaces all sixteen
        /// instances. This method does not reapply the delegates from SetConstraints or the
        /// registrations from SetupDependencies, so those must run again for the new objects.
        /// </summary>
        public override void Init()
        {
            // Arguments are the first value false, the owning section, the string key and a
            // resource label. The key must stay identical to the one tested in
            // Init(producerFields); otherwise that rebuild path never matches the field.
            this.trkPerFeaturesAutomaticScan_A7528 = new AcpField<bool>(false, this, "TrkPerFeaturesAutomaticScan_A7528", CommonResources.AcgResources.ID_SCANAUTOMATICSCAN);
            this.trkPerFeaturesAutomaticScan_A7528.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            // Transfer orders mix hex and decimal literals. Sorted, the sixteen values are 19, 20,
            // 21, 22, 33, 34, 35, 36, 42, 50, 70, 71, 72, 73, 285 and 286, with no repeats; this
            // one is 0x21, i.e. 33.
            this.trkPerFeaturesAutomaticScan_A7528.DataTransferOrder = 0x21;
            this.trkPerFeaturesHotKeypadDTMF_A8209 = new AcpField<bool>(false, this, "TrkPerFeaturesHotKeypadDTMF_A8209", CommonResources.AcgResources.ID_HOTKEYPADDTMF);
            this.trkPerFeaturesHotKeypadDTMF_A8209.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.trkPerFeaturesHotKeypadDTMF_A8209.DataTransferOrder = 0x22;
            this.trkPerFeaturesMessageEnable_A8499 = new AcpField<bool>(false, this, "TrkPerFeaturesMessageEnable_A8499", CommonResources.AcgResources.ID_STATUSMESSAGEMESSAGEENABLE);
            this.trkPerFeaturesMessageEnable_A8499.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            this.trkPerFeaturesMessageEnable_A8499.DataTransferOrder = 0x23;
            // AcpListField puts its starting int 0 before the owner, key and label, and takes a
            // LOVs string table as its last argument.
            this.trkPerFeaturesPhoneOperation_A8701 = new AcpListField(0, this, "TrkPerFeaturesPhoneOperation_A8701", CommonResources.AcgResources.ID_PHONEOPERATION, LOVs.TrkPerFeaturesPhoneOperation_A8701LovStrs);
            this.trkPerFeaturesPhoneOperation_A8701.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            this.trkPerFeaturesPhoneOperation_A8701.DataTransferOrder = 0x24;
            this.trkPerFeaturesSecureProperCodeDetect_A8763 = new AcpField<bool>(false, this, "TrkPerFeaturesSecureProperCodeDetect_A8763", CommonResources.AcgResources.ID_SECUREPROPERCODEDETECT);
            this.trkPerFeaturesSecureProperCodeDetect_A8763.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            // 0x2a is 42, which leaves a gap after PhoneOperation's 0x24 (36).
            this.trkPerFeaturesSecureProperCodeDetect_A8763.DataTransferOrder = 0x2a;
            // The label array and the number array are both one element long, pairing ID_NONE with
            // 0 by position.
            string[] defaultValue = new string[] { CommonResources.AcgResources.ID_NONE };
            int[] numArray = new int[] { 0 };
            // Unlike the other constructors in this method, AcpRecRefField takes no leading value.
            // This class supplies its recordset only later, in PopulateReferences.
            this.trkPerFeaturesScanListSelection_A9053 = new AcpRecRefField(this, "TrkPerFeaturesScanListSelection_A9053", CommonResources.AcgResources.ID_SCANSCANLISTSELECTION, defaultValue, numArray, true, false);
            this.trkPerFeaturesScanListSelection_A9053.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            this.trkPerFeaturesScanListSelection_A9053.DataTransferOrder = 0x16;
            this.trkPerFeaturesStatusEnable_A9188 = new AcpField<bool>(false, this, "TrkPerFeaturesStatusEnable_A9188", CommonResources.AcgResources.ID_STATUSMESSAGESTATUSENABLE);
            this.trkPerFeaturesStatusEnable_A9188.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            // 0x13 (19) is the lowest field transfer order in this section.
            this.trkPerFeaturesStatusEnable_A9188.DataTransferOrder = 0x13;
            // true here, against false for every other bool field.
            this.trkPerFeaturesTalkPermitTone_A9271 = new AcpField<bool>(true, this, "TrkPerFeaturesTalkPermitTone_A9271", CommonResources.AcgResources.ID_RADIOERGOTALKPERMITTONE);
            this.trkPerFeaturesTalkPermitTone_A9271.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasicHidden;
            // The decimal 20 falls between StatusEnable's 0x13 (19) and AffiliationTone's 0x15
            // (21).
            this.trkPerFeaturesTalkPermitTone_A9271.DataTransferOrder = 20;
            this.trkPerIgnoreRxClearVoice_A41610 = new AcpField<bool>(false, this, "TrkPerIgnoreRxClearVoice_A41610", CommonResources.AcgResources.ID_IGNORERXCLEARVOICE);
            this.trkPerIgnoreRxClearVoice_A41610.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            // Decimal 50. IgnoreRx and EndTx are written as decimal literals, while their
            // neighbours use hex.
            this.trkPerIgnoreRxClearVoice_A41610.DataTransferOrder = 50;
            this.trkPerEndTxOnVoiceAbsence_42461 = new AcpField<bool>(false, this, "TrkPerEndTxOnVoiceAbsence_42461", CommonResources.AcgResources.ID_ENDTXONVOICEABSENCE);
            this.trkPerEndTxOnVoiceAbsence_42461.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            // 70 sits just below PriorityDispatch's 0x47 (71), HazardZone's 0x48 (72) and
            // Tactical's 0x49 (73).
            this.trkPerEndTxOnVoiceAbsence_42461.DataTransferOrder = 70;
            this.trkPerFeaturesHazardZoneModePersonality = new AcpField<bool>(false, this, "TrkPerFeaturesHazardZoneModePersonality", CommonResources.AcgResources.ID_TRUNKINGHAZARDZONEMODEPERSONALITY);
            this.trkPerFeaturesHazardZoneModePersonality.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.trkPerFeaturesHazardZoneModePersonality.DataTransferOrder = 0x48;
            this.trkPerFeaturesTacticalPublicSafetyUIEnable = new AcpField<bool>(false, this, "TrkPerFeaturesTacticalPublicSafetyUIEnable", CommonResources.AcgResources.ID_TRKTACTICALPUBLICSAFETYUIENABLE);
            this.trkPerFeaturesTacticalPublicSafetyUIEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            this.trkPerFeaturesTacticalPublicSafetyUIEnable.DataTransferOrder = 0x49;
            this.trkPerFeatureDTMFMicEn_A42482 = new AcpField<bool>(false, this, "TrkPerFeatureDTMFMicEn_A42482", CommonResources.AcgResources.ID_DTMFMICENABLE);
            this.trkPerFeatureDTMFMicEn_A42482.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            // 0x11d is 285. Together with BackupPTT's 0x11e (286), these are the two highest
            // orders in the section.
            this.trkPerFeatureDTMFMicEn_A42482.DataTransferOrder = 0x11d;
            // The starting 5 lies between the 1 and 0xff (255) that follow the label. The Min, Max
            // and Step properties can change those members of this instance after construction.
            this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598 = new AcpSimpleRangeField(5, this, "TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598", CommonResources.AcgResources.ID_PRIORITYDISPATCHTIMEOUTTIMER, 1, 0xff, null, null, 0, 1);
            this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.DataTransferOrder = 0x47;
            // ShowHexValue is set false on this field only, and only after construction.
            this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.ShowHexValue = false;
            // The SparseConverter takes the index table and the id table for this field, while the
            // display strings come from a third LOVs table.
            this.trkPerFeatureBackupPTTOperation_A43628 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkPerFeatureBackupPTTOperation_A43628LovStrs, LOVs.idTrkPerFeatureBackupPTTOperation_A43628LovStrs), this, "TrkPerFeatureBackupPTTOperation_A43628", CommonResources.AcgResources.ID_BACKUPPTTOPERATION, LOVs.TrkPerFeatureBackupPTTOperation_A43628LovStrs);
            this.trkPerFeatureBackupPTTOperation_A43628.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasicHidden;
            this.trkPerFeatureBackupPTTOperation_A43628.DataTransferOrder = 0x11e;
            // Int list field with starting value 0, even though the key ends in Enable.
            this.trkPerFeaturesAffiliationToneEnable = new AcpListField(0, this, "TrkPerFeaturesAffiliationToneEnable", CommonResources.AcgResources.ID_AFFILIATION_TONE_ENABLE, LOVs.TrkPerFeaturesAffiliationToneEnable_LovStrs);
            this.trkPerFeaturesAffiliationToneEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasicHidden;
            this.trkPerFeaturesAffiliationToneEnable.DataTransferOrder = 0x15;
            // Section-level settings are written after the fields. The section's own
            // DataTransferOrder of 5 is separate from the per-field orders above.
            base.FeatureSectionName = "Features";
            // The same Id literal, 0x27bf, is written by the other Init overload.
            base.Id = 0x27bf;
            base.UIName = CommonResources.AcgResources.ID_FEATURES;
            base.DataTransferOrder = 5;
        }

        /// <summary>
        /// Replaces a field only when DropOperation is true, producerFields is non-null and the
        /// list contains that field's exact key. Fields that are not listed keep their current
        /// instances, and when DropOperation is false or the list is null, no field is touched at
        /// all. The four section-level assignments at the end run on every call. For example, with
        /// DropOperation true and a list holding only TrkPerFeaturesStatusEnable_A9188, only the
        /// StatusEnable field is replaced, again with false, Basic view and order 0x13, as Init
        /// builds it.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // This first check carries its own DropOperation and null tests. The short-circuit &&
            // keeps Contains from running on a null list.
            if ((SeldeTro.AppInfoManager.DropOperation && (producerFields != null)) && producerFields.Contains("TrkPerFeaturesAutomaticScan_A7528"))
            {
                this.trkPerFeaturesAutomaticScan_A7528 = new AcpField<bool>(false, this, "TrkPerFeaturesAutomaticScan_A7528", CommonResources.AcgResources.ID_SCANAUTOMATICSCAN);
                this.trkPerFeaturesAutomaticScan_A7528.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                this.trkPerFeaturesAutomaticScan_A7528.DataTransferOrder = 0x21;
            }
            // The remaining fifteen fields share one outer guard, so the flag and the null list
            // are tested once for all of them.
            if (SeldeTro.AppInfoManager.DropOperation && (producerFields != null))
            {
                // List<string>.Contains compares strings ordinally and case-sensitively, so each
                // key must match the name passed to its constructor character for character.
                if (producerFields.Contains("TrkPerFeaturesHotKeypadDTMF_A8209"))
                {
                    this.trkPerFeaturesHotKeypadDTMF_A8209 = new AcpField<bool>(false, this, "TrkPerFeaturesHotKeypadDTMF_A8209", CommonResources.AcgResources.ID_HOTKEYPADDTMF);
                    this.trkPerFeaturesHotKeypadDTMF_A8209.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.trkPerFeaturesHotKeypadDTMF_A8209.DataTransferOrder = 0x22;
                }
                if (producerFields.Contains("TrkPerFeaturesMessageEnable_A8499"))
                {
                    this.trkPerFeaturesMessageEnable_A8499 = new AcpField<bool>(false, this, "TrkPerFeaturesMessageEnable_A8499", CommonResources.AcgResources.ID_STATUSMESSAGEMESSAGEENABLE);
                    this.trkPerFeaturesMessageEnable_A8499.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerFeaturesMessageEnable_A8499.DataTransferOrder = 0x23;
                }
                if (producerFields.Contains("TrkPerFeaturesPhoneOperation_A8701"))
                {
                    this.trkPerFeaturesPhoneOperation_A8701 = new AcpListField(0, this, "TrkPerFeaturesPhoneOperation_A8701", CommonResources.AcgResources.ID_PHONEOPERATION, LOVs.TrkPerFeaturesPhoneOperation_A8701LovStrs);
                    this.trkPerFeaturesPhoneOperation_A8701.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerFeaturesPhoneOperation_A8701.DataTransferOrder = 0x24;
                }
                if (producerFields.Contains("TrkPerFeaturesSecureProperCodeDetect_A8763"))
                {
                    this.trkPerFeaturesSecureProperCodeDetect_A8763 = new AcpField<bool>(false, this, "TrkPerFeaturesSecureProperCodeDetect_A8763", CommonResources.AcgResources.ID_SECUREPROPERCODEDETECT);
                    this.trkPerFeaturesSecureProperCodeDetect_A8763.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerFeaturesSecureProperCodeDetect_A8763.DataTransferOrder = 0x2a;
                }
                if (producerFields.Contains("TrkPerFeaturesScanListSelection_A9053"))
                {
                    // Each rebuild creates fresh arrays rather than reusing the ones built by
                    // Init.
                    string[] defaultValue = new string[] { CommonResources.AcgResources.ID_NONE };
                    int[] numArray = new int[] { 0 };
                    this.trkPerFeaturesScanListSelection_A9053 = new AcpRecRefField(this, "TrkPerFeaturesScanListSelection_A9053", CommonResources.AcgResources.ID_SCANSCANLISTSELECTION, defaultValue, numArray, true, false);
                    this.trkPerFeaturesScanListSelection_A9053.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerFeaturesScanListSelection_A9053.DataTransferOrder = 0x16;
                }
                if (producerFields.Contains("TrkPerFeaturesStatusEnable_A9188"))
                {
                    this.trkPerFeaturesStatusEnable_A9188 = new AcpField<bool>(false, this, "TrkPerFeaturesStatusEnable_A9188", CommonResources.AcgResources.ID_STATUSMESSAGESTATUSENABLE);
                    this.trkPerFeaturesStatusEnable_A9188.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerFeaturesStatusEnable_A9188.DataTransferOrder = 0x13;
                }
                if (producerFields.Contains("TrkPerFeaturesTalkPermitTone_A9271"))
                {
                    // Rebuilt with true, the same first value Init uses.
                    this.trkPerFeaturesTalkPermitTone_A9271 = new AcpField<bool>(true, this, "TrkPerFeaturesTalkPermitTone_A9271", CommonResources.AcgResources.ID_RADIOERGOTALKPERMITTONE);
                    this.trkPerFeaturesTalkPermitTone_A9271.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasicHidden;
                    this.trkPerFeaturesTalkPermitTone_A9271.DataTransferOrder = 20;
                }
                if (producerFields.Contains("TrkPerIgnoreRxClearVoice_A41610"))
                {
                    this.trkPerIgnoreRxClearVoice_A41610 = new AcpField<bool>(false, this, "TrkPerIgnoreRxClearVoice_A41610", CommonResources.AcgResources.ID_IGNORERXCLEARVOICE);
                    this.trkPerIgnoreRxClearVoice_A41610.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerIgnoreRxClearVoice_A41610.DataTransferOrder = 50;
                }
                // The key has no A before 42461, exactly as in Init; a list entry spelled with the
                // A would not match.
                if (producerFields.Contains("TrkPerEndTxOnVoiceAbsence_42461"))
                {
                    this.trkPerEndTxOnVoiceAbsence_42461 = new AcpField<bool>(false, this, "TrkPerEndTxOnVoiceAbsence_42461", CommonResources.AcgResources.ID_ENDTXONVOICEABSENCE);
                    this.trkPerEndTxOnVoiceAbsence_42461.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.trkPerEndTxOnVoiceAbsence_42461.DataTransferOrder = 70;
                }
                if (producerFields.Contains("TrkPerFeaturesHazardZoneModePersonality"))
                {
                    this.trkPerFeaturesHazardZoneModePersonality = new AcpField<bool>(false, this, "TrkPerFeaturesHazardZoneModePersonality", CommonResources.AcgResources.ID_TRUNKINGHAZARDZONEMODEPERSONALITY);
                    this.trkPerFeaturesHazardZoneModePersonality.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.trkPerFeaturesHazardZoneModePersonality.DataTransferOrder = 0x48;
                }
                if (producerFields.Contains("TrkPerFeaturesTacticalPublicSafetyUIEnable"))
                {
                    this.trkPerFeaturesTacticalPublicSafetyUIEnable = new AcpField<bool>(false, this, "TrkPerFeaturesTacticalPublicSafetyUIEnable", CommonResources.AcgResources.ID_TRKTACTICALPUBLICSAFETYUIENABLE);
                    this.trkPerFeaturesTacticalPublicSafetyUIEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    this.trkPerFeaturesTacticalPublicSafetyUIEnable.DataTransferOrder = 0x49;
                }
                if (producerFields.Contains("TrkPerFeatureDTMFMicEn_A42482"))
                {
                    this.trkPerFeatureDTMFMicEn_A42482 = new AcpField<bool>(false, this, "TrkPerFeatureDTMFMicEn_A42482", CommonResources.AcgResources.ID_DTMFMICENABLE);
                    this.trkPerFeatureDTMFMicEn_A42482.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.trkPerFeatureDTMFMicEn_A42482.DataTransferOrder = 0x11d;
                }
                // This rebuild passes the same explicit 1..255 bounds that Init passes.
                if (producerFields.Contains("TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598"))
                {
                    this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598 = new AcpSimpleRangeField(5, this, "TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598", CommonResources.AcgResources.ID_PRIORITYDISPATCHTIMEOUTTIMER, 1, 0xff, null, null, 0, 1);
                    this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.DataTransferOrder = 0x47;
                    this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.ShowHexValue = false;
                }
                if (producerFields.Contains("TrkPerFeatureBackupPTTOperation_A43628"))
                {
                    // Each time this branch runs, it also builds a new SparseConverter from the
                    // same two LOVs tables.
                    this.trkPerFeatureBackupPTTOperation_A43628 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkPerFeatureBackupPTTOperation_A43628LovStrs, LOVs.idTrkPerFeatureBackupPTTOperation_A43628LovStrs), this, "TrkPerFeatureBackupPTTOperation_A43628", CommonResources.AcgResources.ID_BACKUPPTTOPERATION, LOVs.TrkPerFeatureBackupPTTOperation_A43628LovStrs);
                    this.trkPerFeatureBackupPTTOperation_A43628.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasicHidden;
                    this.trkPerFeatureBackupPTTOperation_A43628.DataTransferOrder = 0x11e;
                }
                if (producerFields.Contains("TrkPerFeaturesAffiliationToneEnable"))
                {
                    this.trkPerFeaturesAffiliationToneEnable = new AcpListField(0, this, "TrkPerFeaturesAffiliationToneEnable", CommonResources.AcgResources.ID_AFFILIATION_TONE_ENABLE, LOVs.TrkPerFeaturesAffiliationToneEnable_LovStrs);
                    this.trkPerFeaturesAffiliationToneEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasicHidden;
                    this.trkPerFeaturesAffiliationToneEnable.DataTransferOrder = 0x15;
                }
            }
            // Runs whether or not any field was rebuilt, so the section always ends up with the
            // same name, Id, label and order as after Init.
            base.FeatureSectionName = "Features";
            base.Id = 0x27bf;
            base.UIName = CommonResources.AcgResources.ID_FEATURES;
            base.DataTransferOrder = 5;
        }

        /// <summary>
        /// Fetches recordset 0x809 through the private GetFeature and passes it to the scan-list
        /// field's SetRecset. GetFeature yields null when ParentRecset or its ContainerDoc is
        /// missing, and that null is passed on unchanged.
        /// </summary>
        public override void PopulateReferences()
        {
            this.trkPerFeaturesScanListSelection_A9053.SetRecset(this.GetFeature(0x809));
        }

        /// <summary>
        /// Empty override: nothing set in PopulateReferences is undone here, so the scan-list field
        /// keeps whatever recordset it was given.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches delegates from TrunkingPersonalityConstraints to twelve of the sixteen fields;
        /// PhoneOperation, TalkPermitTone, EndTxOnVoiceAbsence and DTMFMicEn get none. It
        /// dereferences every field it touches, so an Init overload must have run first. For a
        /// field later replaced by Init(producerFields), this method is what assigns its delegate.
        /// </summary>
        public override void SetConstraints()
        {
            this.trkPerFeaturesAutomaticScan_A7528.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerPerScanMbrVctIndexIsNotNoChoice);
            this.trkPerFeaturesHotKeypadDTMF_A8209.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.conReturnTrue);
            this.trkPerFeaturesMessageEnable_A8499.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerIsTypeII);
            this.trkPerFeaturesSecureProperCodeDetect_A8763.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConEmcEqpdExtEnableAndTrkSysTypeIsII);
            // The scan-list field gets a ListItemStateConstraint on IsIndexValid instead of a
            // StateConstraint; BackupPTT is the only other field that gets one.
            this.trkPerFeaturesScanListSelection_A9053.IsIndexValid = new SeldeTro.ListItemStateConstraint(TrunkingPersonalityConstraints.ConIsTrkPerScanRecRefSelectionValid);
            // StatusEnable receives both an applicability delegate and a validity delegate, one
            // per line.
            this.trkPerFeaturesStatusEnable_A9188.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConDvrsMsuGenStsOnModChgApp);
            this.trkPerFeaturesStatusEnable_A9188.IsValid = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConDvrsMsuGenStsOnModChgValid);
            this.trkPerIgnoreRxClearVoice_A41610.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConSecureOperationIsNotDisabledForTrkPer);
            // The only IsEditable delegate assigned in this method. PriorityDispatch's
            // applicability is left without a delegate.
            this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.IsEditable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerIsASTRO25DVRSProfileDisabled);
            this.trkPerFeatureBackupPTTOperation_A43628.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerIsASTRO25AndNotCloudServicesDisabled);
            this.trkPerFeatureBackupPTTOperation_A43628.IsIndexValid = new SeldeTro.ListItemStateConstraint(TrunkingPersonalityConstraints.conIsBackupPTTOperationSelectionValid);
            // HazardZone gets only a validity delegate, so this method sets nothing that governs
            // its applicability.
            this.trkPerFeaturesHazardZoneModePersonality.IsValid = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.TrkSysFeaturesHazardZoneModePersonalityValid);
            this.trkPerFeaturesTacticalPublicSafetyUIEnable.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerIsASTRO25);
            // AffiliationTone receives the same constraint method for both IsApplicable and
            // IsVisible; Tactical uses it for IsApplicable alone.
            this.trkPerFeaturesAffiliationToneEnable.IsApplicable = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerIsASTRO25);
            this.trkPerFeaturesAffiliationToneEnable.IsVisible = new SeldeTro.StateConstraint(TrunkingPersonalityConstraints.ConTrkPerIsASTRO25);
        }

        /// <summary>
        /// Each call X.AddDependentObject(Y) registers Y against source X. Sources are this
        /// section's scan-list and HazardZone fields, fields in the parent TrunkingPersonality's
        /// General section, and fields of the SecureWide, DVRSWide and RadioWide features reached
        /// through the Ref properties. HazardZone is the only registration that points from this
        /// section to another feature. Every field and lookup result is dereferenced directly, so
        /// Init must have run and the parent and those features must resolve.
        /// </summary>
        public override void SetupDependencies()
        {
            // base.Parent is cast with as, and the protocol-type and system fields are then read
            // from its General section.
            TrunkingPersonality parent = base.Parent as TrunkingPersonality;
            this.trkPerFeaturesScanListSelection_A9053.AddDependentObject(this.trkPerFeaturesAutomaticScan_A7528);
            parent.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(this.trkPerFeaturesMessageEnable_A8499);
            // RefSecureWide is a property, so each of its two uses in this method performs its own
            // FeatureManager lookup.
            this.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.trkPerFeaturesSecureProperCodeDetect_A8763);
            // SecureProperCodeDetect gets its second source here, so it ends up with two
            // registrations.
            parent.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(this.trkPerFeaturesSecureProperCodeDetect_A8763);
            // ScanListSelection and BackupPTTOperation are both registered under the same
            // TrkPerGeneralSystem_A9237 field.
            parent.General.TrkPerGeneralSystem_A9237.AddDependentObject(this.trkPerFeaturesScanListSelection_A9053);
            // StatusEnable is registered under two features, DVRSWide here and RadioWide on the
            // next line, which pairs with its two delegates from SetConstraints.
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.trkPerFeaturesStatusEnable_A9188);
            this.RefRadioWide.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.AddDependentObject(this.trkPerFeaturesStatusEnable_A9188);
            this.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.trkPerIgnoreRxClearVoice_A41610);
            parent.General.TrkPerGeneralSystem_A9237.AddDependentObject(this.trkPerFeatureBackupPTTOperation_A43628);
            // Looks up feature 0x7f1 directly instead of through a Ref property, takes element 0
            // and casts it with as. The next line dereferences the result.
            Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide feature = SeldeTro.FeatureManager.GetFeature(0x7f1)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            // Here this section's field is the source and the other feature's HomeModeChannel is
            // the dependent, the reverse of the other registrations.
            this.trkPerFeaturesHazardZoneModePersonality.AddDependentObject(feature.HomeMode.HomeModeChannel);
        }

        /// <summary>
        /// Reads the field's ReferencedNode on every call and casts it with as, so it returns null
        /// when there is no node or the node is not a ScanList.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList ScanListForTrkPerFeaturesScanListSelection_A9053
        {
            get
            {
                return (this.trkPerFeaturesScanListSelection_A9053.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList);
            }
        }

        /// <summary>
        /// Section-level flag read straight from the base's _HasDiffs. It does not combine the
        /// per-field HasDiffs properties below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// Typed shortcut to the field's bool Value. The getter reads the field reference on each
        /// call, so it follows any replacement made by Init(producerFields).
        /// </summary>
        public bool TrkPerFeaturesAutomaticScan_A7528Value
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.Value;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.Value = value;
            }
        }

        /// <summary>
        /// Returns the field object itself, for callers that need more than the value, such as
        /// passing it to AddDependentObject the way SetupDependencies does with other sections'
        /// fields.
        /// </summary>
        public AcpField<bool> TrkPerFeaturesAutomaticScan_A7528
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528;
            }
        }

        /// <summary>
        /// For this bool field the UI value and the stored value are the same: get and set both go
        /// through Value, exactly like the Value property.
        /// </summary>
        public bool TrkPerFeaturesAutomaticScan_A7528_UIValue
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.Value;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.Value = value;
            }
        }

        /// <summary>
        /// Reads or writes the field's Applicable member directly. The IsApplicable delegate from
        /// SetConstraints is a different member of the same field.
        /// </summary>
        public bool TrkPerFeaturesAutomaticScan_A7528_Applicable
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.Applicable;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.Applicable = value;
            }
        }

        /// <summary>
        /// Pass-through to Valid. No IsValid delegate is assigned to this field in SetConstraints.
        /// </summary>
        public bool TrkPerFeaturesAutomaticScan_A7528_Valid
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.Valid;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.Valid = value;
            }
        }

        public bool TrkPerFeaturesAutomaticScan_A7528_Visible
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.Visible;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.Visible = value;
            }
        }

        public bool TrkPerFeaturesAutomaticScan_A7528_Editable
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.Editable;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.Editable = value;
            }
        }

        /// <summary>
        /// Internal and read-only: it returns the field's UIName and has no setter, so the label
        /// can change only through the field object.
        /// </summary>
        internal string TrkPerFeaturesAutomaticScan_A7528_UILabel
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags on the field; each internal
        /// property writes only its own.
        /// </summary>
        internal bool TrkPerFeaturesAutomaticScan_A7528_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesAutomaticScan_A7528_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesAutomaticScan_A7528.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field difference flag with no setter. The section-level HasDiffs does not consult
        /// it.
        /// </summary>
        public bool TrkPerFeaturesAutomaticScan_A7528_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesAutomaticScan_A7528._HasDiffs;
            }
        }

        /// <summary>
        /// Bool value of the hot-keypad field. The setter writes Value with no check of its own.
        /// </summary>
        public bool TrkPerFeaturesHotKeypadDTMF_A8209Value
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.Value;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeaturesHotKeypadDTMF_A8209
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209;
            }
        }

        /// <summary>
        /// Same Value member as the Value property. Bool fields have no separate string UIValue,
        /// unlike the list, reference and range fields further down.
        /// </summary>
        public bool TrkPerFeaturesHotKeypadDTMF_A8209_UIValue
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.Value;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.Value = value;
            }
        }

        /// <summary>
        /// Sets the field's Applicable member directly, independent of the conReturnTrue delegate
        /// attached in SetConstraints.
        /// </summary>
        public bool TrkPerFeaturesHotKeypadDTMF_A8209_Applicable
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.Applicable;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.Applicable = value;
            }
        }

        public bool TrkPerFeaturesHotKeypadDTMF_A8209_Valid
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.Valid;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.Valid = value;
            }
        }

        public bool TrkPerFeaturesHotKeypadDTMF_A8209_Visible
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.Visible;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.Visible = value;
            }
        }

        public bool TrkPerFeaturesHotKeypadDTMF_A8209_Editable
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.Editable;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.Editable = value;
            }
        }

        internal string TrkPerFeaturesHotKeypadDTMF_A8209_UILabel
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.UIName;
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can change this flag on the hot-keypad
        /// field.
        /// </summary>
        internal bool TrkPerFeaturesHotKeypadDTMF_A8209_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesHotKeypadDTMF_A8209_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesHotKeypadDTMF_A8209.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field flag taken from the field's _HasDiffs.
        /// </summary>
        public bool TrkPerFeaturesHotKeypadDTMF_A8209_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesHotKeypadDTMF_A8209._HasDiffs;
            }
        }

        /// <summary>
        /// Bool value of the message-enable field, which is registered as a dependent of the
        /// parent's protocol-type field.
        /// </summary>
        public bool TrkPerFeaturesMessageEnable_A8499Value
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.Value;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.Value = value;
            }
        }

        /// <summary>
        /// Field object exposed so other code can register it with AddDependentObject or read its
        /// state directly.
        /// </summary>
        public AcpField<bool> TrkPerFeaturesMessageEnable_A8499
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499;
            }
        }

        public bool TrkPerFeaturesMessageEnable_A8499_UIValue
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.Value;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.Value = value;
            }
        }

        /// <summary>
        /// Applicable member of a field whose IsApplicable delegate is ConTrkPerIsTypeII.
        /// </summary>
        public bool TrkPerFeaturesMessageEnable_A8499_Applicable
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.Applicable;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.Applicable = value;
            }
        }

        public bool TrkPerFeaturesMessageEnable_A8499_Valid
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.Valid;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.Valid = value;
            }
        }

        public bool TrkPerFeaturesMessageEnable_A8499_Visible
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.Visible;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.Visible = value;
            }
        }

        public bool TrkPerFeaturesMessageEnable_A8499_Editable
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.Editable;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.Editable = value;
            }
        }

        /// <summary>
        /// Internal label getter with no setter.
        /// </summary>
        internal string TrkPerFeaturesMessageEnable_A8499_UILabel
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.UIName;
            }
        }

        internal bool TrkPerFeaturesMessageEnable_A8499_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesMessageEnable_A8499_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesMessageEnable_A8499.HiddenDynamic = value;
            }
        }

        public bool TrkPerFeaturesMessageEnable_A8499_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesMessageEnable_A8499._HasDiffs;
            }
        }

        /// <summary>
        /// Int value of the list field, which starts at 0 from both Init overloads. Its text form
        /// is the separate UIValue string below.
        /// </summary>
        public int TrkPerFeaturesPhoneOperation_A8701Value
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.Value;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.Value = value;
            }
        }

        /// <summary>
        /// Gets and sets the field's UIValue string. These accessors add no conversion of their
        /// own, so any mapping between text and the int Value happens inside the list field.
        /// </summary>
        public string TrkPerFeaturesPhoneOperation_A8701_UIValue
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.UIValue;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.UIValue = value;
            }
        }

        /// <summary>
        /// Returned as AcpListField. This class attaches no constraints or dependencies to it.
        /// </summary>
        public AcpListField TrkPerFeaturesPhoneOperation_A8701
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701;
            }
        }

        /// <summary>
        /// SetConstraints gives this field no IsApplicable delegate, so from this class its
        /// Applicable member is reached only through this pass-through.
        /// </summary>
        public bool TrkPerFeaturesPhoneOperation_A8701_Applicable
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.Applicable;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.Applicable = value;
            }
        }

        public bool TrkPerFeaturesPhoneOperation_A8701_Valid
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.Valid;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.Valid = value;
            }
        }

        public bool TrkPerFeaturesPhoneOperation_A8701_Visible
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.Visible;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.Visible = value;
            }
        }

        public bool TrkPerFeaturesPhoneOperation_A8701_Editable
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.Editable;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.Editable = value;
            }
        }

        internal string TrkPerFeaturesPhoneOperation_A8701_UILabel
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.UIName;
            }
        }

        internal bool TrkPerFeaturesPhoneOperation_A8701_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesPhoneOperation_A8701_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesPhoneOperation_A8701.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeaturesPhoneOperation_A8701_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesPhoneOperation_A8701._HasDiffs;
            }
        }

        /// <summary>
        /// Bool for a field that has two dependency sources, SecWideGeneralSecureOperation_A9067
        /// and TrkPerGeneralProtocolType_A8767.
        /// </summary>
        public bool TrkPerFeaturesSecureProperCodeDetect_A8763Value
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.Value;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeaturesSecureProperCodeDetect_A8763
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763;
            }
        }

        /// <summary>
        /// Reads and writes the same Value member as the Value property.
        /// </summary>
        public bool TrkPerFeaturesSecureProperCodeDetect_A8763_UIValue
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.Value;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.Value = value;
            }
        }

        /// <summary>
        /// Applicable member of the field whose delegate is ConEmcEqpdExtEnableAndTrkSysTypeIsII.
        /// </summary>
        public bool TrkPerFeaturesSecureProperCodeDetect_A8763_Applicable
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.Applicable;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.Applicable = value;
            }
        }

        public bool TrkPerFeaturesSecureProperCodeDetect_A8763_Valid
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.Valid;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.Valid = value;
            }
        }

        public bool TrkPerFeaturesSecureProperCodeDetect_A8763_Visible
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.Visible;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.Visible = value;
            }
        }

        public bool TrkPerFeaturesSecureProperCodeDetect_A8763_Editable
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.Editable;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.Editable = value;
            }
        }

        internal string TrkPerFeaturesSecureProperCodeDetect_A8763_UILabel
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.UIName;
            }
        }

        /// <summary>
        /// Internal flag accessor; HiddenDynamic below is a separate member.
        /// </summary>
        internal bool TrkPerFeaturesSecureProperCodeDetect_A8763_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesSecureProperCodeDetect_A8763_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesSecureProperCodeDetect_A8763.HiddenDynamic = value;
            }
        }

        public bool TrkPerFeaturesSecureProperCodeDetect_A8763_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesSecureProperCodeDetect_A8763._HasDiffs;
            }
        }

        /// <summary>
        /// Int value of the record-reference field. Its text is UIValue, and the node it refers to
        /// is read through ScanListForTrkPerFeaturesScanListSelection_A9053.
        /// </summary>
        public int TrkPerFeaturesScanListSelection_A9053Value
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.Value;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.Value = value;
            }
        }

        /// <summary>
        /// String form taken from the record-reference field's own UIValue.
        /// </summary>
        public string TrkPerFeaturesScanListSelection_A9053_UIValue
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.UIValue;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.UIValue = value;
            }
        }

        /// <summary>
        /// Record-reference object. PopulateReferences calls SetRecset on it, and SetupDependencies
        /// uses it as a source for AutomaticScan and as a dependent of TrkPerGeneralSystem_A9237.
        /// </summary>
        public AcpRecRefField TrkPerFeaturesScanListSelection_A9053
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053;
            }
        }

        public bool TrkPerFeaturesScanListSelection_A9053_Applicable
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.Applicable;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.Applicable = value;
            }
        }

        /// <summary>
        /// Valid is a member separate from the IsIndexValid list-item delegate set in
        /// SetConstraints.
        /// </summary>
        public bool TrkPerFeaturesScanListSelection_A9053_Valid
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.Valid;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.Valid = value;
            }
        }

        public bool TrkPerFeaturesScanListSelection_A9053_Visible
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.Visible;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.Visible = value;
            }
        }

        public bool TrkPerFeaturesScanListSelection_A9053_Editable
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.Editable;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.Editable = value;
            }
        }

        /// <summary>
        /// Internal label getter with no setter.
        /// </summary>
        internal string TrkPerFeaturesScanListSelection_A9053_UILabel
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.UIName;
            }
        }

        internal bool TrkPerFeaturesScanListSelection_A9053_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesScanListSelection_A9053_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesScanListSelection_A9053.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field flag for the reference field, independent of the section's base flag.
        /// </summary>
        public bool TrkPerFeaturesScanListSelection_A9053_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesScanListSelection_A9053._HasDiffs;
            }
        }

        /// <summary>
        /// Bool registered under RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911
        /// and RadioWideDVRSTrunkingStatusCapability_A42772.
        /// </summary>
        public bool TrkPerFeaturesStatusEnable_A9188Value
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.Value;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeaturesStatusEnable_A9188
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188;
            }
        }

        public bool TrkPerFeaturesStatusEnable_A9188_UIValue
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.Value;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.Value = value;
            }
        }

        /// <summary>
        /// Applicable member; the IsApplicable delegate for this field is
        /// ConDvrsMsuGenStsOnModChgApp.
        /// </summary>
        public bool TrkPerFeaturesStatusEnable_A9188_Applicable
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.Applicable;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.Applicable = value;
            }
        }

        /// <summary>
        /// Valid member; the IsValid delegate for this field is ConDvrsMsuGenStsOnModChgValid.
        /// </summary>
        public bool TrkPerFeaturesStatusEnable_A9188_Valid
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.Valid;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.Valid = value;
            }
        }

        public bool TrkPerFeaturesStatusEnable_A9188_Visible
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.Visible;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.Visible = value;
            }
        }

        public bool TrkPerFeaturesStatusEnable_A9188_Editable
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.Editable;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.Editable = value;
            }
        }

        internal string TrkPerFeaturesStatusEnable_A9188_UILabel
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.UIName;
            }
        }

        /// <summary>
        /// Internal accessor for one of the field's two hidden flags.
        /// </summary>
        internal bool TrkPerFeaturesStatusEnable_A9188_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesStatusEnable_A9188_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesStatusEnable_A9188.HiddenDynamic = value;
            }
        }

        public bool TrkPerFeaturesStatusEnable_A9188_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesStatusEnable_A9188._HasDiffs;
            }
        }

        /// <summary>
        /// Bool whose field starts from true in both Init overloads. Nothing in this class attaches
        /// a delegate or dependency to it.
        /// </summary>
        public bool TrkPerFeaturesTalkPermitTone_A9271Value
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.Value;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeaturesTalkPermitTone_A9271
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271;
            }
        }

        public bool TrkPerFeaturesTalkPermitTone_A9271_UIValue
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.Value;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.Value = value;
            }
        }

        public bool TrkPerFeaturesTalkPermitTone_A9271_Applicable
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.Applicable;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.Applicable = value;
            }
        }

        public bool TrkPerFeaturesTalkPermitTone_A9271_Valid
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.Valid;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.Valid = value;
            }
        }

        /// <summary>
        /// The field is built with the BasicHidden user view; this Visible member is a separate
        /// flag on the same object.
        /// </summary>
        public bool TrkPerFeaturesTalkPermitTone_A9271_Visible
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.Visible;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.Visible = value;
            }
        }

        public bool TrkPerFeaturesTalkPermitTone_A9271_Editable
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.Editable;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.Editable = value;
            }
        }

        internal string TrkPerFeaturesTalkPermitTone_A9271_UILabel
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.UIName;
            }
        }

        /// <summary>
        /// Internal, like the other hidden-flag accessors.
        /// </summary>
        internal bool TrkPerFeaturesTalkPermitTone_A9271_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesTalkPermitTone_A9271_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesTalkPermitTone_A9271.HiddenDynamic = value;
            }
        }

        public bool TrkPerFeaturesTalkPermitTone_A9271_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesTalkPermitTone_A9271._HasDiffs;
            }
        }

        /// <summary>
        /// Bool registered as a dependent of the SecureWide secure-operation field, with
        /// ConSecureOperationIsNotDisabledForTrkPer for applicability.
        /// </summary>
        public bool TrkPerIgnoreRxClearVoice_A41610Value
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.Value;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.Value = value;
            }
        }

        /// <summary>
        /// Field object for the ignore-clear-voice setting.
        /// </summary>
        public AcpField<bool> TrkPerIgnoreRxClearVoice_A41610
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610;
            }
        }

        public bool TrkPerIgnoreRxClearVoice_A41610_UIValue
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.Value;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable member directly. SetConstraints separately supplies this field's
        /// applicability delegate.
        /// </summary>
        public bool TrkPerIgnoreRxClearVoice_A41610_Applicable
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.Applicable;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.Applicable = value;
            }
        }

        public bool TrkPerIgnoreRxClearVoice_A41610_Valid
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.Valid;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.Valid = value;
            }
        }

        public bool TrkPerIgnoreRxClearVoice_A41610_Visible
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.Visible;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.Visible = value;
            }
        }

        public bool TrkPerIgnoreRxClearVoice_A41610_Editable
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.Editable;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.Editable = value;
            }
        }

        internal string TrkPerIgnoreRxClearVoice_A41610_UILabel
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.UIName;
            }
        }

        internal bool TrkPerIgnoreRxClearVoice_A41610_HiddenStatic
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.HiddenStatic;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.HiddenStatic = value;
            }
        }

        internal bool TrkPerIgnoreRxClearVoice_A41610_HiddenDynamic
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610.HiddenDynamic;
            }
            set
            {
                this.trkPerIgnoreRxClearVoice_A41610.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerIgnoreRxClearVoice_A41610_HasDiffs
        {
            get
            {
                return this.trkPerIgnoreRxClearVoice_A41610._HasDiffs;
            }
        }

        /// <summary>
        /// Property names keep the key's spelling, with no A before 42461.
        /// </summary>
        public bool TrkPerEndTxOnVoiceAbsence_42461Value
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.Value;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.Value = value;
            }
        }

        public AcpField<bool> TrkPerEndTxOnVoiceAbsence_42461
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461;
            }
        }

        public bool TrkPerEndTxOnVoiceAbsence_42461_UIValue
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.Value;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.Value = value;
            }
        }

        public bool TrkPerEndTxOnVoiceAbsence_42461_Applicable
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.Applicable;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.Applicable = value;
            }
        }

        public bool TrkPerEndTxOnVoiceAbsence_42461_Valid
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.Valid;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.Valid = value;
            }
        }

        public bool TrkPerEndTxOnVoiceAbsence_42461_Visible
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.Visible;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.Visible = value;
            }
        }

        /// <summary>
        /// No IsEditable delegate is attached to this field; this pass-through is how its Editable
        /// member is reached from this class.
        /// </summary>
        public bool TrkPerEndTxOnVoiceAbsence_42461_Editable
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.Editable;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.Editable = value;
            }
        }

        internal string TrkPerEndTxOnVoiceAbsence_42461_UILabel
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.UIName;
            }
        }

        internal bool TrkPerEndTxOnVoiceAbsence_42461_HiddenStatic
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.HiddenStatic;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.HiddenStatic = value;
            }
        }

        internal bool TrkPerEndTxOnVoiceAbsence_42461_HiddenDynamic
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461.HiddenDynamic;
            }
            set
            {
                this.trkPerEndTxOnVoiceAbsence_42461.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerEndTxOnVoiceAbsence_42461_HasDiffs
        {
            get
            {
                return this.trkPerEndTxOnVoiceAbsence_42461._HasDiffs;
            }
        }

        /// <summary>
        /// Bool value of the field that the RadioErgonomicsWide HomeModeChannel was registered
        /// against in SetupDependencies.
        /// </summary>
        public bool TrkPerFeaturesHazardZoneModePersonalityValue
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.Value;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeaturesHazardZoneModePersonality
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality;
            }
        }

        public bool TrkPerFeaturesHazardZoneModePersonality_UIValue
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.Value;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.Value = value;
            }
        }

        public bool TrkPerFeaturesHazardZoneModePersonality_Applicable
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.Applicable;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.Applicable = value;
            }
        }

        /// <summary>
        /// Valid member of a field whose IsValid delegate is
        /// TrkSysFeaturesHazardZoneModePersonalityValid.
        /// </summary>
        public bool TrkPerFeaturesHazardZoneModePersonality_Valid
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.Valid;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.Valid = value;
            }
        }

        public bool TrkPerFeaturesHazardZoneModePersonality_Visible
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.Visible;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.Visible = value;
            }
        }

        public bool TrkPerFeaturesHazardZoneModePersonality_Editable
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.Editable;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.Editable = value;
            }
        }

        internal string TrkPerFeaturesHazardZoneModePersonality_UILabel
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.UIName;
            }
        }

        internal bool TrkPerFeaturesHazardZoneModePersonality_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesHazardZoneModePersonality_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesHazardZoneModePersonality.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeaturesHazardZoneModePersonality_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesHazardZoneModePersonality._HasDiffs;
            }
        }

        /// <summary>
        /// Bool from a Basic-view field whose applicability delegate is the same one the
        /// affiliation-tone field uses.
        /// </summary>
        public bool TrkPerFeaturesTacticalPublicSafetyUIEnableValue
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.Value;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeaturesTacticalPublicSafetyUIEnable
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable;
            }
        }

        public bool TrkPerFeaturesTacticalPublicSafetyUIEnable_UIValue
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.Value;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.Value = value;
            }
        }

        /// <summary>
        /// Applicable member; SetConstraints supplies the delegate for this field.
        /// </summary>
        public bool TrkPerFeaturesTacticalPublicSafetyUIEnable_Applicable
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.Applicable;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.Applicable = value;
            }
        }

        public bool TrkPerFeaturesTacticalPublicSafetyUIEnable_Valid
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.Valid;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.Valid = value;
            }
        }

        public bool TrkPerFeaturesTacticalPublicSafetyUIEnable_Visible
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.Visible;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.Visible = value;
            }
        }

        public bool TrkPerFeaturesTacticalPublicSafetyUIEnable_Editable
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.Editable;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.Editable = value;
            }
        }

        internal string TrkPerFeaturesTacticalPublicSafetyUIEnable_UILabel
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.UIName;
            }
        }

        internal bool TrkPerFeaturesTacticalPublicSafetyUIEnable_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesTacticalPublicSafetyUIEnable_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesTacticalPublicSafetyUIEnable.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeaturesTacticalPublicSafetyUIEnable_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesTacticalPublicSafetyUIEnable._HasDiffs;
            }
        }

        /// <summary>
        /// Bool with no constraints or dependencies in this class, at transfer order 0x11d (285).
        /// </summary>
        public bool TrkPerFeatureDTMFMicEn_A42482Value
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.Value;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.Value = value;
            }
        }

        public AcpField<bool> TrkPerFeatureDTMFMicEn_A42482
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482;
            }
        }

        public bool TrkPerFeatureDTMFMicEn_A42482_UIValue
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.Value;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.Value = value;
            }
        }

        public bool TrkPerFeatureDTMFMicEn_A42482_Applicable
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.Applicable;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.Applicable = value;
            }
        }

        public bool TrkPerFeatureDTMFMicEn_A42482_Valid
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.Valid;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.Valid = value;
            }
        }

        public bool TrkPerFeatureDTMFMicEn_A42482_Visible
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.Visible;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.Visible = value;
            }
        }

        public bool TrkPerFeatureDTMFMicEn_A42482_Editable
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.Editable;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.Editable = value;
            }
        }

        internal string TrkPerFeatureDTMFMicEn_A42482_UILabel
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.UIName;
            }
        }

        internal bool TrkPerFeatureDTMFMicEn_A42482_HiddenStatic
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.HiddenStatic;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeatureDTMFMicEn_A42482_HiddenDynamic
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482.HiddenDynamic;
            }
            set
            {
                this.trkPerFeatureDTMFMicEn_A42482.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeatureDTMFMicEn_A42482_HasDiffs
        {
            get
            {
                return this.trkPerFeatureDTMFMicEn_A42482._HasDiffs;
            }
        }

        /// <summary>
        /// Int value of the range field, which starts at 5. This property does no range check of
        /// its own.
        /// </summary>
        public int TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598Value
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Value;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Value = value;
            }
        }

        /// <summary>
        /// Returned as AcpSimpleRangeField, which is the type that carries the Min, Max and
        /// StepSize members used below.
        /// </summary>
        public AcpSimpleRangeField TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598;
            }
        }

        /// <summary>
        /// String form of the range value. ShowHexValue was set false on this field in both Init
        /// overloads.
        /// </summary>
        public string TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_UIValue
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.UIValue;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.UIValue = value;
            }
        }

        /// <summary>
        /// Reads or writes the field's Min member. Either Init overload builds a new instance from
        /// its constructor arguments, so a value written here does not survive a rebuild.
        /// </summary>
        internal int TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598Min
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Min;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Min = value;
            }
        }

        /// <summary>
        /// Writes only Max; for example, setting 100 leaves Min unchanged and affects only the
        /// current instance.
        /// </summary>
        internal int TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598Max
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Max;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Max = value;
            }
        }

        /// <summary>
        /// Maps to the field's StepSize member rather than to a member named Step.
        /// </summary>
        internal int TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598Step
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.StepSize;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.StepSize = value;
            }
        }

        public bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_Applicable
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Applicable;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Applicable = value;
            }
        }

        public bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_Valid
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Valid;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Valid = value;
            }
        }

        public bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_Visible
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Visible;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Visible = value;
            }
        }

        /// <summary>
        /// Editable member of the one field whose IsEditable delegate is assigned in
        /// SetConstraints.
        /// </summary>
        public bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_Editable
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Editable;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.Editable = value;
            }
        }

        internal string TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_UILabel
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.UIName;
            }
        }

        internal bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeaturesPriorityDispatchTimeOutTimersec_43598_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesPriorityDispatchTimeOutTimersec_43598._HasDiffs;
            }
        }

        /// <summary>
        /// Int value read from the sparse field through its AcpListField type. The SparseConverter
        /// it was built with holds this field's LOVs index and id tables.
        /// </summary>
        public int TrkPerFeatureBackupPTTOperation_A43628Value
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.Value;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.Value = value;
            }
        }

        /// <summary>
        /// String form taken from the sparse field's UIValue.
        /// </summary>
        public string TrkPerFeatureBackupPTTOperation_A43628_UIValue
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.UIValue;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.UIValue = value;
            }
        }

        /// <summary>
        /// Returned as AcpListField even though the instance is an AcpSparseLOVField; callers that
        /// need the sparse type must cast.
        /// </summary>
        public AcpListField TrkPerFeatureBackupPTTOperation_A43628
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628;
            }
        }

        /// <summary>
        /// Applicable member of a field that has an IsApplicable delegate and also depends on
        /// TrkPerGeneralSystem_A9237.
        /// </summary>
        public bool TrkPerFeatureBackupPTTOperation_A43628_Applicable
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.Applicable;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.Applicable = value;
            }
        }

        /// <summary>
        /// Valid is separate from the IsIndexValid delegate conIsBackupPTTOperationSelectionValid.
        /// </summary>
        public bool TrkPerFeatureBackupPTTOperation_A43628_Valid
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.Valid;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.Valid = value;
            }
        }

        public bool TrkPerFeatureBackupPTTOperation_A43628_Visible
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.Visible;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.Visible = value;
            }
        }

        public bool TrkPerFeatureBackupPTTOperation_A43628_Editable
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.Editable;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.Editable = value;
            }
        }

        internal string TrkPerFeatureBackupPTTOperation_A43628_UILabel
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.UIName;
            }
        }

        internal bool TrkPerFeatureBackupPTTOperation_A43628_HiddenStatic
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.HiddenStatic;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeatureBackupPTTOperation_A43628_HiddenDynamic
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628.HiddenDynamic;
            }
            set
            {
                this.trkPerFeatureBackupPTTOperation_A43628.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeatureBackupPTTOperation_A43628_HasDiffs
        {
            get
            {
                return this.trkPerFeatureBackupPTTOperation_A43628._HasDiffs;
            }
        }

        /// <summary>
        /// Int value of a list field built with LOVs.TrkPerFeaturesAffiliationToneEnable_LovStrs
        /// and starting at 0.
        /// </summary>
        public int TrkPerFeaturesAffiliationToneEnableValue
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.Value;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.Value = value;
            }
        }

        public AcpListField TrkPerFeaturesAffiliationToneEnable
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable;
            }
        }

        /// <summary>
        /// String form of the list value, taken from the field's UIValue.
        /// </summary>
        public string TrkPerFeaturesAffiliationToneEnable_UIValue
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.UIValue;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.UIValue = value;
            }
        }

        public bool TrkPerFeaturesAffiliationToneEnable_Applicable
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.Applicable;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.Applicable = value;
            }
        }

        public bool TrkPerFeaturesAffiliationToneEnable_Valid
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.Valid;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.Valid = value;
            }
        }

        /// <summary>
        /// Visible member of the only field in this class that also gets an IsVisible delegate.
        /// </summary>
        public bool TrkPerFeaturesAffiliationToneEnable_Visible
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.Visible;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.Visible = value;
            }
        }

        public bool TrkPerFeaturesAffiliationToneEnable_Editable
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.Editable;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.Editable = value;
            }
        }

        internal string TrkPerFeaturesAffiliationToneEnable_UILabel
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.UIName;
            }
        }

        internal bool TrkPerFeaturesAffiliationToneEnable_HiddenStatic
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.HiddenStatic;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.HiddenStatic = value;
            }
        }

        internal bool TrkPerFeaturesAffiliationToneEnable_HiddenDynamic
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable.HiddenDynamic;
            }
            set
            {
                this.trkPerFeaturesAffiliationToneEnable.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only per-field difference flag.
        /// </summary>
        public bool TrkPerFeaturesAffiliationToneEnable_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesAffiliationToneEnable._HasDiffs;
            }
        }

        /// <summary>
        /// Each access asks SeldeTro.FeatureManager for feature 0x7e5, takes element 0 and casts it
        /// with as. Nothing is cached, so two reads make two lookups, and an element that is not a
        /// SecureWide yields null.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            get
            {
                return (SeldeTro.FeatureManager.GetFeature(0x7e5)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide);
            }
        }

        /// <summary>
        /// Same lookup, index and cast pattern for the DVRSWide feature; SetupDependencies reads
        /// its General section.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                return (SeldeTro.FeatureManager.GetFeature(0x102e)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide);
            }
        }

        /// <summary>
        /// Same pattern for RadioWide; SetupDependencies reads its Labtool section.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return (SeldeTro.FeatureManager.GetFeature(0x7fd)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);
            }
        }

        /// <summary>
        /// Private helper used by PopulateReferences. It asks the container document of this
        /// section's ParentRecset for the recordset with the given id, and returns null when either
        /// ParentRecset or its ContainerDoc is null. For example, a section with no ParentRecset
        /// returns null for 0x809 without calling anything.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset recordset = null;
            // The && stops before ContainerDoc is read when ParentRecset is null.
            if ((base.ParentRecset != null) && (base.ParentRecset.ContainerDoc != null))
            {
                recordset = base.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordset;
        }
    }
}
