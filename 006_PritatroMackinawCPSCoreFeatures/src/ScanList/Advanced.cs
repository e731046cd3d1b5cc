/*
 * Holds five scan-list settings, two booleans and three bounded integers, each wrapped in an
 * AcpBusinessLayer field object owned by this serializable feature section. The public constructor
 * runs Init, which builds every field with its first value, resource label, user-view type and
 * data-transfer order, then names the section and sets its id. Init(List<String>) rebuilds only
 * the fields named in the list, and only during a drop operation. SetConstraints attaches
 * ScanListConstraints rules and SetupDependencies registers the fields with the parent ScanList's
 * General fields. Both dereference every field, so the fields must be built first. The remaining
 * members are pass-through properties.
 */
#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    using Pritatro.MackinawCPS.CoreFeatures;
    using AcpBusinessLayer;
    using SeldeTro;
    
    /// <summary />
    [System.Serializable()]
    public class Advanced : AcpBusinessLayer.FeatureSection {

        #region ACP GENERATED FIELD DECLARATIONS
        /// <summary>
        /// Boolean setting built in Init with true as its first argument. SetConstraints gives it
        /// ScanListConstraints.ConScanLstTypeIsVotingScanORConvScan as its applicability rule, and
        /// SetupDependencies registers it under the parent's scan-type field.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> scanLstAdvancedDisplayStrongestVotedChannel_A7884;
        /// <summary>
        /// Boolean setting built with false as its first argument. It is the only field here that
        /// gets an IsVisible rule, ConIsTxSteeringVisible, in addition to its applicability rule.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> scanLstAdvancedTxSteering_A9572;
        /// <summary>
        /// Integer setting whose UI form is a string. The AcpRangeField&lt;int, string&gt; is built
        /// with an UnpackAndPackRangeTextBoxSpinnerFields converter, and the string-typed _UIValue
        /// wrapper reads and writes this field's UIValue.
        /// </summary>
        private AcpBusinessLayer.AcpRangeField<int, string> scanLstAdvancedVotingScanDelayTimerMs_A9657;
        /// <summary>
        /// Integer range field whose applicability rule names both the scan-list type and the data
        /// Tx/Rx type. For that reason it is registered as a dependent of both
        /// ScanLstGeneralScanType_A9058 and ScanLstGeneralDesignatedDataTxRxType_A21525.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField scanLstAdvancedDataTxLimitedPatienceTimerms_A7799;
        /// <summary>
        /// Integer range field built with 10 as its first argument, where the other integer fields
        /// pass 0. Unlike the other four fields it uses the Optimized user view, and its
        /// applicability rule is ConScanListTypeIsConventional.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724;

        #endregion
        
        
/// <summary>
/// Runs Init immediately so that all five fields exist before SetConstraints or SetupDependencies
/// are called on the new section, since both dereference every field.
/// </summary>
public Advanced(AcpBusinessLayer.FeatureNode parent) : base (parent) {
	this.Init();
	
}

		/// <summary />
		protected Advanced(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// Builds all five fields unconditionally, replacing any field objects already held, and
		/// then sets the section's own identity. Each field is created with this section as owner
		/// and a name string that is the same literal Init(List) looks for in producerFields.
		/// </summary>
		public override void Init() {
			// adding subfeature data members
			scanLstAdvancedDisplayStrongestVotedChannel_A7884 = new AcpBusinessLayer.AcpField<bool>(true, this, @"ScanLstAdvancedDisplayStrongestVotedChannel_A7884", CommonResources.AcgResources.ID_DISPLAYSTRONGESTVOTEDCHANNEL);
			// Four of the five fields share this user-view type. Only the mixed conventional
			// vote-scan inactivity field uses Optimized.
			scanLstAdvancedDisplayStrongestVotedChannel_A7884.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
			// The per-field DataTransferOrder values here are 15, 4, 17, 18 and 25, so they do not
			// follow declaration order. Each value is repeated verbatim in Init(List), so a change
			// here must be mirrored there to keep both construction paths the same.
			scanLstAdvancedDisplayStrongestVotedChannel_A7884.DataTransferOrder = 15;
			scanLstAdvancedTxSteering_A9572 = new AcpBusinessLayer.AcpField<bool>(false, this, @"ScanLstAdvancedTxSteering_A9572", CommonResources.AcgResources.ID_TXSTEERING);
			scanLstAdvancedTxSteering_A9572.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
			scanLstAdvancedTxSteering_A9572.DataTransferOrder = 4;
			// Built with 0 first and the extra arguments 0, 255 and 5 after the label. The
			// Init(List) overload builds this field without those three arguments.
			scanLstAdvancedVotingScanDelayTimerMs_A9657 = new AcpBusinessLayer.AcpRangeField<int, string> (0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, @"ScanLstAdvancedVotingScanDelayTimerMs_A9657", CommonResources.AcgResources.ID_VOTINGSCANDELAYTIMER, 0, 255, 5);
			scanLstAdvancedVotingScanDelayTimerMs_A9657.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
			scanLstAdvancedVotingScanDelayTimerMs_A9657.DataTransferOrder = 17;
			// ShowHexValue is turned off for each of the three integer fields. The two boolean
			// fields never set it.
			scanLstAdvancedVotingScanDelayTimerMs_A9657.ShowHexValue = false;
			// Built with 0 first, then 0 and 255 after the label, followed by the ID_INFINITE
			// resource string. Init(List) also passes ID_INFINITE but leaves out the 0 and 255.
			scanLstAdvancedDataTxLimitedPatienceTimerms_A7799 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, @"ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799", CommonResources.AcgResources.ID_DATATXLIMITEDPATIENCETIMERMS, 0, 255, CommonResources.AcgResources.ID_INFINITE, null, 0, 1);
			scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
			scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.DataTransferOrder = 18;
			scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.ShowHexValue = false;
			// Passes 1 and 255 after the label, so its lower argument is 1 where the data-transfer
			// field passes 0, and it passes null where that field passes ID_INFINITE.
			scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724 = new AcpBusinessLayer.AcpSimpleRangeField(10, this, @"ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724", CommonResources.AcgResources.ID_MIXEDCONVENTIONALVOTESCANINACTIVITYTIMERMIN, 1, 255, null, null, 0, 1);
			scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Optimized;
			scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.DataTransferOrder = 25;
			scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.ShowHexValue = false;
			// setting data members for Advanced
			this.FeatureSectionName = @"Advanced";
			// Both Init overloads set the same section name, id 10130, UI name and order 2, so the
			// section's identity never depends on which overload ran.
			this.Id = 10130;
			this.UIName = CommonResources.AcgResources.ID_ADVANCED;
			// Section-level order, kept separate from the per-field DataTransferOrder values
			// assigned above.
			this.DataTransferOrder = 2;
		}
		
		/// <summary>
		/// Selective rebuild. No field is touched unless AppInfoManager.DropOperation is true and
		/// producerFields is non-null. When both hold, each field is rebuilt only if its exact name
		/// string is in the list, and unlisted fields keep their current objects. For example, a
		/// list holding only "ScanLstAdvancedTxSteering_A9572" replaces just that field with a
		/// fresh one built from false. The section-level assignments at the end run in every case.
		/// </summary>
		public override void Init(List<String> producerFields) {
			// adding subfeature data members
			if (AppInfoManager.DropOperation && (null != producerFields)) {
				// List<string>.Contains compares strings with default string equality, so the
				// match is exact and case-sensitive. A name listed twice has no extra effect,
				// because each name is tested only once.
				if (producerFields.Contains("ScanLstAdvancedDisplayStrongestVotedChannel_A7884")) {
					scanLstAdvancedDisplayStrongestVotedChannel_A7884 = new AcpBusinessLayer.AcpField<bool>(true, this, @"ScanLstAdvancedDisplayStrongestVotedChannel_A7884", CommonResources.AcgResources.ID_DISPLAYSTRONGESTVOTEDCHANNEL);
					scanLstAdvancedDisplayStrongestVotedChannel_A7884.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
					scanLstAdvancedDisplayStrongestVotedChannel_A7884.DataTransferOrder = 15;
				}
				// The rebuilt field gets the same false first argument, user view and order 4 that
				// Init uses.
				if (producerFields.Contains("ScanLstAdvancedTxSteering_A9572")) {
					scanLstAdvancedTxSteering_A9572 = new AcpBusinessLayer.AcpField<bool>(false, this, @"ScanLstAdvancedTxSteering_A9572", CommonResources.AcgResources.ID_TXSTEERING);
					scanLstAdvancedTxSteering_A9572.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
					scanLstAdvancedTxSteering_A9572.DataTransferOrder = 4;
				}
				if (producerFields.Contains("ScanLstAdvancedVotingScanDelayTimerMs_A9657")) {
					// This rebuild omits the 0, 255 and 5 that Init passes, so the field's range
					// comes from the shorter AcpRangeField constructor.
					scanLstAdvancedVotingScanDelayTimerMs_A9657 = new AcpBusinessLayer.AcpRangeField<int, string> (0, new Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, @"ScanLstAdvancedVotingScanDelayTimerMs_A9657", CommonResources.AcgResources.ID_VOTINGSCANDELAYTIMER);
					scanLstAdvancedVotingScanDelayTimerMs_A9657.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
					scanLstAdvancedVotingScanDelayTimerMs_A9657.DataTransferOrder = 17;
					scanLstAdvancedVotingScanDelayTimerMs_A9657.ShowHexValue = false;
				}
				if (producerFields.Contains("ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799")) {
					// Passes ID_INFINITE directly after the label, without the 0 and 255 that Init
					// supplies before it.
					scanLstAdvancedDataTxLimitedPatienceTimerms_A7799 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, @"ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799", CommonResources.AcgResources.ID_DATATXLIMITEDPATIENCETIMERMS, CommonResources.AcgResources.ID_INFINITE, null, 0, 1);
					scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ChannelsMustBeAllOnOrAllOffForAdvScanList;
					scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.DataTransferOrder = 18;
					scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.ShowHexValue = false;
				}
				if (producerFields.Contains("ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724")) {
					// Passes null, null where Init passes 1, 255, null, null. The trailing 0 and 1
					// match Init.
					scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724 = new AcpBusinessLayer.AcpSimpleRangeField(10, this, @"ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724", CommonResources.AcgResources.ID_MIXEDCONVENTIONALVOTESCANINACTIVITYTIMERMIN, null, null, 0, 1);
					scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Optimized;
					scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.DataTransferOrder = 25;
					scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.ShowHexValue = false;
				}
			}
			// setting data members for Advanced
			this.FeatureSectionName = @"Advanced";
			this.Id = 10130;
			this.UIName = CommonResources.AcgResources.ID_ADVANCED;
			this.DataTransferOrder = 2;
		}

		/// <summary>
		/// Empty. Nothing is resolved here; this section's links to its parent are made in
		/// SetupDependencies.
		/// </summary>
		public override void PopulateReferences() {
		}
		
		/// <summary>
		/// Empty counterpart of PopulateReferences. The dependents registered in SetupDependencies
		/// are not removed here.
		/// </summary>
		public override void DropReferences() {
		}
		
		/// <summary>
		/// Assigns a ScanListConstraints member to each field's IsApplicable, and also to IsVisible
		/// for the Tx steering field. All five fields are dereferenced, so every one must already
		/// be assigned, which the public constructor ensures by running Init.
		/// </summary>
		public override void SetConstraints() {
			this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.IsApplicable = ScanListConstraints.ConScanLstTypeIsVotingScanORConvScan;
			this.scanLstAdvancedTxSteering_A9572.IsApplicable = ScanListConstraints.ConScanLstTypeIsVotingScanORConvScan;
			this.scanLstAdvancedTxSteering_A9572.IsVisible = ScanListConstraints.ConIsTxSteeringVisible;
			// Three fields share ConScanLstTypeIsVotingScanORConvScan. SetupDependencies registers
			// all three under the scan-type field.
			this.scanLstAdvancedVotingScanDelayTimerMs_A9657.IsApplicable = ScanListConstraints.ConScanLstTypeIsVotingScanORConvScan;
			// This is the only rule here that names the data Tx/Rx type. It matches the only field
			// that SetupDependencies registers with two parent fields.
			this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.IsApplicable = ScanListConstraints.ConScanLstTypeIsCnvAndDataTxRxTypeIsNotNone;
			// Conventional-only rule, paired with the Optimized user view set on this field in
			// Init.
			this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.IsApplicable = ScanListConstraints.ConScanListTypeIsConventional;
		}
		
		/// <summary>
		/// Calls AddDependentObject on the parent ScanList's General fields whose names appear in
		/// each field's applicability rule. Scan type covers all five fields, and the data Tx/Rx
		/// type covers one.
		/// </summary>
		public override void SetupDependencies() {
			// The as-cast gives null when Parent is not a ScanList, and the next statement then
			// throws NullReferenceException. This section therefore has to sit under a ScanList
			// with a General section.
			ScanList parentList = this.Parent as ScanList;
			
			// The scan-type field receives five dependents in total, one for each field in this
			// section.
			parentList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstAdvancedDisplayStrongestVotedChannel_A7884);
			parentList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstAdvancedTxSteering_A9572);
			parentList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstAdvancedVotingScanDelayTimerMs_A9657);
			// The data-transfer field is registered twice: once here with the data Tx/Rx type
			// field and once with the scan-type field. This matches its two-part applicability
			// rule.
			parentList.General.ScanLstGeneralDesignatedDataTxRxType_A21525.AddDependentObject(this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799);
			parentList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799);
			parentList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724);
		}
		
#region FEATURE GROUP ROUTINES
		/// <summary />
		public bool HasDiffs {
			// Reads the section-level _HasDiffs inherited from FeatureSection. The per-field
			// _HasDiffs properties further down read each field's own flag, and nothing in this
			// class combines the two.
			get {
				return this._HasDiffs;
			}
		}
#endregion
		
#region ACP GENERATED PROPERTIES

#region ACP GENERATED FIELD PROPERTIES
#region ACP FIELD Boolean ScanLstAdvancedDisplayStrongestVotedChannel_A7884
/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884Value {
			// Forwards get and set straight to the field object. This class adds no range, null or
			// applicability checks of its own.
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Value;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Value = value;
			}
		}
		/// <summary />
public AcpBusinessLayer.AcpField<bool> ScanLstAdvancedDisplayStrongestVotedChannel_A7884 {
			// Returns the field object itself, the same instance the Value wrapper uses, so
			// callers can reach members that have no wrapper here.
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_UIValue{ 
			// For the boolean fields, UIValue and Value both forward to the field's Value and are
			// interchangeable. The integer fields instead expose a string UIValue.
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Value;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Value = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_Applicable {
			// Applicable is a different member from IsApplicable, which SetConstraints assigns.
			// This wrapper reads and writes Applicable only.
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Applicable;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Applicable = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_Valid {
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Valid;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Valid = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_Visible {
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Visible;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Visible = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_Editable {
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Editable;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.Editable = value;
			}
		}

		/// <summary>
		/// Internal and read-only, unlike most wrappers in this block. It returns the field's
		/// UIName.
		/// </summary>
		internal string ScanLstAdvancedDisplayStrongestVotedChannel_A7884_UILabel {
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.UIName;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_HiddenStatic {
			// HiddenStatic and HiddenDynamic are two independent flags on the field. Each is
			// forwarded separately, and neither is combined with Visible.
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.HiddenStatic;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.HiddenStatic = value;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_HiddenDynamic {
			get {
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.HiddenDynamic;
			}
			set {
				this.scanLstAdvancedDisplayStrongestVotedChannel_A7884.HiddenDynamic = value;
			}
		}
		/// <summary />
public bool ScanLstAdvancedDisplayStrongestVotedChannel_A7884_HasDiffs {
			get {
				// Per-field diff flag, read-only and not combined into the section-level HasDiffs.
				return this.scanLstAdvancedDisplayStrongestVotedChannel_A7884._HasDiffs;
			}
		}
#endregion
#region ACP FIELD Boolean ScanLstAdvancedTxSteering_A9572
/// <summary />
public bool ScanLstAdvancedTxSteering_A9572Value {
			get {
				// Same direct forwarding as the first boolean field, with no checks added here.
				return this.scanLstAdvancedTxSteering_A9572.Value;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.Value = value;
			}
		}
		/// <summary />
public AcpBusinessLayer.AcpField<bool> ScanLstAdvancedTxSteering_A9572 {
			get {
				return this.scanLstAdvancedTxSteering_A9572;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedTxSteering_A9572_UIValue{ 
			get {
				return this.scanLstAdvancedTxSteering_A9572.Value;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.Value = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedTxSteering_A9572_Applicable {
			get {
				return this.scanLstAdvancedTxSteering_A9572.Applicable;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.Applicable = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedTxSteering_A9572_Valid {
			get {
				return this.scanLstAdvancedTxSteering_A9572.Valid;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.Valid = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedTxSteering_A9572_Visible {
			get {
				// Reads the field's Visible member. The ConIsTxSteeringVisible rule set in
				// SetConstraints goes to IsVisible, a separate member.
				return this.scanLstAdvancedTxSteering_A9572.Visible;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.Visible = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedTxSteering_A9572_Editable {
			get {
				return this.scanLstAdvancedTxSteering_A9572.Editable;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.Editable = value;
			}
		}

		internal string ScanLstAdvancedTxSteering_A9572_UILabel {
			get {
				return this.scanLstAdvancedTxSteering_A9572.UIName;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedTxSteering_A9572_HiddenStatic {
			get {
				return this.scanLstAdvancedTxSteering_A9572.HiddenStatic;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.HiddenStatic = value;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedTxSteering_A9572_HiddenDynamic {
			get {
				return this.scanLstAdvancedTxSteering_A9572.HiddenDynamic;
			}
			set {
				this.scanLstAdvancedTxSteering_A9572.HiddenDynamic = value;
			}
		}
		/// <summary />
public bool ScanLstAdvancedTxSteering_A9572_HasDiffs {
			get {
				return this.scanLstAdvancedTxSteering_A9572._HasDiffs;
			}
		}
#endregion
#region ACP FIELD Integer ScanLstAdvancedVotingScanDelayTimerMs_A9657
/// <summary />
public int ScanLstAdvancedVotingScanDelayTimerMs_A9657Value {
			get {
				// Value is an int here. The string form used by the UI goes through the _UIValue
				// property below.
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Value;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Value = value;
			}
		}
		/// <summary />
public AcpBusinessLayer.AcpRangeField<int, string> ScanLstAdvancedVotingScanDelayTimerMs_A9657 {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657;
			}
		}
		
		/// <summary />
public string ScanLstAdvancedVotingScanDelayTimerMs_A9657_UIValue{ 
			get {
				// Reads and writes the field's string UIValue rather than Value, so text
				// conversion happens inside the field, which Init built with an
				// UnpackAndPackRangeTextBoxSpinnerFields converter.
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.UIValue;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.UIValue = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedVotingScanDelayTimerMs_A9657Min {
			get {
				// Min, Max and StepSize are settable through these internal wrappers, so the
				// bounds chosen when the field was constructed can be replaced later.
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Min;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Min = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedVotingScanDelayTimerMs_A9657Max {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Max;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Max = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedVotingScanDelayTimerMs_A9657Step {
			get {
				// This wrapper is named Step but maps to the field's StepSize member.
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.StepSize;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.StepSize = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_Applicable {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Applicable;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Applicable = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_Valid {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Valid;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Valid = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_Visible {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Visible;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Visible = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_Editable {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Editable;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.Editable = value;
			}
		}

		internal string ScanLstAdvancedVotingScanDelayTimerMs_A9657_UILabel {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.UIName;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_HiddenStatic {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.HiddenStatic;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.HiddenStatic = value;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_HiddenDynamic {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657.HiddenDynamic;
			}
			set {
				this.scanLstAdvancedVotingScanDelayTimerMs_A9657.HiddenDynamic = value;
			}
		}
		/// <summary />
public bool ScanLstAdvancedVotingScanDelayTimerMs_A9657_HasDiffs {
			get {
				return this.scanLstAdvancedVotingScanDelayTimerMs_A9657._HasDiffs;
			}
		}
#endregion
#region ACP FIELD Byte ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799
/// <summary />
public int ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799Value {
			get {
				// Value is int, while the _UIValue wrapper below exposes the field's string
				// UIValue.
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Value;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Value = value;
			}
		}
		/// <summary />
public AcpBusinessLayer.AcpSimpleRangeField ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799 {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799;
			}
		}
		
		/// <summary />
public string ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_UIValue{ 
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.UIValue;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.UIValue = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799Min {
			get {
				// Forwards to the field's Min. Init passes 0 and 255 for this field, while
				// Init(List) does not.
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Min;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Min = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799Max {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Max;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Max = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799Step {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.StepSize;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.StepSize = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_Applicable {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Applicable;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Applicable = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_Valid {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Valid;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Valid = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_Visible {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Visible;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Visible = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_Editable {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Editable;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.Editable = value;
			}
		}

		internal string ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_UILabel {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.UIName;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_HiddenStatic {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.HiddenStatic;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.HiddenStatic = value;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_HiddenDynamic {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.HiddenDynamic;
			}
			set {
				this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799.HiddenDynamic = value;
			}
		}
		/// <summary />
public bool ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799_HasDiffs {
			get {
				return this.scanLstAdvancedDataTxLimitedPatienceTimerms_A7799._HasDiffs;
			}
		}
#endregion
#region ACP FIELD Integer ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724
/// <summary />
public int ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724Value {
			get {
				// Int value of the field that Init builds with 10 as its first argument.
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Value;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Value = value;
			}
		}
		/// <summary />
public AcpBusinessLayer.AcpSimpleRangeField ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724 {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724;
			}
		}
		
		/// <summary />
public string ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_UIValue{ 
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.UIValue;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.UIValue = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724Min {
			get {
				// Forwards to the field's Min. Init passes 1 and 255 for this field, unlike the 0
				// and 255 passed to the data-transfer field.
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Min;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Min = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724Max {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Max;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Max = value;
			}
		}
		
		/// <summary />
internal int ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724Step {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.StepSize;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.StepSize = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_Applicable {
			get {
				// Forwards the field's Applicable member. The ConScanListTypeIsConventional rule
				// from SetConstraints is held in IsApplicable.
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Applicable;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Applicable = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_Valid {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Valid;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Valid = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_Visible {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Visible;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Visible = value;
			}
		}
		
		/// <summary />
public bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_Editable {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Editable;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.Editable = value;
			}
		}

		internal string ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_UILabel {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.UIName;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_HiddenStatic {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.HiddenStatic;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.HiddenStatic = value;
			}
		}
		
		/// <summary />
internal bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_HiddenDynamic {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.HiddenDynamic;
			}
			set {
				this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724.HiddenDynamic = value;
			}
		}
		/// <summary />
public bool ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724_HasDiffs {
			get {
				return this.scanLstAdvancedMixedConvVoteScanInactivityTimer_A38724._HasDiffs;
			}
		}
#endregion

#endregion

#region IMPORT SUPPORT
		/// <summary />
		private IAcpRecordset GetFeature(int id) {
			// Starts as null, so the method returns null whenever ParentRecset or its ContainerDoc
			// is missing.
			IAcpRecordset feature = null;
			
			// The && short-circuits, so ContainerDoc is read only when ParentRecset is non-null.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null) {
				// The lookup by numeric id is delegated to the container document, and its result
				// is returned unchanged.
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			
			return feature;
		}
#endregion

#endregion
}
}
