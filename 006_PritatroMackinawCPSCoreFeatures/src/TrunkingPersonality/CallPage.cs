/*
 * Holds the call and page settings of a trunking personality as seven field objects, each created
 * in Init with a default, a resource label, a list of allowed values where it has one, a view
 * level and a transfer order. Init must run first, because every other method and accessor here
 * uses those field objects without checking them. After Init, PopulateReferences points the two
 * record-reference fields at other features found by numeric id. SetConstraints attaches
 * applicability and validity rules from TrunkingPersonalityConstraints, and SetupDependencies
 * records which fields depend on which, including fields owned by the parent TrunkingPersonality
 * and by the DVRS-wide feature. Outside code reaches each field through a region of pass-through
 * properties for its value, display text, state flags and change marker, so all state lives in the
 * field objects and the FeatureSection base.
 */
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using System;
using System.Runtime.Caching;
using System.Runtime.Serialization;
using System.Collections.Generic;

using AcpBusinessLayer;
using AcpUI;
using SeldeTro;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// Marked serializable and given the (SerializationInfo, StreamingContext) constructor that the
    /// .NET serialization pattern calls when an instance is rebuilt from a stream.
    /// </summary>
    [Serializable()]
    public class CallPage : FeatureSection
    {

        /// <summary>
        /// The seven fields are created only in Init; until then each is null, and the wiring
        /// methods and accessors below use them without null checks.
        /// </summary>
        private AcpListField trkPerCallPageCallAlertPageOperation_A7597;
        /// <summary>
        /// Declared as AcpListField but built in Init as an AcpSparseLOVField, so code that reads
        /// it through this declared type sees the base class while the instance carries the sparse
        /// index/id converter.
        /// </summary>
        private AcpListField trkPerCallPagePrivateCallOperation_A8759;
        private AcpListField trkPerCallPagePrivateCallType_A8760;
        /// <summary>
        /// Boolean fields start false and have no list of values, so neither of them gets an
        /// IsIndexValid rule in SetConstraints.
        /// </summary>
        private AcpField<System.Boolean> trkPerCallPageInCallUserAlertEnable_A9434;
        private AcpField<System.Boolean> trkPerCallPageAutomaticCallAlert_A9754;
        /// <summary>
        /// Record reference whose target recordset is not set directly: PopulateReferences hands it
        /// to the parent's protocol-type field as a buddy, together with two candidate recordsets.
        /// </summary>
        private AcpRecRefField trkPerCallPageHotListItemID_A19982;
        /// <summary>
        /// Record reference aimed at the feature with id 4156 in PopulateReferences, and read back
        /// as a typed object through ToneSignalingListForTrkPerFeaturesAstroAlertingToneTable.
        /// </summary>
        private AcpRecRefField trkPerFeaturesAstroAlertingToneTable;

        /// <summary>
        /// Runs Init at once, so a section built this way has all seven fields before any
        /// reference, constraint or dependency wiring takes place.
        /// </summary>
        public CallPage(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Does not call Init, so this constructor creates no field objects; after deserialization
        /// the fields hold only what the base constructor restores, unless Init is called later.
        /// </summary>
        protected CallPage (SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Builds every field unconditionally, replacing any existing instances, then sets the
        /// section's own name, id, UI label and transfer order. The transfer orders do not follow
        /// declaration order (7, 37, 4, 39, 40, 30, 41), so a field's position in this class says
        /// nothing about its position in transfer.
        /// </summary>
        public override void Init()
        {
            // List field starting at index 0, with its allowed values taken from LOVs; the string
            // name passed here must match the literal that Init(List<string>) checks for.
            this.trkPerCallPageCallAlertPageOperation_A7597 = new AcpListField(0, this, "TrkPerCallPageCallAlertPageOperation_A7597", AcgResources.ID_CALLALERTPAGEOPERATION, LOVs.TrkPerCallPageCallAlertPageOperation_A7597LovStrs);
            this.trkPerCallPageCallAlertPageOperation_A7597.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
            this.trkPerCallPageCallAlertPageOperation_A7597.DataTransferOrder = 7;
            // The SparseConverter is built from two LOV tables, one of indexes and one of ids.
            // Only this field uses one; the other list fields are plain AcpListField.
            this.trkPerCallPagePrivateCallOperation_A8759 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkPerCallPagePrivateCallOperation_A8759LovStrs, LOVs.idTrkPerCallPagePrivateCallOperation_A8759LovStrs), this, "TrkPerCallPagePrivateCallOperation_A8759", AcgResources.ID_PRIVATECALLOPERATION, LOVs.TrkPerCallPagePrivateCallOperation_A8759LovStrs);
            this.trkPerCallPagePrivateCallOperation_A8759.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
            this.trkPerCallPagePrivateCallOperation_A8759.DataTransferOrder = 37;
            this.trkPerCallPagePrivateCallType_A8760 = new AcpListField(0, this, "TrkPerCallPagePrivateCallType_A8760", AcgResources.ID_PRIVATECALLTYPE, LOVs.TrkPerCallPagePrivateCallType_A8760LovStrs);
            // This field and the automatic call alert field are given DUV1, while the other five
            // are given DUV3.
            this.trkPerCallPagePrivateCallType_A8760.DifferentiatedUserView = DifferentiatedUserViewType.DUV1;
            this.trkPerCallPagePrivateCallType_A8760.DataTransferOrder = 4;
            this.trkPerCallPageInCallUserAlertEnable_A9434 = new AcpField<bool>(false, this, "TrkPerCallPageInCallUserAlertEnable_A9434", AcgResources.ID_INCALLUSERALERTENABLE);
            this.trkPerCallPageInCallUserAlertEnable_A9434.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
            this.trkPerCallPageInCallUserAlertEnable_A9434.DataTransferOrder = 39;
            this.trkPerCallPageAutomaticCallAlert_A9754 = new AcpField<bool>(false, this, "TrkPerCallPageAutomaticCallAlert_A9754", AcgResources.ID_AUTOMATICCALLALERT);
            this.trkPerCallPageAutomaticCallAlert_A9754.DifferentiatedUserView = DifferentiatedUserViewType.DUV1;
            this.trkPerCallPageAutomaticCallAlert_A9754.DataTransferOrder = 40;
            // Passes null for both the label array and the value array that the tone-table field
            // fills below, so this reference has no fixed extra entries.
            this.trkPerCallPageHotListItemID_A19982 = new AcpRecRefField(this, "TrkPerCallPageHotListItemID_A19982", AcgResources.ID_TRUNKINGCALLHOTLIST, null, null, true, false);
            this.trkPerCallPageHotListItemID_A19982.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
            this.trkPerCallPageHotListItemID_A19982.DataTransferOrder = 30;
            // The two arrays hold one entry each and line up by index, pairing the
            // ID_TONESIGNALINGDISABLED resource with the value 0.
            this.trkPerFeaturesAstroAlertingToneTable = new AcpRecRefField(this, "TrkPerFeaturesAstroAlertingToneTable", AcgResources.ID_TONESIGNALINGLIST, new string[] {AcgResources.ID_TONESIGNALINGDISABLED}, new int[] {0}, true, false);
            this.trkPerFeaturesAstroAlertingToneTable.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
            this.trkPerFeaturesAstroAlertingToneTable.DataTransferOrder = 41;
            // These four section-level settings are repeated at the end of Init(List<string>), so
            // a change here must be made there too.
            FeatureSectionName = "Call / Page";
            Id = 10181;
            UIName = AcgResources.ID_CALLPAGE;
            DataTransferOrder = 3;
        }

        /// <summary>
        /// Rebuilds fields selectively. Fields are recreated only when AppInfoManager.DropOperation
        /// is true and a non-null list is given, and then only the fields whose exact name appears
        /// in producerFields. Any field not named keeps its current instance and value, which is
        /// null if the section was deserialized and Init() never ran. For example, with
        /// DropOperation true and a list holding only "TrkPerCallPagePrivateCallType_A8760", only
        /// that field is replaced, at index 0 with DUV1 and order 4, and the other six are left as
        /// they were.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // With DropOperation false or a null list, the whole block is skipped and only the
            // section-level settings at the end are applied.
            if (AppInfoManager.DropOperation == true && producerFields != null)
            {
                // List<string>.Contains uses exact, case-sensitive string equality, so each
                // literal checked here must match the name given to the field's constructor
                // character for character.
                if (producerFields.Contains("TrkPerCallPageCallAlertPageOperation_A7597") == true)
                {
                    // Creates a fresh instance. Any rules or dependency links that SetConstraints
                    // or SetupDependencies attached to the old object are not carried over to it
                    // by this line.
                    this.trkPerCallPageCallAlertPageOperation_A7597 = new AcpListField(0, this, "TrkPerCallPageCallAlertPageOperation_A7597", AcgResources.ID_CALLALERTPAGEOPERATION, LOVs.TrkPerCallPageCallAlertPageOperation_A7597LovStrs);
                    this.trkPerCallPageCallAlertPageOperation_A7597.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
                    this.trkPerCallPageCallAlertPageOperation_A7597.DataTransferOrder = 7;
                }
                if (producerFields.Contains("TrkPerCallPagePrivateCallOperation_A8759") == true)
                {
                    // The sparse converter is recreated along with the field, from the same two
                    // LOV tables as in Init().
                    this.trkPerCallPagePrivateCallOperation_A8759 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexTrkPerCallPagePrivateCallOperation_A8759LovStrs, LOVs.idTrkPerCallPagePrivateCallOperation_A8759LovStrs), this, "TrkPerCallPagePrivateCallOperation_A8759", AcgResources.ID_PRIVATECALLOPERATION, LOVs.TrkPerCallPagePrivateCallOperation_A8759LovStrs);
                    this.trkPerCallPagePrivateCallOperation_A8759.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
                    this.trkPerCallPagePrivateCallOperation_A8759.DataTransferOrder = 37;
                }
                if (producerFields.Contains("TrkPerCallPagePrivateCallType_A8760") == true)
                {
                    this.trkPerCallPagePrivateCallType_A8760 = new AcpListField(0, this, "TrkPerCallPagePrivateCallType_A8760", AcgResources.ID_PRIVATECALLTYPE, LOVs.TrkPerCallPagePrivateCallType_A8760LovStrs);
                    this.trkPerCallPagePrivateCallType_A8760.DifferentiatedUserView = DifferentiatedUserViewType.DUV1;
                    this.trkPerCallPagePrivateCallType_A8760.DataTransferOrder = 4;
                }
                if (producerFields.Contains("TrkPerCallPageInCallUserAlertEnable_A9434") == true)
                {
                    this.trkPerCallPageInCallUserAlertEnable_A9434 = new AcpField<bool>(false, this, "TrkPerCallPageInCallUserAlertEnable_A9434", AcgResources.ID_INCALLUSERALERTENABLE);
                    this.trkPerCallPageInCallUserAlertEnable_A9434.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
                    this.trkPerCallPageInCallUserAlertEnable_A9434.DataTransferOrder = 39;
                }
                if (producerFields.Contains("TrkPerCallPageAutomaticCallAlert_A9754") == true)
                {
                    this.trkPerCallPageAutomaticCallAlert_A9754 = new AcpField<bool>(false, this, "TrkPerCallPageAutomaticCallAlert_A9754", AcgResources.ID_AUTOMATICCALLALERT);
                    this.trkPerCallPageAutomaticCallAlert_A9754.DifferentiatedUserView = DifferentiatedUserViewType.DUV1;
                    this.trkPerCallPageAutomaticCallAlert_A9754.DataTransferOrder = 40;
                }
                if (producerFields.Contains("TrkPerCallPageHotListItemID_A19982") == true)
                {
                    this.trkPerCallPageHotListItemID_A19982 = new AcpRecRefField(this, "TrkPerCallPageHotListItemID_A19982", AcgResources.ID_TRUNKINGCALLHOTLIST, null, null, true, false);
                    this.trkPerCallPageHotListItemID_A19982.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
                    this.trkPerCallPageHotListItemID_A19982.DataTransferOrder = 30;
                }
                if (producerFields.Contains("TrkPerFeaturesAstroAlertingToneTable") == true)
                {
                    // Rebuilt with the same one-entry label and value arrays as in Init(), so a
                    // replaced tone-table field still carries the ID_TONESIGNALINGDISABLED entry
                    // paired with 0.
                    this.trkPerFeaturesAstroAlertingToneTable = new AcpRecRefField(this, "TrkPerFeaturesAstroAlertingToneTable", AcgResources.ID_TONESIGNALINGLIST, new string[] {AcgResources.ID_TONESIGNALINGDISABLED}, new int[] {0}, true, false);
                    this.trkPerFeaturesAstroAlertingToneTable.DifferentiatedUserView = DifferentiatedUserViewType.DUV3;
                    this.trkPerFeaturesAstroAlertingToneTable.DataTransferOrder = 41;
                }
            }
            // Runs whatever the block above did, so the section name, id, UI label and transfer
            // order are set again on every call.
            FeatureSectionName = "Call / Page";
            Id = 10181;
            UIName = AcgResources.ID_CALLPAGE;
            DataTransferOrder = 3;
        }

        /// <summary>
        /// Connects the two record-reference fields to other features in the same container
        /// document. Both lookups go through the private GetFeature, which returns null when there
        /// is no parent recordset or container document. In that case the tone table gets a null
        /// recordset and the hot-list lists get null entries, because casting null to Recordset
        /// succeeds.
        /// </summary>
        public override void PopulateReferences()
        {
            // reference assignment: TrkPerFeaturesAstroAlertingToneTable
            this.trkPerFeaturesAstroAlertingToneTable.SetRecset(GetFeature(4156));

            // reference assignment: TrkPerCallPageHotListItemID_A19982
            List<string> bdys = new List<string>();
            // nodes and bdys are parallel lists, where entry i of one belongs with entry i of the
            // other, so additions must stay paired and in order. Here index 0 is feature 2214 with
            // ID_II, and index 1 is feature 2208 with ID_ASTRO25.
            List<AcpBusinessLayer.Recordset> nodes = new List<Recordset>();
            // The explicit cast throws InvalidCastException if the feature found is a non-null
            // IAcpRecordset that is not a Recordset.
            nodes.Add((Recordset)this.GetFeature(2214));
            bdys.Add(CommonResources.AcgResources.ID_II);
            nodes.Add((Recordset)this.GetFeature(2208));
            bdys.Add(CommonResources.AcgResources.ID_ASTRO25);


            // The hot list is wired through the protocol-type field in the parent's General
            // section rather than set here. If Parent is not a TrunkingPersonality or that field
            // is null, this method gives the hot-list field no candidate recordsets.
            TrunkingPersonality tp = this.Parent as TrunkingPersonality;
            // The cast inside requires the protocol-type field to be an AcpSparseLOVField at run
            // time; any other field type makes it throw InvalidCastException.
            if (null != tp && null != tp.General.TrkPerGeneralProtocolType_A8767)
            {
                ((AcpSparseLOVField)tp.General.TrkPerGeneralProtocolType_A8767).SetBuddyRecRefField(this.trkPerCallPageHotListItemID_A19982, nodes, bdys);
            }


        }

        /// <summary>
        /// Does nothing, so the references set up in PopulateReferences are not cleared by this
        /// call.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches rule members from TrunkingPersonalityConstraints to the fields' IsApplicable
        /// and IsIndexValid. Only the call-alert/page operation, private call operation and
        /// tone-table fields get an IsIndexValid rule, and the private call type field gets neither
        /// member set here. Must run after Init, because each line dereferences a field.
        /// </summary>
        public override void SetConstraints()
        {
            this.trkPerCallPageCallAlertPageOperation_A7597.IsApplicable = TrunkingPersonalityConstraints.ConTrkDVRSActViaCallAlertApp;
            this.trkPerCallPageCallAlertPageOperation_A7597.IsIndexValid = TrunkingPersonalityConstraints.ConTrkDVRSActViaCallAlertValid;
            this.trkPerCallPagePrivateCallOperation_A8759.IsApplicable = TrunkingPersonalityConstraints.ConPrivateCallTypeIsNotNone;
            this.trkPerCallPagePrivateCallOperation_A8759.IsIndexValid = TrunkingPersonalityConstraints.conPvtCallOperNotRespOnlyOrPvtCallTypeNotPcWithCa;
            this.trkPerCallPageInCallUserAlertEnable_A9434.IsApplicable = TrunkingPersonalityConstraints.ConTrkCallAlertIsNotDisabledOrWithUnmuteEnable;
            this.trkPerCallPageAutomaticCallAlert_A9754.IsApplicable = TrunkingPersonalityConstraints.ConEnhancedPrivateCallWithCallAlertEnabled;
            // The hot-list field gets a single applicability rule, while SetupDependencies makes
            // it a dependent of both the private call type and the call-alert/page operation
            // fields.
            this.trkPerCallPageHotListItemID_A19982.IsApplicable = TrunkingPersonalityConstraints.conOperationOrTypeIsNotDisabled;
            this.trkPerFeaturesAstroAlertingToneTable.IsApplicable = TrunkingPersonalityConstraints.ConTrkPerIsASTRO25;

            // LOV based field.
            this.trkPerFeaturesAstroAlertingToneTable.IsIndexValid = TrunkingPersonalityConstraints.ConTrkSignalingToneListValid;
        }

        /// <summary>
        /// Records dependency links between fields with AddDependentObject. Two of the sources live
        /// outside this section: the DVRS hardware enable field of the DVRS-wide feature and the
        /// protocol-type field of the parent TrunkingPersonality. DVRS hardware enable leads to the
        /// call-alert/page operation field, which leads to in-call user alert enable and the hot
        /// list. Private call type leads to private call operation, automatic call alert and the
        /// hot list, and protocol type leads to the tone table.
        /// </summary>
        public override void SetupDependencies()
        {
        	// tp is used without a null check, so Parent must be a TrunkingPersonality with a
        	// General section when this runs, or the last line throws NullReferenceException.
        	TrunkingPersonality tp = this.Parent as TrunkingPersonality;
            // RefDVRSWide looks up the DVRS-wide feature again on this access, and a null result
            // there throws at this line.
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.trkPerCallPageCallAlertPageOperation_A7597);
            this.trkPerCallPagePrivateCallType_A8760.AddDependentObject(this.trkPerCallPagePrivateCallOperation_A8759);
            this.trkPerCallPageCallAlertPageOperation_A7597.AddDependentObject(this.trkPerCallPageInCallUserAlertEnable_A9434);
            this.trkPerCallPagePrivateCallType_A8760.AddDependentObject(this.trkPerCallPageAutomaticCallAlert_A9754);
            // The hot-list field is registered under two sources, this one and the call-alert/page
            // operation field on the next line.
            this.trkPerCallPagePrivateCallType_A8760.AddDependentObject(this.trkPerCallPageHotListItemID_A19982);
            this.trkPerCallPageCallAlertPageOperation_A7597.AddDependentObject(this.trkPerCallPageHotListItemID_A19982);
            tp.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(this.trkPerFeaturesAstroAlertingToneTable);
        }


		
		/// <summary>
		/// Returns the node the tone-table reference currently points to. It returns null when no
		/// node is referenced or the node is not a ToneSignalingList, because the as operator does
		/// not throw.
		/// </summary>
		public ToneSignalingList.ToneSignalingList ToneSignalingListForTrkPerFeaturesAstroAlertingToneTable
        {
            get
            {
                return this.trkPerFeaturesAstroAlertingToneTable.ReferencedNode as ToneSignalingList.ToneSignalingList;
            }
        }
		
        /// <summary>
        /// Section-level change marker read from the base class's _HasDiffs; each field region
        /// below has its own _HasDiffs accessor that covers only that field.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        #region "Field:TrkPerCallPageCallAlertPageOperation_A7597"
        /// <summary>
        /// Accessors for the call-alert/page operation field, each passing straight through to the
        /// field object. Value is the selected list index as an int, UIValue is the display string,
        /// and the flag properties read and write the field's own state. Nothing here checks ranges
        /// or validity; that is left to the field and the rules SetConstraints attached.
        /// </summary>
        public int TrkPerCallPageCallAlertPageOperation_A7597Value
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.Value;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.Value = value;
            }
        }
        public String TrkPerCallPageCallAlertPageOperation_A7597_UIValue
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.UIValue;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, for callers that need more than the wrappers here, such
        /// as registering dependencies the way SetupDependencies does with fields of other
        /// sections.
        /// </summary>
        public AcpListField TrkPerCallPageCallAlertPageOperation_A7597
        {
            get {return this.trkPerCallPageCallAlertPageOperation_A7597; }
        }
        public bool TrkPerCallPageCallAlertPageOperation_A7597_Applicable
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.Applicable;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.Applicable = value;
            }
        }
        public bool TrkPerCallPageCallAlertPageOperation_A7597_Valid
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.Valid;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.Valid = value;
            }
        }
        public bool TrkPerCallPageCallAlertPageOperation_A7597_Visible
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.Visible;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.Visible = value;
            }
        }
        public bool TrkPerCallPageCallAlertPageOperation_A7597_Editable
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.Editable;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.Editable = value;
            }
        }
        /// <summary>
        /// Read-only: the label comes from the field's UIName and has no setter here.
        /// </summary>
        internal string TrkPerCallPageCallAlertPageOperation_A7597_UILabel
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in this assembly can change
        /// them, unlike the public Visible and Editable.
        /// </summary>
        internal bool TrkPerCallPageCallAlertPageOperation_A7597_HiddenStatic
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.HiddenStatic;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.HiddenStatic = value;
            }
        }
        internal bool TrkPerCallPageCallAlertPageOperation_A7597_HiddenDynamic
        {
            get
            {
                return trkPerCallPageCallAlertPageOperation_A7597.HiddenDynamic;
            }
            set
            {
                trkPerCallPageCallAlertPageOperation_A7597.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reports the change marker of this one field, not of the whole section.
        /// </summary>
        public bool TrkPerCallPageCallAlertPageOperation_A7597_HasDiffs
        {
            get
            {
                return this.trkPerCallPageCallAlertPageOperation_A7597._HasDiffs;
            }
        }
        #endregion
        #region "Field:TrkPerCallPagePrivateCallOperation_A8759"
        /// <summary>
        /// The same pass-through set for the private call operation field. Value and UIValue are
        /// reached through the declared AcpListField type, so if AcpSparseLOVField overrides them,
        /// its override is what runs.
        /// </summary>
        public int TrkPerCallPagePrivateCallOperation_A8759Value
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.Value;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.Value = value;
            }
        }
        public String TrkPerCallPagePrivateCallOperation_A8759_UIValue
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.UIValue;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.UIValue = value;
            }
        }
        public AcpListField TrkPerCallPagePrivateCallOperation_A8759
        {
            get {return this.trkPerCallPagePrivateCallOperation_A8759; }
        }
        public bool TrkPerCallPagePrivateCallOperation_A8759_Applicable
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.Applicable;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.Applicable = value;
            }
        }
        public bool TrkPerCallPagePrivateCallOperation_A8759_Valid
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.Valid;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.Valid = value;
            }
        }
        public bool TrkPerCallPagePrivateCallOperation_A8759_Visible
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.Visible;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.Visible = value;
            }
        }
        public bool TrkPerCallPagePrivateCallOperation_A8759_Editable
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.Editable;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.Editable = value;
            }
        }
        internal string TrkPerCallPagePrivateCallOperation_A8759_UILabel
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.UIName;
            }
        }
        internal bool TrkPerCallPagePrivateCallOperation_A8759_HiddenStatic
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.HiddenStatic;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.HiddenStatic = value;
            }
        }
        internal bool TrkPerCallPagePrivateCallOperation_A8759_HiddenDynamic
        {
            get
            {
                return trkPerCallPagePrivateCallOperation_A8759.HiddenDynamic;
            }
            set
            {
                trkPerCallPagePrivateCallOperation_A8759.HiddenDynamic = value;
            }
        }
        public bool TrkPerCallPagePrivateCallOperation_A8759_HasDiffs
        {
            get
            {
                return this.trkPerCallPagePrivateCallOperation_A8759._HasDiffs;
            }
        }
        #endregion
        #region "Field:TrkPerCallPagePrivateCallType_A8760"
        /// <summary>
        /// Pass-throughs for the private call type field. A change to its Value reaches beyond this
        /// field, since SetupDependencies registers the private call operation, automatic call
        /// alert and hot-list fields as its dependents.
        /// </summary>
        public int TrkPerCallPagePrivateCallType_A8760Value
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.Value;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.Value = value;
            }
        }
        public String TrkPerCallPagePrivateCallType_A8760_UIValue
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.UIValue;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.UIValue = value;
            }
        }
        public AcpListField TrkPerCallPagePrivateCallType_A8760
        {
            get {return this.trkPerCallPagePrivateCallType_A8760; }
        }
        public bool TrkPerCallPagePrivateCallType_A8760_Applicable
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.Applicable;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.Applicable = value;
            }
        }
        public bool TrkPerCallPagePrivateCallType_A8760_Valid
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.Valid;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.Valid = value;
            }
        }
        public bool TrkPerCallPagePrivateCallType_A8760_Visible
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.Visible;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.Visible = value;
            }
        }
        public bool TrkPerCallPagePrivateCallType_A8760_Editable
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.Editable;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.Editable = value;
            }
        }
        internal string TrkPerCallPagePrivateCallType_A8760_UILabel
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.UIName;
            }
        }
        internal bool TrkPerCallPagePrivateCallType_A8760_HiddenStatic
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.HiddenStatic;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.HiddenStatic = value;
            }
        }
        internal bool TrkPerCallPagePrivateCallType_A8760_HiddenDynamic
        {
            get
            {
                return trkPerCallPagePrivateCallType_A8760.HiddenDynamic;
            }
            set
            {
                trkPerCallPagePrivateCallType_A8760.HiddenDynamic = value;
            }
        }
        public bool TrkPerCallPagePrivateCallType_A8760_HasDiffs
        {
            get
            {
                return this.trkPerCallPagePrivateCallType_A8760._HasDiffs;
            }
        }
        #endregion
        #region "Field:TrkPerCallPageInCallUserAlertEnable_A9434"
        /// <summary>
        /// Bool field accessors. Value and _UIValue both read and write the same bool with no
        /// string conversion, so for this field the two are interchangeable.
        /// </summary>
        public bool TrkPerCallPageInCallUserAlertEnable_A9434Value
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.Value;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.Value = value;
            }
        }
        public AcpField<bool> TrkPerCallPageInCallUserAlertEnable_A9434
        {
            get {return this.trkPerCallPageInCallUserAlertEnable_A9434; }
        }
        /// <summary>
        /// Unlike on the list fields, UIValue here is typed bool and maps to Value rather than to a
        /// display string.
        /// </summary>
        public bool TrkPerCallPageInCallUserAlertEnable_A9434_UIValue
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.Value;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.Value = value;
            }
        }
        public bool TrkPerCallPageInCallUserAlertEnable_A9434_Applicable
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.Applicable;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.Applicable = value;
            }
        }
        public bool TrkPerCallPageInCallUserAlertEnable_A9434_Valid
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.Valid;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.Valid = value;
            }
        }
        public bool TrkPerCallPageInCallUserAlertEnable_A9434_Visible
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.Visible;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.Visible = value;
            }
        }
        public bool TrkPerCallPageInCallUserAlertEnable_A9434_Editable
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.Editable;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.Editable = value;
            }
        }
        internal string TrkPerCallPageInCallUserAlertEnable_A9434_UILabel
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.UIName;
            }
        }
        internal bool TrkPerCallPageInCallUserAlertEnable_A9434_HiddenStatic
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.HiddenStatic;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.HiddenStatic = value;
            }
        }
        internal bool TrkPerCallPageInCallUserAlertEnable_A9434_HiddenDynamic
        {
            get
            {
                return trkPerCallPageInCallUserAlertEnable_A9434.HiddenDynamic;
            }
            set
            {
                trkPerCallPageInCallUserAlertEnable_A9434.HiddenDynamic = value;
            }
        }
        public bool TrkPerCallPageInCallUserAlertEnable_A9434_HasDiffs
        {
            get
            {
                return this.trkPerCallPageInCallUserAlertEnable_A9434._HasDiffs;
            }
        }
        #endregion
        #region "Field:TrkPerCallPageAutomaticCallAlert_A9754"
        /// <summary>
        /// Bool accessors for the automatic call alert field, laid out like the in-call user alert
        /// field above. Its applicability comes from ConEnhancedPrivateCallWithCallAlertEnabled,
        /// and it is a dependent of the private call type field.
        /// </summary>
        public bool TrkPerCallPageAutomaticCallAlert_A9754Value
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.Value;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.Value = value;
            }
        }
        public AcpField<bool> TrkPerCallPageAutomaticCallAlert_A9754
        {
            get {return this.trkPerCallPageAutomaticCallAlert_A9754; }
        }
        /// <summary>
        /// Uses the same bool-to-bool mapping as the in-call user alert UIValue, with no text form.
        /// </summary>
        public bool TrkPerCallPageAutomaticCallAlert_A9754_UIValue
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.Value;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.Value = value;
            }
        }
        public bool TrkPerCallPageAutomaticCallAlert_A9754_Applicable
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.Applicable;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.Applicable = value;
            }
        }
        public bool TrkPerCallPageAutomaticCallAlert_A9754_Valid
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.Valid;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.Valid = value;
            }
        }
        public bool TrkPerCallPageAutomaticCallAlert_A9754_Visible
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.Visible;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.Visible = value;
            }
        }
        public bool TrkPerCallPageAutomaticCallAlert_A9754_Editable
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.Editable;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.Editable = value;
            }
        }
        internal string TrkPerCallPageAutomaticCallAlert_A9754_UILabel
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.UIName;
            }
        }
        internal bool TrkPerCallPageAutomaticCallAlert_A9754_HiddenStatic
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.HiddenStatic;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.HiddenStatic = value;
            }
        }
        internal bool TrkPerCallPageAutomaticCallAlert_A9754_HiddenDynamic
        {
            get
            {
                return trkPerCallPageAutomaticCallAlert_A9754.HiddenDynamic;
            }
            set
            {
                trkPerCallPageAutomaticCallAlert_A9754.HiddenDynamic = value;
            }
        }
        public bool TrkPerCallPageAutomaticCallAlert_A9754_HasDiffs
        {
            get
            {
                return this.trkPerCallPageAutomaticCallAlert_A9754._HasDiffs;
            }
        }
        #endregion
        #region "Field:TrkPerCallPageHotListItemID_A19982"
        /// <summary>
        /// Accessors for the hot-list reference field. Value is an int and UIValue a string, as
        /// with the list fields; the recordsets this field can refer to are supplied through the
        /// protocol-type field in PopulateReferences, not here.
        /// </summary>
        public int TrkPerCallPageHotListItemID_A19982Value
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.Value;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.Value = value;
            }
        }
        public String TrkPerCallPageHotListItemID_A19982_UIValue
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.UIValue;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.UIValue = value;
            }
        }
        /// <summary>
        /// Exposes the AcpRecRefField itself, the same object that PopulateReferences hands to
        /// SetBuddyRecRefField.
        /// </summary>
        public AcpRecRefField TrkPerCallPageHotListItemID_A19982
        {
            get {return this.trkPerCallPageHotListItemID_A19982; }
        }
        public bool TrkPerCallPageHotListItemID_A19982_Applicable
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.Applicable;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.Applicable = value;
            }
        }
        public bool TrkPerCallPageHotListItemID_A19982_Valid
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.Valid;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.Valid = value;
            }
        }
        public bool TrkPerCallPageHotListItemID_A19982_Visible
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.Visible;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.Visible = value;
            }
        }
        public bool TrkPerCallPageHotListItemID_A19982_Editable
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.Editable;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.Editable = value;
            }
        }
        internal string TrkPerCallPageHotListItemID_A19982_UILabel
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.UIName;
            }
        }
        internal bool TrkPerCallPageHotListItemID_A19982_HiddenStatic
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.HiddenStatic;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.HiddenStatic = value;
            }
        }
        internal bool TrkPerCallPageHotListItemID_A19982_HiddenDynamic
        {
            get
            {
                return trkPerCallPageHotListItemID_A19982.HiddenDynamic;
            }
            set
            {
                trkPerCallPageHotListItemID_A19982.HiddenDynamic = value;
            }
        }
        public bool TrkPerCallPageHotListItemID_A19982_HasDiffs
        {
            get
            {
                return this.trkPerCallPageHotListItemID_A19982._HasDiffs;
            }
        }
        #endregion
        #region "Field:TrkPerFeaturesAstroAlertingToneTable"
        /// <summary>
        /// Accessors for the tone-table reference field, which points at the feature with id 4156
        /// once PopulateReferences has run. To get the referenced node as a typed object, use
        /// ToneSignalingListForTrkPerFeaturesAstroAlertingToneTable rather than Value.
        /// </summary>
        public int TrkPerFeaturesAstroAlertingToneTableValue
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.Value;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.Value = value;
            }
        }
        public String TrkPerFeaturesAstroAlertingToneTable_UIValue
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.UIValue;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.UIValue = value;
            }
        }
        public AcpRecRefField TrkPerFeaturesAstroAlertingToneTable
        {
            get {return this.trkPerFeaturesAstroAlertingToneTable; }
        }
        public bool TrkPerFeaturesAstroAlertingToneTable_Applicable
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.Applicable;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.Applicable = value;
            }
        }
        public bool TrkPerFeaturesAstroAlertingToneTable_Valid
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.Valid;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.Valid = value;
            }
        }
        public bool TrkPerFeaturesAstroAlertingToneTable_Visible
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.Visible;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.Visible = value;
            }
        }
        public bool TrkPerFeaturesAstroAlertingToneTable_Editable
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.Editable;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.Editable = value;
            }
        }
        internal string TrkPerFeaturesAstroAlertingToneTable_UILabel
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.UIName;
            }
        }
        internal bool TrkPerFeaturesAstroAlertingToneTable_HiddenStatic
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.HiddenStatic;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.HiddenStatic = value;
            }
        }
        internal bool TrkPerFeaturesAstroAlertingToneTable_HiddenDynamic
        {
            get
            {
                return trkPerFeaturesAstroAlertingToneTable.HiddenDynamic;
            }
            set
            {
                trkPerFeaturesAstroAlertingToneTable.HiddenDynamic = value;
            }
        }
        public bool TrkPerFeaturesAstroAlertingToneTable_HasDiffs
        {
            get
            {
                return this.trkPerFeaturesAstroAlertingToneTable._HasDiffs;
            }
        }
        #endregion
        /// <summary>
        /// Looks up the DVRS-wide feature again on every access by asking FeatureManager for id
        /// 4142 and taking element 0, with no caching. The as cast returns null if that element is
        /// not a DVRSWide, and SetupDependencies uses the result directly.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                return SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
            }
        }
        #region "Link to the Feature"
        /// <summary>
        /// Finds a feature by id in the document that contains this section's parent recordset. It
        /// returns null rather than throwing when the section has no parent recordset or that
        /// recordset has no container document; otherwise it returns whatever
        /// ContainerDoc.GetFeature gives back.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // The two links are checked left to right, so ContainerDoc is read only after
            // ParentRecset is known to be non-null.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
        #endregion
    }
}
