/*
 * Holds a configuration section named General as twelve typed field objects plus an embedded inner
 * recordset, and exposes each field through pass-through properties. The constructor links the
 * inner recordset to this section and calls Init, which builds each field with its starting value,
 * resource label, view type and transfer order; Init with a name list rebuilds only the named
 * fields during a drop operation. PopulateReferences binds the relay-pattern field to a recordset
 * taken from feature 2045 in the containing document, SetConstraints hands fields their rules from
 * ActionConsolidationConstraints, and SetupDependencies records which fields depend on which,
 * including fields in two radio-wide features. The action-type field is the hub: ten of the other
 * eleven fields are registered as its dependents, and nine share the visibility rule
 * ConActionTypeIsControl.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Threading;
using AcpUI;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using AcpSecurityLib;
namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation {
    /// <summary>
    /// Serializable so the section can pass through .NET serialization; the protected constructor
    /// taking SerializationInfo is the matching deserialization entry point. The class overrides
    /// the FeatureSection hooks Init, PopulateReferences, DropReferences, SetConstraints and
    /// SetupDependencies.
    /// </summary>
    [Serializable()]
    public class General : FeatureSection {
        /// <summary>
        /// Inner recordset owned by this section. It is created once in the public constructor,
        /// published through the inherited EmbeddedRecset property, and given a ParentSection link
        /// back to this object so it can reach its section. The deserialization constructor does
        /// not create it.
        /// </summary>
        private ConsolidatedActionsInnerRecset innerRecset;
        /// <summary>
        /// Boolean field paired with a string form through PackUnpackYesNoToTrueFalse. It starts at
        /// true, is made non-editable in SetConstraints, and carries transfer order -1, the only
        /// negative order in this section.
        /// </summary>
        private AcpFieldX<bool,string> radioErgoConfigACGeneralActionAllowed_A36579;
        /// <summary>
        /// Key field holding the name as a string. Its Value property below refuses blank input,
        /// while its UIValue property writes straight through.
        /// </summary>
        private AcpKeyField radioErgoConfigACName_A36581;
        /// <summary>
        /// Record-reference field whose records come from the recordset bound in
        /// PopulateReferences, plus one extra entry added in Init.
        /// </summary>
        private AcpRecRefField radioErgoConfigACRelayPattern_A36582;
        /// <summary>
        /// The list fields below store an int through Value and a display string through UIValue.
        /// Each ErrStrategy or ErrorStategy field pairs with the setting declared just before it,
        /// both in SetConstraints and in SetupDependencies.
        /// </summary>
        private AcpListField radioErgoConfigACRelayPatternErrStrategy_A36583;
        /// <summary>
        /// Declared as AcpListField but assigned an AcpSparseLOVField in Init, so code going
        /// through this field or its public property sees only the base list-field members.
        /// </summary>
        private AcpListField radioErgoConfigACSirenType_A36584;
        private AcpListField radioErgoConfigACSirenTypeErrStrategy_A36585;
        private AcpField<bool> radioErgoConfigACGpsReport_A36587;
        private AcpListField radioErgoConfigACGpsReportErrStrategy_A36588;
        private AcpListField radioErgoConfigAC3rdPartyNotification_A41510;
        private AcpListField radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516;
        /// <summary>
        /// Declared as AcpListField but holds an AcpSparseLOVField; this is the field that ten
        /// others in this section are registered on as dependents.
        /// </summary>
        private AcpListField radioErgoConfigACActionType_A42871;
        private AcpListField radioErgoConfigACAlertVisualResponse_A42878;
        /// <summary>
        /// Order matters here: the inner recordset is created and linked before Init runs, and Init
        /// must run before SetConstraints or SetupDependencies, because both dereference every
        /// field they touch without null checks. After this constructor all twelve field references
        /// are non-null.
        /// </summary>
        public General(FeatureNode parent) : 
                base(parent) {
            innerRecset = new ConsolidatedActionsInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            Init();
        }
        /// <summary>
        /// Deserialization constructor. It only forwards to the base constructor; by itself it
        /// neither creates innerRecset nor calls Init.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        /// <summary>
        /// Builds all twelve fields from scratch, replacing any existing field objects. Each
        /// follows one recipe: construct with a starting value, this section as owner, the field's
        /// name string and a resource label; set the view type; set DataTransferOrder; and for five
        /// fields set EvaluateRecRefs. Transfer orders run ActionType 1, Name 2, RelayPattern 3,
        /// its strategy 4, SirenType 5, its strategy 6, third-party 7, GPS strategy 8, third-party
        /// strategy 9, GPS 20, AlertVisual 22, and -1 for the action-allowed flag, so declaration
        /// order is not transfer order.
        /// </summary>
        public override void Init() {
            // A fresh PackUnpackYesNoToTrueFalse instance is passed per construction, so a rebuild
            // in Init(List) also creates a new one.
            radioErgoConfigACGeneralActionAllowed_A36579 = new AcpFieldX<bool, string>(true, new PackUnpackYesNoToTrueFalse(), this, "RadioErgoConfigACGeneralActionAllowed_A36579", CommonResources.AcgResources.ID_ACTIONALLOWEDONRESPONSESELECTOR);
            this.radioErgoConfigACGeneralActionAllowed_A36579.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACGeneralActionAllowed_A36579.DataTransferOrder = -1;
            radioErgoConfigACGeneralActionAllowed_A36579.EvaluateRecRefs = true;
            // The name field gets no rule in SetConstraints and no dependency in
            // SetupDependencies, so nothing in this section changes its visibility or
            // applicability.
            radioErgoConfigACName_A36581 = new AcpKeyField( this, "RadioErgoConfigACName_A36581", CommonResources.AcgResources.ID_CONSOLIDATEDACTIONNAME, 14);
            radioErgoConfigACName_A36581.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACName_A36581.DataTransferOrder = 2;
            radioErgoConfigACName_A36581.EvaluateRecRefs = true;
            // The two parallel arrays add one extra entry: the unassigned resource label paired
            // with the number 0. They are matched by position, one label per number, so they must
            // keep the same length.
            radioErgoConfigACRelayPattern_A36582 = new AcpRecRefField(this, "RadioErgoConfigACRelayPattern_A36582", CommonResources.AcgResources.ID_RELAYPATTERN, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new Int32[] { 0 }, true, false);
            this.radioErgoConfigACRelayPattern_A36582.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACRelayPattern_A36582.DataTransferOrder = 3;
            radioErgoConfigACRelayPattern_A36582.EvaluateRecRefs = true;
            // Leading argument 1 here, as for the other two ErrStrategy fields, where the
            // third-party, action-type and alert fields pass 0. No EvaluateRecRefs is set, so this
            // field keeps whatever default its class gives.
            radioErgoConfigACRelayPatternErrStrategy_A36583 = new AcpListField(1, this, "RadioErgoConfigACRelayPatternErrStrategy_A36583", CommonResources.AcgResources.ID_RELAYPATTERNERRORSTRATEGY, LOVs.RadioErgoConfigACRelayPatternErrStrategy_A36583LovStrs);
            this.radioErgoConfigACRelayPatternErrStrategy_A36583.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACRelayPatternErrStrategy_A36583.DataTransferOrder = 4;
            // The siren field uses SirenTypeSparseConverter built from the index and id tables for
            // this list in LOVs, while ActionType further down uses
            // ConstraintHelper.SparseConverter with its own pair; the converter tables and the
            // label list all come from the same LOVs list.
            radioErgoConfigACSirenType_A36584 = new AcpSparseLOVField(0, new SirenTypeSparseConverter(LOVs.indexRadioErgoConfigACSirenType_A36584LovStrs, LOVs.idRadioErgoConfigACSirenType_A36584LovStrs), this, "RadioErgoConfigACSirenType_A36584", CommonResources.AcgResources.ID_SIRENTYPE, LOVs.RadioErgoConfigACSirenType_A36584LovStrs);
            this.radioErgoConfigACSirenType_A36584.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACSirenType_A36584.DataTransferOrder = 5;
            radioErgoConfigACSirenType_A36584.EvaluateRecRefs = true;
            radioErgoConfigACSirenTypeErrStrategy_A36585 = new AcpListField(1, this, "RadioErgoConfigACSirenTypeErrStrategy_A36585", CommonResources.AcgResources.ID_SIRENTYPEERRORSTRATEGY, LOVs.RadioErgoConfigACSirenTypeErrStrategy_A36585LovStrs);
            this.radioErgoConfigACSirenTypeErrStrategy_A36585.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACSirenTypeErrStrategy_A36585.DataTransferOrder = 6;
            // Plain bool field starting at false. Its transfer order 20 puts it after the fields
            // numbered 1 to 9 even though it is declared among them; its strategy partner below
            // uses 8.
            radioErgoConfigACGpsReport_A36587 = new AcpField<bool>( false, this, "RadioErgoConfigACGpsReport_A36587", CommonResources.AcgResources.ID_GPSREPORT);
            this.radioErgoConfigACGpsReport_A36587.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACGpsReport_A36587.DataTransferOrder = 20;
            radioErgoConfigACGpsReportErrStrategy_A36588 = new AcpListField(1, this, "RadioErgoConfigACGpsReportErrStrategy_A36588", CommonResources.AcgResources.ID_GPSREPORTERRORSTRATEGY, LOVs.RadioErgoConfigACGpsReportErrStrategy_A36588LovStrs);
            this.radioErgoConfigACGpsReportErrStrategy_A36588.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACGpsReportErrStrategy_A36588.DataTransferOrder = 8;
            radioErgoConfigAC3rdPartyNotification_A41510 = new AcpListField(0, this, "RadioErgoConfigAC3rdPartyNotification_A41510", CommonResources.AcgResources.ID_THIRDPARTYNOTIFICATION, LOVs.RadioErgoConfigAC3rdPartyNotification_A41510LovStrs);
            this.radioErgoConfigAC3rdPartyNotification_A41510.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigAC3rdPartyNotification_A41510.DataTransferOrder = 7;
            // The ErrorStategy spelling is part of the name string matched again in Init(List);
            // that lookup is exact, so the spelling must stay identical in both places.
            radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516 = new AcpListField(0, this, "RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516", CommonResources.AcgResources.ID_THIRDPARTYNOTIFICATIONERRORSTRATEGY, LOVs.RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516LovStrs);
            this.radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.DataTransferOrder = 9;
            // Created after the fields that depend on it; Init links nothing, since the dependency
            // links are made later in SetupDependencies, so creation order within this method does
            // not affect them.
            radioErgoConfigACActionType_A42871 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadioErgoConfigACActionType_A42871LovStrs, LOVs.idRadioErgoConfigACActionType_A42871LovStrs), this, "RadioErgoConfigACActionType_A42871", CommonResources.AcgResources.ID_ACTIONTYPE, LOVs.RadioErgoConfigACActionType_A42871LovStrs);
            this.radioErgoConfigACActionType_A42871.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
            this.radioErgoConfigACActionType_A42871.DataTransferOrder = 1;
            radioErgoConfigACActionType_A42871.EvaluateRecRefs = true;
            // Only field given DifferentiatedUserViewType.Current; every other field in this
            // section uses Normal. It is labelled with the backlight-colour resource.
            radioErgoConfigACAlertVisualResponse_A42878 = new AcpListField(0, this, "RadioErgoConfigACAlertVisualResponse_A42878", CommonResources.AcgResources.ID_BACKLIGHTCOLOR, LOVs.RadioErgoConfigACAlertVisualResponse_A42878LovStrs);
            this.radioErgoConfigACAlertVisualResponse_A42878.DifferentiatedUserView = DifferentiatedUserViewType.Current;
            this.radioErgoConfigACAlertVisualResponse_A42878.DataTransferOrder = 22;
            // Section identity is set after the fields: name General, Id 10615, UI label and
            // transfer order 1 for the section itself. Init(List) repeats these four assignments
            // unconditionally.
            this.FeatureSectionName = "General";
            this.Id = 10615;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Selective rebuild for drop operations. Only fields whose name string appears in
        /// producerFields are recreated, each with exactly the settings Init uses; every other
        /// field keeps its current object and value. For example, with DropOperation true and a
        /// list holding only the GPS report name, the GPS field becomes a new object starting at
        /// false and the other eleven are untouched. Replaced objects lose the rules and dependency
        /// links that SetConstraints and SetupDependencies attached to their predecessors.
        /// </summary>
        public override void Init(List<string> producerFields) {
            // Both conditions are needed: outside a drop operation, or with a null list, no field
            // is rebuilt and only the four identity assignments at the end run.
            if (AppInfoManager.DropOperation && producerFields != null) {
                // Contains does an exact, case-sensitive match against the field's name string. A
                // duplicate entry makes no difference, and a misspelt name leaves that field as it
                // was, with no error.
                if (producerFields.Contains("RadioErgoConfigACGeneralActionAllowed_A36579")) {
                    radioErgoConfigACGeneralActionAllowed_A36579 = new AcpFieldX<bool, string>(true, new PackUnpackYesNoToTrueFalse(), this, "RadioErgoConfigACGeneralActionAllowed_A36579", CommonResources.AcgResources.ID_ACTIONALLOWEDONRESPONSESELECTOR);
                    this.radioErgoConfigACGeneralActionAllowed_A36579.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACGeneralActionAllowed_A36579.DataTransferOrder = -1;
                    radioErgoConfigACGeneralActionAllowed_A36579.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("RadioErgoConfigACName_A36581")) {
                    radioErgoConfigACName_A36581 = new AcpKeyField( this, "RadioErgoConfigACName_A36581", CommonResources.AcgResources.ID_CONSOLIDATEDACTIONNAME, 14);
                    radioErgoConfigACName_A36581.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACName_A36581.DataTransferOrder = 2;
                    radioErgoConfigACName_A36581.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("RadioErgoConfigACRelayPattern_A36582")) {
                    // A rebuilt relay-pattern field gets the same unassigned entry as in Init but
                    // no recordset; the SetRecset call from PopulateReferences was applied to the
                    // old object.
                    radioErgoConfigACRelayPattern_A36582 = new AcpRecRefField(this, "RadioErgoConfigACRelayPattern_A36582", CommonResources.AcgResources.ID_RELAYPATTERN, new String[] { CommonResources.AcgResources.ID_UNASSIGNED }, new Int32[] { 0 }, true, false);
                    this.radioErgoConfigACRelayPattern_A36582.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACRelayPattern_A36582.DataTransferOrder = 3;
                    radioErgoConfigACRelayPattern_A36582.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("RadioErgoConfigACRelayPatternErrStrategy_A36583")) {
                    radioErgoConfigACRelayPatternErrStrategy_A36583 = new AcpListField(1, this, "RadioErgoConfigACRelayPatternErrStrategy_A36583", CommonResources.AcgResources.ID_RELAYPATTERNERRORSTRATEGY, LOVs.RadioErgoConfigACRelayPatternErrStrategy_A36583LovStrs);
                    this.radioErgoConfigACRelayPatternErrStrategy_A36583.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACRelayPatternErrStrategy_A36583.DataTransferOrder = 4;
                }
                if (producerFields.Contains("RadioErgoConfigACSirenType_A36584")) {
                    // Rebuilding the siren field also creates a new SirenTypeSparseConverter from
                    // the same LOVs tables as in Init.
                    radioErgoConfigACSirenType_A36584 = new AcpSparseLOVField(0, new SirenTypeSparseConverter(LOVs.indexRadioErgoConfigACSirenType_A36584LovStrs, LOVs.idRadioErgoConfigACSirenType_A36584LovStrs), this, "RadioErgoConfigACSirenType_A36584", CommonResources.AcgResources.ID_SIRENTYPE, LOVs.RadioErgoConfigACSirenType_A36584LovStrs);
                    this.radioErgoConfigACSirenType_A36584.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACSirenType_A36584.DataTransferOrder = 5;
                    radioErgoConfigACSirenType_A36584.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("RadioErgoConfigACSirenTypeErrStrategy_A36585")) {
                    radioErgoConfigACSirenTypeErrStrategy_A36585 = new AcpListField(1, this, "RadioErgoConfigACSirenTypeErrStrategy_A36585", CommonResources.AcgResources.ID_SIRENTYPEERRORSTRATEGY, LOVs.RadioErgoConfigACSirenTypeErrStrategy_A36585LovStrs);
                    this.radioErgoConfigACSirenTypeErrStrategy_A36585.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACSirenTypeErrStrategy_A36585.DataTransferOrder = 6;
                }
                if (producerFields.Contains("RadioErgoConfigACGpsReport_A36587")) {
                    radioErgoConfigACGpsReport_A36587 = new AcpField<bool>( false, this, "RadioErgoConfigACGpsReport_A36587", CommonResources.AcgResources.ID_GPSREPORT);
                    this.radioErgoConfigACGpsReport_A36587.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACGpsReport_A36587.DataTransferOrder = 20;
                }
                if (producerFields.Contains("RadioErgoConfigACGpsReportErrStrategy_A36588")) {
                    radioErgoConfigACGpsReportErrStrategy_A36588 = new AcpListField(1, this, "RadioErgoConfigACGpsReportErrStrategy_A36588", CommonResources.AcgResources.ID_GPSREPORTERRORSTRATEGY, LOVs.RadioErgoConfigACGpsReportErrStrategy_A36588LovStrs);
                    this.radioErgoConfigACGpsReportErrStrategy_A36588.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACGpsReportErrStrategy_A36588.DataTransferOrder = 8;
                }
                if (producerFields.Contains("RadioErgoConfigAC3rdPartyNotification_A41510")) {
                    radioErgoConfigAC3rdPartyNotification_A41510 = new AcpListField(0, this, "RadioErgoConfigAC3rdPartyNotification_A41510", CommonResources.AcgResources.ID_THIRDPARTYNOTIFICATION, LOVs.RadioErgoConfigAC3rdPartyNotification_A41510LovStrs);
                    this.radioErgoConfigAC3rdPartyNotification_A41510.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigAC3rdPartyNotification_A41510.DataTransferOrder = 7;
                }
                if (producerFields.Contains("RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516")) {
                    radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516 = new AcpListField(0, this, "RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516", CommonResources.AcgResources.ID_THIRDPARTYNOTIFICATIONERRORSTRATEGY, LOVs.RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516LovStrs);
                    this.radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.DataTransferOrder = 9;
                }
                // Rebuilding the action-type field replaces the object that SetupDependencies
                // registered ten dependents on and that SetConstraints gave IsApplicable and
                // ValueSetter, so those assignments do not carry over to the new object.
                if (producerFields.Contains("RadioErgoConfigACActionType_A42871")) {
                    radioErgoConfigACActionType_A42871 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadioErgoConfigACActionType_A42871LovStrs, LOVs.idRadioErgoConfigACActionType_A42871LovStrs), this, "RadioErgoConfigACActionType_A42871", CommonResources.AcgResources.ID_ACTIONTYPE, LOVs.RadioErgoConfigACActionType_A42871LovStrs);
                    this.radioErgoConfigACActionType_A42871.DifferentiatedUserView = DifferentiatedUserViewType.Normal;
                    this.radioErgoConfigACActionType_A42871.DataTransferOrder = 1;
                    radioErgoConfigACActionType_A42871.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("RadioErgoConfigACAlertVisualResponse_A42878")) {
                    radioErgoConfigACAlertVisualResponse_A42878 = new AcpListField(0, this, "RadioErgoConfigACAlertVisualResponse_A42878", CommonResources.AcgResources.ID_BACKLIGHTCOLOR, LOVs.RadioErgoConfigACAlertVisualResponse_A42878LovStrs);
                    this.radioErgoConfigACAlertVisualResponse_A42878.DifferentiatedUserView = DifferentiatedUserViewType.Current;
                    this.radioErgoConfigACAlertVisualResponse_A42878.DataTransferOrder = 22;
                }
            }
            // Runs whether or not any field was rebuilt.
            this.FeatureSectionName = "General";
            this.Id = 10615;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }
        /// <summary>
        /// Binds the relay-pattern field to its records. It looks up feature 2045 through the
        /// containing document via GetFeature, takes its first element, indexes that by 10604, and
        /// passes the result's EmbeddedRecset to SetRecset.
        /// </summary>
        public override void PopulateReferences() {
            // GetFeature returns null when this section has no parent recordset or that recordset
            // has no container document, and none of the chained indexers is guarded, so this must
            // run only once the section sits inside a document that holds feature 2045.
            radioErgoConfigACRelayPattern_A36582.SetRecset(GetFeature(2045)[0][10604].EmbeddedRecset);
        }
        public override void DropReferences() {
        }
        /// <summary>
        /// Attaches rules from ActionConsolidationConstraints to the fields' IsVisible, IsEditable,
        /// IsIndexValid, IsApplicable, IsValid and ValueSetter slots. It touches every field except
        /// Name, reads each without a null check, and so needs Init to have run; fields rebuilt
        /// later by Init(List) do not keep these assignments.
        /// </summary>
        public override void SetConstraints() {
            // Nine fields take their IsVisible from ConActionTypeIsControl; only the name,
            // action-type and alert fields do not.
            this.radioErgoConfigACGeneralActionAllowed_A36579.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            // Made non-editable with AcpConstraints.AcpAlwaysNonEditable; the Value and UIValue
            // properties of this class write the field without consulting this flag themselves.
            this.radioErgoConfigACGeneralActionAllowed_A36579.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // Relay pattern gets an index rule rather than a value rule; SetupDependencies
            // registers it under the radio-wide URC-equipped and dual-radio-selection fields as
            // well as ActionType.
            this.radioErgoConfigACRelayPattern_A36582.IsIndexValid = ActionConsolidationConstraints.ConRelayPatternIsValidWhenURCEquipped;
            this.radioErgoConfigACRelayPattern_A36582.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            // Each strategy field gets IsApplicable from a rule of its own and is registered in
            // SetupDependencies under its paired setting as well as ActionType.
            this.radioErgoConfigACRelayPatternErrStrategy_A36583.IsApplicable = ActionConsolidationConstraints.ConRelayPatternErrStrategyApplicable;
            this.radioErgoConfigACRelayPatternErrStrategy_A36583.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            this.radioErgoConfigACSirenType_A36584.IsIndexValid = ActionConsolidationConstraints.ConACSirenTypeIndexValid;
            this.radioErgoConfigACSirenType_A36584.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            this.radioErgoConfigACSirenTypeErrStrategy_A36585.IsApplicable = ActionConsolidationConstraints.ConWhenSirenTypeIsNoChange;
            this.radioErgoConfigACSirenTypeErrStrategy_A36585.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            // GPS report is the only field here given an IsValid rule.
            this.radioErgoConfigACGpsReport_A36587.IsValid = ActionConsolidationConstraints.ConGPSAndModeCannotBothBeConfigured;
            this.radioErgoConfigACGpsReport_A36587.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            this.radioErgoConfigACGpsReportErrStrategy_A36588.IsApplicable = ActionConsolidationConstraints.ConGPSReportErrStrategyApplicable;
            this.radioErgoConfigACGpsReportErrStrategy_A36588.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            this.radioErgoConfigAC3rdPartyNotification_A41510.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            this.radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.IsApplicable = ActionConsolidationConstraints.ConThirdPartyNotiErrStategyApp;
            this.radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.IsVisible = ActionConsolidationConstraints.ConActionTypeIsControl;
            // Action type gets no visibility rule, but it does receive ConSetAlertIntervalValue as
            // ValueSetter, the only ValueSetter assigned in this section.
            this.radioErgoConfigACActionType_A42871.IsApplicable = ActionConsolidationConstraints.ConACActionTypeIsApplicable;
            this.radioErgoConfigACActionType_A42871.ValueSetter = ActionConsolidationConstraints.ConSetAlertIntervalValue;
            // The alert field uses a different visibility rule from the other nine.
            this.radioErgoConfigACAlertVisualResponse_A42878.IsVisible = ActionConsolidationConstraints.ConActionTypeIsGeneralOrPAOrVPOrInvalidSim;
        }
        /// <summary>
        /// Registers, through AddDependentObject on the source field, which fields depend on which.
        /// ActionType is the source for ten fields, every field except Name and itself. Each
        /// strategy field is registered twice, once under ActionType and once under its own
        /// setting; for example RelayPatternErrStrategy appears under ActionType and under
        /// RelayPattern. Every field is dereferenced without a check, so this must follow Init.
        /// </summary>
        public override void SetupDependencies() {
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACGeneralActionAllowed_A36579);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACRelayPattern_A36582);
            // Cross-feature sources: these lines go through RefRadioWide, and further down
            // RefRadioErgonomicsWide, which use FeatureManager lookups; both need features 2045
            // and 2033 to be present with first elements of the expected types, because the as
            // casts return null otherwise.
            RefRadioWide.LightbarPattern.RadWideUniversalRelayControllerEquipped_A37191.AddDependentObject(radioErgoConfigACRelayPattern_A36582);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radioErgoConfigACRelayPattern_A36582);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACRelayPatternErrStrategy_A36583);
            // RelayPattern is both a dependent, of ActionType and the two radio-wide fields, and a
            // source, for its strategy field.
            radioErgoConfigACRelayPattern_A36582.AddDependentObject(radioErgoConfigACRelayPatternErrStrategy_A36583);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACSirenType_A36584);
            // The siren type also depends on two fields in the radio-ergonomics feature reached
            // through RefRadioErgonomicsWide, which repeats its lookup on each of these two lines.
            RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139.AddDependentObject(radioErgoConfigACSirenType_A36584);
            RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.AddDependentObject(radioErgoConfigACSirenType_A36584);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(radioErgoConfigACSirenType_A36584);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACSirenTypeErrStrategy_A36585);
            // Strategy fields get two sources each: ActionType above and their paired setting
            // here.
            radioErgoConfigACSirenType_A36584.AddDependentObject(radioErgoConfigACSirenTypeErrStrategy_A36585);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACGpsReport_A36587);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACGpsReportErrStrategy_A36588);
            radioErgoConfigACGpsReport_A36587.AddDependentObject(radioErgoConfigACGpsReportErrStrategy_A36588);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigAC3rdPartyNotification_A41510);
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516);
            radioErgoConfigAC3rdPartyNotification_A41510.AddDependentObject(radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516);
            // Only ActionType is registered as a source for the alert field, in line with its
            // separate visibility rule in SetConstraints.
            radioErgoConfigACActionType_A42871.AddDependentObject(radioErgoConfigACAlertVisualResponse_A42878);
        }
        /// <summary>
        /// Casts the relay-pattern field's ReferencedNode to the radio-wide
        /// GeneralLightbarPatternInner section; the result is null when the node is of another type
        /// or absent.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.GeneralLightbarPatternInner GeneralLightbarPatternInnerSectionForRadioErgoConfigACRelayPattern_A36582 {
            get {
                return radioErgoConfigACRelayPattern_A36582.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioWide.GeneralLightbarPatternInner;
            }
        }
        /// <summary>
        /// Section-level difference flag taken from the inherited _HasDiffs; it returns that flag
        /// rather than checking the per-field HasDiffs properties below.
        /// </summary>
        public bool HasDiffs {
            get {
                return _HasDiffs;
            }
        }
        /// <summary>
        /// Each field gets the same block of pass-through properties: the typed Value, the field
        /// object itself, UIValue, the Applicable, Valid, Visible and Editable flags, an internal
        /// read-only UILabel taken from UIName, internal HiddenStatic and HiddenDynamic flags, and
        /// a read-only HasDiffs taken from the field's _HasDiffs. None adds checks of its own,
        /// except the Name Value setter. Here Value is the bool side of the AcpFieldX.
        /// </summary>
        public bool RadioErgoConfigACGeneralActionAllowed_A36579Value {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.Value;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, so callers can reach members that these wrappers do not
        /// expose.
        /// </summary>
        public AcpFieldX<bool,string> RadioErgoConfigACGeneralActionAllowed_A36579 {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579;
            }
        }
        /// <summary>
        /// String side of the AcpFieldX, distinct from the bool Value above; for the name and GPS
        /// fields further down, the UIValue properties map onto Value instead.
        /// </summary>
        public string RadioErgoConfigACGeneralActionAllowed_A36579_UIValue {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.UIValue;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.UIValue = value;
            }
        }
        public bool RadioErgoConfigACGeneralActionAllowed_A36579_Applicable {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.Applicable;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.Applicable = value;
            }
        }
        public bool RadioErgoConfigACGeneralActionAllowed_A36579_Valid {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.Valid;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.Valid = value;
            }
        }
        public bool RadioErgoConfigACGeneralActionAllowed_A36579_Visible {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.Visible;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.Visible = value;
            }
        }
        public bool RadioErgoConfigACGeneralActionAllowed_A36579_Editable {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.Editable;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.Editable = value;
            }
        }
        /// <summary>
        /// Exposes the resource label passed to the field constructor, read through UIName; it has
        /// no setter.
        /// </summary>
        internal string RadioErgoConfigACGeneralActionAllowed_A36579_UILabel {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.UIName;
            }
        }
        /// <summary>
        /// The static and dynamic hidden flags live on the field separately from Visible; these
        /// wrappers pass them through unchanged and are internal, unlike the public flags.
        /// </summary>
        internal bool RadioErgoConfigACGeneralActionAllowed_A36579_HiddenStatic {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.HiddenStatic;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACGeneralActionAllowed_A36579_HiddenDynamic {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579.HiddenDynamic;
            }
            set {
                radioErgoConfigACGeneralActionAllowed_A36579.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field difference flag read from the field's own _HasDiffs.
        /// </summary>
        public bool RadioErgoConfigACGeneralActionAllowed_A36579_HasDiffs {
            get {
                return radioErgoConfigACGeneralActionAllowed_A36579._HasDiffs;
            }
        }
        /// <summary>
        /// Rejects blank names: the value is trimmed only for the test and stored untrimmed. For
        /// example, "   " trims to "" and is ignored, leaving the old name, while " A1 " passes and
        /// is stored as " A1 ". A null value throws from Trim before the test is reached.
        /// </summary>
        public string RadioErgoConfigACName_A36581Value {
            get {
                return radioErgoConfigACName_A36581.Value;
            }
            set {
                if (!String.IsNullOrEmpty(value.Trim())) {
                    radioErgoConfigACName_A36581.Value = value;
                }
            }
        }
        /// <summary>
        /// The name field's UIValue maps onto Value in both directions, and its setter skips the
        /// blank test above, so an empty or whitespace-only name can be stored this way.
        /// </summary>
        public string RadioErgoConfigACName_A36581_UIValue {
            get {
                return radioErgoConfigACName_A36581.Value;
            }
            set {
                radioErgoConfigACName_A36581.Value = value;
            }
        }
        public AcpKeyField RadioErgoConfigACName_A36581 {
            get {
                return radioErgoConfigACName_A36581;
            }
        }
        public bool RadioErgoConfigACName_A36581_Applicable {
            get {
                return radioErgoConfigACName_A36581.Applicable;
            }
            set {
                radioErgoConfigACName_A36581.Applicable = value;
            }
        }
        public bool RadioErgoConfigACName_A36581_Valid {
            get {
                return radioErgoConfigACName_A36581.Valid;
            }
            set {
                radioErgoConfigACName_A36581.Valid = value;
            }
        }
        public bool RadioErgoConfigACName_A36581_Visible {
            get {
                return radioErgoConfigACName_A36581.Visible;
            }
            set {
                radioErgoConfigACName_A36581.Visible = value;
            }
        }
        public bool RadioErgoConfigACName_A36581_Editable {
            get {
                return radioErgoConfigACName_A36581.Editable;
            }
            set {
                radioErgoConfigACName_A36581.Editable = value;
            }
        }
        internal string RadioErgoConfigACName_A36581_UILabel {
            get {
                return radioErgoConfigACName_A36581.UIName;
            }
        }
        internal bool RadioErgoConfigACName_A36581_HiddenStatic {
            get {
                return radioErgoConfigACName_A36581.HiddenStatic;
            }
            set {
                radioErgoConfigACName_A36581.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACName_A36581_HiddenDynamic {
            get {
                return radioErgoConfigACName_A36581.HiddenDynamic;
            }
            set {
                radioErgoConfigACName_A36581.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACName_A36581_HasDiffs {
            get {
                return radioErgoConfigACName_A36581._HasDiffs;
            }
        }
        /// <summary>
        /// Relay pattern Value is an int; 0 is the number paired with the unassigned label in Init.
        /// </summary>
        public int RadioErgoConfigACRelayPattern_A36582Value {
            get {
                return radioErgoConfigACRelayPattern_A36582.Value;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.Value = value;
            }
        }
        /// <summary>
        /// String side of the same choice; the GeneralLightbarPatternInner property above reads the
        /// referenced record through ReferencedNode instead.
        /// </summary>
        public string RadioErgoConfigACRelayPattern_A36582_UIValue {
            get {
                return radioErgoConfigACRelayPattern_A36582.UIValue;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.UIValue = value;
            }
        }
        public AcpRecRefField RadioErgoConfigACRelayPattern_A36582 {
            get {
                return radioErgoConfigACRelayPattern_A36582;
            }
        }
        public bool RadioErgoConfigACRelayPattern_A36582_Applicable {
            get {
                return radioErgoConfigACRelayPattern_A36582.Applicable;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.Applicable = value;
            }
        }
        public bool RadioErgoConfigACRelayPattern_A36582_Valid {
            get {
                return radioErgoConfigACRelayPattern_A36582.Valid;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.Valid = value;
            }
        }
        public bool RadioErgoConfigACRelayPattern_A36582_Visible {
            get {
                return radioErgoConfigACRelayPattern_A36582.Visible;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.Visible = value;
            }
        }
        public bool RadioErgoConfigACRelayPattern_A36582_Editable {
            get {
                return radioErgoConfigACRelayPattern_A36582.Editable;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.Editable = value;
            }
        }
        internal string RadioErgoConfigACRelayPattern_A36582_UILabel {
            get {
                return radioErgoConfigACRelayPattern_A36582.UIName;
            }
        }
        internal bool RadioErgoConfigACRelayPattern_A36582_HiddenStatic {
            get {
                return radioErgoConfigACRelayPattern_A36582.HiddenStatic;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACRelayPattern_A36582_HiddenDynamic {
            get {
                return radioErgoConfigACRelayPattern_A36582.HiddenDynamic;
            }
            set {
                radioErgoConfigACRelayPattern_A36582.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACRelayPattern_A36582_HasDiffs {
            get {
                return radioErgoConfigACRelayPattern_A36582._HasDiffs;
            }
        }
        /// <summary>
        /// Relay-pattern strategy: applicability comes from ConRelayPatternErrStrategyApplicable,
        /// and it is registered as a dependent of both ActionType and RelayPattern.
        /// </summary>
        public int RadioErgoConfigACRelayPatternErrStrategy_A36583Value {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.Value;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.Value = value;
            }
        }
        public string RadioErgoConfigACRelayPatternErrStrategy_A36583_UIValue {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.UIValue;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.UIValue = value;
            }
        }
        public AcpListField RadioErgoConfigACRelayPatternErrStrategy_A36583 {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583;
            }
        }
        public bool RadioErgoConfigACRelayPatternErrStrategy_A36583_Applicable {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.Applicable;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.Applicable = value;
            }
        }
        public bool RadioErgoConfigACRelayPatternErrStrategy_A36583_Valid {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.Valid;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.Valid = value;
            }
        }
        public bool RadioErgoConfigACRelayPatternErrStrategy_A36583_Visible {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.Visible;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.Visible = value;
            }
        }
        public bool RadioErgoConfigACRelayPatternErrStrategy_A36583_Editable {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.Editable;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.Editable = value;
            }
        }
        internal string RadioErgoConfigACRelayPatternErrStrategy_A36583_UILabel {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.UIName;
            }
        }
        internal bool RadioErgoConfigACRelayPatternErrStrategy_A36583_HiddenStatic {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.HiddenStatic;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACRelayPatternErrStrategy_A36583_HiddenDynamic {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583.HiddenDynamic;
            }
            set {
                radioErgoConfigACRelayPatternErrStrategy_A36583.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACRelayPatternErrStrategy_A36583_HasDiffs {
            get {
                return radioErgoConfigACRelayPatternErrStrategy_A36583._HasDiffs;
            }
        }
        /// <summary>
        /// Siren type Value goes through the sparse field created in Init; SetConstraints gives it
        /// an index rule, and SetupDependencies makes it depend on ActionType, two PA-siren fields
        /// and the dual-radio selection.
        /// </summary>
        public int RadioErgoConfigACSirenType_A36584Value {
            get {
                return radioErgoConfigACSirenType_A36584.Value;
            }
            set {
                radioErgoConfigACSirenType_A36584.Value = value;
            }
        }
        public string RadioErgoConfigACSirenType_A36584_UIValue {
            get {
                return radioErgoConfigACSirenType_A36584.UIValue;
            }
            set {
                radioErgoConfigACSirenType_A36584.UIValue = value;
            }
        }
        /// <summary>
        /// Exposed with the declared type AcpListField; callers needing members of
        /// AcpSparseLOVField must cast.
        /// </summary>
        public AcpListField RadioErgoConfigACSirenType_A36584 {
            get {
                return radioErgoConfigACSirenType_A36584;
            }
        }
        public bool RadioErgoConfigACSirenType_A36584_Applicable {
            get {
                return radioErgoConfigACSirenType_A36584.Applicable;
            }
            set {
                radioErgoConfigACSirenType_A36584.Applicable = value;
            }
        }
        public bool RadioErgoConfigACSirenType_A36584_Valid {
            get {
                return radioErgoConfigACSirenType_A36584.Valid;
            }
            set {
                radioErgoConfigACSirenType_A36584.Valid = value;
            }
        }
        public bool RadioErgoConfigACSirenType_A36584_Visible {
            get {
                return radioErgoConfigACSirenType_A36584.Visible;
            }
            set {
                radioErgoConfigACSirenType_A36584.Visible = value;
            }
        }
        public bool RadioErgoConfigACSirenType_A36584_Editable {
            get {
                return radioErgoConfigACSirenType_A36584.Editable;
            }
            set {
                radioErgoConfigACSirenType_A36584.Editable = value;
            }
        }
        internal string RadioErgoConfigACSirenType_A36584_UILabel {
            get {
                return radioErgoConfigACSirenType_A36584.UIName;
            }
        }
        internal bool RadioErgoConfigACSirenType_A36584_HiddenStatic {
            get {
                return radioErgoConfigACSirenType_A36584.HiddenStatic;
            }
            set {
                radioErgoConfigACSirenType_A36584.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACSirenType_A36584_HiddenDynamic {
            get {
                return radioErgoConfigACSirenType_A36584.HiddenDynamic;
            }
            set {
                radioErgoConfigACSirenType_A36584.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACSirenType_A36584_HasDiffs {
            get {
                return radioErgoConfigACSirenType_A36584._HasDiffs;
            }
        }
        /// <summary>
        /// Siren strategy: its applicability rule is ConWhenSirenTypeIsNoChange, and it depends on
        /// ActionType and SirenType.
        /// </summary>
        public int RadioErgoConfigACSirenTypeErrStrategy_A36585Value {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.Value;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.Value = value;
            }
        }
        public string RadioErgoConfigACSirenTypeErrStrategy_A36585_UIValue {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.UIValue;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.UIValue = value;
            }
        }
        public AcpListField RadioErgoConfigACSirenTypeErrStrategy_A36585 {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585;
            }
        }
        public bool RadioErgoConfigACSirenTypeErrStrategy_A36585_Applicable {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.Applicable;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.Applicable = value;
            }
        }
        public bool RadioErgoConfigACSirenTypeErrStrategy_A36585_Valid {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.Valid;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.Valid = value;
            }
        }
        public bool RadioErgoConfigACSirenTypeErrStrategy_A36585_Visible {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.Visible;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.Visible = value;
            }
        }
        public bool RadioErgoConfigACSirenTypeErrStrategy_A36585_Editable {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.Editable;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.Editable = value;
            }
        }
        internal string RadioErgoConfigACSirenTypeErrStrategy_A36585_UILabel {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.UIName;
            }
        }
        internal bool RadioErgoConfigACSirenTypeErrStrategy_A36585_HiddenStatic {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.HiddenStatic;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACSirenTypeErrStrategy_A36585_HiddenDynamic {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585.HiddenDynamic;
            }
            set {
                radioErgoConfigACSirenTypeErrStrategy_A36585.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACSirenTypeErrStrategy_A36585_HasDiffs {
            get {
                return radioErgoConfigACSirenTypeErrStrategy_A36585._HasDiffs;
            }
        }
        /// <summary>
        /// GPS report Value is a bool starting at false; its IsValid rule is
        /// ConGPSAndModeCannotBothBeConfigured.
        /// </summary>
        public bool RadioErgoConfigACGpsReport_A36587Value {
            get {
                return radioErgoConfigACGpsReport_A36587.Value;
            }
            set {
                radioErgoConfigACGpsReport_A36587.Value = value;
            }
        }
        public AcpField<bool> RadioErgoConfigACGpsReport_A36587 {
            get {
                return radioErgoConfigACGpsReport_A36587;
            }
        }
        /// <summary>
        /// For this bool field UIValue is typed bool and reads and writes Value, so the two
        /// properties are interchangeable.
        /// </summary>
        public bool RadioErgoConfigACGpsReport_A36587_UIValue {
            get {
                return radioErgoConfigACGpsReport_A36587.Value;
            }
            set {
                radioErgoConfigACGpsReport_A36587.Value = value;
            }
        }
        public bool RadioErgoConfigACGpsReport_A36587_Applicable {
            get {
                return radioErgoConfigACGpsReport_A36587.Applicable;
            }
            set {
                radioErgoConfigACGpsReport_A36587.Applicable = value;
            }
        }
        public bool RadioErgoConfigACGpsReport_A36587_Valid {
            get {
                return radioErgoConfigACGpsReport_A36587.Valid;
            }
            set {
                radioErgoConfigACGpsReport_A36587.Valid = value;
            }
        }
        public bool RadioErgoConfigACGpsReport_A36587_Visible {
            get {
                return radioErgoConfigACGpsReport_A36587.Visible;
            }
            set {
                radioErgoConfigACGpsReport_A36587.Visible = value;
            }
        }
        public bool RadioErgoConfigACGpsReport_A36587_Editable {
            get {
                return radioErgoConfigACGpsReport_A36587.Editable;
            }
            set {
                radioErgoConfigACGpsReport_A36587.Editable = value;
            }
        }
        internal string RadioErgoConfigACGpsReport_A36587_UILabel {
            get {
                return radioErgoConfigACGpsReport_A36587.UIName;
            }
        }
        internal bool RadioErgoConfigACGpsReport_A36587_HiddenStatic {
            get {
                return radioErgoConfigACGpsReport_A36587.HiddenStatic;
            }
            set {
                radioErgoConfigACGpsReport_A36587.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACGpsReport_A36587_HiddenDynamic {
            get {
                return radioErgoConfigACGpsReport_A36587.HiddenDynamic;
            }
            set {
                radioErgoConfigACGpsReport_A36587.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACGpsReport_A36587_HasDiffs {
            get {
                return radioErgoConfigACGpsReport_A36587._HasDiffs;
            }
        }
        /// <summary>
        /// GPS strategy: depends on ActionType and GpsReport; its transfer order 8 puts it ahead of
        /// GpsReport's 20.
        /// </summary>
        public int RadioErgoConfigACGpsReportErrStrategy_A36588Value {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.Value;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.Value = value;
            }
        }
        public string RadioErgoConfigACGpsReportErrStrategy_A36588_UIValue {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.UIValue;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.UIValue = value;
            }
        }
        public AcpListField RadioErgoConfigACGpsReportErrStrategy_A36588 {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588;
            }
        }
        public bool RadioErgoConfigACGpsReportErrStrategy_A36588_Applicable {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.Applicable;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.Applicable = value;
            }
        }
        public bool RadioErgoConfigACGpsReportErrStrategy_A36588_Valid {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.Valid;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.Valid = value;
            }
        }
        public bool RadioErgoConfigACGpsReportErrStrategy_A36588_Visible {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.Visible;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.Visible = value;
            }
        }
        public bool RadioErgoConfigACGpsReportErrStrategy_A36588_Editable {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.Editable;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.Editable = value;
            }
        }
        internal string RadioErgoConfigACGpsReportErrStrategy_A36588_UILabel {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.UIName;
            }
        }
        internal bool RadioErgoConfigACGpsReportErrStrategy_A36588_HiddenStatic {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.HiddenStatic;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACGpsReportErrStrategy_A36588_HiddenDynamic {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588.HiddenDynamic;
            }
            set {
                radioErgoConfigACGpsReportErrStrategy_A36588.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACGpsReportErrStrategy_A36588_HasDiffs {
            get {
                return radioErgoConfigACGpsReportErrStrategy_A36588._HasDiffs;
            }
        }
        /// <summary>
        /// Third-party notification starts at 0, is visible under the shared ConActionTypeIsControl
        /// rule, and has no applicability rule of its own.
        /// </summary>
        public int RadioErgoConfigAC3rdPartyNotification_A41510Value {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.Value;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.Value = value;
            }
        }
        public string RadioErgoConfigAC3rdPartyNotification_A41510_UIValue {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.UIValue;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.UIValue = value;
            }
        }
        public AcpListField RadioErgoConfigAC3rdPartyNotification_A41510 {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotification_A41510_Applicable {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.Applicable;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.Applicable = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotification_A41510_Valid {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.Valid;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.Valid = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotification_A41510_Visible {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.Visible;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.Visible = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotification_A41510_Editable {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.Editable;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.Editable = value;
            }
        }
        internal string RadioErgoConfigAC3rdPartyNotification_A41510_UILabel {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.UIName;
            }
        }
        internal bool RadioErgoConfigAC3rdPartyNotification_A41510_HiddenStatic {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.HiddenStatic;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigAC3rdPartyNotification_A41510_HiddenDynamic {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510.HiddenDynamic;
            }
            set {
                radioErgoConfigAC3rdPartyNotification_A41510.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotification_A41510_HasDiffs {
            get {
                return radioErgoConfigAC3rdPartyNotification_A41510._HasDiffs;
            }
        }
        /// <summary>
        /// Third-party error strategy: applicability from ConThirdPartyNotiErrStategyApp; depends
        /// on ActionType and the third-party notification field.
        /// </summary>
        public int RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516Value {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Value;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Value = value;
            }
        }
        public string RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_UIValue {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.UIValue;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.UIValue = value;
            }
        }
        public AcpListField RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516 {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_Applicable {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Applicable;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Applicable = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_Valid {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Valid;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Valid = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_Visible {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Visible;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Visible = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_Editable {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Editable;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.Editable = value;
            }
        }
        internal string RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_UILabel {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.UIName;
            }
        }
        internal bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_HiddenStatic {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.HiddenStatic;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_HiddenDynamic {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.HiddenDynamic;
            }
            set {
                radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516_HasDiffs {
            get {
                return radioErgoConfigAC3rdPartyNotificationErrorStategy_A41516._HasDiffs;
            }
        }
        /// <summary>
        /// Writing the action type changes the field that ten others in this section are registered
        /// on as dependents and whose ValueSetter is ConSetAlertIntervalValue; its transfer order 1
        /// is the lowest positive order here.
        /// </summary>
        public int RadioErgoConfigACActionType_A42871Value {
            get {
                return radioErgoConfigACActionType_A42871.Value;
            }
            set {
                radioErgoConfigACActionType_A42871.Value = value;
            }
        }
        public string RadioErgoConfigACActionType_A42871_UIValue {
            get {
                return radioErgoConfigACActionType_A42871.UIValue;
            }
            set {
                radioErgoConfigACActionType_A42871.UIValue = value;
            }
        }
        /// <summary>
        /// Exposed as AcpListField although the object is an AcpSparseLOVField built with
        /// ConstraintHelper.SparseConverter.
        /// </summary>
        public AcpListField RadioErgoConfigACActionType_A42871 {
            get {
                return radioErgoConfigACActionType_A42871;
            }
        }
        public bool RadioErgoConfigACActionType_A42871_Applicable {
            get {
                return radioErgoConfigACActionType_A42871.Applicable;
            }
            set {
                radioErgoConfigACActionType_A42871.Applicable = value;
            }
        }
        public bool RadioErgoConfigACActionType_A42871_Valid {
            get {
                return radioErgoConfigACActionType_A42871.Valid;
            }
            set {
                radioErgoConfigACActionType_A42871.Valid = value;
            }
        }
        public bool RadioErgoConfigACActionType_A42871_Visible {
            get {
                return radioErgoConfigACActionType_A42871.Visible;
            }
            set {
                radioErgoConfigACActionType_A42871.Visible = value;
            }
        }
        public bool RadioErgoConfigACActionType_A42871_Editable {
            get {
                return radioErgoConfigACActionType_A42871.Editable;
            }
            set {
                radioErgoConfigACActionType_A42871.Editable = value;
            }
        }
        internal string RadioErgoConfigACActionType_A42871_UILabel {
            get {
                return radioErgoConfigACActionType_A42871.UIName;
            }
        }
        internal bool RadioErgoConfigACActionType_A42871_HiddenStatic {
            get {
                return radioErgoConfigACActionType_A42871.HiddenStatic;
            }
            set {
                radioErgoConfigACActionType_A42871.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACActionType_A42871_HiddenDynamic {
            get {
                return radioErgoConfigACActionType_A42871.HiddenDynamic;
            }
            set {
                radioErgoConfigACActionType_A42871.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACActionType_A42871_HasDiffs {
            get {
                return radioErgoConfigACActionType_A42871._HasDiffs;
            }
        }
        /// <summary>
        /// Alert visual response starts at 0, has transfer order 22, the highest here, and is
        /// visible under ConActionTypeIsGeneralOrPAOrVPOrInvalidSim rather than the shared rule.
        /// </summary>
        public int RadioErgoConfigACAlertVisualResponse_A42878Value {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.Value;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.Value = value;
            }
        }
        public string RadioErgoConfigACAlertVisualResponse_A42878_UIValue {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.UIValue;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.UIValue = value;
            }
        }
        public AcpListField RadioErgoConfigACAlertVisualResponse_A42878 {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878;
            }
        }
        public bool RadioErgoConfigACAlertVisualResponse_A42878_Applicable {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.Applicable;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.Applicable = value;
            }
        }
        public bool RadioErgoConfigACAlertVisualResponse_A42878_Valid {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.Valid;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.Valid = value;
            }
        }
        public bool RadioErgoConfigACAlertVisualResponse_A42878_Visible {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.Visible;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.Visible = value;
            }
        }
        public bool RadioErgoConfigACAlertVisualResponse_A42878_Editable {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.Editable;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.Editable = value;
            }
        }
        internal string RadioErgoConfigACAlertVisualResponse_A42878_UILabel {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.UIName;
            }
        }
        internal bool RadioErgoConfigACAlertVisualResponse_A42878_HiddenStatic {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.HiddenStatic;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.HiddenStatic = value;
            }
        }
        internal bool RadioErgoConfigACAlertVisualResponse_A42878_HiddenDynamic {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878.HiddenDynamic;
            }
            set {
                radioErgoConfigACAlertVisualResponse_A42878.HiddenDynamic = value;
            }
        }
        public bool RadioErgoConfigACAlertVisualResponse_A42878_HasDiffs {
            get {
                return radioErgoConfigACAlertVisualResponse_A42878._HasDiffs;
            }
        }
        /// <summary>
        /// Looks up feature 2045 through the global FeatureManager, not through the containing
        /// document as PopulateReferences does, and returns its first element cast to RadioWide, or
        /// null if it is another type. The lookup runs on every access; SetupDependencies reads
        /// this property three times.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide {
            get {
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        /// <summary>
        /// Same pattern for feature 2033 cast to RadioErgonomicsWide; SetupDependencies reads it
        /// twice, for the two PA-siren sources.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide {
            get {
                return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            }
        }
        /// <summary>
        /// Document-local feature lookup used by PopulateReferences. With no access modifier it is
        /// private. It returns null when there is no parent recordset or that recordset has no
        /// ContainerDoc; otherwise it returns whatever the document's GetFeature gives for the id.
        /// </summary>
        IAcpRecordset GetFeature(int id) {
            IAcpRecordset returnRecset = null;
            if (ParentRecset != null) {
                if (ParentRecset.ContainerDoc != null)
                    returnRecset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return returnRecset;
        }
    }
}
