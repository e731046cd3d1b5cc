namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    using System;
    using System.Collections.Generic;
	using System.Runtime.Serialization;
    using SeldeTro;
    using ConfusabilityBridge;
    using AcpBusinessLayer;
    
    /// <summary>
	/// Feature section for a ScanListInner member
	/// </summary>
    [Serializable]
    public class ScanListInnerSection : FeatureSection
	{
        
        /// <summary>
        /// Private instance of AcpRecRefField indexed by field name
        /// </summary>
        private AcpRecRefField scanLstScanListZone_A9718;
        
        /// <summary>
        /// Private instance of AcpKeyField indexed by field name
        /// </summary>
        private AcpKeyField scanLstScanListKeyofScanListMBRTable_A12673;
        
        /// <summary>
        /// Private instance of AcpRecRefField indexed by field name
        /// </summary>
        private AcpRecRefField scanLstScanListChannel_A7620;
        
        /// <summary>
        /// Private instance of AcpField indexed by field name
        /// </summary>
        private AcpField<bool> scanLstScanListLTEInterferingFreqPresent_A42196;
        
        /// <summary>
        /// Initializes a new instance of the ScanListInnerSection class
        /// </summary>
        /// <param name='parent'>Reference to the Parent Node</param>
        public ScanListInnerSection(FeatureNode parent) : 
                base(parent)
        {
            this.Init();
        }
        protected ScanListInnerSection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Initialization on new section
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public override void Init()
        {
            // The single extra state "Unassigned" maps to value 0. A zone value of 0 therefore
            // means no zone rather than the first record.
            this.scanLstScanListZone_A9718 = new AcpRecRefField(this, "ScanLstScanListZone_A9718", CommonResources.AcgResources.ID_ZONE, new string[] {
                        CommonResources.AcgResources.ID_UNASSIGNED}, new int[] {
                        0}, true, false);
            this.scanLstScanListZone_A9718.DifferentiatedUserView = DifferentiatedUserViewType.View_0;
            this.scanLstScanListZone_A9718.DataTransferOrder = 2;
            // Validity is judged against the whole recordset, not this member alone, so other
            // members' zones can affect whether this one is valid. SetConstraints sets the same
            // flag again.
            this.scanLstScanListZone_A9718.ValidateAcrossRecset = true;
            this.scanLstScanListZone_A9718.KeyNameField = true;
            // The key field is always made non-editable in SetConstraints. DataTransferOrder -1
            // appears here and on the LTE flag, unlike the positive orders on the zone and
            // channel.
            this.scanLstScanListKeyofScanListMBRTable_A12673 = new AcpKeyField(this, "ScanLstScanListKeyofScanListMBRTable_A12673", CommonResources.AcgResources.ID_SCANLISTMEMBER);
            this.scanLstScanListKeyofScanListMBRTable_A12673.DifferentiatedUserView = DifferentiatedUserViewType.View_0;
            this.scanLstScanListKeyofScanListMBRTable_A12673.DataTransferOrder = -1;
            // As with the zone, value 0 is the "Unassigned" state. IsApplicable in SetConstraints
            // ties the channel to the zone not being unassigned.
            this.scanLstScanListChannel_A7620 = new AcpRecRefField(this, "ScanLstScanListChannel_A7620", CommonResources.AcgResources.ID_CHANNEL, new string[] {
                        CommonResources.AcgResources.ID_UNASSIGNED}, new int[] {
                        0}, true, false);
            this.scanLstScanListChannel_A7620.DifferentiatedUserView = DifferentiatedUserViewType.View_0;
            this.scanLstScanListChannel_A7620.DataTransferOrder = 7;
            this.scanLstScanListChannel_A7620.KeyNameField = true;
            this.scanLstScanListLTEInterferingFreqPresent_A42196 = new AcpField<bool>(false, this, "ScanLstScanListLTEInterferingFreqPresent_A42196", CommonResources.AcgResources.ID_LTEINTERFERINGFREQPRESENT);
            // Excluded from comparisons and never user-editable. Its value is driven through the
            // IsValid constraint SetLTEInterferenceFreqInUse.
            this.scanLstScanListLTEInterferingFreqPresent_A42196.IgnoreOnCompare = true;
            this.scanLstScanListLTEInterferingFreqPresent_A42196.DifferentiatedUserView = DifferentiatedUserViewType.View_5;
            this.scanLstScanListLTEInterferingFreqPresent_A42196.DataTransferOrder = -1;
            this.FeatureSectionName = "Scan Member List";
            this.Id = 10133;
            this.UIName = CommonResources.AcgResources.ID_SCANMEMBERLIST;
            this.DataTransferOrder = 1;
            // Must come last. It hooks the channel-change handler, which reads the fields created
            // above.
            this.PostInit();
        }
        
        /// <summary>
        /// Init method for section in case we need to reinstantiate them during JIT
        /// </summary>
        /// <param name='producerFields'>Data object members from producer feature</param>
        [System.Diagnostics.DebuggerStepThrough()]
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only during a drop operation, and only those named by the
            // producer. Fields not named keep their current instances. Outside a drop the method
            // just resets the section metadata below.
            if ((AppInfoManager.DropOperation && (producerFields != null)))
            {
                if (producerFields.Contains("ScanLstScanListZone_A9718"))
                {
                    // This block must stay identical to the zone set-up in Init(), so a rebuilt
                    // field behaves like a freshly made one. The same holds for each block below.
                    this.scanLstScanListZone_A9718 = new AcpRecRefField(this, "ScanLstScanListZone_A9718", CommonResources.AcgResources.ID_ZONE, new string[] {
                                CommonResources.AcgResources.ID_UNASSIGNED}, new int[] {
                                0}, true, false);
                    this.scanLstScanListZone_A9718.DifferentiatedUserView = DifferentiatedUserViewType.View_0;
                    this.scanLstScanListZone_A9718.DataTransferOrder = 2;
                    this.scanLstScanListZone_A9718.ValidateAcrossRecset = true;
                    this.scanLstScanListZone_A9718.KeyNameField = true;
                }
                if (producerFields.Contains("ScanLstScanListKeyofScanListMBRTable_A12673"))
                {
                    this.scanLstScanListKeyofScanListMBRTable_A12673 = new AcpKeyField(this, "ScanLstScanListKeyofScanListMBRTable_A12673", CommonResources.AcgResources.ID_SCANLISTMEMBER);
                    this.scanLstScanListKeyofScanListMBRTable_A12673.DifferentiatedUserView = DifferentiatedUserViewType.View_0;
                    this.scanLstScanListKeyofScanListMBRTable_A12673.DataTransferOrder = -1;
                }
                if (producerFields.Contains("ScanLstScanListChannel_A7620"))
                {
                    this.scanLstScanListChannel_A7620 = new AcpRecRefField(this, "ScanLstScanListChannel_A7620", CommonResources.AcgResources.ID_CHANNEL, new string[] {
                                CommonResources.AcgResources.ID_UNASSIGNED}, new int[] {
                                0}, true, false);
                    this.scanLstScanListChannel_A7620.DifferentiatedUserView = DifferentiatedUserViewType.View_0;
                    this.scanLstScanListChannel_A7620.DataTransferOrder = 7;
                    this.scanLstScanListChannel_A7620.KeyNameField = true;
                }
                if (producerFields.Contains("ScanLstScanListLTEInterferingFreqPresent_A42196"))
                {
                    this.scanLstScanListLTEInterferingFreqPresent_A42196 = new AcpField<bool>(false, this, "ScanLstScanListLTEInterferingFreqPresent_A42196", CommonResources.AcgResources.ID_LTEINTERFERINGFREQPRESENT);
                    this.scanLstScanListLTEInterferingFreqPresent_A42196.IgnoreOnCompare = true;
                    this.scanLstScanListLTEInterferingFreqPresent_A42196.DifferentiatedUserView = DifferentiatedUserViewType.View_5;
                    this.scanLstScanListLTEInterferingFreqPresent_A42196.DataTransferOrder = -1;
                }
            }
            this.FeatureSectionName = "Scan Member List";
            this.Id = 10133;
            this.UIName = CommonResources.AcgResources.ID_SCANMEMBERLIST;
            this.DataTransferOrder = 1;
        }
        
        /// <summary>
        /// Set recordset on RecRef related fields
        /// </summary>
        public override void PopulateReferences()
        {
            // The recordset is fetched by feature id 2051. GetFeature returns null when the
            // section has no parent recordset or container document, so SetRecset may receive null
            // if this runs too early.
            this.scanLstScanListZone_A9718.SetRecset(this.GetFeature(2051));
            // The channel is made a slave of the zone under id 10114. Choosing a zone then scopes
            // which channel records the channel field can reference.
            this.scanLstScanListZone_A9718.AddSlaveField(this.scanLstScanListChannel_A7620, 10114);
        }
        
        /// <summary>
        /// Drop reference of fields
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public override void DropReferences()
        {
        }
        
        /// <summary>
        /// Configure Soft Constraints 
        /// </summary>
        public override void SetConstraints()
        {
            this.scanLstScanListZone_A9718.ValidateAcrossRecset = true;

		//soft constraint
                this.scanLstScanListZone_A9718.IsIndexValid = ScanListConstraints.ConIsScanZoneMbrRecRefValid;

		//soft constraint
                this.scanLstScanListKeyofScanListMBRTable_A12673.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

		//soft constraint
                this.scanLstScanListChannel_A7620.IsApplicable = ScanListConstraints.ConScanMrbZnIsNotUnassigned;

		//soft constraint
                this.scanLstScanListChannel_A7620.IsIndexValid = ScanListConstraints.ConIsScanChanMbrRecRefValid;

		//soft constraint
                this.scanLstScanListLTEInterferingFreqPresent_A42196.IsValid = ScanListConstraints.SetLTEInterferenceFreqInUse;

		//soft constraint
                this.scanLstScanListLTEInterferingFreqPresent_A42196.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

        }
        
        /// <summary>
        /// Setup dependents and overrides for the fields
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public override void SetupDependencies()
        {	
            // ParentRecset, its ParentSection and the ScanList parent must already be set before
            // this runs. A missing parent throws here, because none of them is checked for null.
            ScanList refScanList = this.ParentRecset.ParentSection.Parent as ScanList;

            //based on screen's flow
            refScanList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstScanListZone_A9718);

            // The channel depends on the zone as well as on scan type, TX steering, record and
            // DVRS hardware enable. A change to any of these re-evaluates the channel.
            this.scanLstScanListZone_A9718.AddDependentObject(this.scanLstScanListChannel_A7620);

            //based on screen's flow
            refScanList.General.ScanLstGeneralScanType_A9058.AddDependentObject(this.scanLstScanListChannel_A7620);

            //based on screen's flow
            refScanList.Advanced.ScanLstAdvancedTxSteering_A9572.AddDependentObject(this.scanLstScanListChannel_A7620);

            //based on screen's flow
            refScanList.General.ScanLstGeneralRecord_A8921.AddDependentObject(this.scanLstScanListChannel_A7620);

            //based on screen's flow
            Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide refDVRSWide;
            // RefDVRSWide indexes record 0 without a null check. The DVRSWide feature must already
            // be loaded before dependencies are set up.
            refDVRSWide = RefDVRSWide;
            refDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(this.scanLstScanListChannel_A7620);

            //based on screen's flow
            this.scanLstScanListZone_A9718.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralDesignatedDataMember_A7829);

            //based on screen's flow
            this.scanLstScanListZone_A9718.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralDesignatedVoiceTxMember_A7830);

            //based on screen's flow
            this.scanLstScanListZone_A9718.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralPriorityMember1_A8747);

            //based on screen's flow
            this.scanLstScanListZone_A9718.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralPriorityMember2_A8749);

            //based on screen's flow
            this.scanLstScanListChannel_A7620.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralDesignatedDataMember_A7829);

            //based on screen's flow
            this.scanLstScanListChannel_A7620.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralDesignatedVoiceTxMember_A7830);

            //based on screen's flow
            this.scanLstScanListChannel_A7620.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralPriorityMember1_A8747);

            //based on screen's flow
            this.scanLstScanListChannel_A7620.AddDependentObject((this.ParentRecset.ParentSection.Parent[10131] as Pritatro.MackinawCPS.CoreFeatures.ScanList.General).ScanLstGeneralPriorityMember2_A8749);
        }


        /// <summary>
        /// ZoneChannelAssignment that doing the DownCast
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment ZoneChannelAssignmentForScanLstScanListZone_A9718
        {
            get
            {
                // Returns null when the zone is unassigned or references another node type.
                return this.scanLstScanListZone_A9718.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            }
        }
        
        /// <summary>
        /// ChannelAssignmentListInner that doing the DownCast
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner ChannelAssignmentListInnerSectionForScanLstScanListChannel_A7620
        {
            get
            {
                // Returns null when the channel is unassigned or references another node type.
                return this.scanLstScanListChannel_A7620.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;
            }
        }
        
        /// <summary>
        /// Returns true if any field has been modified since last commit
        /// </summary>
        public bool HasDiffs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return base._HasDiffs;
            }
        }
        
        /// <summary>
        /// Indicates the value of the underlying AcpRecRefField.
        /// </summary>
        /// <remark>
        /// The value of the underlying AcpRecRefField, when read, is an encoded representation of the current state consisting of the State Index and Associated Value.
        /// </remark>
        public int ScanLstScanListZone_A9718Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.Value;
            }
            set
            {
                this.scanLstScanListZone_A9718.Value = value;
            }
        }
        
        /// <summary>
        /// Indicates the UI value of the underlying AcpRecRefField.
        /// </summary>
        public string ScanLstScanListZone_A9718_UIValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.UIValue;
            }
            set
            {
                this.scanLstScanListZone_A9718.UIValue = value;
            }
        }
        
        /// <summary>
        /// Indicates the underlying AcpRecRefField instance that is used to connect the View and Model.
        /// </summary>
        public AcpRecRefField ScanLstScanListZone_A9718
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is applicable or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListZone_A9718_Applicable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.Applicable;
            }
            set
            {
                this.scanLstScanListZone_A9718.Applicable = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field has valid data or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListZone_A9718_Valid
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.Valid;
            }
            set
            {
                this.scanLstScanListZone_A9718.Valid = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is visible to the user or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListZone_A9718_Visible
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.Visible;
            }
            set
            {
                this.scanLstScanListZone_A9718.Visible = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is editable by the user. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListZone_A9718_Editable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.Editable;
            }
            set
            {
                this.scanLstScanListZone_A9718.Editable = value;
            }
        }
        
        /// <summary>
        /// Indicates the label of the associated uicomponent.
        /// </summary>
        internal string ScanLstScanListZone_A9718_UILabel
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.UIName;
            }
        }
        
        /// <summary>
        /// Indicates whether static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListZone_A9718_HiddenStatic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.HiddenStatic;
            }
            set
            {
                this.scanLstScanListZone_A9718.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Indicates whether dynamic static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListZone_A9718_HiddenDynamic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718.HiddenDynamic;
            }
            set
            {
                this.scanLstScanListZone_A9718.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Returns true if field has any unapplied updates
        /// </summary>
        public bool ScanLstScanListZone_A9718_HasDiffs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListZone_A9718._HasDiffs;
            }
        }
        
        /// <summary>
        /// Indicates the value of the underlying AcpKeyField.
        /// </summary>
        /// <remark>
        /// The value of the underlying AcpKeyField, when read, is an encoded representation of the current state consisting of the State Index and Associated Value.
        /// </remark>
        public string ScanLstScanListKeyofScanListMBRTable_A12673Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.Value;
            }
            set
            {
				// A null value throws on Trim. An empty or whitespace-only value is silently
				// ignored, so the key is never cleared through this setter, unlike the _UIValue
				// setter below.
				if((!string.IsNullOrEmpty(value.Trim())))
				{
					this.scanLstScanListKeyofScanListMBRTable_A12673.Value = value;
				}
            }
        }
        
        /// <summary>
        /// Indicates the UI value of the underlying AcpKeyField.
        /// </summary>
        public string ScanLstScanListKeyofScanListMBRTable_A12673_UIValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.Value;
            }
            set
            {
                // Writes the raw value with no blank check, so empty keys can enter through this
                // path.
                this.scanLstScanListKeyofScanListMBRTable_A12673.Value = value;
            }
        }
        
        /// <summary>
        /// Indicates the underlying AcpKeyField instance that is used to connect the View and Model.
        /// </summary>
        public AcpKeyField ScanLstScanListKeyofScanListMBRTable_A12673
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is applicable or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListKeyofScanListMBRTable_A12673_Applicable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.Applicable;
            }
            set
            {
                this.scanLstScanListKeyofScanListMBRTable_A12673.Applicable = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field has valid data or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListKeyofScanListMBRTable_A12673_Valid
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.Valid;
            }
            set
            {
                this.scanLstScanListKeyofScanListMBRTable_A12673.Valid = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is visible to the user or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListKeyofScanListMBRTable_A12673_Visible
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.Visible;
            }
            set
            {
                this.scanLstScanListKeyofScanListMBRTable_A12673.Visible = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is editable by the user. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListKeyofScanListMBRTable_A12673_Editable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.Editable;
            }
            set
            {
                this.scanLstScanListKeyofScanListMBRTable_A12673.Editable = value;
            }
        }
        
        /// <summary>
        /// Indicates the label of the associated uicomponent.
        /// </summary>
        internal string ScanLstScanListKeyofScanListMBRTable_A12673_UILabel
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.UIName;
            }
        }
        
        /// <summary>
        /// Indicates whether static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListKeyofScanListMBRTable_A12673_HiddenStatic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.HiddenStatic;
            }
            set
            {
                this.scanLstScanListKeyofScanListMBRTable_A12673.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Indicates whether dynamic static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListKeyofScanListMBRTable_A12673_HiddenDynamic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673.HiddenDynamic;
            }
            set
            {
                this.scanLstScanListKeyofScanListMBRTable_A12673.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Returns true if field has any unapplied updates
        /// </summary>
        public bool ScanLstScanListKeyofScanListMBRTable_A12673_HasDiffs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListKeyofScanListMBRTable_A12673._HasDiffs;
            }
        }
        
        /// <summary>
        /// Indicates the value of the underlying AcpRecRefField.
        /// </summary>
        /// <remark>
        /// The value of the underlying AcpRecRefField, when read, is an encoded representation of the current state consisting of the State Index and Associated Value.
        /// </remark>
        public int ScanLstScanListChannel_A7620Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.Value;
            }
            set
            {
                this.scanLstScanListChannel_A7620.Value = value;
            }
        }
        
        /// <summary>
        /// Indicates the UI value of the underlying AcpRecRefField.
        /// </summary>
        public string ScanLstScanListChannel_A7620_UIValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.UIValue;
            }
            set
            {
                this.scanLstScanListChannel_A7620.UIValue = value;
            }
        }
        
        /// <summary>
        /// Indicates the underlying AcpRecRefField instance that is used to connect the View and Model.
        /// </summary>
        public AcpRecRefField ScanLstScanListChannel_A7620
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is applicable or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListChannel_A7620_Applicable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.Applicable;
            }
            set
            {
                this.scanLstScanListChannel_A7620.Applicable = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field has valid data or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListChannel_A7620_Valid
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.Valid;
            }
            set
            {
                this.scanLstScanListChannel_A7620.Valid = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is visible to the user or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListChannel_A7620_Visible
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.Visible;
            }
            set
            {
                this.scanLstScanListChannel_A7620.Visible = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is editable by the user. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListChannel_A7620_Editable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.Editable;
            }
            set
            {
                this.scanLstScanListChannel_A7620.Editable = value;
            }
        }
        
        /// <summary>
        /// Indicates the label of the associated uicomponent.
        /// </summary>
        internal string ScanLstScanListChannel_A7620_UILabel
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.UIName;
            }
        }
        
        /// <summary>
        /// Indicates whether static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListChannel_A7620_HiddenStatic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.HiddenStatic;
            }
            set
            {
                this.scanLstScanListChannel_A7620.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Indicates whether dynamic static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListChannel_A7620_HiddenDynamic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620.HiddenDynamic;
            }
            set
            {
                this.scanLstScanListChannel_A7620.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Returns true if field has any unapplied updates
        /// </summary>
        public bool ScanLstScanListChannel_A7620_HasDiffs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListChannel_A7620._HasDiffs;
            }
        }
        
        /// <summary>
        /// Indicates the value of the underlying AcpField.
        /// </summary>
        /// <remark>
        /// The value of the underlying AcpField, when read, is an encoded representation of the current state consisting of the State Index and Associated Value.
        /// </remark>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196Value
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.Value;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.Value = value;
            }
        }
        
        /// <summary>
        /// Indicates the underlying AcpField instance that is used to connect the View and Model.
        /// </summary>
        public AcpField<bool> ScanLstScanListLTEInterferingFreqPresent_A42196
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196;
            }
        }
        
        /// <summary>
        /// Indicates the UI value of the underlying AcpField.
        /// </summary>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196_UIValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.Value;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.Value = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is applicable or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196_Applicable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.Applicable;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.Applicable = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field has valid data or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196_Valid
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.Valid;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.Valid = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is visible to the user or not. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196_Visible
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.Visible;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.Visible = value;
            }
        }
        
        /// <summary>
        /// Indicates whether the current field is editable by the user. This property is used to achieve Visual Cues functionality.
        /// </summary>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196_Editable
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.Editable;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.Editable = value;
            }
        }
        
        /// <summary>
        /// Indicates the label of the associated uicomponent.
        /// </summary>
        internal string ScanLstScanListLTEInterferingFreqPresent_A42196_UILabel
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.UIName;
            }
        }
        
        /// <summary>
        /// Indicates whether static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListLTEInterferingFreqPresent_A42196_HiddenStatic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.HiddenStatic;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.HiddenStatic = value;
            }
        }
        
        /// <summary>
        /// Indicates whether dynamic static display of the attribute is to be hidden or not.
        /// </summary>
        /// <remark>
        /// This is supported for Internal Infrastructure purpose only.
        /// </remark>
        internal bool ScanLstScanListLTEInterferingFreqPresent_A42196_HiddenDynamic
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196.HiddenDynamic;
            }
            set
            {
                this.scanLstScanListLTEInterferingFreqPresent_A42196.HiddenDynamic = value;
            }
        }
        
        /// <summary>
        /// Returns true if field has any unapplied updates
        /// </summary>
        public bool ScanLstScanListLTEInterferingFreqPresent_A42196_HasDiffs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.scanLstScanListLTEInterferingFreqPresent_A42196._HasDiffs;
            }
        }

        /// <summary>
        /// Reference to the DVRSWide
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
        	get
        	{
        		// Indexes record 0 of feature 4142 without a null check. A missing feature throws,
        		// whereas the change handler guards the same lookup.
        		return FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
        	}
        }

		/// <summary>
		/// Invokes the feature.
		/// <param name="id">Unique id of the feature to be accessed.</param>
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private SeldeTro.IAcpRecordset GetFeature(int id)
		{
			// Returns null instead of throwing when the section is not yet attached to a document.
			IAcpRecordset ret = null;
			if((this.ParentRecset!=null) && (this.ParentRecset.ContainerDoc!=null))
			{
				ret = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return ret;
		}

		/// <summary>
		/// Called at the end of the parameterless Init only. Init(List&lt;string&gt;) and the
		/// serialization constructor never attach the handler, so sections built those ways do not
		/// re-check channel validity on change.
		/// </summary>
		private void PostInit()
		{
			CalValidityOnInvalidChan();
		}

		private void CalValidityOnInvalidChan()
		{
			// The handler is added with += and never removed. Each call to Init on the same
			// instance adds one more subscription, and the handler then runs once per call.
			this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CalculateValidityOnInvalids_Handler);
		}
		public static void CalculateValidityOnInvalids_Handler(object section, System.ComponentModel.PropertyChangedEventArgs label)
		{
			// Runs only when the channel's UI value changes. Any other property change on this
			// section, including the zone, leaves every member's channel validity untouched here.
			if (label.PropertyName == "ScanLstScanListChannel_A7620_UIValue" && section != null)
			{
				// The handler is public static, so a caller other than this section's own
				// PropertyChanged event could pass a sender of another type. In that case
				// refSection is null and the next line throws.
				ScanListInnerSection refSection = section as ScanListInnerSection;
				ScanListInnerRecset refRecSet = refSection.ParentRecset as ScanListInnerRecset;

				IAcpRecordset refDVRSWideRecordset = FeatureManager.GetFeature(4142);
				if (refDVRSWideRecordset != null)
				{
					Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide refDVRSWide = refDVRSWideRecordset[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
					// The hardware-enable flag is compared with true explicitly. A null recordset,
					// or a first record that is not a DVRSWide, skips the whole pass without
					// error.
					if (refDVRSWide != null && refDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value == true)
					{
						ScanList refScanListFeature = refSection.ParentRecset.ParentSection.Parent as ScanList;
						// refScanListFeature is used without a null check. This line therefore
						// assumes the section always sits under a ScanList feature, which
						// SetupDependencies also assumes.
						if (refRecSet != null && refScanListFeature.General.ScanLstGeneralScanType_A9058.Value == (int) ScanList.ScanLstGeneralScanType_A9058_EnumType.ScanList_IntraChannel)
						{
							// Every member of the list is recalculated, including valid ones and
							// the member that raised the event. A channel change on one member can
							// make or break the validity of the others when the scan type is
							// intra-channel.
							foreach (FeatureNode node in refRecSet)
							{
								// The node is cast through IAcpFeatureNode here and straight to
								// ScanListInner in the second pass. Both casts fetch this section
								// type by its own Id, 10133.
								ScanListInnerSection refScanListSection = ((IAcpFeatureNode)node)[10133] as ScanListInnerSection;
								refScanListSection.ScanLstScanListChannel_A7620.CalculateValidity();
							}
						}
					}
				}

				// The second pass is skipped while ConstraintManager is suspended, but the DVRS
				// pass above is not gated this way.
				if (refRecSet != null && ConstraintManager.Suspended == false)
				{
					foreach (FeatureNode node in refRecSet)
					{
						ScanListInnerSection refScanListSection = ((ScanListInner)node)[10133] as ScanListInnerSection;
						AcpRecRefField rRef = refScanListSection.ScanLstScanListChannel_A7620;
						// Only members currently marked invalid are recalculated. This lets a
						// member flagged earlier clear itself once the conflicting channel
						// changes, without re-running every member.
						if (!rRef.Valid)
						{
							rRef.CalculateValidity();
						}
					}
				}
			}
		}
	}
}
