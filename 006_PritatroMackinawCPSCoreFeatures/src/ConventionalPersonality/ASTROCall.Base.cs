using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    [System.Serializable]
    public partial class ASTROCall : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Reference to a record in another recordset. PopulateReferences binds it to the recordset
        /// of feature 2210. Until then it has no recordset to resolve against.
        /// </summary>
        AcpBusinessLayer.AcpRecRefField cnvPerASTROCallASTROCallHotList_A7488;
        /// <summary>
        /// Boolean field. Default is false. DataTransferOrder is 113.
        /// </summary>
        AcpBusinessLayer.AcpField<bool> cnvPerASTROCallASTROUnlimitedCalling_A7501;
        /// <summary>
        /// Boolean field. Default is false. DataTransferOrder is 83.
        /// </summary>
        AcpBusinessLayer.AcpField<bool> cnvPerASTROCallAutoSelectiveCallTransmit_A7518;
        /// <summary>
        /// List field. Its value is an index into LOVs.CnvPerASTROCallCallAlertRxTx_A7586LovStrs,
        /// and it starts at index 0.
        /// </summary>
        AcpBusinessLayer.AcpListField cnvPerASTROCallCallAlertRxTx_A7586;
        /// <summary>
        /// Boolean field. Default is false. DataTransferOrder is 86.
        /// </summary>
        AcpBusinessLayer.AcpField<bool> cnvPerASTROCallInCallUserAlertEnable_A8250;
        /// <summary>
        /// List field. It starts at index 0 of its LOV strings, and zone-clone constraints control
        /// whether it can be edited.
        /// </summary>
        AcpBusinessLayer.AcpListField cnvPerASTROCallSelectiveCallRxTx_A9114;
        /// <summary>
        /// Kill and stun list fields. They share the same applicability rule, but each checks item
        /// validity against its own rule.
        /// </summary>
        AcpBusinessLayer.AcpListField cnvPerTacticalInhibitKillOperation_A41553;
        AcpBusinessLayer.AcpListField cnvPerTacticalInhibitStunOperation_A41557;
        /// <summary>
        /// This field has no numeric suffix in its name, unlike most of its siblings. The name
        /// string passed to its constructor must match the one tested in the producer Init
        /// overload.
        /// </summary>
        AcpBusinessLayer.AcpListField cnvPerASTROCallTacticalServicesOperation;
        /// <summary>
        /// The LOV table for this field is referenced with a lower-case leading letter, unlike the
        /// other LOV tables.
        /// </summary>
        AcpBusinessLayer.AcpListField cnvPerASTROCallRadioUninhibitDecodeAction_A9045;
        /// <summary>
        /// Reference to a row of the embedded recordset of sibling section 10148 under the same
        /// parent. PopulateReferences binds it.
        /// </summary>
        AcpBusinessLayer.AcpRecRefField cnvPerASTROCallRemotemonitorfrequencyoption;
        /// <summary>
        /// Integer range field whose UI text passes through a converter. It covers 10 to 120 in
        /// steps of 5, and its default is 10.
        /// </summary>
        AcpBusinessLayer.AcpRangeField<int, string> cnvPerASTROCallRemoteMonitorTxRxTime;

        /// <summary>
        /// Creates the section under its parent node and builds every field straight away through
        /// Init.
        /// </summary>
        public ASTROCall(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Deserialization constructor. It does not call Init, so the fields come from the
        /// serialized state that the base constructor restores.
        /// </summary>
        protected ASTROCall(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Builds all fields with their defaults, user view and transfer order, then sets the
        /// section's own identity. Each field's name string is the key that the producer Init
        /// overload matches on, so renaming one breaks that match.
        /// </summary>
        public override void Init()
        {
            // The trailing true is a constructor option of AcpRecRefField. The remote-monitor
            // reference further down passes false and then true instead.
            cnvPerASTROCallASTROCallHotList_A7488 = new AcpBusinessLayer.AcpRecRefField(this, "CnvPerASTROCallASTROCallHotList_A7488", CommonResources.AcgResources.ID_ASTROCALLHOTLIST, null, null, true);
			// Fields in this section are split between the Secondary and Configuration user views.
			// Changing the view moves the field to another set of users.
			cnvPerASTROCallASTROCallHotList_A7488.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			// DataTransferOrder sets where this field falls in the transfer sequence. Values
			// within the section run 21, 51, 67, 68, 81, 83, 86, 113, 114, 115, 116 and 118.
			// Reusing a number or reordering them changes the sequence.
			cnvPerASTROCallASTROCallHotList_A7488.DataTransferOrder = 81;
			cnvPerASTROCallASTROUnlimitedCalling_A7501 = new AcpBusinessLayer.AcpField<bool>(false, this, "CnvPerASTROCallASTROUnlimitedCalling_A7501", CommonResources.AcgResources.ID_ASTROUNLIMITEDCALLING);
			cnvPerASTROCallASTROUnlimitedCalling_A7501.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			cnvPerASTROCallASTROUnlimitedCalling_A7501.DataTransferOrder = 113;
			cnvPerASTROCallAutoSelectiveCallTransmit_A7518 = new AcpBusinessLayer.AcpField<bool>(false, this, "CnvPerASTROCallAutoSelectiveCallTransmit_A7518", CommonResources.AcgResources.ID_SELECTIVECALLAUTOSELECTIVECALLTRANSMIT);
			cnvPerASTROCallAutoSelectiveCallTransmit_A7518.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			cnvPerASTROCallAutoSelectiveCallTransmit_A7518.DataTransferOrder = 83;
			// Default index 0 selects the first entry of the LOV string table.
			cnvPerASTROCallCallAlertRxTx_A7586 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallCallAlertRxTx_A7586", CommonResources.AcgResources.ID_CALLALERTCALLALERTRXTX, LOVs.CnvPerASTROCallCallAlertRxTx_A7586LovStrs);
			cnvPerASTROCallCallAlertRxTx_A7586.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			// At 21, this is the earliest field of the section in the transfer order.
			cnvPerASTROCallCallAlertRxTx_A7586.DataTransferOrder = 21;
			cnvPerASTROCallInCallUserAlertEnable_A8250 = new AcpBusinessLayer.AcpField<bool>(false, this, "CnvPerASTROCallInCallUserAlertEnable_A8250", CommonResources.AcgResources.ID_CALLALERTINCALLUSERALERTENABLE);
			cnvPerASTROCallInCallUserAlertEnable_A8250.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			cnvPerASTROCallInCallUserAlertEnable_A8250.DataTransferOrder = 86;
			cnvPerASTROCallSelectiveCallRxTx_A9114 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallSelectiveCallRxTx_A9114", CommonResources.AcgResources.ID_SELECTIVECALLSELECTIVECALLRXTX, LOVs.CnvPerASTROCallSelectiveCallRxTx_A9114LovStrs);
			cnvPerASTROCallSelectiveCallRxTx_A9114.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			cnvPerASTROCallSelectiveCallRxTx_A9114.DataTransferOrder = 51;
			cnvPerTacticalInhibitKillOperation_A41553 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerTacticalInhibitKillOperation_A41553", CommonResources.AcgResources.ID_TACTICALINHIBITKILLOPERATION, LOVs.CnvPerTacticalInhibitKillOperation_A41553LovStrs);
			cnvPerTacticalInhibitKillOperation_A41553.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			cnvPerTacticalInhibitKillOperation_A41553.DataTransferOrder = 67;
			cnvPerTacticalInhibitStunOperation_A41557 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerTacticalInhibitStunOperation_A41557", CommonResources.AcgResources.ID_TACTICALINHIBITSTUNOPERATION, LOVs.CnvPerTacticalInhibitStunOperation_A41557LovStrs);
			cnvPerTacticalInhibitStunOperation_A41557.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
			cnvPerTacticalInhibitStunOperation_A41557.DataTransferOrder = 68;
			// Tactical services, uninhibit and remote monitor fields use the Configuration view.
			// Their transfer orders 114 to 118 place them after every Secondary field.
			cnvPerASTROCallTacticalServicesOperation = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallTacticalServicesOperation", CommonResources.AcgResources.ID_TACTICALSERVICESOPERATION, LOVs.CnvPerASTROCallTacticalServicesOperationLovStrs);
			cnvPerASTROCallTacticalServicesOperation.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
			cnvPerASTROCallTacticalServicesOperation.DataTransferOrder = 114;
			cnvPerASTROCallRadioUninhibitDecodeAction_A9045 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallRadioUninhibitDecodeAction_A9045", CommonResources.AcgResources.ID_RADIOUNINHIBITDECODEACTION, LOVs.cnvPerASTROCallRadioUninhibitDecodeAction_A9045LovStrs);
			cnvPerASTROCallRadioUninhibitDecodeAction_A9045.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
			cnvPerASTROCallRadioUninhibitDecodeAction_A9045.DataTransferOrder = 115;
			// The two trailing flags are false and true, which differs from the hot list reference
			// above.
			cnvPerASTROCallRemotemonitorfrequencyoption = new AcpBusinessLayer.AcpRecRefField(this, "CnvPerASTROCallRemotemonitorfrequencyoption", CommonResources.AcgResources.ID_REMOTEMONITORFREQUENCYOPTION, null, null, false, true);
			cnvPerASTROCallRemotemonitorfrequencyoption.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
			cnvPerASTROCallRemotemonitorfrequencyoption.DataTransferOrder = 116;
			// Arguments are: default 10, the pack/unpack converter, owner, name, label, min 10,
			// max 120, step 5. This gives 23 selectable values: 10, 15, … 120.
			cnvPerASTROCallRemoteMonitorTxRxTime = new AcpBusinessLayer.AcpRangeField<int, string>(10, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvPerASTROCallRemoteMonitorTxRxTime", CommonResources.AcgResources.ID_RemoteMonitorTxRxTimer, 10, 120, 5);
			cnvPerASTROCallRemoteMonitorTxRxTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
			// Order 117 is skipped. The next field after 116 is this one at 118.
			cnvPerASTROCallRemoteMonitorTxRxTime.DataTransferOrder = 118;
			// The value is shown in decimal only.
			cnvPerASTROCallRemoteMonitorTxRxTime.ShowHexValue = false;
			
			// Section-level identity. The section has Id 10141 and section DataTransferOrder 3, so
			// it follows sections with lower order numbers.
			FeatureSectionName = "ASTRO Call";
			Id = 10141;
			UIName = CommonResources.AcgResources.ID_ASTROCALL;
			DataTransferOrder = 3;
			
        }

	/// <summary>
	/// Producer variant of Init. During a drop operation, it rebuilds only the fields named in
	/// producerFields and leaves every other field as it was. Outside a drop operation, or when the
	/// list is null, no field is touched. The section identity is set in every case.
	/// </summary>
	public override void Init(System.Collections.Generic.List<string> producerFields)
	{
			// Both conditions are required. A null list would otherwise throw on Contains, and
			// outside a drop operation the existing fields must be kept.
			if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
			{
				// Matching is exact and case-sensitive against the name string given to the field
				// constructor. An empty list rebuilds nothing.
				if (producerFields.Contains("CnvPerASTROCallASTROCallHotList_A7488")) 
				{
					// Creates a fresh field object with default values. Any value held by the
					// previous object is not carried over.
					cnvPerASTROCallASTROCallHotList_A7488 = new AcpBusinessLayer.AcpRecRefField(this, "CnvPerASTROCallASTROCallHotList_A7488", CommonResources.AcgResources.ID_ASTROCALLHOTLIST, null, null, true);
					cnvPerASTROCallASTROCallHotList_A7488.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerASTROCallASTROCallHotList_A7488.DataTransferOrder = 81;
				}
				if (producerFields.Contains("CnvPerASTROCallASTROUnlimitedCalling_A7501")) 
				{
					cnvPerASTROCallASTROUnlimitedCalling_A7501 = new AcpBusinessLayer.AcpField<bool>(false, this, "CnvPerASTROCallASTROUnlimitedCalling_A7501", CommonResources.AcgResources.ID_ASTROUNLIMITEDCALLING);
					cnvPerASTROCallASTROUnlimitedCalling_A7501.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerASTROCallASTROUnlimitedCalling_A7501.DataTransferOrder = 113;
				}
				if (producerFields.Contains("CnvPerASTROCallAutoSelectiveCallTransmit_A7518")) 
				{
					cnvPerASTROCallAutoSelectiveCallTransmit_A7518 = new AcpBusinessLayer.AcpField<bool>(false, this, "CnvPerASTROCallAutoSelectiveCallTransmit_A7518", CommonResources.AcgResources.ID_SELECTIVECALLAUTOSELECTIVECALLTRANSMIT);
					cnvPerASTROCallAutoSelectiveCallTransmit_A7518.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerASTROCallAutoSelectiveCallTransmit_A7518.DataTransferOrder = 83;
				}
				if (producerFields.Contains("CnvPerASTROCallCallAlertRxTx_A7586")) 
				{
					cnvPerASTROCallCallAlertRxTx_A7586 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallCallAlertRxTx_A7586", CommonResources.AcgResources.ID_CALLALERTCALLALERTRXTX, LOVs.CnvPerASTROCallCallAlertRxTx_A7586LovStrs);
					cnvPerASTROCallCallAlertRxTx_A7586.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerASTROCallCallAlertRxTx_A7586.DataTransferOrder = 21;
				}
				if (producerFields.Contains("CnvPerASTROCallInCallUserAlertEnable_A8250")) 
				{
					cnvPerASTROCallInCallUserAlertEnable_A8250 = new AcpBusinessLayer.AcpField<bool>(false, this, "CnvPerASTROCallInCallUserAlertEnable_A8250", CommonResources.AcgResources.ID_CALLALERTINCALLUSERALERTENABLE);
					cnvPerASTROCallInCallUserAlertEnable_A8250.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerASTROCallInCallUserAlertEnable_A8250.DataTransferOrder = 86;
				}
				if (producerFields.Contains("CnvPerASTROCallSelectiveCallRxTx_A9114")) 
				{
					cnvPerASTROCallSelectiveCallRxTx_A9114 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallSelectiveCallRxTx_A9114", CommonResources.AcgResources.ID_SELECTIVECALLSELECTIVECALLRXTX, LOVs.CnvPerASTROCallSelectiveCallRxTx_A9114LovStrs);
					cnvPerASTROCallSelectiveCallRxTx_A9114.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerASTROCallSelectiveCallRxTx_A9114.DataTransferOrder = 51;
				}
				if (producerFields.Contains("CnvPerTacticalInhibitKillOperation_A41553")) 
				{
					cnvPerTacticalInhibitKillOperation_A41553 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerTacticalInhibitKillOperation_A41553", CommonResources.AcgResources.ID_TACTICALINHIBITKILLOPERATION, LOVs.CnvPerTacticalInhibitKillOperation_A41553LovStrs);
					cnvPerTacticalInhibitKillOperation_A41553.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerTacticalInhibitKillOperation_A41553.DataTransferOrder = 67;
				}
				if (producerFields.Contains("CnvPerTacticalInhibitStunOperation_A41557")) 
				{
					cnvPerTacticalInhibitStunOperation_A41557 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerTacticalInhibitStunOperation_A41557", CommonResources.AcgResources.ID_TACTICALINHIBITSTUNOPERATION, LOVs.CnvPerTacticalInhibitStunOperation_A41557LovStrs);
					cnvPerTacticalInhibitStunOperation_A41557.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Secondary;
					cnvPerTacticalInhibitStunOperation_A41557.DataTransferOrder = 68;
				}
				// Each block repeats the same settings as the parameterless Init, so the two must
				// be kept in step when a field changes.
				if (producerFields.Contains("CnvPerASTROCallTacticalServicesOperation")) 
				{
					cnvPerASTROCallTacticalServicesOperation = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallTacticalServicesOperation", CommonResources.AcgResources.ID_TACTICALSERVICESOPERATION, LOVs.CnvPerASTROCallTacticalServicesOperationLovStrs);
					cnvPerASTROCallTacticalServicesOperation.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
					cnvPerASTROCallTacticalServicesOperation.DataTransferOrder = 114;
				}
				if (producerFields.Contains("CnvPerASTROCallRadioUninhibitDecodeAction_A9045")) 
				{
					cnvPerASTROCallRadioUninhibitDecodeAction_A9045 = new AcpBusinessLayer.AcpListField(0, this, "CnvPerASTROCallRadioUninhibitDecodeAction_A9045", CommonResources.AcgResources.ID_RADIOUNINHIBITDECODEACTION, LOVs.cnvPerASTROCallRadioUninhibitDecodeAction_A9045LovStrs);
					cnvPerASTROCallRadioUninhibitDecodeAction_A9045.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
					cnvPerASTROCallRadioUninhibitDecodeAction_A9045.DataTransferOrder = 115;
				}
				if (producerFields.Contains("CnvPerASTROCallRemotemonitorfrequencyoption")) 
				{
					cnvPerASTROCallRemotemonitorfrequencyoption = new AcpBusinessLayer.AcpRecRefField(this, "CnvPerASTROCallRemotemonitorfrequencyoption", CommonResources.AcgResources.ID_REMOTEMONITORFREQUENCYOPTION, null, null, false, true);
					cnvPerASTROCallRemotemonitorfrequencyoption.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
					cnvPerASTROCallRemotemonitorfrequencyoption.DataTransferOrder = 116;
				}
				if (producerFields.Contains("CnvPerASTROCallRemoteMonitorTxRxTime")) 
				{
					// This constructor call passes the same min, max and step arguments as the one
					// in the parameterless Init.
					cnvPerASTROCallRemoteMonitorTxRxTime = new AcpBusinessLayer.AcpRangeField<int, string>(10, new global::Features.Converters.UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvPerASTROCallRemoteMonitorTxRxTime", CommonResources.AcgResources.ID_RemoteMonitorTxRxTimer, 10, 120, 5);
					cnvPerASTROCallRemoteMonitorTxRxTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Configuration;
					cnvPerASTROCallRemoteMonitorTxRxTime.DataTransferOrder = 118;
					cnvPerASTROCallRemoteMonitorTxRxTime.ShowHexValue = false;
				}
			}	
			// These lines run even when no fields were rebuilt, so the section identity is always
			// restored.
			FeatureSectionName = "ASTRO Call";
			Id = 10141;
			UIName = CommonResources.AcgResources.ID_ASTROCALL;
			DataTransferOrder = 3;
	}


        /// <summary>
        /// Binds the two reference fields to the recordsets they select from. It needs the section
        /// attached to a container document and to a parent that has child 10148.
        /// </summary>
        public override void PopulateReferences()
        {
            // GetFeature returns null when there is no parent recordset or container document. In
            // that case null is passed to SetRecset.
            SeldeTro.IAcpRecordset recset = GetFeature(2210);
            cnvPerASTROCallASTROCallHotList_A7488.SetRecset(recset);

            // Indexes the parent node by 10148 and takes that child's embedded recordset.
            SeldeTro.IAcpRecordset recRecsetASTROCallRemotemonitorfrequencyoption = Parent[10148].EmbeddedRecset;
            cnvPerASTROCallRemotemonitorfrequencyoption.SetRecset(recRecsetASTROCallRemotemonitorfrequencyoption);
        }

        /// <summary>
        /// Empty. The references bound in PopulateReferences are not released here.
        /// </summary>
        public override void DropReferences()
        {
        }

        //
        // If set to <c>true</c> any value is set from a producer rec.
        //
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        

        /// <summary>
        /// Raw reference value as an integer. The _UIValue property below gives the display text.
        /// </summary>
        public int CnvPerASTROCallASTROCallHotList_A7488Value
        {
         get
         {
               return cnvPerASTROCallASTROCallHotList_A7488.Value;
         }
         set
         {
               cnvPerASTROCallASTROCallHotList_A7488.Value = value;
         }
        }

        /// <summary>
        /// Display string of the reference, read and written through the field's UIValue.
        /// </summary>
        public string CnvPerASTROCallASTROCallHotList_A7488_UIValue
        {
         get
         {
               return cnvPerASTROCallASTROCallHotList_A7488.UIValue;
         }
         set
         {
               cnvPerASTROCallASTROCallHotList_A7488.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerASTROCallASTROCallHotList_A7488
        {
            get
            {
               return cnvPerASTROCallASTROCallHotList_A7488;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
		public bool CnvPerASTROCallASTROCallHotList_A7488_Applicable
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.Applicable; }
			set { cnvPerASTROCallASTROCallHotList_A7488.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
		public bool CnvPerASTROCallASTROCallHotList_A7488_Valid
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.Valid; }
			set { cnvPerASTROCallASTROCallHotList_A7488.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
		public bool CnvPerASTROCallASTROCallHotList_A7488_Visible
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.Visible; }
			set { cnvPerASTROCallASTROCallHotList_A7488.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
		public bool CnvPerASTROCallASTROCallHotList_A7488_Editable
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.Editable; }
			set { cnvPerASTROCallASTROCallHotList_A7488.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
        internal string CnvPerASTROCallASTROCallHotList_A7488_UILabel
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
        internal bool CnvPerASTROCallASTROCallHotList_A7488_HiddenStatic
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.HiddenStatic; }
            set { cnvPerASTROCallASTROCallHotList_A7488.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call ASTRO Call Hot List field object.
        /// </summary>
        internal bool CnvPerASTROCallASTROCallHotList_A7488_HiddenDynamic
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488.HiddenDynamic; }
            set { cnvPerASTROCallASTROCallHotList_A7488.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call ASTRO Call Hot List field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallASTROCallHotList_A7488_HasDiffs
        {
            get { return cnvPerASTROCallASTROCallHotList_A7488._HasDiffs; }
        }
        

        /// <summary>
        /// Boolean fields have no separate display form. Both this and _UIValue read and write the
        /// same Value.
        /// </summary>
        public bool CnvPerASTROCallASTROUnlimitedCalling_A7501Value
        {
         get
         {
               return cnvPerASTROCallASTROUnlimitedCalling_A7501.Value;
         }
         set
         {
               cnvPerASTROCallASTROUnlimitedCalling_A7501.Value = value;
         }
        }
        /// <summary>
        /// Gets the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> CnvPerASTROCallASTROUnlimitedCalling_A7501
        {
            get
            {
               return cnvPerASTROCallASTROUnlimitedCalling_A7501;
            }
        }

        /// <summary>
        /// Same storage as the Value property above. Both exist so that bindings can use either
        /// name.
        /// </summary>
        public bool CnvPerASTROCallASTROUnlimitedCalling_A7501_UIValue
        {
         get
         {
               return cnvPerASTROCallASTROUnlimitedCalling_A7501.Value;
         }
         set
         {
               cnvPerASTROCallASTROUnlimitedCalling_A7501.Value = value;
         }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
		public bool CnvPerASTROCallASTROUnlimitedCalling_A7501_Applicable
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.Applicable; }
			set { cnvPerASTROCallASTROUnlimitedCalling_A7501.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
		public bool CnvPerASTROCallASTROUnlimitedCalling_A7501_Valid
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.Valid; }
			set { cnvPerASTROCallASTROUnlimitedCalling_A7501.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
		public bool CnvPerASTROCallASTROUnlimitedCalling_A7501_Visible
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.Visible; }
			set { cnvPerASTROCallASTROUnlimitedCalling_A7501.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
		public bool CnvPerASTROCallASTROUnlimitedCalling_A7501_Editable
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.Editable; }
			set { cnvPerASTROCallASTROUnlimitedCalling_A7501.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
        internal string CnvPerASTROCallASTROUnlimitedCalling_A7501_UILabel
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
        internal bool CnvPerASTROCallASTROUnlimitedCalling_A7501_HiddenStatic
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.HiddenStatic; }
            set { cnvPerASTROCallASTROUnlimitedCalling_A7501.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call ASTRO Unlimited Calling field object.
        /// </summary>
        internal bool CnvPerASTROCallASTROUnlimitedCalling_A7501_HiddenDynamic
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501.HiddenDynamic; }
            set { cnvPerASTROCallASTROUnlimitedCalling_A7501.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call ASTRO Unlimited Calling field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallASTROUnlimitedCalling_A7501_HasDiffs
        {
            get { return cnvPerASTROCallASTROUnlimitedCalling_A7501._HasDiffs; }
        }
        

        public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518Value
        {
         get
         {
               return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Value;
         }
         set
         {
               cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Value = value;
         }
        }
        /// <summary>
        /// Gets the Cnv Per ASTRO Call Auto Selective Call Transmit field object.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> CnvPerASTROCallAutoSelectiveCallTransmit_A7518
        {
            get
            {
               return cnvPerASTROCallAutoSelectiveCallTransmit_A7518;
            }
        }

        public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_UIValue
        {
         get
         {
               return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Value;
         }
         set
         {
               cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Value = value;
         }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
		public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_Applicable
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Applicable; }
			set { cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
		public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_Valid
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Valid; }
			set { cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
		public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_Visible
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Visible; }
			set { cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
		public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_Editable
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Editable; }
			set { cnvPerASTROCallAutoSelectiveCallTransmit_A7518.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
        internal string CnvPerASTROCallAutoSelectiveCallTransmit_A7518_UILabel
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
        internal bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_HiddenStatic
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.HiddenStatic; }
            set { cnvPerASTROCallAutoSelectiveCallTransmit_A7518.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Selective Call Auto TX Enable field object.
        /// </summary>
        internal bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_HiddenDynamic
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518.HiddenDynamic; }
            set { cnvPerASTROCallAutoSelectiveCallTransmit_A7518.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Selective Call Auto TX Enable field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallAutoSelectiveCallTransmit_A7518_HasDiffs
        {
            get { return cnvPerASTROCallAutoSelectiveCallTransmit_A7518._HasDiffs; }
        }
        

        /// <summary>
        /// Raw index into the call alert LOV list.
        /// </summary>
        public int CnvPerASTROCallCallAlertRxTx_A7586Value
        {
         get
         {
               return cnvPerASTROCallCallAlertRxTx_A7586.Value;
         }
         set
         {
               cnvPerASTROCallCallAlertRxTx_A7586.Value = value;
         }
        }

        /// <summary>
        /// Display text of the selected list entry. Setting it goes through the field's UIValue.
        /// </summary>
        public string CnvPerASTROCallCallAlertRxTx_A7586_UIValue
        {
         get
         {
               return cnvPerASTROCallCallAlertRxTx_A7586.UIValue;
         }
         set
         {
               cnvPerASTROCallCallAlertRxTx_A7586.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerASTROCallCallAlertRxTx_A7586
        {
            get
            {
               return cnvPerASTROCallCallAlertRxTx_A7586;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallCallAlertRxTx_A7586_Applicable
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.Applicable; }
			set { cnvPerASTROCallCallAlertRxTx_A7586.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallCallAlertRxTx_A7586_Valid
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.Valid; }
			set { cnvPerASTROCallCallAlertRxTx_A7586.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallCallAlertRxTx_A7586_Visible
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.Visible; }
			set { cnvPerASTROCallCallAlertRxTx_A7586.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallCallAlertRxTx_A7586_Editable
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.Editable; }
			set { cnvPerASTROCallCallAlertRxTx_A7586.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
        internal string CnvPerASTROCallCallAlertRxTx_A7586_UILabel
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
        internal bool CnvPerASTROCallCallAlertRxTx_A7586_HiddenStatic
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.HiddenStatic; }
            set { cnvPerASTROCallCallAlertRxTx_A7586.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Call Alert RX TX field object.
        /// </summary>
        internal bool CnvPerASTROCallCallAlertRxTx_A7586_HiddenDynamic
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586.HiddenDynamic; }
            set { cnvPerASTROCallCallAlertRxTx_A7586.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Call Alert RX TX field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallCallAlertRxTx_A7586_HasDiffs
        {
            get { return cnvPerASTROCallCallAlertRxTx_A7586._HasDiffs; }
        }
        

        public bool CnvPerASTROCallInCallUserAlertEnable_A8250Value
        {
         get
         {
               return cnvPerASTROCallInCallUserAlertEnable_A8250.Value;
         }
         set
         {
               cnvPerASTROCallInCallUserAlertEnable_A8250.Value = value;
         }
        }
        /// <summary>
        /// Gets the Cnv Per ASTRO Call In Call User Alert Enable field object.
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> CnvPerASTROCallInCallUserAlertEnable_A8250
        {
            get
            {
               return cnvPerASTROCallInCallUserAlertEnable_A8250;
            }
        }

        public bool CnvPerASTROCallInCallUserAlertEnable_A8250_UIValue
        {
         get
         {
               return cnvPerASTROCallInCallUserAlertEnable_A8250.Value;
         }
         set
         {
               cnvPerASTROCallInCallUserAlertEnable_A8250.Value = value;
         }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
		public bool CnvPerASTROCallInCallUserAlertEnable_A8250_Applicable
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.Applicable; }
			set { cnvPerASTROCallInCallUserAlertEnable_A8250.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
		public bool CnvPerASTROCallInCallUserAlertEnable_A8250_Valid
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.Valid; }
			set { cnvPerASTROCallInCallUserAlertEnable_A8250.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
		public bool CnvPerASTROCallInCallUserAlertEnable_A8250_Visible
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.Visible; }
			set { cnvPerASTROCallInCallUserAlertEnable_A8250.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
		public bool CnvPerASTROCallInCallUserAlertEnable_A8250_Editable
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.Editable; }
			set { cnvPerASTROCallInCallUserAlertEnable_A8250.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
        internal string CnvPerASTROCallInCallUserAlertEnable_A8250_UILabel
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
        internal bool CnvPerASTROCallInCallUserAlertEnable_A8250_HiddenStatic
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.HiddenStatic; }
            set { cnvPerASTROCallInCallUserAlertEnable_A8250.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call In Call Alert Enable field object.
        /// </summary>
        internal bool CnvPerASTROCallInCallUserAlertEnable_A8250_HiddenDynamic
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250.HiddenDynamic; }
            set { cnvPerASTROCallInCallUserAlertEnable_A8250.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call In Call Alert Enable field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallInCallUserAlertEnable_A8250_HasDiffs
        {
            get { return cnvPerASTROCallInCallUserAlertEnable_A8250._HasDiffs; }
        }
        

        public int CnvPerASTROCallSelectiveCallRxTx_A9114Value
        {
         get
         {
               return cnvPerASTROCallSelectiveCallRxTx_A9114.Value;
         }
         set
         {
               cnvPerASTROCallSelectiveCallRxTx_A9114.Value = value;
         }
        }

        public string CnvPerASTROCallSelectiveCallRxTx_A9114_UIValue
        {
         get
         {
               return cnvPerASTROCallSelectiveCallRxTx_A9114.UIValue;
         }
         set
         {
               cnvPerASTROCallSelectiveCallRxTx_A9114.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerASTROCallSelectiveCallRxTx_A9114
        {
            get
            {
               return cnvPerASTROCallSelectiveCallRxTx_A9114;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallSelectiveCallRxTx_A9114_Applicable
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.Applicable; }
			set { cnvPerASTROCallSelectiveCallRxTx_A9114.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallSelectiveCallRxTx_A9114_Valid
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.Valid; }
			set { cnvPerASTROCallSelectiveCallRxTx_A9114.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallSelectiveCallRxTx_A9114_Visible
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.Visible; }
			set { cnvPerASTROCallSelectiveCallRxTx_A9114.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
		public bool CnvPerASTROCallSelectiveCallRxTx_A9114_Editable
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.Editable; }
			set { cnvPerASTROCallSelectiveCallRxTx_A9114.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
        internal string CnvPerASTROCallSelectiveCallRxTx_A9114_UILabel
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
        internal bool CnvPerASTROCallSelectiveCallRxTx_A9114_HiddenStatic
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.HiddenStatic; }
            set { cnvPerASTROCallSelectiveCallRxTx_A9114.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Selective Call RX TX field object.
        /// </summary>
        internal bool CnvPerASTROCallSelectiveCallRxTx_A9114_HiddenDynamic
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114.HiddenDynamic; }
            set { cnvPerASTROCallSelectiveCallRxTx_A9114.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Selective Call RX TX field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallSelectiveCallRxTx_A9114_HasDiffs
        {
            get { return cnvPerASTROCallSelectiveCallRxTx_A9114._HasDiffs; }
        }
        

        public int CnvPerTacticalInhibitKillOperation_A41553Value
        {
         get
         {
               return cnvPerTacticalInhibitKillOperation_A41553.Value;
         }
         set
         {
               cnvPerTacticalInhibitKillOperation_A41553.Value = value;
         }
        }

        public string CnvPerTacticalInhibitKillOperation_A41553_UIValue
        {
         get
         {
               return cnvPerTacticalInhibitKillOperation_A41553.UIValue;
         }
         set
         {
               cnvPerTacticalInhibitKillOperation_A41553.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per Tactical Inhibit Kill operation field object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerTacticalInhibitKillOperation_A41553
        {
            get
            {
               return cnvPerTacticalInhibitKillOperation_A41553;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitKillOperation_A41553_Applicable
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.Applicable; }
			set { cnvPerTacticalInhibitKillOperation_A41553.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitKillOperation_A41553_Valid
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.Valid; }
			set { cnvPerTacticalInhibitKillOperation_A41553.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitKillOperation_A41553_Visible
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.Visible; }
			set { cnvPerTacticalInhibitKillOperation_A41553.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitKillOperation_A41553_Editable
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.Editable; }
			set { cnvPerTacticalInhibitKillOperation_A41553.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
        internal string CnvPerTacticalInhibitKillOperation_A41553_UILabel
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
        internal bool CnvPerTacticalInhibitKillOperation_A41553_HiddenStatic
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.HiddenStatic; }
            set { cnvPerTacticalInhibitKillOperation_A41553.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per Tactical Inhibit KillOperation field object.
        /// </summary>
        internal bool CnvPerTacticalInhibitKillOperation_A41553_HiddenDynamic
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553.HiddenDynamic; }
            set { cnvPerTacticalInhibitKillOperation_A41553.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per Tactical Inhibit KillOperation field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerTacticalInhibitKillOperation_A41553_HasDiffs
        {
            get { return cnvPerTacticalInhibitKillOperation_A41553._HasDiffs; }
        }
        

        public int CnvPerTacticalInhibitStunOperation_A41557Value
        {
         get
         {
               return cnvPerTacticalInhibitStunOperation_A41557.Value;
         }
         set
         {
               cnvPerTacticalInhibitStunOperation_A41557.Value = value;
         }
        }

        public string CnvPerTacticalInhibitStunOperation_A41557_UIValue
        {
         get
         {
               return cnvPerTacticalInhibitStunOperation_A41557.UIValue;
         }
         set
         {
               cnvPerTacticalInhibitStunOperation_A41557.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per Tactical Inhibit Stun operation field object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerTacticalInhibitStunOperation_A41557
        {
            get
            {
               return cnvPerTacticalInhibitStunOperation_A41557;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitStunOperation_A41557_Applicable
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.Applicable; }
			set { cnvPerTacticalInhibitStunOperation_A41557.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitStunOperation_A41557_Valid
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.Valid; }
			set { cnvPerTacticalInhibitStunOperation_A41557.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitStunOperation_A41557_Visible
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.Visible; }
			set { cnvPerTacticalInhibitStunOperation_A41557.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
		public bool CnvPerTacticalInhibitStunOperation_A41557_Editable
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.Editable; }
			set { cnvPerTacticalInhibitStunOperation_A41557.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
        internal string CnvPerTacticalInhibitStunOperation_A41557_UILabel
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
        internal bool CnvPerTacticalInhibitStunOperation_A41557_HiddenStatic
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.HiddenStatic; }
            set { cnvPerTacticalInhibitStunOperation_A41557.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per Tactical Inhibit Stun Operation field object.
        /// </summary>
        internal bool CnvPerTacticalInhibitStunOperation_A41557_HiddenDynamic
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557.HiddenDynamic; }
            set { cnvPerTacticalInhibitStunOperation_A41557.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per Tactical Inhibit Stun Operation field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerTacticalInhibitStunOperation_A41557_HasDiffs
        {
            get { return cnvPerTacticalInhibitStunOperation_A41557._HasDiffs; }
        }
        

        /// <summary>
        /// Raw index of the tactical services selection. Other features depend on this field.
        /// </summary>
        public int CnvPerASTROCallTacticalServicesOperationValue
        {
         get
         {
               return cnvPerASTROCallTacticalServicesOperation.Value;
         }
         set
         {
               cnvPerASTROCallTacticalServicesOperation.Value = value;
         }
        }

        public string CnvPerASTROCallTacticalServicesOperation_UIValue
        {
         get
         {
               return cnvPerASTROCallTacticalServicesOperation.UIValue;
         }
         set
         {
               cnvPerASTROCallTacticalServicesOperation.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerASTROCallTacticalServicesOperation
        {
            get
            {
               return cnvPerASTROCallTacticalServicesOperation;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
		public bool CnvPerASTROCallTacticalServicesOperation_Applicable
        {
            get { return cnvPerASTROCallTacticalServicesOperation.Applicable; }
			set { cnvPerASTROCallTacticalServicesOperation.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
		public bool CnvPerASTROCallTacticalServicesOperation_Valid
        {
            get { return cnvPerASTROCallTacticalServicesOperation.Valid; }
			set { cnvPerASTROCallTacticalServicesOperation.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
		public bool CnvPerASTROCallTacticalServicesOperation_Visible
        {
            get { return cnvPerASTROCallTacticalServicesOperation.Visible; }
			set { cnvPerASTROCallTacticalServicesOperation.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
		public bool CnvPerASTROCallTacticalServicesOperation_Editable
        {
            get { return cnvPerASTROCallTacticalServicesOperation.Editable; }
			set { cnvPerASTROCallTacticalServicesOperation.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
        internal string CnvPerASTROCallTacticalServicesOperation_UILabel
        {
            get { return cnvPerASTROCallTacticalServicesOperation.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
        internal bool CnvPerASTROCallTacticalServicesOperation_HiddenStatic
        {
            get { return cnvPerASTROCallTacticalServicesOperation.HiddenStatic; }
            set { cnvPerASTROCallTacticalServicesOperation.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Tactical Services Operation field object.
        /// </summary>
        internal bool CnvPerASTROCallTacticalServicesOperation_HiddenDynamic
        {
            get { return cnvPerASTROCallTacticalServicesOperation.HiddenDynamic; }
            set { cnvPerASTROCallTacticalServicesOperation.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Tactical Services Operation field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallTacticalServicesOperation_HasDiffs
        {
            get { return cnvPerASTROCallTacticalServicesOperation._HasDiffs; }
        }
        

        public int CnvPerASTROCallRadioUninhibitDecodeAction_A9045Value
        {
         get
         {
               return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Value;
         }
         set
         {
               cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Value = value;
         }
        }

        public string CnvPerASTROCallRadioUninhibitDecodeAction_A9045_UIValue
        {
         get
         {
               return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.UIValue;
         }
         set
         {
               cnvPerASTROCallRadioUninhibitDecodeAction_A9045.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
        public AcpBusinessLayer.AcpListField CnvPerASTROCallRadioUninhibitDecodeAction_A9045
        {
            get
            {
               return cnvPerASTROCallRadioUninhibitDecodeAction_A9045;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
		public bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_Applicable
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Applicable; }
			set { cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
		public bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_Valid
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Valid; }
			set { cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
		public bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_Visible
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Visible; }
			set { cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
		public bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_Editable
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Editable; }
			set { cnvPerASTROCallRadioUninhibitDecodeAction_A9045.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
        internal string CnvPerASTROCallRadioUninhibitDecodeAction_A9045_UILabel
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
        internal bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_HiddenStatic
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.HiddenStatic; }
            set { cnvPerASTROCallRadioUninhibitDecodeAction_A9045.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object.
        /// </summary>
        internal bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_HiddenDynamic
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045.HiddenDynamic; }
            set { cnvPerASTROCallRadioUninhibitDecodeAction_A9045.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Radio Uninhibit Decode Action field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallRadioUninhibitDecodeAction_A9045_HasDiffs
        {
            get { return cnvPerASTROCallRadioUninhibitDecodeAction_A9045._HasDiffs; }
        }
        

        /// <summary>
        /// Raw value of the remote monitor frequency reference. It resolves against the recordset
        /// of section 10148.
        /// </summary>
        public int CnvPerASTROCallRemotemonitorfrequencyoptionValue
        {
         get
         {
               return cnvPerASTROCallRemotemonitorfrequencyoption.Value;
         }
         set
         {
               cnvPerASTROCallRemotemonitorfrequencyoption.Value = value;
         }
        }

        public string CnvPerASTROCallRemotemonitorfrequencyoption_UIValue
        {
         get
         {
               return cnvPerASTROCallRemotemonitorfrequencyoption.UIValue;
         }
         set
         {
               cnvPerASTROCallRemotemonitorfrequencyoption.UIValue = value;
         }
        }

        /// <summary>
        /// Gets the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CnvPerASTROCallRemotemonitorfrequencyoption
        {
            get
            {
               return cnvPerASTROCallRemotemonitorfrequencyoption;
            }
        }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
		public bool CnvPerASTROCallRemotemonitorfrequencyoption_Applicable
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.Applicable; }
			set { cnvPerASTROCallRemotemonitorfrequencyoption.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
		public bool CnvPerASTROCallRemotemonitorfrequencyoption_Valid
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.Valid; }
			set { cnvPerASTROCallRemotemonitorfrequencyoption.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
		public bool CnvPerASTROCallRemotemonitorfrequencyoption_Visible
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.Visible; }
			set { cnvPerASTROCallRemotemonitorfrequencyoption.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
		public bool CnvPerASTROCallRemotemonitorfrequencyoption_Editable
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.Editable; }
			set { cnvPerASTROCallRemotemonitorfrequencyoption.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
        internal string CnvPerASTROCallRemotemonitorfrequencyoption_UILabel
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
        internal bool CnvPerASTROCallRemotemonitorfrequencyoption_HiddenStatic
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.HiddenStatic; }
            set { cnvPerASTROCallRemotemonitorfrequencyoption.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Remote monitor frequency option field object.
        /// </summary>
        internal bool CnvPerASTROCallRemotemonitorfrequencyoption_HiddenDynamic
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption.HiddenDynamic; }
            set { cnvPerASTROCallRemotemonitorfrequencyoption.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Remote monitor frequency option field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallRemotemonitorfrequencyoption_HasDiffs
        {
            get { return cnvPerASTROCallRemotemonitorfrequencyoption._HasDiffs; }
        }
        

        /// <summary>
        /// Raw interval value. Init gives it a range of 10 to 120 in steps of 5.
        /// </summary>
        public int CnvPerASTROCallRemoteMonitorTxRxTimeValue
        {
         get
         {
               return cnvPerASTROCallRemoteMonitorTxRxTime.Value;
         }
         set
         {
               cnvPerASTROCallRemoteMonitorTxRxTime.Value = value;
         }
        }
        /// <summary>
        /// Gets the Cnv Per ASTRO Call Remote Monitor TX RX Time field object.
        /// </summary>
        public AcpBusinessLayer.AcpRangeField<int, string> CnvPerASTROCallRemoteMonitorTxRxTime
        {
            get
            {
               return cnvPerASTROCallRemoteMonitorTxRxTime;
            }
        }

        public string CnvPerASTROCallRemoteMonitorTxRxTime_UIValue
        {
         get
         {
               return cnvPerASTROCallRemoteMonitorTxRxTime.UIValue;
         }
         set
         {
               cnvPerASTROCallRemoteMonitorTxRxTime.UIValue = value;
         }
        }
        /// <summary>
        /// Minimum bound of the interval field. Init sets it to 10. Changing it at run time changes
        /// which values the field accepts.
        /// </summary>
        internal int CnvPerASTROCallRemoteMonitorTxRxTimeMin
        {
        get
        {
            return cnvPerASTROCallRemoteMonitorTxRxTime.Min;
        }
        set
        {
            cnvPerASTROCallRemoteMonitorTxRxTime.Min = value;
        }
       }

       /// <summary>
       /// Maximum bound. Init sets it to 120.
       /// </summary>
       internal int CnvPerASTROCallRemoteMonitorTxRxTimeMax
       {
        get
        {
            return cnvPerASTROCallRemoteMonitorTxRxTime.Max;
        }
        set
        {
            cnvPerASTROCallRemoteMonitorTxRxTime.Max = value;
        }
       }

       /// <summary>
       /// Step between selectable values. Init sets it to 5, so moving from 10 leads to 15.
       /// </summary>
       internal int CnvPerASTROCallRemoteMonitorTxRxTimeStep
       {
        get
        {
            return cnvPerASTROCallRemoteMonitorTxRxTime.StepSize;
        }
        set
        {
            cnvPerASTROCallRemoteMonitorTxRxTime.StepSize = value;
        }
       }

        /// <summary>
        /// Sets and gets the Applicable property of the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
		public bool CnvPerASTROCallRemoteMonitorTxRxTime_Applicable
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.Applicable; }
			set { cnvPerASTROCallRemoteMonitorTxRxTime.Applicable = value; }
        }

        /// <summary>
        /// Sets and gets the Valid property of the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
		public bool CnvPerASTROCallRemoteMonitorTxRxTime_Valid
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.Valid; }
			set { cnvPerASTROCallRemoteMonitorTxRxTime.Valid = value; }
        }

        /// <summary>
        /// Sets and gets the Visibility property of the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
		public bool CnvPerASTROCallRemoteMonitorTxRxTime_Visible
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.Visible; }
			set { cnvPerASTROCallRemoteMonitorTxRxTime.Visible = value; }
        }

        /// <summary>
        /// Sets and gets the Editability property of the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
		public bool CnvPerASTROCallRemoteMonitorTxRxTime_Editable
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.Editable; }
			set { cnvPerASTROCallRemoteMonitorTxRxTime.Editable = value; }
        }

		/// <summary>
        /// Gets the label string for the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
        internal string CnvPerASTROCallRemoteMonitorTxRxTime_UILabel
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.UIName; }
        }
        
		/// <summary>
        /// Gets and sets the Static Hiddenness of the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
        internal bool CnvPerASTROCallRemoteMonitorTxRxTime_HiddenStatic
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.HiddenStatic; }
            set { cnvPerASTROCallRemoteMonitorTxRxTime.HiddenStatic = value; }
        }
        
		/// <summary>
        /// Gets and sets the Dynamic Hiddenness of the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object.
        /// </summary>
        internal bool CnvPerASTROCallRemoteMonitorTxRxTime_HiddenDynamic
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime.HiddenDynamic; }
            set { cnvPerASTROCallRemoteMonitorTxRxTime.HiddenDynamic = value; }
        }

        /// <summary>
        /// If <c>true</c>, identifies that the Cnv Per ASTRO Call Remote Monitor Tx Rx Time field object has a valid value from a producer rec.
        /// </summary>
        public bool CnvPerASTROCallRemoteMonitorTxRxTime_HasDiffs
        {
            get { return cnvPerASTROCallRemoteMonitorTxRxTime._HasDiffs; }
        }
        
        /// <summary>
        /// Reference to a feature.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            // Takes the first record of feature 4142 and casts it with as, so the result is null
            // if that record is of another type. An empty feature list would throw on index 0.
            get
            {
				return SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
            }
        }

		 /// <summary>
		 /// Resolves the same feature, 2045, as RefRadioWide. SetupDependencies uses both names for
		 /// the radio-wide section.
		 /// </summary>
		 public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioLock
        {
            get
            {
				return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

                    
        /// <summary>
        /// Reference to a feature.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
				// First record of feature 2045. The as cast yields null on a type mismatch.
				return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// Looks up a feature through the container document of the parent recordset. It returns
        /// null if either the parent recordset or its container document is missing.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;

            // Checks both links before use, so the method never throws on a detached section.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;
        }
    }
}
