/*
 * Builds and exposes one section, "Consolidated Actions" with Id 10614, that owns ten typed
 * configuration fields. The public constructor calls Init, which creates every field with its
 * label resource, view mode and transfer order. The overload that takes a list rebuilds only the
 * fields a drop operation names. Once the fields exist, PopulateReferences binds the
 * record-reference fields to recordsets of the containing document, SetConstraints attaches rule
 * delegates from ActionConsolidationConstraints, and SetupDependencies makes the action ID field
 * the hub that other fields here and in the sibling General section react to. Those three methods
 * use the fields without null checks, so Init must run before them, and the many properties after
 * them just pass values and state flags through to the wrapped fields.
 */
using System;
using System.Linq;

using System.Runtime.CompilerServices;
using System.Windows.Interop;

using AcpBusinessLayer;
using SeldeTro;
using AcpUILib;
using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;


namespace Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation
{
    /// <summary>
    /// Marked serializable to match the protected (SerializationInfo, StreamingContext) constructor
    /// below. Every field type it holds comes from AcpBusinessLayer, and the shown code never marks
    /// any of them non-serialized.
    /// </summary>
    [Serializable]
    public class ConsolidatedActionsInnerSection : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Declared as the list type, but both Init overloads store an AcpSparseLOVField, whose
        /// values go through a ConstraintHelper.SparseConverter built from LOVs' index and id
        /// tables. SetupDependencies makes this field the hub: three General-section fields feed
        /// it, and eight fields of this section plus General's GPS report field depend on it.
        /// </summary>
        private AcpBusinessLayer.AcpListField radioErgoConfigACActionID_A36590;

        /// <summary>
        /// Record reference with one extra fixed choice, labelled by ID_LASTZONE and paired with 0.
        /// PopulateReferences points it at feature 2051 and makes the channel field its slave, so
        /// any change to its wiring affects the channel field as well.
        /// </summary>
        private AcpBusinessLayer.AcpRecRefField radioErgoConfigACGeneralZone_A36592;

        /// <summary>
        /// Record reference with one extra fixed choice, labelled by ID_LASTCHANNEL and paired with
        /// 0. It is the only field here that depends on two others, the action ID field and the
        /// zone field. PopulateReferences gives it no recordset of its own; it is attached only as
        /// the zone field's slave.
        /// </summary>
        private AcpBusinessLayer.AcpRecRefField radioErgoConfigACGeneralChannel_A36593;

        /// <summary>
        /// Plain list field over LOVs' error-strategy strings. Its only constraint is an
        /// index-validity rule, and SetupDependencies neither makes it depend on another field nor
        /// makes anything depend on it.
        /// </summary>
        private AcpBusinessLayer.AcpListField radioErgoConfigACGeneralErrStrategy_A36594;

        /// <summary>
        /// Simple range field whose hex display is switched off. It and the alert interval are the
        /// only fields whose Min, Max and StepSize are passed through, by internal properties
        /// further down.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radioErgoConfigACGeneralIndex_A36591;

        /// <summary>
        /// Record reference with one extra fixed choice, labelled by ID_NONE and paired with 0.
        /// PopulateReferences binds it to feature 2300. It shares its applicability rule with the
        /// alert interval field.
        /// </summary>
        private AcpBusinessLayer.AcpRecRefField radioErgoConfigACAlertAudioFile_A42875;

        /// <summary>
        /// Custom range field built with two extra labels, ID_CONTINUOUS and ID_MOMENTARY. It is
        /// the only field here that gets IsValid and IsEditable constraints.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField radioErgoConfigACAlertInterval_A42877;

        /// <summary>
        /// Typed as AcpField&lt;string&gt;, but Init stores an AcpStringField in it. Its UIValue
        /// property reads and writes Value, so there is no separate display form.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> radioErgoConfigACGeneralTEXTMESSAGE_42913;

        /// <summary>
        /// Sparse list-of-values field like the action ID. It also depends on the radio-wide count
        /// of transmit power levels, which SetupDependencies wires up through RefRadioWide.
        /// </summary>
        private AcpBusinessLayer.AcpListField radioErgoConfigACGeneralTxPowerChange__42916;

        /// <summary>
        /// Boolean field. Its Value and UIValue properties both map to the same bool.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> radioErgoConfigACGeneralMuteSSA__42917;

        /// <summary>
        /// Calls Init in the constructor, so every field exists as soon as the section is created,
        /// before any reference, constraint or dependency wiring runs.
        /// </summary>
        public ConsolidatedActionsInnerSection(AcpBusinessLayer.FeatureNode parent) : 
                base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one does not call Init. Nothing in this constructor
        /// builds the fields; whatever the base FeatureSection deserialization sets is all they
        /// get.
        /// </summary>
        protected ConsolidatedActionsInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Creates the fields one at a time, in declaration order. Each field gets its constructor
        /// arguments, then its view mode, then its transfer order, and the section's own identity
        /// is set last. Running Init again puts new objects in every field. Constraints and
        /// dependency links attached to the old objects are not carried over, so SetConstraints and
        /// SetupDependencies would have to run again for the new ones.
        /// </summary>
        public override void Init()
        {
            // The converter pairs LOVs' index table with its id table, so the sparse field maps
            // between list positions and stored ids. The name string passed here is the one the
            // drop overload searches for.
            this.radioErgoConfigACActionID_A36590 = new AcpBusinessLayer.AcpSparseLOVField(75, new ConstraintHelper.SparseConverter(LOVs.indexRadioErgoConfigACActionID_A36590LovStrs, LOVs.idRadioErgoConfigACActionID_A36590LovStrs), this, "RadioErgoConfigACActionID_A36590", CommonResources.AcgResources.ID_ACTIONID, LOVs.RadioErgoConfigACActionID_A36590LovStrs);
            // View mode None, the same as every field except the alert audio file and alert
            // interval.
            this.radioErgoConfigACActionID_A36590.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // Transfer order 10 is the lowest of the ten fields. In ascending order the values go
            // ActionID 10, Index 11, Zone 12, Channel 13, ErrStrategy 14, AlertInterval 15,
            // AlertAudioFile 18, TEXTMESSAGE 32, TxPowerChange 35, MuteSSA 36.
            this.radioErgoConfigACActionID_A36590.DataTransferOrder = 10;
            // The string array and the int array run in parallel: the one label ID_LASTZONE goes
            // with the one number 0.
            this.radioErgoConfigACGeneralZone_A36592 = new AcpBusinessLayer.AcpRecRefField(this, "RadioErgoConfigACGeneralZone_A36592", CommonResources.AcgResources.ID_ZONE, new string[] {
                        CommonResources.AcgResources.ID_LASTZONE}, new int[] {
                        0}, true, false);
            this.radioErgoConfigACGeneralZone_A36592.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralZone_A36592.DataTransferOrder = 12;
            // Same shape as the zone field, with ID_LASTCHANNEL as its single extra label, paired
            // with 0.
            this.radioErgoConfigACGeneralChannel_A36593 = new AcpBusinessLayer.AcpRecRefField(this, "RadioErgoConfigACGeneralChannel_A36593", CommonResources.AcgResources.ID_CHANNEL, new string[] {
                        CommonResources.AcgResources.ID_LASTCHANNEL}, new int[] {
                        0}, true, false);
            this.radioErgoConfigACGeneralChannel_A36593.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralChannel_A36593.DataTransferOrder = 13;
            // Plain AcpListField rather than a sparse one, so no SparseConverter is involved for
            // this list.
            this.radioErgoConfigACGeneralErrStrategy_A36594 = new AcpBusinessLayer.AcpListField(1, this, "RadioErgoConfigACGeneralErrStrategy_A36594", CommonResources.AcgResources.ID_ERRORSTRATEGY, LOVs.RadioErgoConfigACGeneralErrStrategy_A36594LovStrs);
            this.radioErgoConfigACGeneralErrStrategy_A36594.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralErrStrategy_A36594.DataTransferOrder = 14;
            // Built fifth but given transfer order 11, so in ascending order it comes right after
            // the action ID (10) and before the zone (12).
            this.radioErgoConfigACGeneralIndex_A36591 = new AcpBusinessLayer.AcpSimpleRangeField(1, this, "RadioErgoConfigACGeneralIndex_A36591", CommonResources.AcgResources.ID_INDEX, 1, 16, null, null, 0, 1);
            this.radioErgoConfigACGeneralIndex_A36591.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralIndex_A36591.DataTransferOrder = 11;
            // Set after construction, so the constructor arguments alone do not decide the hex
            // display.
            this.radioErgoConfigACGeneralIndex_A36591.ShowHexValue = false;
            // The single extra label ID_NONE is paired with 0, the same pattern as the zone and
            // channel fields.
            this.radioErgoConfigACAlertAudioFile_A42875 = new AcpBusinessLayer.AcpRecRefField(this, "RadioErgoConfigACAlertAudioFile_A42875", CommonResources.AcgResources.ID_ALERTAUDIOFILE, new string[] {
                        CommonResources.AcgResources.ID_NONE}, new int[] {
                        0}, true, false);
            // FullyDifferentiated here and for the alert interval; every other field uses None.
            this.radioErgoConfigACAlertAudioFile_A42875.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.FullyDifferentiated;
            this.radioErgoConfigACAlertAudioFile_A42875.DataTransferOrder = 18;
            // The two resource labels at the end are passed to the custom range field as well as
            // the numeric arguments.
            this.radioErgoConfigACAlertInterval_A42877 = new AcpBusinessLayer.AcpCustomRangeField(5, this, "RadioErgoConfigACAlertInterval_A42877", CommonResources.AcgResources.ID_ALERTINTERVALSEC, 0, 255, 1, CommonResources.AcgResources.ID_CONTINUOUS, CommonResources.AcgResources.ID_MOMENTARY);
            this.radioErgoConfigACAlertInterval_A42877.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.FullyDifferentiated;
            // Order 15 places the interval before the audio file (18), although the audio file is
            // built first.
            this.radioErgoConfigACAlertInterval_A42877.DataTransferOrder = 15;
            this.radioErgoConfigACAlertInterval_A42877.ShowHexValue = false;
            // Two different resources are passed: ID_TEXTMESSAGE1 as the first argument and
            // ID_TEXTMESSAGE as the label.
            this.radioErgoConfigACGeneralTEXTMESSAGE_42913 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_TEXTMESSAGE1, this, "RadioErgoConfigACGeneralTEXTMESSAGE_42913", CommonResources.AcgResources.ID_TEXTMESSAGE, 40);
            this.radioErgoConfigACGeneralTEXTMESSAGE_42913.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralTEXTMESSAGE_42913.DataTransferOrder = 32;
            // Built the same way as the action ID, with its own LOVs index and id tables, but with
            // 0 as the first argument instead of 75.
            this.radioErgoConfigACGeneralTxPowerChange__42916 = new AcpBusinessLayer.AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadioErgoConfigACGeneralTxPowerChange__42916LovStrs, LOVs.idRadioErgoConfigACGeneralTxPowerChange__42916LovStrs), this, "RadioErgoConfigACGeneralTxPowerChange__42916", CommonResources.AcgResources.ID_TRANSMITPOWERLEVEL, LOVs.RadioErgoConfigACGeneralTxPowerChange__42916LovStrs);
            this.radioErgoConfigACGeneralTxPowerChange__42916.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralTxPowerChange__42916.DataTransferOrder = 35;
            // The generic AcpField<bool> is used directly, with true as its first argument.
            this.radioErgoConfigACGeneralMuteSSA__42917 = new AcpBusinessLayer.AcpField<bool>(true, this, "RadioErgoConfigACGeneralMuteSSA__42917", CommonResources.AcgResources.ID_MUTESITESELECTABLEALERT);
            this.radioErgoConfigACGeneralMuteSSA__42917.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            this.radioErgoConfigACGeneralMuteSSA__42917.DataTransferOrder = 36;
            // The section's name, Id 10614, UIName and transfer order 1 are set identically in
            // both Init overloads.
            this.FeatureSectionName = "Consolidated Actions";
            this.Id = 10614;
            this.UIName = CommonResources.AcgResources.ID_CONSOLIDATEDACTIONS;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Used when a drop brings in only some fields. Each field is rebuilt only if its exact
        /// name string appears in producerFields. Unlisted fields keep their current objects, which
        /// may be null if the parameterless Init never ran. Each branch repeats the view mode and
        /// transfer order from the parameterless Init, so changing those needs editing in both
        /// places.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // Both conditions must hold. With DropOperation false, or a null list, no field is
            // touched, but the section identity below is still set.
            if ((AppInfoManager.DropOperation && (producerFields != null)))
            {
                // Enumerable.Contains uses default string equality, which is ordinal and
                // case-sensitive. "RadioErgoConfigACActionID_A36590" matches, but a lowercase
                // first letter or a missing underscore does not, and the list is scanned once for
                // each of the ten fields.
                if (Enumerable.Contains(producerFields, "RadioErgoConfigACActionID_A36590"))
                {
                    // Same construction as in the parameterless Init, including the
                    // SparseConverter over the same LOVs tables.
                    this.radioErgoConfigACActionID_A36590 = new AcpBusinessLayer.AcpSparseLOVField(75, new ConstraintHelper.SparseConverter(LOVs.indexRadioErgoConfigACActionID_A36590LovStrs, LOVs.idRadioErgoConfigACActionID_A36590LovStrs), this, "RadioErgoConfigACActionID_A36590", CommonResources.AcgResources.ID_ACTIONID, LOVs.RadioErgoConfigACActionID_A36590LovStrs);
                    this.radioErgoConfigACActionID_A36590.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACActionID_A36590.DataTransferOrder = 10;
                }

                // The zone field is rebuilt independently of the channel field. Rebuilding one
                // without the other leaves the second one as the old object.
                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralZone_A36592"))
                {
                    this.radioErgoConfigACGeneralZone_A36592 = new AcpBusinessLayer.AcpRecRefField(this, "RadioErgoConfigACGeneralZone_A36592", CommonResources.AcgResources.ID_ZONE, new string[] {
                                CommonResources.AcgResources.ID_LASTZONE}, new int[] {
                                0}, true, false);
                    this.radioErgoConfigACGeneralZone_A36592.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralZone_A36592.DataTransferOrder = 12;
                }

                // A new channel object is not attached to the zone field's slave list until
                // PopulateReferences runs again.
                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralChannel_A36593"))
                {
                    this.radioErgoConfigACGeneralChannel_A36593 = new AcpBusinessLayer.AcpRecRefField(this, "RadioErgoConfigACGeneralChannel_A36593", CommonResources.AcgResources.ID_CHANNEL, new string[] {
                                CommonResources.AcgResources.ID_LASTCHANNEL}, new int[] {
                                0}, true, false);
                    this.radioErgoConfigACGeneralChannel_A36593.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralChannel_A36593.DataTransferOrder = 13;
                }

                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralErrStrategy_A36594"))
                {
                    this.radioErgoConfigACGeneralErrStrategy_A36594 = new AcpBusinessLayer.AcpListField(1, this, "RadioErgoConfigACGeneralErrStrategy_A36594", CommonResources.AcgResources.ID_ERRORSTRATEGY, LOVs.RadioErgoConfigACGeneralErrStrategy_A36594LovStrs);
                    this.radioErgoConfigACGeneralErrStrategy_A36594.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralErrStrategy_A36594.DataTransferOrder = 14;
                }

                // Transfer order 11 and hex display off match the parameterless Init.
                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralIndex_A36591"))
                {
                    this.radioErgoConfigACGeneralIndex_A36591 = new AcpBusinessLayer.AcpSimpleRangeField(1, this, "RadioErgoConfigACGeneralIndex_A36591", CommonResources.AcgResources.ID_INDEX, null, null, 0, 1);
                    this.radioErgoConfigACGeneralIndex_A36591.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralIndex_A36591.DataTransferOrder = 11;
                    this.radioErgoConfigACGeneralIndex_A36591.ShowHexValue = false;
                }

                if (Enumerable.Contains(producerFields, "RadioErgoConfigACAlertAudioFile_A42875"))
                {
                    this.radioErgoConfigACAlertAudioFile_A42875 = new AcpBusinessLayer.AcpRecRefField(this, "RadioErgoConfigACAlertAudioFile_A42875", CommonResources.AcgResources.ID_ALERTAUDIOFILE, new string[] {
                                CommonResources.AcgResources.ID_NONE}, new int[] {
                                0}, true, false);
                    this.radioErgoConfigACAlertAudioFile_A42875.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.FullyDifferentiated;
                    this.radioErgoConfigACAlertAudioFile_A42875.DataTransferOrder = 18;
                }

                // Keeps FullyDifferentiated and order 15, the same as in the parameterless Init.
                if (Enumerable.Contains(producerFields, "RadioErgoConfigACAlertInterval_A42877"))
                {
                    this.radioErgoConfigACAlertInterval_A42877 = new AcpBusinessLayer.AcpCustomRangeField(5, this, "RadioErgoConfigACAlertInterval_A42877", CommonResources.AcgResources.ID_ALERTINTERVALSEC, CommonResources.AcgResources.ID_CONTINUOUS, CommonResources.AcgResources.ID_MOMENTARY);
                    this.radioErgoConfigACAlertInterval_A42877.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.FullyDifferentiated;
                    this.radioErgoConfigACAlertInterval_A42877.DataTransferOrder = 15;
                    this.radioErgoConfigACAlertInterval_A42877.ShowHexValue = false;
                }

                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralTEXTMESSAGE_42913"))
                {
                    this.radioErgoConfigACGeneralTEXTMESSAGE_42913 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_TEXTMESSAGE1, this, "RadioErgoConfigACGeneralTEXTMESSAGE_42913", CommonResources.AcgResources.ID_TEXTMESSAGE, 40);
                    this.radioErgoConfigACGeneralTEXTMESSAGE_42913.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralTEXTMESSAGE_42913.DataTransferOrder = 32;
                }

                // The double underscore in this name, and in the MuteSSA name below, has to be in
                // the producer list exactly as written.
                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralTxPowerChange__42916"))
                {
                    this.radioErgoConfigACGeneralTxPowerChange__42916 = new AcpBusinessLayer.AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadioErgoConfigACGeneralTxPowerChange__42916LovStrs, LOVs.idRadioErgoConfigACGeneralTxPowerChange__42916LovStrs), this, "RadioErgoConfigACGeneralTxPowerChange__42916", CommonResources.AcgResources.ID_TRANSMITPOWERLEVEL, LOVs.RadioErgoConfigACGeneralTxPowerChange__42916LovStrs);
                    this.radioErgoConfigACGeneralTxPowerChange__42916.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralTxPowerChange__42916.DataTransferOrder = 35;
                }

                if (Enumerable.Contains(producerFields, "RadioErgoConfigACGeneralMuteSSA__42917"))
                {
                    this.radioErgoConfigACGeneralMuteSSA__42917 = new AcpBusinessLayer.AcpField<bool>(true, this, "RadioErgoConfigACGeneralMuteSSA__42917", CommonResources.AcgResources.ID_MUTESITESELECTABLEALERT);
                    this.radioErgoConfigACGeneralMuteSSA__42917.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    this.radioErgoConfigACGeneralMuteSSA__42917.DataTransferOrder = 36;
                }

            }

            // These four assignments sit outside the if, so they run even when DropOperation is
            // false or the list is null or empty.
            this.FeatureSectionName = "Consolidated Actions";
            this.Id = 10614;
            this.UIName = CommonResources.AcgResources.ID_CONSOLIDATEDACTIONS;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Both recordsets are fetched through the private GetFeature, which returns null when the
        /// parent recordset or its container document is missing, and that result is handed to
        /// SetRecset as it is. Feature 2051 backs the zone field and 2300 backs the audio file
        /// field. The channel field is linked to the zone field as a slave, with 10114 passed
        /// along.
        /// </summary>
        public override void PopulateReferences()
        {
            this.radioErgoConfigACGeneralZone_A36592.SetRecset(this.GetFeature(2051));
            this.radioErgoConfigACAlertAudioFile_A42875.SetRecset(this.GetFeature(2300));
            // Runs after the zone's SetRecset, so the master field is already bound when the slave
            // is attached.
            this.radioErgoConfigACGeneralZone_A36592.AddSlaveField(this.radioErgoConfigACGeneralChannel_A36593, 10114);
        }

        /// <summary>
        /// Empty: nothing set up by PopulateReferences is undone here.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Wraps static rules from ActionConsolidationConstraints in delegates. List-style index
        /// checks use ListItemStateConstraint; applicability, visibility, validity and editability
        /// use StateConstraint. Visibility rules differ by field: zone and channel use
        /// GeneralOrControlOrInvalidSim, index uses the same set plus Exit, the text message uses
        /// GeneralOrExit, and power change and MuteSSA use General alone. The audio file and
        /// interval get no IsVisible rule.
        /// </summary>
        public override void SetConstraints()
        {
            // Only the action ID field gets a ValueSetter as well as an index check. The check's
            // name refers to mode and GPS, which fits the General fields that feed this one in
            // SetupDependencies.
            this.radioErgoConfigACActionID_A36590.IsIndexValid = new SeldeTro.ListItemStateConstraint(ActionConsolidationConstraints.ConModeAndGPSCannotBothBeConfigured);
            this.radioErgoConfigACActionID_A36590.ValueSetter = new SeldeTro.ValueSetterConstraint(ActionConsolidationConstraints.ConValueSetActionAllowedOnResponseSelector);
            this.radioErgoConfigACGeneralZone_A36592.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConZoneApplicable);
            this.radioErgoConfigACGeneralZone_A36592.IsIndexValid = new SeldeTro.ListItemStateConstraint(ActionConsolidationConstraints.ConZoneReferencedIsNormalOrDynamicOneBased);
            this.radioErgoConfigACGeneralZone_A36592.IsVisible = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsGeneralOrControlOrInvalidSim);
            this.radioErgoConfigACGeneralChannel_A36593.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConChannelApplicable);
            this.radioErgoConfigACGeneralChannel_A36593.IsIndexValid = new SeldeTro.ListItemStateConstraint(ActionConsolidationConstraints.ConChannelValidity);
            this.radioErgoConfigACGeneralChannel_A36593.IsVisible = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsGeneralOrControlOrInvalidSim);
            this.radioErgoConfigACGeneralIndex_A36591.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConStsXIndexApplicable);
            this.radioErgoConfigACGeneralIndex_A36591.IsVisible = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsGeneralOrExitOrControlOrInvalidSim);
            // The audio file and the interval share one applicability rule, so both become
            // applicable or not together.
            this.radioErgoConfigACAlertAudioFile_A42875.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConAlertAliasAudioFileIntervalApplicable);
            this.radioErgoConfigACAlertInterval_A42877.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConAlertAliasAudioFileIntervalApplicable);
            // Only the interval gets both IsValid and IsEditable. Its editability depends on the
            // action type not being Exit.
            this.radioErgoConfigACAlertInterval_A42877.IsValid = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConCAAlertIntervalIsValid);
            this.radioErgoConfigACAlertInterval_A42877.IsEditable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsNotExit);
            this.radioErgoConfigACGeneralTEXTMESSAGE_42913.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConTextMsgApplicable);
            this.radioErgoConfigACGeneralTEXTMESSAGE_42913.IsVisible = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsGeneralOrExit);
            this.radioErgoConfigACGeneralTxPowerChange__42916.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConTxPowerChangeApplicable);
            // The power list's index check depends on the 4-power-level setting, which is why
            // SetupDependencies makes this field depend on the radio-wide power level count.
            this.radioErgoConfigACGeneralTxPowerChange__42916.IsIndexValid = new SeldeTro.ListItemStateConstraint(ActionConsolidationConstraints.ConIs4PowerLevelEnabled);
            this.radioErgoConfigACGeneralTxPowerChange__42916.IsVisible = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsGeneral);
            this.radioErgoConfigACGeneralMuteSSA__42917.IsApplicable = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConMuteSSAApplicable);
            this.radioErgoConfigACGeneralMuteSSA__42917.IsVisible = new SeldeTro.StateConstraint(ActionConsolidationConstraints.ConActionTypeIsGeneral);
            // Goes through the public getter instead of the private field, but the getter returns
            // that same object.
            this.RadioErgoConfigACGeneralErrStrategy_A36594.IsIndexValid = new SeldeTro.ListItemStateConstraint(ActionConsolidationConstraints.ConErrStrategyValid);
        }

        /// <summary>
        /// Registers change links with AddDependentObject: the field the call is made on gains the
        /// argument as a dependent. Parent lookups use as casts without null checks, so this must
        /// run only once the section sits inside an ActionConsolidation feature whose General
        /// section is present.
        /// </summary>
        public override void SetupDependencies()
        {
            // Walks three levels up: the recordset, its section, then that section's parent. The
            // as cast gives null if the parent is some other type.
            ActionConsolidation parentFeature = (this.ParentRecset.ParentSection.Parent as ActionConsolidation);
            // The three General fields (action allowed, GPS report, action type) each list the
            // action ID field as a dependent, so a change to any of them reaches it.
            parentFeature.General.RadioErgoConfigACGeneralActionAllowed_A36579.AddDependentObject(this.radioErgoConfigACActionID_A36590);
            parentFeature.General.RadioErgoConfigACGpsReport_A36587.AddDependentObject(this.radioErgoConfigACActionID_A36590);
            parentFeature.General.RadioErgoConfigACActionType_A42871.AddDependentObject(this.radioErgoConfigACActionID_A36590);
            // From here the action ID field fans out to eight fields of this section, every field
            // except the error strategy.
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACGeneralZone_A36592);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACGeneralChannel_A36593);
            // Channel also depends on zone, so either an action change or a zone change reaches
            // it.
            this.radioErgoConfigACGeneralZone_A36592.AddDependentObject(this.radioErgoConfigACGeneralChannel_A36593);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACGeneralIndex_A36591);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACAlertAudioFile_A42875);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACAlertInterval_A42877);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACGeneralTEXTMESSAGE_42913);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACGeneralTxPowerChange__42916);
            this.radioErgoConfigACActionID_A36590.AddDependentObject(this.radioErgoConfigACGeneralMuteSSA__42917);
            // Reaches the General section by indexing the parent with 10615 instead of going
            // through parentFeature.General. This adds the opposite direction of the link made
            // above, so the GPS report field and the action ID field each list the other as a
            // dependent.
            this.radioErgoConfigACActionID_A36590.AddDependentObject((this.ParentRecset.ParentSection.Parent[10615] as General).RadioErgoConfigACGpsReport_A36587);
            // RefRadioWide runs a FeatureManager lookup on every access, and this line reads the
            // power level count through it.
            RefRadioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.AddDependentObject(this.radioErgoConfigACGeneralTxPowerChange__42916);
        }

        /// <summary>
        /// The as cast returns null when the zone field references nothing or references a node of
        /// another type, so callers must check for null.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForRadioErgoConfigACGeneralZone_A36592
        {
            get
            {
                return (this.radioErgoConfigACGeneralZone_A36592.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment);
            }
        }

        /// <summary>
        /// Same null-on-mismatch behaviour for the channel field's referenced node, cast to
        /// ChannelAssignmentListInner.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner ChannelAssignmentListInnerSectionForRadioErgoConfigACGeneralChannel_A36593
        {
            get
            {
                return (this.radioErgoConfigACGeneralChannel_A36593.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner);
            }
        }

        /// <summary>
        /// Reports the section's own inherited _HasDiffs flag. Each field's flag has its own
        /// _HasDiffs property below, and this getter does not combine them.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// Raw int value of the sparse list. The SparseConverter built in Init relates it to a list
        /// position.
        /// </summary>
        public int RadioErgoConfigACActionID_A36590Value
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.Value;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.Value = value;
            }
        }

        /// <summary>
        /// String form of the same value. Writing either this or the int property changes the one
        /// underlying field.
        /// </summary>
        public string RadioErgoConfigACActionID_A36590_UIValue
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.UIValue;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.UIValue = value;
            }
        }

        /// <summary>
        /// Returns the field object itself, so callers can reach members the pass-through
        /// properties here do not wrap, and can attach more dependents to it.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadioErgoConfigACActionID_A36590
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590;
            }
        }

        /// <summary>
        /// Writes the Applicable flag directly on the field. The IsApplicable delegate from
        /// SetConstraints is a separate member of the same field.
        /// </summary>
        public bool RadioErgoConfigACActionID_A36590_Applicable
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.Applicable;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.Applicable = value;
            }
        }

        public bool RadioErgoConfigACActionID_A36590_Valid
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.Valid;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.Valid = value;
            }
        }

        public bool RadioErgoConfigACActionID_A36590_Visible
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.Visible;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.Visible = value;
            }
        }

        public bool RadioErgoConfigACActionID_A36590_Editable
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.Editable;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.Editable = value;
            }
        }

        /// <summary>
        /// Read-only and internal. It returns the field's UIName, the label resource given at
        /// construction.
        /// </summary>
        internal string RadioErgoConfigACActionID_A36590_UILabel
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.UIName;
            }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags, each with its own internal getter
        /// and setter.
        /// </summary>
        internal bool RadioErgoConfigACActionID_A36590_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACActionID_A36590_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACActionID_A36590.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Read-only view of this field's own _HasDiffs.
        /// </summary>
        public bool RadioErgoConfigACActionID_A36590_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACActionID_A36590._HasDiffs;
            }
        }

        /// <summary>
        /// The zone reference is exposed as an int. The extra fixed choice added in Init is paired
        /// with 0.
        /// </summary>
        public int RadioErgoConfigACGeneralZone_A36592Value
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.Value = value;
            }
        }

        public string RadioErgoConfigACGeneralZone_A36592_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.UIValue;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.UIValue = value;
            }
        }

        /// <summary>
        /// Returning the field object lets callers reach ReferencedNode, which the typed zone
        /// accessor above casts.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField RadioErgoConfigACGeneralZone_A36592
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592;
            }
        }

        /// <summary>
        /// The setter writes the flag directly. ConZoneApplicable, set in SetConstraints, is
        /// attached to the same field as a delegate.
        /// </summary>
        public bool RadioErgoConfigACGeneralZone_A36592_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.Applicable = value;
            }
        }

        public bool RadioErgoConfigACGeneralZone_A36592_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralZone_A36592_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralZone_A36592_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralZone_A36592_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralZone_A36592_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralZone_A36592_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralZone_A36592.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralZone_A36592_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralZone_A36592._HasDiffs;
            }
        }

        /// <summary>
        /// Channel value as an int. Writing it does not change the zone field; the link runs from
        /// master to slave.
        /// </summary>
        public int RadioErgoConfigACGeneralChannel_A36593Value
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.Value = value;
            }
        }

        public string RadioErgoConfigACGeneralChannel_A36593_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.UIValue;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.UIValue = value;
            }
        }

        /// <summary>
        /// The field object that PopulateReferences passes to the zone's AddSlaveField.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField RadioErgoConfigACGeneralChannel_A36593
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593;
            }
        }

        public bool RadioErgoConfigACGeneralChannel_A36593_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.Applicable = value;
            }
        }

        public bool RadioErgoConfigACGeneralChannel_A36593_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralChannel_A36593_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralChannel_A36593_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralChannel_A36593_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralChannel_A36593_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralChannel_A36593_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralChannel_A36593.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralChannel_A36593_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralChannel_A36593._HasDiffs;
            }
        }

        /// <summary>
        /// Raw list value of the error strategy, with no SparseConverter in between, unlike the
        /// action ID and power change fields.
        /// </summary>
        public int RadioErgoConfigACGeneralErrStrategy_A36594Value
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.Value = value;
            }
        }

        public string RadioErgoConfigACGeneralErrStrategy_A36594_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.UIValue;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.UIValue = value;
            }
        }

        public AcpBusinessLayer.AcpListField RadioErgoConfigACGeneralErrStrategy_A36594
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594;
            }
        }

        public bool RadioErgoConfigACGeneralErrStrategy_A36594_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.Applicable = value;
            }
        }

        /// <summary>
        /// IsIndexValid is the only constraint attached to this field, set through the public
        /// getter in SetConstraints.
        /// </summary>
        public bool RadioErgoConfigACGeneralErrStrategy_A36594_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralErrStrategy_A36594_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralErrStrategy_A36594_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralErrStrategy_A36594_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralErrStrategy_A36594_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralErrStrategy_A36594_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralErrStrategy_A36594.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralErrStrategy_A36594_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralErrStrategy_A36594._HasDiffs;
            }
        }

        /// <summary>
        /// Raw int of the index range field.
        /// </summary>
        public int RadioErgoConfigACGeneralIndex_A36591Value
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField RadioErgoConfigACGeneralIndex_A36591
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591;
            }
        }

        public string RadioErgoConfigACGeneralIndex_A36591_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.UIValue;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.UIValue = value;
            }
        }

        /// <summary>
        /// Min, Max and StepSize are exposed only for this field and the alert interval, and only
        /// internally, so the range can be changed at run time from inside the assembly.
        /// </summary>
        internal int RadioErgoConfigACGeneralIndex_A36591Min
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Min;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Min = value;
            }
        }

        internal int RadioErgoConfigACGeneralIndex_A36591Max
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Max;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Max = value;
            }
        }

        internal int RadioErgoConfigACGeneralIndex_A36591Step
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.StepSize;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.StepSize = value;
            }
        }

        public bool RadioErgoConfigACGeneralIndex_A36591_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Applicable = value;
            }
        }

        public bool RadioErgoConfigACGeneralIndex_A36591_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralIndex_A36591_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralIndex_A36591_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralIndex_A36591_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralIndex_A36591_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralIndex_A36591_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralIndex_A36591.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralIndex_A36591_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralIndex_A36591._HasDiffs;
            }
        }

        /// <summary>
        /// Audio file reference as an int; 0 is the number paired with the ID_NONE choice in Init.
        /// </summary>
        public int RadioErgoConfigACAlertAudioFile_A42875Value
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.Value;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.Value = value;
            }
        }

        public string RadioErgoConfigACAlertAudioFile_A42875_UIValue
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.UIValue;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.UIValue = value;
            }
        }

        public AcpBusinessLayer.AcpRecRefField RadioErgoConfigACAlertAudioFile_A42875
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875;
            }
        }

        public bool RadioErgoConfigACAlertAudioFile_A42875_Applicable
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.Applicable;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.Applicable = value;
            }
        }

        public bool RadioErgoConfigACAlertAudioFile_A42875_Valid
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.Valid;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.Valid = value;
            }
        }

        public bool RadioErgoConfigACAlertAudioFile_A42875_Visible
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.Visible;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.Visible = value;
            }
        }

        public bool RadioErgoConfigACAlertAudioFile_A42875_Editable
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.Editable;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.Editable = value;
            }
        }

        internal string RadioErgoConfigACAlertAudioFile_A42875_UILabel
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.UIName;
            }
        }

        internal bool RadioErgoConfigACAlertAudioFile_A42875_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACAlertAudioFile_A42875_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACAlertAudioFile_A42875.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACAlertAudioFile_A42875_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACAlertAudioFile_A42875._HasDiffs;
            }
        }

        /// <summary>
        /// Raw int of the interval field, whose construction also took ID_CONTINUOUS and
        /// ID_MOMENTARY labels.
        /// </summary>
        public int RadioErgoConfigACAlertInterval_A42877Value
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Value;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Value = value;
            }
        }

        public AcpBusinessLayer.AcpCustomRangeField RadioErgoConfigACAlertInterval_A42877
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877;
            }
        }

        public string RadioErgoConfigACAlertInterval_A42877_UIValue
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.UIValue;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.UIValue = value;
            }
        }

        /// <summary>
        /// Changing Min or Max here acts on the same object whose IsValid rule is
        /// ConCAAlertIntervalIsValid.
        /// </summary>
        internal int RadioErgoConfigACAlertInterval_A42877Min
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Min;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Min = value;
            }
        }

        internal int RadioErgoConfigACAlertInterval_A42877Max
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Max;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Max = value;
            }
        }

        internal int RadioErgoConfigACAlertInterval_A42877Step
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.StepSize;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.StepSize = value;
            }
        }

        public bool RadioErgoConfigACAlertInterval_A42877_Applicable
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Applicable;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Applicable = value;
            }
        }

        public bool RadioErgoConfigACAlertInterval_A42877_Valid
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Valid;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Valid = value;
            }
        }

        public bool RadioErgoConfigACAlertInterval_A42877_Visible
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Visible;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Visible = value;
            }
        }

        /// <summary>
        /// The setter writes Editable directly. The IsEditable delegate from SetConstraints, tied
        /// to the action type not being Exit, is a separate member.
        /// </summary>
        public bool RadioErgoConfigACAlertInterval_A42877_Editable
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.Editable;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.Editable = value;
            }
        }

        internal string RadioErgoConfigACAlertInterval_A42877_UILabel
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.UIName;
            }
        }

        internal bool RadioErgoConfigACAlertInterval_A42877_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACAlertInterval_A42877_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACAlertInterval_A42877.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACAlertInterval_A42877_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACAlertInterval_A42877._HasDiffs;
            }
        }

        /// <summary>
        /// String value of the text message. The property is typed from the AcpField&lt;string&gt;
        /// declaration, not from AcpStringField.
        /// </summary>
        public string RadioErgoConfigACGeneralTEXTMESSAGE_42913Value
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<string> RadioErgoConfigACGeneralTEXTMESSAGE_42913
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913;
            }
        }

        /// <summary>
        /// Reads and writes Value, so the UI string and the stored string are the same.
        /// </summary>
        public string RadioErgoConfigACGeneralTEXTMESSAGE_42913_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Value = value;
            }
        }

        public bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Applicable = value;
            }
        }

        public bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralTEXTMESSAGE_42913_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralTEXTMESSAGE_42913.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralTEXTMESSAGE_42913_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralTEXTMESSAGE_42913._HasDiffs;
            }
        }

        /// <summary>
        /// Raw int of the sparse power list.
        /// </summary>
        public int RadioErgoConfigACGeneralTxPowerChange__42916Value
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.Value = value;
            }
        }

        public string RadioErgoConfigACGeneralTxPowerChange__42916_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.UIValue;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.UIValue = value;
            }
        }

        /// <summary>
        /// The field that the radio-wide power level count lists as a dependent in
        /// SetupDependencies.
        /// </summary>
        public AcpBusinessLayer.AcpListField RadioErgoConfigACGeneralTxPowerChange__42916
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916;
            }
        }

        public bool RadioErgoConfigACGeneralTxPowerChange__42916_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.Applicable = value;
            }
        }

        public bool RadioErgoConfigACGeneralTxPowerChange__42916_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralTxPowerChange__42916_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralTxPowerChange__42916_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralTxPowerChange__42916_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralTxPowerChange__42916_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralTxPowerChange__42916_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralTxPowerChange__42916.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralTxPowerChange__42916_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralTxPowerChange__42916._HasDiffs;
            }
        }

        /// <summary>
        /// Bool value of the mute field.
        /// </summary>
        public bool RadioErgoConfigACGeneralMuteSSA__42917Value
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<bool> RadioErgoConfigACGeneralMuteSSA__42917
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917;
            }
        }

        /// <summary>
        /// Typed bool rather than string, and backed by Value, so it always matches the property
        /// above.
        /// </summary>
        public bool RadioErgoConfigACGeneralMuteSSA__42917_UIValue
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.Value;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.Value = value;
            }
        }

        public bool RadioErgoConfigACGeneralMuteSSA__42917_Applicable
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.Applicable;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.Applicable = value;
            }
        }

        public bool RadioErgoConfigACGeneralMuteSSA__42917_Valid
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.Valid;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.Valid = value;
            }
        }

        public bool RadioErgoConfigACGeneralMuteSSA__42917_Visible
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.Visible;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.Visible = value;
            }
        }

        public bool RadioErgoConfigACGeneralMuteSSA__42917_Editable
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.Editable;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.Editable = value;
            }
        }

        internal string RadioErgoConfigACGeneralMuteSSA__42917_UILabel
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.UIName;
            }
        }

        internal bool RadioErgoConfigACGeneralMuteSSA__42917_HiddenStatic
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.HiddenStatic;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.HiddenStatic = value;
            }
        }

        internal bool RadioErgoConfigACGeneralMuteSSA__42917_HiddenDynamic
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917.HiddenDynamic;
            }
            set
            {
                this.radioErgoConfigACGeneralMuteSSA__42917.HiddenDynamic = value;
            }
        }

        public bool RadioErgoConfigACGeneralMuteSSA__42917_HasDiffs
        {
            get
            {
                return this.radioErgoConfigACGeneralMuteSSA__42917._HasDiffs;
            }
        }

        /// <summary>
        /// Asks FeatureManager for feature 2045 on every access and takes the element at index 0.
        /// The as cast yields null if that element is not a RadioWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return (FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide);
            }
        }

        /// <summary>
        /// Returns null unless both ParentRecset and its ContainerDoc are set; otherwise it
        /// forwards the id to the container document. PopulateReferences passes the result straight
        /// to SetRecset, so whatever SetRecset does with null applies before the section is placed
        /// in a document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset recset = null;
            if (((this.ParentRecset != null) 
                        && (this.ParentRecset.ContainerDoc != null)))
            {
                recset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recset;
        }
    }
}
