/*
 * Defines one feature section of a conventional personality, holding twenty-three settings held as
 * AcpField<bool>, AcpListField, AcpRecRefField or AcpSimpleRangeField objects, each constructed
 * with this section passed in. Init builds every field with its label resource, leading value,
 * user view and data transfer order. Init(List<string>) rebuilds only the named fields during a
 * drop operation, and both overloads end by setting the section's own name, id, label and order.
 * PopulateReferences binds the scan list selection to a recordset, SetConstraints attaches rule
 * objects, and SetupDependencies registers which fields of this and other sections each field
 * depends on. The rest forwards value, UI text, state flags and diff state to each field and looks
 * up other feature sections through FeatureManager.
 */
#pragma warning disable CS0108, CS0114, IDE1006
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using AcpBusinessLayer;
    using SeldeTro;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Markup;
    
    /// <summary>
    /// Marked Serializable and given the protected SerializationInfo constructor below, so the
    /// section can go through .NET runtime serialization. PopulateReferences, SetConstraints and
    /// SetupDependencies each dereference the field objects directly, so they need Init to have run
    /// first. They also act only on the field instances that exist at the moment they run, which
    /// matters whenever Init(List&lt;string&gt;) later swaps an instance out.
    /// </summary>
    [Serializable()]
    public class Features : FeatureSection
    {

        // Fields
        private AcpField<bool> cnvPerLabtoolAutomaticScan_A7527;
        /// <summary>
        /// Boolean field, one of only two fields whose constructor also receives a LegacyTitles
        /// entry. It has both an applicability and a validity rule. Its registered sources are the
        /// incident signaling type field of this section and the ASTRO system and Rx voice signal
        /// type fields of sibling sections.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesFiregroundRegistration_A33242;
        /// <summary>
        /// Boolean field shown only in the LabToolOnly view. Its applicability method and its five
        /// registered sources are identical to those of the DTMF mic enable field, which is worth
        /// checking whenever either list is edited.
        /// </summary>
        private AcpField<bool> cnvPerLabtoolHotKeypad_A8208;
        /// <summary>
        /// Boolean field with both applicability and validity rules. It depends on two OTAC flags
        /// read through RefConventionalWide, plus the Rx voice signal type and ASTRO system fields
        /// of the parent personality.
        /// </summary>
        private AcpField<bool> cnvPerLabtoolOTACROTACSMessaging_A8663;
        /// <summary>
        /// Boolean field whose sources include a field of this same section, the SmartPTT type
        /// list, besides the receive-only, ASTRO system and Rx voice signal type fields of sibling
        /// sections.
        /// </summary>
        private AcpField<bool> cnvPerLabtoolQuickKeyOverride_A8808;
        /// <summary>
        /// The only record reference field in the section. PopulateReferences binds it to a
        /// recordset, and ScanListForCnvPerLabtoolScanListSelection_A9054 casts its ReferencedNode
        /// to a ScanList. It is the source of the automatic scan field and itself depends on the
        /// analog flat audio, Rx voice signal type and ASTRO system fields.
        /// </summary>
        private AcpRecRefField cnvPerLabtoolScanListSelection_A9054;
        /// <summary>
        /// List field with an int Value, built over LOVs.CnvPerLabtoolSmartPTTType_A9164LovStrs. It
        /// gets only an applicability rule, and it is the one source inside this section for the
        /// quick key override field.
        /// </summary>
        private AcpListField cnvPerLabtoolSmartPTTType_A9164;
        /// <summary>
        /// Boolean field that gets no rule in SetConstraints and no registration in
        /// SetupDependencies. Apart from construction, this section attaches nothing to it.
        /// </summary>
        private AcpField<bool> cnvPerTPSTPSUIEnable_A9400;
        /// <summary>
        /// List field and the second of the two fields built with LegacyTitles. It is the middle
        /// link of a chain registered in SetupDependencies: incident signaling type feeds Tx voice
        /// type, Tx voice type feeds OTA radio alias type, and that feeds OTA radio alias update
        /// enable.
        /// </summary>
        private AcpListField cnvPerFeaturesTxVoiceType_A9573;
        /// <summary>
        /// Boolean field with six registered sources, the most of any boolean here. They are secure
        /// operation from RefSecureWide plus the Tx voice signal type, ASTRO system, Rx voice
        /// signal type, ASTRO OTAR and OTAR Tx fields of the parent personality.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesTacticalRekeyEnable_A19309;
        /// <summary>
        /// Boolean field with applicability, validity and editability rules. Its editability method
        /// is the zone clone rule shared with incident signaling type and RF modem, and it is the
        /// single registered source of the Tx steering field.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesMixedVoteScanEnable_A38723;
        /// <summary>
        /// Boolean field whose only registered source is the mixed vote scan enable field; its
        /// applicability rule is the one SetConstraints names for a mixed vote scan being enabled.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesMixedVoteScanTxSteering_A38878;
        /// <summary>
        /// Declared as AcpListField but assigned an AcpSparseLOVField, which is built with a
        /// FiregroundFixupSparseConverter over two LOVs tables. It is the only field with
        /// EvaluateRecRefs set and the only one with a ValueSetter. It also has eleven registered
        /// sources across several sections.
        /// </summary>
        private AcpListField conPerFeatureIncidentSignalingType_A41507;
        /// <summary>
        /// Boolean field restricted to the LabToolOnly view, with neither a rule nor a dependency
        /// registered in this section.
        /// </summary>
        private AcpField<bool> cnvPerEndTxOnVoiceAbsence_42460;
        /// <summary>
        /// Boolean field, LabToolOnly, carrying the highest data transfer order in the section,
        /// 285. Its applicability method and its source list match the hot keypad field exactly.
        /// </summary>
        private AcpField<bool> cnvPerFeatureDTMFMicEn_A42481;
        /// <summary>
        /// List field with applicability, index validity and zone clone editability rules. Its
        /// sources are the radio-wide advanced RF modem, DVRS hardware enable and dual radio
        /// selection fields, plus the Rx voice signal type and ASTRO system fields.
        /// </summary>
        private AcpListField cnvPerFeatureRFModem_42485;
        /// <summary>
        /// List field shown outside the lab tool whose only rule is index validity. It depends on
        /// Tx voice type and ASTRO system, and it is in turn a source for the OTA radio alias
        /// update enable field.
        /// </summary>
        private AcpListField cnvPerFeaturesOTARadioAliasType_42784;
        /// <summary>
        /// Boolean flag with no rule of its own. In SetupDependencies it is the source of both the
        /// RSSI display timer and the RSSI display location, which SetConstraints gives the same
        /// applicability method.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesConvetionalRSSIDisplay_42785;
        /// <summary>
        /// Boolean field with only a validity rule. It is the one field of this section registered
        /// as the source of a field in another feature section, the home mode channel of the radio
        /// ergonomics wide section.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesHazardZoneModePersonality;
        /// <summary>
        /// Range field with an int Value. It is constructed with 15 ahead of the 1 and 255 bounds,
        /// has ShowHexValue turned off, and exposes Min, Max and StepSize through internal
        /// accessors further down.
        /// </summary>
        private AcpSimpleRangeField cnvPerFeaturesRSSIDisplayTimer_42786;
        /// <summary>
        /// Boolean field at the end of the alias chain. Besides the alias type, it depends on ASTRO
        /// system, Rx voice signal type and the radio-wide radio alias enable field.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesOTARadioAliasUpdateEnable_A43059;
        /// <summary>
        /// Boolean field with an applicability rule. Init builds it between SmartPTT type and the
        /// TPS flag, matching its order 34 next to SmartPTT's 33, although its declaration and
        /// accessors sit near the end of the class.
        /// </summary>
        private AcpField<bool> cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913;
        /// <summary>
        /// List field that is built in InitializeCnvPerFeaturesRSSIDisplayLocation rather than
        /// inline, so both Init overloads share one construction path for it.
        /// </summary>
        private AcpListField cnvPerFeaturesRSSIDisplayLocation;

        /// <summary>
        /// Hands the parent node to FeatureSection and then calls Init, so every field object
        /// exists once construction returns. Init is virtual, so a further override in a derived
        /// class is what runs here.
        /// </summary>
        public Features(FeatureNode parent) :
            base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor that defers entirely to FeatureSection. Unlike the public
        /// constructor it does not call Init, so no field object is constructed in this body.
        /// </summary>
        protected Features(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        #region Field Initialization
        /// <summary>
        /// Builds the RSSI display location list field, so both Init overloads define its
        /// construction, view and order in one place. Each call creates a fresh instance and stores
        /// it in the field. Rules from SetConstraints and registrations from SetupDependencies made
        /// on an earlier instance are not set on the new one by this method.
        /// </summary>
        private void InitializeCnvPerFeaturesRSSIDisplayLocation()
        {
            // Like the other plain list fields it receives a leading 0 and a LOVs string table,
            // but no LegacyTitles argument.
            this.cnvPerFeaturesRSSIDisplayLocation = new AcpListField(0, this, "CnvPerFeaturesRSSIDisplayLocation", CommonResources.AcgResources.ID_RSSIDISPLAYLOCATION, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.CnvPerFeaturesRSSIDisplayLocationLovStrs);
            // NonLabTool is the same view value that the RSSI display timer, its partner in the
            // dependency and applicability setup, is given.
            this.cnvPerFeaturesRSSIDisplayLocation.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
            // 207 is distinct from every other data transfer order assigned in this section.
            this.cnvPerFeaturesRSSIDisplayLocation.DataTransferOrder = 207;
        }
        #endregion

        #region AcpBusinessLayer.Feature Members
        /// <summary>
        /// Initialize the specified fields
        /// </summary>
        public override void Init()
        {
            // Fields
            this.cnvPerLabtoolAutomaticScan_A7527 = new AcpField<bool>(false, this, "CnvPerLabtoolAutomaticScan_A7527", CommonResources.AcgResources.ID_SCANAUTOMATICSCAN);
            // Every field is set up in three steps: construction, then DifferentiatedUserView,
            // then DataTransferOrder. Init(List<string>) repeats the same steps field by field, so
            // a changed label, view or order here has to be copied to the matching block there or
            // the two overloads will build different fields.
            this.cnvPerLabtoolAutomaticScan_A7527.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            // Field orders in this section are all distinct, running from 33 for SmartPTT type up
            // to 285 for DTMF mic enable; the section's own order is set separately at the end.
            this.cnvPerLabtoolAutomaticScan_A7527.DataTransferOrder = 71;
            // One of two constructors here given a LegacyTitles table as an extra final argument;
            // the other is the Tx voice type list.
            this.cnvPerFeaturesFiregroundRegistration_A33242 = new AcpField<bool>(false, this, "CnvPerFeaturesFiregroundRegistration_A33242", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYPERSONNELACCOUNTABILITYREGISTRATION, LegacyTitles.CnvPerFeaturesFiregroundRegistration_A33242LegacyTitles);
            this.cnvPerFeaturesFiregroundRegistration_A33242.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeaturesFiregroundRegistration_A33242.DataTransferOrder = 180;
            // LabToolOnly is used for three fields: hot keypad, end Tx on voice absence and DTMF
            // mic enable. Six fields use NonLabTool and the remaining fourteen use NonProgramming.
            this.cnvPerLabtoolHotKeypad_A8208 = new AcpField<bool>(false, this, "CnvPerLabtoolHotKeypad_A8208", CommonResources.AcgResources.ID_HOTKEYPAD);
            this.cnvPerLabtoolHotKeypad_A8208.DifferentiatedUserView = DifferentiatedUserViewType.LabToolOnly;
            this.cnvPerLabtoolHotKeypad_A8208.DataTransferOrder = 85;
            // The OTACR/OTACS messaging flag is NonProgramming like most fields; its label
            // resource is ID_OTACROTACSMESSAGING.
            this.cnvPerLabtoolOTACROTACSMessaging_A8663 = new AcpField<bool>(false, this, "CnvPerLabtoolOTACROTACSMessaging_A8663", CommonResources.AcgResources.ID_OTACROTACSMESSAGING);
            this.cnvPerLabtoolOTACROTACSMessaging_A8663.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerLabtoolOTACROTACSMessaging_A8663.DataTransferOrder = 100;
            // The quick key override is labelled with the ID_SMARTPTTQUICKKEYOVERRIDE resource,
            // which ties it in the UI to the SmartPTT type field that SetupDependencies registers
            // as its source.
            this.cnvPerLabtoolQuickKeyOverride_A8808 = new AcpField<bool>(false, this, "CnvPerLabtoolQuickKeyOverride_A8808", CommonResources.AcgResources.ID_SMARTPTTQUICKKEYOVERRIDE);
            this.cnvPerLabtoolQuickKeyOverride_A8808.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerLabtoolQuickKeyOverride_A8808.DataTransferOrder = 89;
            // The record reference constructor takes no leading value. Instead it gets a one-entry
            // list that pairs the ID_NONE label with the integer 0, followed by two boolean flags.
            this.cnvPerLabtoolScanListSelection_A9054 = new AcpRecRefField(this, "CnvPerLabtoolScanListSelection_A9054", CommonResources.AcgResources.ID_SCANSCANLISTSELECTION, new string[] {
                        CommonResources.AcgResources.ID_NONE}, new int[] {
                        0}, true, false);
            this.cnvPerLabtoolScanListSelection_A9054.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerLabtoolScanListSelection_A9054.DataTransferOrder = 37;
            // SmartPTT type refers to LOVs by its short name, while most other list fields here
            // spell out the full namespace path.
            this.cnvPerLabtoolSmartPTTType_A9164 = new AcpListField(0, this, "CnvPerLabtoolSmartPTTType_A9164", CommonResources.AcgResources.ID_SMARTPTTSMARTPTTTYPE, LOVs.CnvPerLabtoolSmartPTTType_A9164LovStrs);
            this.cnvPerLabtoolSmartPTTType_A9164.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerLabtoolSmartPTTType_A9164.DataTransferOrder = 33;
            // Created early in Init even though it is declared and exposed near the end of the
            // class; its order 34 sits between SmartPTT type (33) and scan list selection (37).
            this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913 = new AcpField<bool>(false, this, "CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913", CommonResources.AcgResources.ID_POLITE_DVRS_INBOUND_PTT_REQUEST);
            this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.DataTransferOrder = 34;
            // The TPS UI enable flag gets order 165, next to end Tx on voice absence at 166.
            this.cnvPerTPSTPSUIEnable_A9400 = new AcpField<bool>(false, this, "CnvPerTPSTPSUIEnable_A9400", CommonResources.AcgResources.ID_TACTICALPUBLICSAFETYUIENABLE);
            this.cnvPerTPSTPSUIEnable_A9400.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerTPSTPSUIEnable_A9400.DataTransferOrder = 165;
            // Besides the string table, this list constructor receives the LegacyTitles table for
            // Tx voice type.
            this.cnvPerFeaturesTxVoiceType_A9573 = new AcpListField(0, this, "CnvPerFeaturesTxVoiceType_A9573", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYTXVOICETYPE, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.CnvPerFeaturesTxVoiceType_A9573LovStrs, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LegacyTitles.CnvPerFeaturesTxVoiceType_A9573LegacyTitles);
            this.cnvPerFeaturesTxVoiceType_A9573.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeaturesTxVoiceType_A9573.DataTransferOrder = 182;
            // Tactical rekey is NonProgramming and gets order 46.
            this.cnvPerFeaturesTacticalRekeyEnable_A19309 = new AcpField<bool>(false, this, "CnvPerFeaturesTacticalRekeyEnable_A19309", CommonResources.AcgResources.ID_TACTICALREKEYENABLE);
            this.cnvPerFeaturesTacticalRekeyEnable_A19309.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeaturesTacticalRekeyEnable_A19309.DataTransferOrder = 46;
            // Mixed vote scan enable uses NonLabTool while its dependent Tx steering field uses
            // NonProgramming.
            this.cnvPerFeaturesMixedVoteScanEnable_A38723 = new AcpField<bool>(false, this, "CnvPerFeaturesMixedVoteScanEnable_A38723", CommonResources.AcgResources.ID_SCANMIXEDVOTESCANENABLE);
            this.cnvPerFeaturesMixedVoteScanEnable_A38723.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
            this.cnvPerFeaturesMixedVoteScanEnable_A38723.DataTransferOrder = 160;
            // Tx steering order 162 follows the enable flag's 160.
            this.cnvPerFeaturesMixedVoteScanTxSteering_A38878 = new AcpField<bool>(false, this, "CnvPerFeaturesMixedVoteScanTxSteering_A38878", CommonResources.AcgResources.ID_SCANMIXEDVOTESCANTXSTEERING);
            this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.DataTransferOrder = 162;
            // The only AcpSparseLOVField in the section. The converter is given the index and id
            // tables LOVs holds for this field, and the
            // ConPerFeatureIncidentSignalingType_A41507LovStrs table is passed last, as with the
            // plain list fields.
            this.conPerFeatureIncidentSignalingType_A41507 = new AcpSparseLOVField(0, new FiregroundFixupSparseConverter(Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.indexConPerFeatureIncidentSignalingType_A41507LovStrs, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.idConPerFeatureIncidentSignalingType_A41507LovStrs), this, "ConPerFeatureIncidentSignalingType_A41507", CommonResources.AcgResources.ID_INCIDENTSIGNALINGTYPE, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.ConPerFeatureIncidentSignalingType_A41507LovStrs);
            this.conPerFeatureIncidentSignalingType_A41507.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.conPerFeatureIncidentSignalingType_A41507.DataTransferOrder = 178;
            // EvaluateRecRefs is set on this instance only. Because the flag lives on the
            // instance, Init(List<string>) sets it again whenever it rebuilds this field.
            this.conPerFeatureIncidentSignalingType_A41507.EvaluateRecRefs = true;
            // End Tx on voice absence is LabToolOnly and gets no rule or dependency elsewhere in
            // the section.
            this.cnvPerEndTxOnVoiceAbsence_42460 = new AcpField<bool>(false, this, "CnvPerEndTxOnVoiceAbsence_42460", CommonResources.AcgResources.ID_ENDTXONVOICEABSENCE);
            this.cnvPerEndTxOnVoiceAbsence_42460.DifferentiatedUserView = DifferentiatedUserViewType.LabToolOnly;
            this.cnvPerEndTxOnVoiceAbsence_42460.DataTransferOrder = 166;
            // DTMF mic enable takes order 285, the largest in the section.
            this.cnvPerFeatureDTMFMicEn_A42481 = new AcpField<bool>(false, this, "CnvPerFeatureDTMFMicEn_A42481", CommonResources.AcgResources.ID_DTMFMICENABLE);
            this.cnvPerFeatureDTMFMicEn_A42481.DifferentiatedUserView = DifferentiatedUserViewType.LabToolOnly;
            this.cnvPerFeatureDTMFMicEn_A42481.DataTransferOrder = 285;
            // The RF modem list opens the 201 to 207 run of orders shared with the alias and RSSI
            // fields.
            this.cnvPerFeatureRFModem_42485 = new AcpListField(0, this, "CnvPerFeatureRFModem_42485", CommonResources.AcgResources.ID_RFMODEM, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.CnvPerFeatureRFModem_42485LovStrs);
            this.cnvPerFeatureRFModem_42485.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeatureRFModem_42485.DataTransferOrder = 201;
            // The OTA radio alias type is NonLabTool, while the alias update enable it feeds is
            // NonProgramming.
            this.cnvPerFeaturesOTARadioAliasType_42784 = new AcpListField(0, this, "CnvPerFeaturesOTARadioAliasType_42784", CommonResources.AcgResources.ID_OTARADIOALIASTYPE, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.CnvPerFeaturesOTARadioAliasType_42784LovStrs);
            this.cnvPerFeaturesOTARadioAliasType_42784.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
            this.cnvPerFeaturesOTARadioAliasType_42784.DataTransferOrder = 202;
            // The RSSI display flag is created before the timer and location that depend on it.
            this.cnvPerFeaturesConvetionalRSSIDisplay_42785 = new AcpField<bool>(false, this, "CnvPerFeaturesConvetionalRSSIDisplay_42785", CommonResources.AcgResources.ID_CONVENTIONALRSSIDISPLAY);
            this.cnvPerFeaturesConvetionalRSSIDisplay_42785.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
            this.cnvPerFeaturesConvetionalRSSIDisplay_42785.DataTransferOrder = 203;
            // Hazard zone mode takes order 206, between the alias update enable (205) and the
            // location (207).
            this.cnvPerFeaturesHazardZoneModePersonality = new AcpField<bool>(false, this, "CnvPerFeaturesHazardZoneModePersonality", CommonResources.AcgResources.ID_HAZARDZONEMODEPERSONALITY);
            this.cnvPerFeaturesHazardZoneModePersonality.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
            this.cnvPerFeaturesHazardZoneModePersonality.DataTransferOrder = 206;
            // 15 is passed ahead of the 1 and 255 bounds and falls within them. The internal Min,
            // Max and Step accessors further down can change those bounds after construction.
            this.cnvPerFeaturesRSSIDisplayTimer_42786 = new AcpSimpleRangeField(15, this, "CnvPerFeaturesRSSIDisplayTimer_42786", CommonResources.AcgResources.ID_RSSIDISPLAYTIMERSEC, 1, 255, null, null, 0, 1);
            this.cnvPerFeaturesRSSIDisplayTimer_42786.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
            this.cnvPerFeaturesRSSIDisplayTimer_42786.DataTransferOrder = 204;
            // ShowHexValue is set only on the timer; no other field here touches it.
            this.cnvPerFeaturesRSSIDisplayTimer_42786.ShowHexValue = false;
            // Alias update enable takes order 205.
            this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059 = new AcpField<bool>(false, this, "CnvPerFeaturesOTARadioAliasUpdateEnable_A43059", CommonResources.AcgResources.ID_OTARADIOALIASUPDATEENABLE);
            this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
            this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.DataTransferOrder = 205;
            // The location is built last, through the shared helper, after the timer it is paired
            // with.
            this.InitializeCnvPerFeaturesRSSIDisplayLocation();
            // The section's name, id, UI label and order are set after all fields.
            // Init(List<string>) sets the same four values unconditionally, so either overload
            // leaves the section identified the same way.
            this.FeatureSectionName = "Features";
            // 10135 is the same Id constant in both Init overloads.
            this.Id = 10135;
            this.UIName = CommonResources.AcgResources.ID_FEATURES;
            // The section-level order 12 is independent of the per-field orders assigned above.
            this.DataTransferOrder = 12;
        }

        /// <summary>
        /// Initialize the specified fields and all the feature child sections
        /// </summary>
        /// <param name="producerFields"></param>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only when AppInfoManager.DropOperation is true and a list is
            // supplied; otherwise, or for an empty list, only the section identity below is set.
            // Each check is an exact, case-sensitive List.Contains on the name passed to the
            // field's constructor, so a misspelled entry skips its field without error, and
            // duplicate entries change nothing. For example, a list holding only
            // "CnvPerFeaturesRSSIDisplayTimer_42786" replaces the timer and leaves the other
            // twenty-two instances untouched.
            if (AppInfoManager.DropOperation && (producerFields != null))
            {
                // The names tested begin with an upper case letter, matching the constructor's
                // name argument rather than the private field name. A rebuilt instance carries
                // none of the rules from SetConstraints or registrations from SetupDependencies
                // made on the instance it replaces.
                if (producerFields.Contains("CnvPerLabtoolAutomaticScan_A7527"))
                {
                    this.cnvPerLabtoolAutomaticScan_A7527 = new AcpField<bool>(false, this, "CnvPerLabtoolAutomaticScan_A7527", CommonResources.AcgResources.ID_SCANAUTOMATICSCAN);
                    this.cnvPerLabtoolAutomaticScan_A7527.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerLabtoolAutomaticScan_A7527.DataTransferOrder = 71;
                }

                // Same construction as in Init, including the LegacyTitles table.
                if (producerFields.Contains("CnvPerFeaturesFiregroundRegistration_A33242"))
                {
                    this.cnvPerFeaturesFiregroundRegistration_A33242 = new AcpField<bool>(false, this, "CnvPerFeaturesFiregroundRegistration_A33242", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYPERSONNELACCOUNTABILITYREGISTRATION, LegacyTitles.CnvPerFeaturesFiregroundRegistration_A33242LegacyTitles);
                    this.cnvPerFeaturesFiregroundRegistration_A33242.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeaturesFiregroundRegistration_A33242.DataTransferOrder = 180;
                }

                // The hot keypad keeps its LabToolOnly view on rebuild.
                if (producerFields.Contains("CnvPerLabtoolHotKeypad_A8208"))
                {
                    this.cnvPerLabtoolHotKeypad_A8208 = new AcpField<bool>(false, this, "CnvPerLabtoolHotKeypad_A8208", CommonResources.AcgResources.ID_HOTKEYPAD);
                    this.cnvPerLabtoolHotKeypad_A8208.DifferentiatedUserView = DifferentiatedUserViewType.LabToolOnly;
                    this.cnvPerLabtoolHotKeypad_A8208.DataTransferOrder = 85;
                }

                // The OTACR/OTACS messaging rebuild mirrors Init exactly.
                if (producerFields.Contains("CnvPerLabtoolOTACROTACSMessaging_A8663"))
                {
                    this.cnvPerLabtoolOTACROTACSMessaging_A8663 = new AcpField<bool>(false, this, "CnvPerLabtoolOTACROTACSMessaging_A8663", CommonResources.AcgResources.ID_OTACROTACSMESSAGING);
                    this.cnvPerLabtoolOTACROTACSMessaging_A8663.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerLabtoolOTACROTACSMessaging_A8663.DataTransferOrder = 100;
                }

                // The quick key override rebuild mirrors Init exactly.
                if (producerFields.Contains("CnvPerLabtoolQuickKeyOverride_A8808"))
                {
                    this.cnvPerLabtoolQuickKeyOverride_A8808 = new AcpField<bool>(false, this, "CnvPerLabtoolQuickKeyOverride_A8808", CommonResources.AcgResources.ID_SMARTPTTQUICKKEYOVERRIDE);
                    this.cnvPerLabtoolQuickKeyOverride_A8808.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerLabtoolQuickKeyOverride_A8808.DataTransferOrder = 89;
                }

                // Replacing the scan list selection also drops the binding PopulateReferences made
                // on the old instance; this method does not bind the new one.
                if (producerFields.Contains("CnvPerLabtoolScanListSelection_A9054"))
                {
                    this.cnvPerLabtoolScanListSelection_A9054 = new AcpRecRefField(this, "CnvPerLabtoolScanListSelection_A9054", CommonResources.AcgResources.ID_SCANSCANLISTSELECTION, new string[] {
                                CommonResources.AcgResources.ID_NONE}, new int[] {
                                0}, true, false);
                    this.cnvPerLabtoolScanListSelection_A9054.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerLabtoolScanListSelection_A9054.DataTransferOrder = 37;
                }

                // The SmartPTT type rebuild uses the short LOVs name as Init does.
                if (producerFields.Contains("CnvPerLabtoolSmartPTTType_A9164"))
                {
                    this.cnvPerLabtoolSmartPTTType_A9164 = new AcpListField(0, this, "CnvPerLabtoolSmartPTTType_A9164", CommonResources.AcgResources.ID_SMARTPTTSMARTPTTTYPE, LOVs.CnvPerLabtoolSmartPTTType_A9164LovStrs);
                    this.cnvPerLabtoolSmartPTTType_A9164.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerLabtoolSmartPTTType_A9164.DataTransferOrder = 33;
                }

                // The polite DVRS flag is checked in the same position as in Init, after SmartPTT
                // type.
                if (producerFields.Contains("CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913"))
                {
                    this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913 = new AcpField<bool>(false, this, "CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913", CommonResources.AcgResources.ID_POLITE_DVRS_INBOUND_PTT_REQUEST);
                    this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.DataTransferOrder = 34;
                }

                // The TPS UI enable rebuild mirrors Init.
                if (producerFields.Contains("CnvPerTPSTPSUIEnable_A9400"))
                {
                    this.cnvPerTPSTPSUIEnable_A9400 = new AcpField<bool>(false, this, "CnvPerTPSTPSUIEnable_A9400", CommonResources.AcgResources.ID_TACTICALPUBLICSAFETYUIENABLE);
                    this.cnvPerTPSTPSUIEnable_A9400.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerTPSTPSUIEnable_A9400.DataTransferOrder = 165;
                }

                // Here LOVs and LegacyTitles are referred to by short name, while Init spells out
                // the full path for the same two tables.
                if (producerFields.Contains("CnvPerFeaturesTxVoiceType_A9573"))
                {
                    this.cnvPerFeaturesTxVoiceType_A9573 = new AcpListField(0, this, "CnvPerFeaturesTxVoiceType_A9573", CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITYTXVOICETYPE, LOVs.CnvPerFeaturesTxVoiceType_A9573LovStrs, LegacyTitles.CnvPerFeaturesTxVoiceType_A9573LegacyTitles);
                    this.cnvPerFeaturesTxVoiceType_A9573.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeaturesTxVoiceType_A9573.DataTransferOrder = 182;
                }

                // The tactical rekey rebuild keeps order 46.
                if (producerFields.Contains("CnvPerFeaturesTacticalRekeyEnable_A19309"))
                {
                    this.cnvPerFeaturesTacticalRekeyEnable_A19309 = new AcpField<bool>(false, this, "CnvPerFeaturesTacticalRekeyEnable_A19309", CommonResources.AcgResources.ID_TACTICALREKEYENABLE);
                    this.cnvPerFeaturesTacticalRekeyEnable_A19309.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeaturesTacticalRekeyEnable_A19309.DataTransferOrder = 46;
                }

                // The mixed vote scan enable rebuild keeps its NonLabTool view.
                if (producerFields.Contains("CnvPerFeaturesMixedVoteScanEnable_A38723"))
                {
                    this.cnvPerFeaturesMixedVoteScanEnable_A38723 = new AcpField<bool>(false, this, "CnvPerFeaturesMixedVoteScanEnable_A38723", CommonResources.AcgResources.ID_SCANMIXEDVOTESCANENABLE);
                    this.cnvPerFeaturesMixedVoteScanEnable_A38723.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
                    this.cnvPerFeaturesMixedVoteScanEnable_A38723.DataTransferOrder = 160;
                }

                // The Tx steering rebuild keeps order 162.
                if (producerFields.Contains("CnvPerFeaturesMixedVoteScanTxSteering_A38878"))
                {
                    this.cnvPerFeaturesMixedVoteScanTxSteering_A38878 = new AcpField<bool>(false, this, "CnvPerFeaturesMixedVoteScanTxSteering_A38878", CommonResources.AcgResources.ID_SCANMIXEDVOTESCANTXSTEERING);
                    this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.DataTransferOrder = 162;
                }

                // The rebuilt incident signaling field is again an AcpSparseLOVField with a fresh
                // converter, and EvaluateRecRefs is set on the new instance.
                if (producerFields.Contains("ConPerFeatureIncidentSignalingType_A41507"))
                {
                    this.conPerFeatureIncidentSignalingType_A41507 = new AcpSparseLOVField(0, new FiregroundFixupSparseConverter(Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.indexConPerFeatureIncidentSignalingType_A41507LovStrs, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.idConPerFeatureIncidentSignalingType_A41507LovStrs), this, "ConPerFeatureIncidentSignalingType_A41507", CommonResources.AcgResources.ID_INCIDENTSIGNALINGTYPE, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.ConPerFeatureIncidentSignalingType_A41507LovStrs);
                    this.conPerFeatureIncidentSignalingType_A41507.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.conPerFeatureIncidentSignalingType_A41507.DataTransferOrder = 178;
                    this.conPerFeatureIncidentSignalingType_A41507.EvaluateRecRefs = true;
                }

                // End Tx on voice absence is rebuilt with its LabToolOnly view.
                if (producerFields.Contains("CnvPerEndTxOnVoiceAbsence_42460"))
                {
                    this.cnvPerEndTxOnVoiceAbsence_42460 = new AcpField<bool>(false, this, "CnvPerEndTxOnVoiceAbsence_42460", CommonResources.AcgResources.ID_ENDTXONVOICEABSENCE);
                    this.cnvPerEndTxOnVoiceAbsence_42460.DifferentiatedUserView = DifferentiatedUserViewType.LabToolOnly;
                    this.cnvPerEndTxOnVoiceAbsence_42460.DataTransferOrder = 166;
                }

                // DTMF mic enable is rebuilt with order 285.
                if (producerFields.Contains("CnvPerFeatureDTMFMicEn_A42481"))
                {
                    this.cnvPerFeatureDTMFMicEn_A42481 = new AcpField<bool>(false, this, "CnvPerFeatureDTMFMicEn_A42481", CommonResources.AcgResources.ID_DTMFMICENABLE);
                    this.cnvPerFeatureDTMFMicEn_A42481.DifferentiatedUserView = DifferentiatedUserViewType.LabToolOnly;
                    this.cnvPerFeatureDTMFMicEn_A42481.DataTransferOrder = 285;
                }

                // The RF modem list is rebuilt with its full LOVs path.
                if (producerFields.Contains("CnvPerFeatureRFModem_42485"))
                {
                    this.cnvPerFeatureRFModem_42485 = new AcpListField(0, this, "CnvPerFeatureRFModem_42485", CommonResources.AcgResources.ID_RFMODEM, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.CnvPerFeatureRFModem_42485LovStrs);
                    this.cnvPerFeatureRFModem_42485.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeatureRFModem_42485.DataTransferOrder = 201;
                }

                // The OTA radio alias type is rebuilt with order 202.
                if (producerFields.Contains("CnvPerFeaturesOTARadioAliasType_42784"))
                {
                    this.cnvPerFeaturesOTARadioAliasType_42784 = new AcpListField(0, this, "CnvPerFeaturesOTARadioAliasType_42784", CommonResources.AcgResources.ID_OTARADIOALIASTYPE, Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.LOVs.CnvPerFeaturesOTARadioAliasType_42784LovStrs);
                    this.cnvPerFeaturesOTARadioAliasType_42784.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
                    this.cnvPerFeaturesOTARadioAliasType_42784.DataTransferOrder = 202;
                }

                // The RSSI display flag is rebuilt on its own; its dependents, the timer and
                // location, are rebuilt only if their own names are listed.
                if (producerFields.Contains("CnvPerFeaturesConvetionalRSSIDisplay_42785"))
                {
                    this.cnvPerFeaturesConvetionalRSSIDisplay_42785 = new AcpField<bool>(false, this, "CnvPerFeaturesConvetionalRSSIDisplay_42785", CommonResources.AcgResources.ID_CONVENTIONALRSSIDISPLAY);
                    this.cnvPerFeaturesConvetionalRSSIDisplay_42785.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
                    this.cnvPerFeaturesConvetionalRSSIDisplay_42785.DataTransferOrder = 203;
                }

                // Hazard zone mode is rebuilt with order 206.
                if (producerFields.Contains("CnvPerFeaturesHazardZoneModePersonality"))
                {
                    this.cnvPerFeaturesHazardZoneModePersonality = new AcpField<bool>(false, this, "CnvPerFeaturesHazardZoneModePersonality", CommonResources.AcgResources.ID_HAZARDZONEMODEPERSONALITY);
                    this.cnvPerFeaturesHazardZoneModePersonality.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
                    this.cnvPerFeaturesHazardZoneModePersonality.DataTransferOrder = 206;
                }

                // Besides the view and order, the timer block also resets ShowHexValue, the only
                // extra property among these rebuilds apart from EvaluateRecRefs.
                if (producerFields.Contains("CnvPerFeaturesRSSIDisplayTimer_42786"))
                {
                    // This construction passes the same 1 and 255 range as the one in Init().
                    this.cnvPerFeaturesRSSIDisplayTimer_42786 = new AcpSimpleRangeField(15, this, "CnvPerFeaturesRSSIDisplayTimer_42786", CommonResources.AcgResources.ID_RSSIDISPLAYTIMERSEC, 1, 255, null, null, 0, 1);
                    this.cnvPerFeaturesRSSIDisplayTimer_42786.DifferentiatedUserView = DifferentiatedUserViewType.NonLabTool;
                    this.cnvPerFeaturesRSSIDisplayTimer_42786.DataTransferOrder = 204;
                    this.cnvPerFeaturesRSSIDisplayTimer_42786.ShowHexValue = false;
                }

                // The alias update enable is rebuilt with order 205.
                if (producerFields.Contains("CnvPerFeaturesOTARadioAliasUpdateEnable_A43059"))
                {
                    this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059 = new AcpField<bool>(false, this, "CnvPerFeaturesOTARadioAliasUpdateEnable_A43059", CommonResources.AcgResources.ID_OTARADIOALIASUPDATEENABLE);
                    this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.DifferentiatedUserView = DifferentiatedUserViewType.NonProgramming;
                    this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.DataTransferOrder = 205;
                }

                // The location goes through the same helper Init uses, so its construction stays
                // identical in both overloads.
                if (producerFields.Contains("CnvPerFeaturesRSSIDisplayLocation"))
                {
                    this.InitializeCnvPerFeaturesRSSIDisplayLocation();
                }
            }

            // These four assignments run whether or not any field was rebuilt.
            this.FeatureSectionName = "Features";
            this.Id = 10135;
            this.UIName = CommonResources.AcgResources.ID_FEATURES;
            this.DataTransferOrder = 12;
        }

        /// <summary>
        /// Create all references for bindable fields
        /// </summary>
        public override void PopulateReferences()
        {
            // Binds the only record reference field to whatever the private GetFeature returns for
            // id 2057. GetFeature yields null when there is no parent recordset or container
            // document, and that null is handed to SetRecset unchanged.
            this.cnvPerLabtoolScanListSelection_A9054.SetRecset(this.GetFeature(2057));
        }

        /// <summary>
        /// Clear out all reference fields and set references to null
        /// </summary>
        public override void DropReferences()
        {
            // None
        }

        /// <summary>
        /// Setup constraints based on field
        /// </summary>
        public override void SetConstraints()
        {
            // Each assignment wraps a method named on ConventionalPersonalityConstraints in a
            // constraint object and stores it on the field instance current at this moment.
            // StateConstraint serves IsApplicable, IsValid and IsEditable, while
            // ListItemStateConstraint serves IsIndexValid on list and record reference fields.
            this.cnvPerLabtoolAutomaticScan_A7527.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerCnvPerScanMbrVctIndexIsNotNone);
            // Automatic scan is one of five booleans given both an applicability and a validity
            // rule; the others are fireground registration, OTACR/OTACS messaging, tactical rekey
            // and mixed vote scan enable.
            this.cnvPerLabtoolAutomaticScan_A7527.IsValid = new StateConstraint(ConventionalPersonalityConstraints.conPerConventionalChannelOptionsUserSelectablePLMPLValid);
            // Fireground registration's applicability and validity methods are both specific to
            // it.
            this.cnvPerFeaturesFiregroundRegistration_A33242.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConFiregroundRegistrationIsApplicable);
            this.cnvPerFeaturesFiregroundRegistration_A33242.IsValid = new StateConstraint(ConventionalPersonalityConstraints.ConFiregroundRegistrationIsValid);
            // The same applicability method is attached to DTMF mic enable further down.
            this.cnvPerLabtoolHotKeypad_A8208.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable);
            // The OTACR/OTACS applicability method is separate from its validity method on the
            // next line.
            this.cnvPerLabtoolOTACROTACSMessaging_A8663.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConAstroGatingConstraintForOtacsMsg);
            this.cnvPerLabtoolOTACROTACSMessaging_A8663.IsValid = new StateConstraint(ConventionalPersonalityConstraints.ConOTACROTACSMessagingValid);
            // The quick key override gets only an applicability rule.
            this.cnvPerLabtoolQuickKeyOverride_A8808.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerCnvTxInhIsNotDisableAndCnvPerCnvRxOnlyIsDisable);
            // The polite DVRS flag gets only an applicability rule.
            this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.CnvPerFeaturesPoliteDVRSInboundPTTRequestApplicable);
            // The scan list selection gets an applicability rule plus a per-item index rule.
            this.cnvPerLabtoolScanListSelection_A9054.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConIsCnvPerScanRecRefSelectionApp);
            // List-style fields take IsIndexValid with a ListItemStateConstraint rather than
            // IsValid with a StateConstraint.
            this.cnvPerLabtoolScanListSelection_A9054.IsIndexValid = new ListItemStateConstraint(ConventionalPersonalityConstraints.ConIsCnvPerScanRecRefSelectionValid);
            // SmartPTT type gets applicability only.
            this.cnvPerLabtoolSmartPTTType_A9164.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.conIsSmartPTTTypeApplicable);
            // Tx voice type pairs an applicability rule with a per-item index rule.
            this.cnvPerFeaturesTxVoiceType_A9573.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConTxVoiceTypeIsApplicable);
            this.cnvPerFeaturesTxVoiceType_A9573.IsIndexValid = new ListItemStateConstraint(ConventionalPersonalityConstraints.ConTxVoiceTypeIsValid);
            // Tactical rekey's applicability method and its validity method on the next line are
            // distinct.
            this.cnvPerFeaturesTacticalRekeyEnable_A19309.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.conSecureHardwareAndCnvPerAstroAndPacketDataNotDisabledAndOtarNotFullyConfigured);
            this.cnvPerFeaturesTacticalRekeyEnable_A19309.IsValid = new StateConstraint(ConventionalPersonalityConstraints.ConCnvTacticalRekeyValidity);
            // Mixed vote scan enable is the only boolean given an editability rule.
            this.cnvPerFeaturesMixedVoteScanEnable_A38723.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConMixCVScanSetFrqOptionsMax);
            this.cnvPerFeaturesMixedVoteScanEnable_A38723.IsValid = new StateConstraint(ConventionalPersonalityConstraints.conSetMixedVoteScanEnValid);
            // The zone clone editability method is shared by mixed vote scan enable, incident
            // signaling type and RF modem, the only three fields with an IsEditable rule.
            this.cnvPerFeaturesMixedVoteScanEnable_A38723.IsEditable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone);
            // Tx steering's applicability method corresponds to its single registered source, the
            // mixed vote scan enable flag.
            this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConMixedVoteScanEnabled);
            // Incident signaling type gets no applicability rule, only index validity, editability
            // and a value setter.
            this.conPerFeatureIncidentSignalingType_A41507.IsIndexValid = new ListItemStateConstraint(ConventionalPersonalityConstraints.ConIncidentSignalingTypeIsValid);
            this.conPerFeatureIncidentSignalingType_A41507.IsEditable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone);
            // The only ValueSetterConstraint in the section.
            this.conPerFeatureIncidentSignalingType_A41507.ValueSetter = new ValueSetterConstraint(ConventionalPersonalityConstraints.ConIncidentSignalingTypeSetFiregroundSectorIDValue);
            // Same applicability method as the hot keypad above.
            this.cnvPerFeatureDTMFMicEn_A42481.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable);
            // RF modem is the one list field given all three of applicability, index validity and
            // editability.
            this.cnvPerFeatureRFModem_42485.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerRFModemApp);
            this.cnvPerFeatureRFModem_42485.IsIndexValid = new ListItemStateConstraint(ConventionalPersonalityConstraints.ConCnvPerRFModemValid);
            this.cnvPerFeatureRFModem_42485.IsEditable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone);
            // The OTA radio alias type gets only an index validity rule.
            this.cnvPerFeaturesOTARadioAliasType_42784.IsIndexValid = new ListItemStateConstraint(ConventionalPersonalityConstraints.ConOTARadAliasTypeIsValid);
            // The timer and the location share this applicability method, matching their shared
            // source in SetupDependencies.
            this.cnvPerFeaturesRSSIDisplayTimer_42786.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvRSSIDisplayIsEnabled);
            this.cnvPerFeaturesRSSIDisplayLocation.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvRSSIDisplayIsEnabled);
            // The alias update enable gets applicability only.
            this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.IsApplicable = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerOTARadioAliasUpdateEnableIsApp);
            // Hazard zone mode gets only a validity rule. The TPS UI enable, end Tx on voice
            // absence and RSSI display flag get no rule at all.
            this.cnvPerFeaturesHazardZoneModePersonality.IsValid = new StateConstraint(ConventionalPersonalityConstraints.ConCnvPerFeaturesHazardZoneModePersonalityIsValid);
        }
        #endregion

        #region Dependencies
        /// <summary>
        /// Sets up all the dependencies between fields
        /// </summary>
        public override void SetupDependencies()
        {
            // Get the parent feature for access
            ConventionalPersonality conventionalPersonality = this.Parent as ConventionalPersonality;

            // Fields
            this.cnvPerLabtoolScanListSelection_A9054.AddDependentObject(this.cnvPerLabtoolAutomaticScan_A7527);
            // Each call registers the argument as a dependent object of the receiver. Receivers
            // are this section's fields, sibling sections reached through the
            // conventionalPersonality local, or wide sections reached through the Ref properties;
            // the local requires Parent to be a ConventionalPersonality. A field that
            // Init(List<string>) rebuilds later is not covered by registrations made before the
            // rebuild.
            this.conPerFeatureIncidentSignalingType_A41507.AddDependentObject(this.cnvPerFeaturesFiregroundRegistration_A33242);
            // The ASTRO system and Rx voice signal type fields each feed thirteen fields of this
            // section. The difference is that ASTRO system feeds the alias type and not Tx voice
            // type, while Rx voice signal type feeds Tx voice type and not the alias type.
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeaturesFiregroundRegistration_A33242);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeaturesFiregroundRegistration_A33242);
            // Tx voice signal type feeds five fields here: hot keypad, tactical rekey, incident
            // signaling type and DTMF mic enable among them.
            conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerLabtoolHotKeypad_A8208);
            conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerLabtoolHotKeypad_A8208);
            // RefRadioInformation performs a fresh FeatureManager lookup on every access; it is
            // read twice in this method, here and for DTMF mic enable.
            RefRadioInformation.Labtool.RadInfoLabtoolAstroAlertingOperHOption.AddDependentObject(this.cnvPerLabtoolHotKeypad_A8208);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerLabtoolHotKeypad_A8208);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerLabtoolHotKeypad_A8208);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerLabtoolOTACROTACSMessaging_A8663);
            // Each of the two OTAC flags goes through its own RefConventionalWide read, so the
            // wide section is looked up twice.
            RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACRFeature_A8662.AddDependentObject(this.cnvPerLabtoolOTACROTACSMessaging_A8663);
            RefConventionalWide.ASTROOTAC.CnvWideASTROOTACOTACSFeature_A8667.AddDependentObject(this.cnvPerLabtoolOTACROTACSMessaging_A8663);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerLabtoolOTACROTACSMessaging_A8663);
            // A source inside this section is wired exactly like an external one; here SmartPTT
            // type feeds the quick key override.
            this.cnvPerLabtoolSmartPTTType_A9164.AddDependentObject(this.cnvPerLabtoolQuickKeyOverride_A8808);
            conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerLabtoolQuickKeyOverride_A8808);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerLabtoolQuickKeyOverride_A8808);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerLabtoolQuickKeyOverride_A8808);
            // The analog flat audio field of the Advanced section feeds only the scan list
            // selection.
            conventionalPersonality.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.AddDependentObject(this.cnvPerLabtoolScanListSelection_A9054);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerLabtoolScanListSelection_A9054);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerLabtoolScanListSelection_A9054);
            // The receive-only personality field feeds hot keypad, quick key override, SmartPTT
            // type and DTMF mic enable.
            conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerLabtoolSmartPTTType_A9164);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerLabtoolSmartPTTType_A9164);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerLabtoolSmartPTTType_A9164);
            // First link of the chain from incident signaling type through Tx voice type to the
            // alias fields.
            this.conPerFeatureIncidentSignalingType_A41507.AddDependentObject(this.cnvPerFeaturesTxVoiceType_A9573);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeaturesTxVoiceType_A9573);
            // The selective call field feeds both Tx voice type and incident signaling type.
            conventionalPersonality.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114.AddDependentObject(this.cnvPerFeaturesTxVoiceType_A9573);
            conventionalPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.cnvPerFeaturesTxVoiceType_A9573);
            // Secure operation from RefSecureWide feeds tactical rekey here and incident signaling
            // type below.
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.cnvPerFeaturesTacticalRekeyEnable_A19309);
            conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerFeaturesTacticalRekeyEnable_A19309);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeaturesTacticalRekeyEnable_A19309);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeaturesTacticalRekeyEnable_A19309);
            // The two OTAR fields of the Secure section feed only tactical rekey.
            conventionalPersonality.Secure.CnvPerSecureASTROOTAR_A7493.AddDependentObject(this.cnvPerFeaturesTacticalRekeyEnable_A19309);
            conventionalPersonality.Secure.CnvPerSecureOTARTx_A8675.AddDependentObject(this.cnvPerFeaturesTacticalRekeyEnable_A19309);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeaturesMixedVoteScanEnable_A38723);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeaturesMixedVoteScanEnable_A38723);
            // The only registration that sends this section's mixed vote scan enable to another
            // field.
            this.cnvPerFeaturesMixedVoteScanEnable_A38723.AddDependentObject(this.cnvPerFeaturesMixedVoteScanTxSteering_A38878);
            // Incident signaling type collects eleven sources in the run that follows, from voice
            // signal types through secure clear strapping, selective call, tactical inhibit and
            // phone operation; it also feeds fireground registration and Tx voice type.
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.Signaling.CnvPerSignalingSignalingType_A9129.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.Secure.CnvPerSecureSecureClearStrapping1_A9090.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.Secure.CnvPerSecureSecureClearStrapping2_A9091.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.ASTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            // Tactical inhibit enable is read through RefRadioWide, one of four RefRadioWide reads
            // in this method.
            RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.Phone.CnvPerPhonePhoneOperation_A8703.AddDependentObject(this.conPerFeatureIncidentSignalingType_A41507);
            conventionalPersonality.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(this.cnvPerFeatureDTMFMicEn_A42481);
            conventionalPersonality.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.AddDependentObject(this.cnvPerFeatureDTMFMicEn_A42481);
            RefRadioInformation.Labtool.RadInfoLabtoolAstroAlertingOperHOption.AddDependentObject(this.cnvPerFeatureDTMFMicEn_A42481);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeatureDTMFMicEn_A42481);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeatureDTMFMicEn_A42481);
            // RF modem draws on three wide sections, radio-wide RF modem, DVRS hardware enable and
            // dual radio selection, plus two personality fields.
            RefRadioWide.Features.RadWideAdvancedRFModem_A8972.AddDependentObject(this.cnvPerFeatureRFModem_42485);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.cnvPerFeatureRFModem_42485);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.cnvPerFeatureRFModem_42485);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeatureRFModem_42485);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeatureRFModem_42485);
            // Tx voice type feeds the OTA radio alias type, continuing the chain.
            this.cnvPerFeaturesTxVoiceType_A9573.AddDependentObject(this.cnvPerFeaturesOTARadioAliasType_42784);
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeaturesOTARadioAliasType_42784);
            // The timer and the location are registered against the RSSI display flag here.
            this.cnvPerFeaturesConvetionalRSSIDisplay_42785.AddDependentObject(this.cnvPerFeaturesRSSIDisplayTimer_42786);
            this.cnvPerFeaturesConvetionalRSSIDisplay_42785.AddDependentObject(this.cnvPerFeaturesRSSIDisplayLocation);
            // The alias update enable collects four sources, ending with the alias type and the
            // radio-wide radio alias enable.
            conventionalPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059);
            conventionalPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059);
            // Last link of the chain from incident signaling type down to the alias update enable.
            this.cnvPerFeaturesOTARadioAliasType_42784.AddDependentObject(this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059);
            RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAliasEnable_A8830.AddDependentObject(this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059);
            // Radio ergonomics wide has no Ref property in this class, so it is fetched inline
            // with the same GetFeature(...)[0] and as pattern. The next line dereferences the
            // result, so id 2033 must yield that section type here.
            Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide radioErgonomicsWide = FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            // Registers the home mode channel of another feature section as a dependent of this
            // section's hazard zone flag.
            this.cnvPerFeaturesHazardZoneModePersonality.AddDependentObject(radioErgonomicsWide.HomeMode.HomeModeChannel);
        }
        #endregion

        #region Direct access to referenced Features
        /// <summary>
        /// Returns the node the scan list selection currently references, cast with as, so the
        /// result is null when ReferencedNode is null or is not a ScanList.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList ScanListForCnvPerLabtoolScanListSelection_A9054
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList;
            }
        }
        #endregion

        /// <summary>
        /// Exposes the section-level _HasDiffs declared outside this class. It does not combine the
        /// per-field _HasDiffs properties below.
        /// </summary>
        public bool HasDiffs { get { return _HasDiffs; } }


        #region Bindable Field Access

        /// <summary>
        /// Each field gets the same forwarding members: a typed Value, the field object itself,
        /// _UIValue, _Applicable, _Valid, _Visible and _Editable, internal _UILabel, _HiddenStatic
        /// and _HiddenDynamic, and a read-only _HasDiffs. None adds logic, and each call reads the
        /// field instance current at that moment, so these members follow a rebuild by
        /// Init(List&lt;string&gt;).
        /// </summary>
        public bool CnvPerLabtoolAutomaticScan_A7527Value
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.Value;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, so callers can reach members that the forwarding
        /// properties do not wrap.
        /// </summary>
        public AcpField<bool> CnvPerLabtoolAutomaticScan_A7527
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527;
            }
        }
        /// <summary>
        /// For boolean fields _UIValue reads and writes Value, so it is interchangeable with the
        /// Value property above. List, record reference and range fields forward to the field's
        /// string UIValue instead.
        /// </summary>
        public bool CnvPerLabtoolAutomaticScan_A7527_UIValue
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.Value;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.Value = value;
            }
        }
        /// <summary>
        /// Applicable has a public setter alongside the IsApplicable rule set in SetConstraints;
        /// both act on the same field instance.
        /// </summary>
        public bool CnvPerLabtoolAutomaticScan_A7527_Applicable
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.Applicable;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.Applicable = value;
            }
        }
        public bool CnvPerLabtoolAutomaticScan_A7527_Valid
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.Valid;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.Valid = value;
            }
        }
        public bool CnvPerLabtoolAutomaticScan_A7527_Visible
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.Visible;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.Visible = value;
            }
        }
        public bool CnvPerLabtoolAutomaticScan_A7527_Editable
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.Editable;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.Editable = value;
            }
        }
        /// <summary>
        /// UILabel is internal and read only; it returns the field's UIName.
        /// </summary>
        internal string CnvPerLabtoolAutomaticScan_A7527_UILabel
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, unlike the public Visible pair, so only
        /// this assembly can read or set them.
        /// </summary>
        internal bool CnvPerLabtoolAutomaticScan_A7527_HiddenStatic
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.HiddenStatic;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.HiddenStatic = value;
            }
        }
        internal bool CnvPerLabtoolAutomaticScan_A7527_HiddenDynamic
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527.HiddenDynamic;
            }
            set
            {
                this.cnvPerLabtoolAutomaticScan_A7527.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads this field's own _HasDiffs, independent of the section-level HasDiffs above.
        /// </summary>
        public bool CnvPerLabtoolAutomaticScan_A7527_HasDiffs
        {
            get
            {
                return this.cnvPerLabtoolAutomaticScan_A7527._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for fireground registration. The instance behind them carries its own
        /// applicability and validity rules and three registered sources.
        /// </summary>
        public bool CnvPerFeaturesFiregroundRegistration_A33242Value
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.Value;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.Value = value;
            }
        }
        /// <summary>
        /// Returns the fireground field object, whose constructor also received a LegacyTitles
        /// table.
        /// </summary>
        public AcpField<bool> CnvPerFeaturesFiregroundRegistration_A33242
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242;
            }
        }
        public bool CnvPerFeaturesFiregroundRegistration_A33242_UIValue
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.Value;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.Value = value;
            }
        }
        public bool CnvPerFeaturesFiregroundRegistration_A33242_Applicable
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.Applicable;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.Applicable = value;
            }
        }
        public bool CnvPerFeaturesFiregroundRegistration_A33242_Valid
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.Valid;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.Valid = value;
            }
        }
        public bool CnvPerFeaturesFiregroundRegistration_A33242_Visible
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.Visible;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.Visible = value;
            }
        }
        public bool CnvPerFeaturesFiregroundRegistration_A33242_Editable
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.Editable;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.Editable = value;
            }
        }
        internal string CnvPerFeaturesFiregroundRegistration_A33242_UILabel
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.UIName;
            }
        }
        internal bool CnvPerFeaturesFiregroundRegistration_A33242_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesFiregroundRegistration_A33242_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesFiregroundRegistration_A33242.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesFiregroundRegistration_A33242_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesFiregroundRegistration_A33242._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for the hot keypad, a LabToolOnly field with order 85.
        /// </summary>
        public bool CnvPerLabtoolHotKeypad_A8208Value
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.Value;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.Value = value;
            }
        }
        public AcpField<bool> CnvPerLabtoolHotKeypad_A8208
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208;
            }
        }
        public bool CnvPerLabtoolHotKeypad_A8208_UIValue
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.Value;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.Value = value;
            }
        }
        public bool CnvPerLabtoolHotKeypad_A8208_Applicable
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.Applicable;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.Applicable = value;
            }
        }
        public bool CnvPerLabtoolHotKeypad_A8208_Valid
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.Valid;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.Valid = value;
            }
        }
        public bool CnvPerLabtoolHotKeypad_A8208_Visible
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.Visible;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.Visible = value;
            }
        }
        public bool CnvPerLabtoolHotKeypad_A8208_Editable
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.Editable;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.Editable = value;
            }
        }
        internal string CnvPerLabtoolHotKeypad_A8208_UILabel
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.UIName;
            }
        }
        internal bool CnvPerLabtoolHotKeypad_A8208_HiddenStatic
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.HiddenStatic;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.HiddenStatic = value;
            }
        }
        internal bool CnvPerLabtoolHotKeypad_A8208_HiddenDynamic
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208.HiddenDynamic;
            }
            set
            {
                this.cnvPerLabtoolHotKeypad_A8208.HiddenDynamic = value;
            }
        }
        public bool CnvPerLabtoolHotKeypad_A8208_HasDiffs
        {
            get
            {
                return this.cnvPerLabtoolHotKeypad_A8208._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for OTACR/OTACS messaging, whose field depends on two OTAC flags from the
        /// conventional wide section.
        /// </summary>
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663Value
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.Value;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.Value = value;
            }
        }
        public AcpField<bool> CnvPerLabtoolOTACROTACSMessaging_A8663
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663;
            }
        }
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663_UIValue
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.Value;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.Value = value;
            }
        }
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663_Applicable
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.Applicable;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.Applicable = value;
            }
        }
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663_Valid
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.Valid;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.Valid = value;
            }
        }
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663_Visible
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.Visible;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.Visible = value;
            }
        }
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663_Editable
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.Editable;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.Editable = value;
            }
        }
        internal string CnvPerLabtoolOTACROTACSMessaging_A8663_UILabel
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.UIName;
            }
        }
        internal bool CnvPerLabtoolOTACROTACSMessaging_A8663_HiddenStatic
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.HiddenStatic;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.HiddenStatic = value;
            }
        }
        internal bool CnvPerLabtoolOTACROTACSMessaging_A8663_HiddenDynamic
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663.HiddenDynamic;
            }
            set
            {
                this.cnvPerLabtoolOTACROTACSMessaging_A8663.HiddenDynamic = value;
            }
        }
        public bool CnvPerLabtoolOTACROTACSMessaging_A8663_HasDiffs
        {
            get
            {
                return this.cnvPerLabtoolOTACROTACSMessaging_A8663._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for the quick key override, whose field depends on SmartPTT type in this
        /// section.
        /// </summary>
        public bool CnvPerLabtoolQuickKeyOverride_A8808Value
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.Value;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.Value = value;
            }
        }
        public AcpField<bool> CnvPerLabtoolQuickKeyOverride_A8808
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808;
            }
        }
        public bool CnvPerLabtoolQuickKeyOverride_A8808_UIValue
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.Value;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.Value = value;
            }
        }
        public bool CnvPerLabtoolQuickKeyOverride_A8808_Applicable
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.Applicable;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.Applicable = value;
            }
        }
        public bool CnvPerLabtoolQuickKeyOverride_A8808_Valid
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.Valid;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.Valid = value;
            }
        }
        public bool CnvPerLabtoolQuickKeyOverride_A8808_Visible
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.Visible;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.Visible = value;
            }
        }
        public bool CnvPerLabtoolQuickKeyOverride_A8808_Editable
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.Editable;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.Editable = value;
            }
        }
        internal string CnvPerLabtoolQuickKeyOverride_A8808_UILabel
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.UIName;
            }
        }
        internal bool CnvPerLabtoolQuickKeyOverride_A8808_HiddenStatic
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.HiddenStatic;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.HiddenStatic = value;
            }
        }
        internal bool CnvPerLabtoolQuickKeyOverride_A8808_HiddenDynamic
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808.HiddenDynamic;
            }
            set
            {
                this.cnvPerLabtoolQuickKeyOverride_A8808.HiddenDynamic = value;
            }
        }
        public bool CnvPerLabtoolQuickKeyOverride_A8808_HasDiffs
        {
            get
            {
                return this.cnvPerLabtoolQuickKeyOverride_A8808._HasDiffs;
            }
        }
        /// <summary>
        /// Value is an int here because the record reference field stores an int.
        /// PopulateReferences binds the same instance to a recordset.
        /// </summary>
        public int CnvPerLabtoolScanListSelection_A9054Value
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.Value;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.Value = value;
            }
        }
        public AcpRecRefField CnvPerLabtoolScanListSelection_A9054
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054;
            }
        }
        /// <summary>
        /// _UIValue is a string for the record reference field and forwards to the field's own
        /// UIValue rather than to Value.
        /// </summary>
        public string CnvPerLabtoolScanListSelection_A9054_UIValue
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.UIValue;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.UIValue = value;
            }
        }
        public bool CnvPerLabtoolScanListSelection_A9054_Applicable
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.Applicable;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.Applicable = value;
            }
        }
        public bool CnvPerLabtoolScanListSelection_A9054_Valid
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.Valid;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.Valid = value;
            }
        }
        public bool CnvPerLabtoolScanListSelection_A9054_Visible
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.Visible;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.Visible = value;
            }
        }
        public bool CnvPerLabtoolScanListSelection_A9054_Editable
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.Editable;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.Editable = value;
            }
        }
        internal string CnvPerLabtoolScanListSelection_A9054_UILabel
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.UIName;
            }
        }
        internal bool CnvPerLabtoolScanListSelection_A9054_HiddenStatic
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.HiddenStatic;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.HiddenStatic = value;
            }
        }
        internal bool CnvPerLabtoolScanListSelection_A9054_HiddenDynamic
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054.HiddenDynamic;
            }
            set
            {
                this.cnvPerLabtoolScanListSelection_A9054.HiddenDynamic = value;
            }
        }
        public bool CnvPerLabtoolScanListSelection_A9054_HasDiffs
        {
            get
            {
                return this.cnvPerLabtoolScanListSelection_A9054._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for SmartPTT type, a list field with order 33.
        /// </summary>
        public int CnvPerLabtoolSmartPTTType_A9164Value
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.Value;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.Value = value;
            }
        }
        public AcpListField CnvPerLabtoolSmartPTTType_A9164
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164;
            }
        }
        /// <summary>
        /// String UI value of the SmartPTT type list, forwarded to the field's UIValue.
        /// </summary>
        public string CnvPerLabtoolSmartPTTType_A9164_UIValue
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.UIValue;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.UIValue = value;
            }
        }
        public bool CnvPerLabtoolSmartPTTType_A9164_Applicable
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.Applicable;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.Applicable = value;
            }
        }
        public bool CnvPerLabtoolSmartPTTType_A9164_Valid
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.Valid;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.Valid = value;
            }
        }
        public bool CnvPerLabtoolSmartPTTType_A9164_Visible
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.Visible;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.Visible = value;
            }
        }
        public bool CnvPerLabtoolSmartPTTType_A9164_Editable
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.Editable;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.Editable = value;
            }
        }
        internal string CnvPerLabtoolSmartPTTType_A9164_UILabel
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.UIName;
            }
        }
        internal bool CnvPerLabtoolSmartPTTType_A9164_HiddenStatic
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.HiddenStatic;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.HiddenStatic = value;
            }
        }
        internal bool CnvPerLabtoolSmartPTTType_A9164_HiddenDynamic
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164.HiddenDynamic;
            }
            set
            {
                this.cnvPerLabtoolSmartPTTType_A9164.HiddenDynamic = value;
            }
        }
        public bool CnvPerLabtoolSmartPTTType_A9164_HasDiffs
        {
            get
            {
                return this.cnvPerLabtoolSmartPTTType_A9164._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for the TPS UI enable flag, which carries no rule or dependency from this
        /// section.
        /// </summary>
        public bool CnvPerTPSTPSUIEnable_A9400Value
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.Value;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.Value = value;
            }
        }
        public AcpField<bool> CnvPerTPSTPSUIEnable_A9400
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400;
            }
        }
        public bool CnvPerTPSTPSUIEnable_A9400_UIValue
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.Value;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.Value = value;
            }
        }
        public bool CnvPerTPSTPSUIEnable_A9400_Applicable
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.Applicable;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.Applicable = value;
            }
        }
        public bool CnvPerTPSTPSUIEnable_A9400_Valid
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.Valid;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.Valid = value;
            }
        }
        public bool CnvPerTPSTPSUIEnable_A9400_Visible
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.Visible;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.Visible = value;
            }
        }
        public bool CnvPerTPSTPSUIEnable_A9400_Editable
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.Editable;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.Editable = value;
            }
        }
        internal string CnvPerTPSTPSUIEnable_A9400_UILabel
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.UIName;
            }
        }
        internal bool CnvPerTPSTPSUIEnable_A9400_HiddenStatic
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.HiddenStatic;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.HiddenStatic = value;
            }
        }
        internal bool CnvPerTPSTPSUIEnable_A9400_HiddenDynamic
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400.HiddenDynamic;
            }
            set
            {
                this.cnvPerTPSTPSUIEnable_A9400.HiddenDynamic = value;
            }
        }
        public bool CnvPerTPSTPSUIEnable_A9400_HasDiffs
        {
            get
            {
                return this.cnvPerTPSTPSUIEnable_A9400._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for Tx voice type, a list field that sits in the middle of the alias
        /// dependency chain.
        /// </summary>
        public int CnvPerFeaturesTxVoiceType_A9573Value
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.Value;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.Value = value;
            }
        }
        public AcpListField CnvPerFeaturesTxVoiceType_A9573
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573;
            }
        }
        /// <summary>
        /// String UI value for Tx voice type; IsIndexValid judges individual list items of this
        /// same field.
        /// </summary>
        public string CnvPerFeaturesTxVoiceType_A9573_UIValue
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.UIValue;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.UIValue = value;
            }
        }
        public bool CnvPerFeaturesTxVoiceType_A9573_Applicable
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.Applicable;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.Applicable = value;
            }
        }
        public bool CnvPerFeaturesTxVoiceType_A9573_Valid
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.Valid;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.Valid = value;
            }
        }
        public bool CnvPerFeaturesTxVoiceType_A9573_Visible
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.Visible;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.Visible = value;
            }
        }
        public bool CnvPerFeaturesTxVoiceType_A9573_Editable
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.Editable;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.Editable = value;
            }
        }
        internal string CnvPerFeaturesTxVoiceType_A9573_UILabel
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.UIName;
            }
        }
        internal bool CnvPerFeaturesTxVoiceType_A9573_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesTxVoiceType_A9573_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesTxVoiceType_A9573.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesTxVoiceType_A9573_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesTxVoiceType_A9573._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for tactical rekey, the boolean with six registered sources.
        /// </summary>
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309Value
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.Value;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesTacticalRekeyEnable_A19309
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309;
            }
        }
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309_UIValue
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.Value;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.Value = value;
            }
        }
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309_Applicable
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.Applicable;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.Applicable = value;
            }
        }
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309_Valid
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.Valid;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.Valid = value;
            }
        }
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309_Visible
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.Visible;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.Visible = value;
            }
        }
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309_Editable
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.Editable;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.Editable = value;
            }
        }
        internal string CnvPerFeaturesTacticalRekeyEnable_A19309_UILabel
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.UIName;
            }
        }
        internal bool CnvPerFeaturesTacticalRekeyEnable_A19309_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesTacticalRekeyEnable_A19309_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesTacticalRekeyEnable_A19309.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesTacticalRekeyEnable_A19309_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesTacticalRekeyEnable_A19309._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for mixed vote scan enable, the only boolean here with an editability rule.
        /// </summary>
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723Value
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.Value;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesMixedVoteScanEnable_A38723
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723_UIValue
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.Value;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.Value = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723_Applicable
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.Applicable;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.Applicable = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723_Valid
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.Valid;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.Valid = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723_Visible
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.Visible;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.Visible = value;
            }
        }
        /// <summary>
        /// Editable is settable here as well as governed by the zone clone rule attached in
        /// SetConstraints.
        /// </summary>
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723_Editable
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.Editable;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.Editable = value;
            }
        }
        internal string CnvPerFeaturesMixedVoteScanEnable_A38723_UILabel
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.UIName;
            }
        }
        internal bool CnvPerFeaturesMixedVoteScanEnable_A38723_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesMixedVoteScanEnable_A38723_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanEnable_A38723.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanEnable_A38723_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanEnable_A38723._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for mixed vote scan Tx steering, which depends only on the enable flag
        /// above.
        /// </summary>
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878Value
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Value;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesMixedVoteScanTxSteering_A38878
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_UIValue
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Value;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Value = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_Applicable
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Applicable;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Applicable = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_Valid
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Valid;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Valid = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_Visible
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Visible;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Visible = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_Editable
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Editable;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.Editable = value;
            }
        }
        internal string CnvPerFeaturesMixedVoteScanTxSteering_A38878_UILabel
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.UIName;
            }
        }
        internal bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesMixedVoteScanTxSteering_A38878.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesMixedVoteScanTxSteering_A38878_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesMixedVoteScanTxSteering_A38878._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for incident signaling type, read and written through the AcpSparseLOVField
        /// instance stored in the AcpListField-typed field.
        /// </summary>
        public int ConPerFeatureIncidentSignalingType_A41507Value
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.Value;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.Value = value;
            }
        }
        /// <summary>
        /// Declared as AcpListField, but it returns the AcpSparseLOVField instance built in Init,
        /// which carries the EvaluateRecRefs flag and the value setter rule.
        /// </summary>
        public AcpListField ConPerFeatureIncidentSignalingType_A41507
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507;
            }
        }
        /// <summary>
        /// String UI value of the sparse list, forwarded to the instance's UIValue.
        /// </summary>
        public string ConPerFeatureIncidentSignalingType_A41507_UIValue
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.UIValue;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.UIValue = value;
            }
        }
        public bool ConPerFeatureIncidentSignalingType_A41507_Applicable
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.Applicable;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.Applicable = value;
            }
        }
        public bool ConPerFeatureIncidentSignalingType_A41507_Valid
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.Valid;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.Valid = value;
            }
        }
        public bool ConPerFeatureIncidentSignalingType_A41507_Visible
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.Visible;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.Visible = value;
            }
        }
        public bool ConPerFeatureIncidentSignalingType_A41507_Editable
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.Editable;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.Editable = value;
            }
        }
        internal string ConPerFeatureIncidentSignalingType_A41507_UILabel
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.UIName;
            }
        }
        internal bool ConPerFeatureIncidentSignalingType_A41507_HiddenStatic
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.HiddenStatic;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.HiddenStatic = value;
            }
        }
        internal bool ConPerFeatureIncidentSignalingType_A41507_HiddenDynamic
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507.HiddenDynamic;
            }
            set
            {
                this.conPerFeatureIncidentSignalingType_A41507.HiddenDynamic = value;
            }
        }
        public bool ConPerFeatureIncidentSignalingType_A41507_HasDiffs
        {
            get
            {
                return this.conPerFeatureIncidentSignalingType_A41507._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for end Tx on voice absence, a LabToolOnly field with no rule here.
        /// </summary>
        public bool CnvPerEndTxOnVoiceAbsence_42460Value
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.Value;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.Value = value;
            }
        }
        public AcpField<bool> CnvPerEndTxOnVoiceAbsence_42460
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460;
            }
        }
        public bool CnvPerEndTxOnVoiceAbsence_42460_UIValue
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.Value;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.Value = value;
            }
        }
        public bool CnvPerEndTxOnVoiceAbsence_42460_Applicable
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.Applicable;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.Applicable = value;
            }
        }
        public bool CnvPerEndTxOnVoiceAbsence_42460_Valid
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.Valid;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.Valid = value;
            }
        }
        public bool CnvPerEndTxOnVoiceAbsence_42460_Visible
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.Visible;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.Visible = value;
            }
        }
        public bool CnvPerEndTxOnVoiceAbsence_42460_Editable
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.Editable;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.Editable = value;
            }
        }
        internal string CnvPerEndTxOnVoiceAbsence_42460_UILabel
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.UIName;
            }
        }
        internal bool CnvPerEndTxOnVoiceAbsence_42460_HiddenStatic
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.HiddenStatic;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.HiddenStatic = value;
            }
        }
        internal bool CnvPerEndTxOnVoiceAbsence_42460_HiddenDynamic
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460.HiddenDynamic;
            }
            set
            {
                this.cnvPerEndTxOnVoiceAbsence_42460.HiddenDynamic = value;
            }
        }
        public bool CnvPerEndTxOnVoiceAbsence_42460_HasDiffs
        {
            get
            {
                return this.cnvPerEndTxOnVoiceAbsence_42460._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for DTMF mic enable, LabToolOnly with order 285.
        /// </summary>
        public bool CnvPerFeatureDTMFMicEn_A42481Value
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.Value;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeatureDTMFMicEn_A42481
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481;
            }
        }
        public bool CnvPerFeatureDTMFMicEn_A42481_UIValue
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.Value;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.Value = value;
            }
        }
        public bool CnvPerFeatureDTMFMicEn_A42481_Applicable
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.Applicable;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.Applicable = value;
            }
        }
        public bool CnvPerFeatureDTMFMicEn_A42481_Valid
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.Valid;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.Valid = value;
            }
        }
        public bool CnvPerFeatureDTMFMicEn_A42481_Visible
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.Visible;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.Visible = value;
            }
        }
        public bool CnvPerFeatureDTMFMicEn_A42481_Editable
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.Editable;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.Editable = value;
            }
        }
        internal string CnvPerFeatureDTMFMicEn_A42481_UILabel
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.UIName;
            }
        }
        internal bool CnvPerFeatureDTMFMicEn_A42481_HiddenStatic
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.HiddenStatic;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeatureDTMFMicEn_A42481_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeatureDTMFMicEn_A42481.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeatureDTMFMicEn_A42481_HasDiffs
        {
            get
            {
                return this.cnvPerFeatureDTMFMicEn_A42481._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for the RF modem list, which has applicability, index validity and
        /// editability rules.
        /// </summary>
        public int CnvPerFeatureRFModem_42485Value
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.Value;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.Value = value;
            }
        }
        public AcpListField CnvPerFeatureRFModem_42485
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485;
            }
        }
        public string CnvPerFeatureRFModem_42485_UIValue
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.UIValue;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.UIValue = value;
            }
        }
        public bool CnvPerFeatureRFModem_42485_Applicable
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.Applicable;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.Applicable = value;
            }
        }
        public bool CnvPerFeatureRFModem_42485_Valid
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.Valid;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.Valid = value;
            }
        }
        public bool CnvPerFeatureRFModem_42485_Visible
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.Visible;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.Visible = value;
            }
        }
        public bool CnvPerFeatureRFModem_42485_Editable
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.Editable;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.Editable = value;
            }
        }
        internal string CnvPerFeatureRFModem_42485_UILabel
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.UIName;
            }
        }
        internal bool CnvPerFeatureRFModem_42485_HiddenStatic
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.HiddenStatic;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeatureRFModem_42485_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeatureRFModem_42485.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeatureRFModem_42485_HasDiffs
        {
            get
            {
                return this.cnvPerFeatureRFModem_42485._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for the OTA radio alias type, whose only rule is index validity.
        /// </summary>
        public int CnvPerFeaturesOTARadioAliasType_42784Value
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.Value;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.Value = value;
            }
        }
        public AcpListField CnvPerFeaturesOTARadioAliasType_42784
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784;
            }
        }
        public string CnvPerFeaturesOTARadioAliasType_42784_UIValue
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.UIValue;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.UIValue = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasType_42784_Applicable
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.Applicable;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.Applicable = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasType_42784_Valid
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.Valid;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.Valid = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasType_42784_Visible
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.Visible;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.Visible = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasType_42784_Editable
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.Editable;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.Editable = value;
            }
        }
        internal string CnvPerFeaturesOTARadioAliasType_42784_UILabel
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.UIName;
            }
        }
        internal bool CnvPerFeaturesOTARadioAliasType_42784_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesOTARadioAliasType_42784_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasType_42784.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasType_42784_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasType_42784._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for the RSSI display flag that the timer and location depend on.
        /// </summary>
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785Value
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Value;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesConvetionalRSSIDisplay_42785
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785;
            }
        }
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785_UIValue
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Value;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Value = value;
            }
        }
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785_Applicable
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Applicable;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Applicable = value;
            }
        }
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785_Valid
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Valid;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Valid = value;
            }
        }
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785_Visible
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Visible;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Visible = value;
            }
        }
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785_Editable
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Editable;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.Editable = value;
            }
        }
        internal string CnvPerFeaturesConvetionalRSSIDisplay_42785_UILabel
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.UIName;
            }
        }
        internal bool CnvPerFeaturesConvetionalRSSIDisplay_42785_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesConvetionalRSSIDisplay_42785_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesConvetionalRSSIDisplay_42785.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesConvetionalRSSIDisplay_42785_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesConvetionalRSSIDisplay_42785._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for hazard zone mode, the source of the home mode channel in the radio
        /// ergonomics wide section.
        /// </summary>
        public bool CnvPerFeaturesHazardZoneModePersonalityValue
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.Value;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesHazardZoneModePersonality
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality;
            }
        }
        public bool CnvPerFeaturesHazardZoneModePersonality_UIValue
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.Value;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.Value = value;
            }
        }
        public bool CnvPerFeaturesHazardZoneModePersonality_Applicable
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.Applicable;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.Applicable = value;
            }
        }
        public bool CnvPerFeaturesHazardZoneModePersonality_Valid
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.Valid;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.Valid = value;
            }
        }
        public bool CnvPerFeaturesHazardZoneModePersonality_Visible
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.Visible;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.Visible = value;
            }
        }
        public bool CnvPerFeaturesHazardZoneModePersonality_Editable
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.Editable;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.Editable = value;
            }
        }
        internal string CnvPerFeaturesHazardZoneModePersonality_UILabel
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.UIName;
            }
        }
        internal bool CnvPerFeaturesHazardZoneModePersonality_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesHazardZoneModePersonality_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesHazardZoneModePersonality.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesHazardZoneModePersonality_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesHazardZoneModePersonality._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for the RSSI display timer range field, constructed with 15 and the 1 to 255
        /// bounds.
        /// </summary>
        public int CnvPerFeaturesRSSIDisplayTimer_42786Value
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Value;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Value = value;
            }
        }
        public AcpSimpleRangeField CnvPerFeaturesRSSIDisplayTimer_42786
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786;
            }
        }
        /// <summary>
        /// String UI value of the timer; ShowHexValue was set to false on this instance in Init.
        /// </summary>
        public string CnvPerFeaturesRSSIDisplayTimer_42786_UIValue
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.UIValue;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.UIValue = value;
            }
        }
        /// <summary>
        /// Internal access to the timer's lower bound. It writes straight to the field's Min, so a
        /// rebuild through Init(List&lt;string&gt;) restores 1.
        /// </summary>
        internal int CnvPerFeaturesRSSIDisplayTimer_42786Min
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Min;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Min = value;
            }
        }
        /// <summary>
        /// Internal access to the upper bound, 255 at construction, written straight to the field's
        /// Max.
        /// </summary>
        internal int CnvPerFeaturesRSSIDisplayTimer_42786Max
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Max;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Max = value;
            }
        }
        /// <summary>
        /// Named Step here but forwarding to the field's StepSize.
        /// </summary>
        internal int CnvPerFeaturesRSSIDisplayTimer_42786Step
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.StepSize;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.StepSize = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayTimer_42786_Applicable
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Applicable;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Applicable = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayTimer_42786_Valid
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Valid;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Valid = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayTimer_42786_Visible
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Visible;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Visible = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayTimer_42786_Editable
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.Editable;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.Editable = value;
            }
        }
        internal string CnvPerFeaturesRSSIDisplayTimer_42786_UILabel
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.UIName;
            }
        }
        internal bool CnvPerFeaturesRSSIDisplayTimer_42786_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesRSSIDisplayTimer_42786_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayTimer_42786.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayTimer_42786_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayTimer_42786._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for the OTA radio alias update enable, the end of the alias chain.
        /// </summary>
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059Value
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Value;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesOTARadioAliasUpdateEnable_A43059
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_UIValue
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Value;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Value = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_Applicable
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Applicable;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Applicable = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_Valid
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Valid;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Valid = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_Visible
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Visible;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Visible = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_Editable
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Editable;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.Editable = value;
            }
        }
        internal string CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_UILabel
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.UIName;
            }
        }
        internal bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesOTARadioAliasUpdateEnable_A43059_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesOTARadioAliasUpdateEnable_A43059._HasDiffs;
            }
        }
        /// <summary>
        /// Bool members for the polite DVRS inbound PTT request, placed here although Init builds
        /// the field early.
        /// </summary>
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913Value
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Value;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Value = value;
            }
        }
        public AcpField<bool> CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913;
            }
        }
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_UIValue
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Value;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Value = value;
            }
        }
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_Applicable
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Applicable;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Applicable = value;
            }
        }
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_Valid
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Valid;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Valid = value;
            }
        }
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_Visible
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Visible;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Visible = value;
            }
        }
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_Editable
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Editable;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.Editable = value;
            }
        }
        internal string CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_UILabel
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.UIName;
            }
        }
        internal bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesPoliteDVRSInboundPTTRequest_44913_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesPoliteDVRSInboundPTTRequest_44913._HasDiffs;
            }
        }
        /// <summary>
        /// Int members for the RSSI display location, the field built by the shared helper.
        /// </summary>
        public int CnvPerFeaturesRSSIDisplayLocationValue
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.Value;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.Value = value;
            }
        }
        /// <summary>
        /// Returns whichever location instance the helper most recently created.
        /// </summary>
        public AcpListField CnvPerFeaturesRSSIDisplayLocation
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation;
            }
        }
        public string CnvPerFeaturesRSSIDisplayLocation_UIValue
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.UIValue;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.UIValue = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayLocation_Applicable
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.Applicable;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.Applicable = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayLocation_Valid
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.Valid;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.Valid = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayLocation_Visible
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.Visible;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.Visible = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayLocation_Editable
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.Editable;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.Editable = value;
            }
        }
        internal string CnvPerFeaturesRSSIDisplayLocation_UILabel
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.UIName;
            }
        }
        internal bool CnvPerFeaturesRSSIDisplayLocation_HiddenStatic
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.HiddenStatic;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.HiddenStatic = value;
            }
        }
        internal bool CnvPerFeaturesRSSIDisplayLocation_HiddenDynamic
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation.HiddenDynamic;
            }
            set
            {
                this.cnvPerFeaturesRSSIDisplayLocation.HiddenDynamic = value;
            }
        }
        public bool CnvPerFeaturesRSSIDisplayLocation_HasDiffs
        {
            get
            {
                return this.cnvPerFeaturesRSSIDisplayLocation._HasDiffs;
            }
        }
        #endregion

        #region Direct access to Feature Sections
        /// <summary>
        /// Looks up the radio information section on every read. The first entry of
        /// FeatureManager.GetFeature(2049) is cast with as, so the result is null if that entry is
        /// another type; nothing is cached, so repeated reads repeat the lookup.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        {
            get
            {
                return FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            }
        }
        /// <summary>
        /// Same uncached lookup pattern; SetupDependencies reads it twice for the two OTAC flags.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide RefConventionalWide
        {
            get
            {
                return FeatureManager.GetFeature(2024)[0] as Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide;
            }
        }
        /// <summary>
        /// Same pattern; the secure operation field reached through it feeds tactical rekey and
        /// incident signaling type.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            get
            {
                return FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
            }
        }
        /// <summary>
        /// Same pattern; SetupDependencies reads it four times, once for each radio-wide source.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        /// <summary>
        /// Same pattern; the DVRS hardware enable field reached through it feeds the RF modem list.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                return FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
            }
        }
        /// <summary>
        /// Same uncached GetFeature(...)[0] and as pattern as the other Ref properties.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem RefConventionalSystem
        {
            get
            {
                return FeatureManager.GetFeature(2053)[0] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
            }
        }
        #endregion

        /// <summary>
        /// Asks the container document of the parent recordset for the recordset with the given id,
        /// and returns null rather than throwing when either link is missing. It is separate from
        /// FeatureManager.GetFeature, which the Ref properties index with [0].
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retVal = null;

            // The && short-circuits, so ContainerDoc is read only when ParentRecset is non-null.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                retVal = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retVal;
        }
    }
}
