namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    using global::Features.Converters;

    /// <summary>
    /// Contains all of the forward references and MMs for DataProfiles Feature Section.
    /// </summary>
    [System.Serializable]
    public class Features : AcpBusinessLayer.FeatureSection
    {
        #region Field Definitions
        #region private
        

        /// <summary> member variable for DataProfFeaturesARSMode_A7465. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpListField dataProfFeaturesARSMode_A7465;
        /// <summary> member variable for DataProfFeaturesARSRetryTimermin_A7466. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataProfFeaturesARSRetryTimermin_A7466;
        /// <summary> member variable for DataProfFeaturesAutomaticRegistrationServerAddress_A7524. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpIPAddressField dataProfFeaturesAutomaticRegistrationServerAddress_A7524;
        /// <summary> member variable for DataProfFeaturesTerminalData_A9288. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpField<bool> dataProfFeaturesTerminalData_A9288;
        /// <summary> member variable for datProFeaturesPADMode_A20536. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpListField datProFeaturesPADMode_A20536;
        /// <summary> member variable for datProFeaturesStartSequence_A20537. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpField<string> datProFeaturesStartSequence_A20537;
        /// <summary> member variable for datProFeaturesStopSequence_A20538. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpField<string> datProFeaturesStopSequence_A20538;
        /// <summary> member variable for datProFeaturesEscapeSequence_A20539. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpField<string> datProFeaturesEscapeSequence_A20539;
        /// <summary> member variable for datProFeaturesReceiveIdleTimeOut_A20540. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpRangeField<int, string> datProFeaturesReceiveIdleTimeOut_A20540;
        /// <summary> member variable for datProFeaturesTransmissionInhibitValue_A20541. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpRangeField<int, string> datProFeaturesTransmissionInhibitValue_A20541;
        /// <summary> member variable for datProFeaturesDestinationAddress_A20543. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpIPAddressField datProFeaturesDestinationAddress_A20543;
        /// <summary> member variable for datProFeaturesDestinationPort_A20544. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpSimpleRangeField datProFeaturesDestinationPort_A20544;
        /// <summary> member variable for dataProfFeatureContxActivHldoffMode_A36469. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpListField dataProfFeatureContxActivHldoffMode_A36469;
        /// <summary> member variable for dataProfFeaturesApplicationNumberofAttempts_A7458. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataProfFeaturesApplicationNumberofAttempts_A7458;
        /// <summary> member variable for trkSysLabtoolRetransmissionTimersec_A8672. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpSimpleRangeField trkSysLabtoolRetransmissionTimersec_A8672;
        /// <summary> member variable for datProFeaturesMaximumBufferThreshold_A20542. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpSimpleRangeField datProFeaturesMaximumBufferThreshold_A20542;
        /// <summary> member variable for dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpRangeField<int, string> dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460;
        /// <summary> member variable for dataProfFeaturesDirLocReg_A42332. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpField<bool> dataProfFeaturesDirLocReg_A42332;
        /// <summary> member variable for dataProfFeaturesAtakField. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpField<bool> dataProfFeaturesAtakField;
        /// <summary> member variable for dataProfFeaturesLocServerIPAddr_A42333. @dt 11/30/2006 </summary>
        private AcpBusinessLayer.AcpIPAddressField dataProfFeaturesLocServerIPAddr_A42333;
        

        #endregion
        #endregion
        #region Constructors
        #region public
        /// <summary>
        /// The constructor which calls the init method
        /// </summary>
        /// <param name="parent">The parent node</param>
        public Features(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            // The only setup done here is Init(). The serialization constructor skips it and
            // relies on the base class to restore state.
            this.Init();
        }
        #endregion
        #region protected
        /// <summary>
        /// FeatureSection constructor.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        protected Features(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #endregion
        #region Public Methods
        /// <summary>
        /// Initializes this section.
        /// </summary>
        public override void Init()
        {
            // create instance of each field.
            // ** Constructor **
            // 1) ___uDefaultIndex -> 2) ____bstrDescrName -> 3) __oParentRecSet -> 4) _____bstrMemberName -> 5) ___nMaxLength -> [6) ___oUIValues]

            // DataProfFeaturesARSMode_A7465
            // 29,30
            this.dataProfFeaturesARSMode_A7465 =
                         new AcpBusinessLayer.AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDataProfFeaturesARSMode_A7465LovStrs, LOVs.idDataProfFeaturesARSMode_A7465LovStrs),
                                                                this, "DataProfFeaturesARSMode_A7465", CommonResources.AcgResources.ID_ARSARSMODE, LOVs.DataProfFeaturesARSMode_A7465LovStrs);
            // ARS mode is shown only in the Norton view. The PAD and retry fields use the CACAdmin
            // view instead.
            this.dataProfFeaturesARSMode_A7465.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesARSMode_A7465.DataTransferOrder = 2;
            
            // DataProfFeaturesARSMode_A7465
            this.dataProfFeaturesARSMode_A7465.EvaluateRecRefs = true;
            
			// DataProfFeaturesARSRetryTimermin_A7466
            // 29,30
            this.dataProfFeaturesARSRetryTimermin_A7466 = new AcpBusinessLayer.AcpSimpleRangeField(30, this, "DataProfFeaturesARSRetryTimermin_A7466",
                        CommonResources.AcgResources.ID_RETRYTIMERSLONGTIMERMIN, 4, 300, CommonResources.AcgResources.ID_DISABLED, null, 0, 1);
            // Default 30, range 4..300, step 1. ID_DISABLED is passed as the special label for
            // this range.
            this.dataProfFeaturesARSRetryTimermin_A7466.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesARSRetryTimermin_A7466.DataTransferOrder = 22;
            
			
			// Numeric fields are shown in decimal, not hex.
			this.dataProfFeaturesARSRetryTimermin_A7466.ShowHexValue = false;
			
			// DataProfFeaturesAutomaticRegistrationServerAddress_A7524
            // 29,30
            this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524 =
                         new AcpBusinessLayer.AcpIPAddressField(0, this, "DataProfFeaturesAutomaticRegistrationServerAddress_A7524",
                                                                CommonResources.AcgResources.ID_ARSAUTOMATICREGISTRATIONSERVERADDRESS);
            // A default of 0 means the address starts empty (all zero) until it is configured.
            this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.DataTransferOrder = 13;
            
			// DataProfFeaturesTerminalData_A9288
            // 28
            this.dataProfFeaturesTerminalData_A9288 =
                         new AcpBusinessLayer.AcpField<bool>(true, this, "DataProfFeaturesTerminalData_A9288",
                                                             CommonResources.AcgResources.ID_TERMINALDATA);
            // Terminal data is on by default.
            this.dataProfFeaturesTerminalData_A9288.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesTerminalData_A9288.DataTransferOrder = 11;
            
            // dataProfFeaturesTerminalData_A9288
            this.dataProfFeaturesTerminalData_A9288.EvaluateRecRefs = true;
            
			// DatProFeaturesPADMode_A20536
            // 29,30
            this.datProFeaturesPADMode_A20536 =
                         new AcpBusinessLayer.AcpListField(0, this, "DatProFeaturesPADMode_A20536",
                                                           CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERPADMODE, LOVs.DatProFeaturesPADMode_A20536LovStrs);
            // PAD mode loads first (order 1), before all the PAD fields that depend on it (orders
            // 18 to 29).
            this.datProFeaturesPADMode_A20536.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesPADMode_A20536.DataTransferOrder = 1;
            
            // datProFeaturesPADMode_A20536
            this.datProFeaturesPADMode_A20536.EvaluateRecRefs = true;
            
			// DatProFeaturesStartSequence_A20537
            // 29,30
            this.datProFeaturesStartSequence_A20537 =
                         new AcpBusinessLayer.AcpStringField((string.Empty), this, "DatProFeaturesStartSequence_A20537",
                                                             CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERSTARTSEQUENCE, 18);
            // The start and stop sequences are limited to 18 characters. By the argument order in
            // the constructor note above, the last argument is the maximum length.
            this.datProFeaturesStartSequence_A20537.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesStartSequence_A20537.DataTransferOrder = 25;
            
			// DatProFeaturesStopSequence_A20538
            // 29,30
            this.datProFeaturesStopSequence_A20538 =
                         new AcpBusinessLayer.AcpStringField((string.Empty), this, "DatProFeaturesStopSequence_A20538",
                                                             CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERSTOPSEQUENCE, 18);
            this.datProFeaturesStopSequence_A20538.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesStopSequence_A20538.DataTransferOrder = 26;
            
			// DatProFeaturesEscapeSequence_A20539
            // 29,30
            this.datProFeaturesEscapeSequence_A20539 =
                         new AcpBusinessLayer.AcpStringField((string.Empty), this, "DatProFeaturesEscapeSequence_A20539",
                                                             CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERESCAPESEQUENCE, 10);
            // The escape sequence is limited to 10 characters.
            this.datProFeaturesEscapeSequence_A20539.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesEscapeSequence_A20539.DataTransferOrder = 27;
            
			// DatProFeaturesReceiveIdleTimeOut_A20540
            // 28,34,35,420
            this.datProFeaturesReceiveIdleTimeOut_A20540 =
                         new AcpBusinessLayer.AcpRangeField<int, string>(1000, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "DatProFeaturesReceiveIdleTimeOut_A20540",
                                                              CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERRECEIVEIDLETIMEOUTMS, 0, 15000, 25);
            // Default 1000, range 0..15000, step 25. The default lies on the step grid, because
            // 1000 = 40 × 25.
            this.datProFeaturesReceiveIdleTimeOut_A20540.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesReceiveIdleTimeOut_A20540.DataTransferOrder = 18;
            
			
			this.datProFeaturesReceiveIdleTimeOut_A20540.ShowHexValue = false;
			
			// DatProFeaturesTransmissionInhibitValue_A20541
            // 28,34,35,420
            this.datProFeaturesTransmissionInhibitValue_A20541 =
                         new AcpBusinessLayer.AcpRangeField<int, string>(1000, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "DatProFeaturesTransmissionInhibitValue_A20541",
                                                              CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERTRANSMISSIONINHIBITVALUE, 0, 15000, 25);
            // This uses the same 0..15000 range, step 25 and default of 1000 as the receive idle
            // timeout.
            this.datProFeaturesTransmissionInhibitValue_A20541.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesTransmissionInhibitValue_A20541.DataTransferOrder = 19;
            
			
			this.datProFeaturesTransmissionInhibitValue_A20541.ShowHexValue = false;
			
			// DatProFeaturesDestinationAddress_A20543
            // 29,35,414,420,17420,17421
            this.datProFeaturesDestinationAddress_A20543 =
                         new AcpBusinessLayer.AcpIPAddressField(0, this, "DatProFeaturesDestinationAddress_A20543",
                                                                CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONADDRESS);
            this.datProFeaturesDestinationAddress_A20543.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesDestinationAddress_A20543.DataTransferOrder = 28;
            
			// DatProFeaturesDestinationPort_A20544
            // 29,35,414,420,17420,17421
            this.datProFeaturesDestinationPort_A20544 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "DatProFeaturesDestinationPort_A20544",
                        CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONPORT, 0, 65535, null, null, 0, 1);
            // The port spans the full 16-bit range 0..65535. The default of 0 is the lower bound.
            this.datProFeaturesDestinationPort_A20544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesDestinationPort_A20544.DataTransferOrder = 29;
            
			
			this.datProFeaturesDestinationPort_A20544.ShowHexValue = false;
			
			// DataProfFeatureContxActivHldoffMode_A36469
            // 53
            this.dataProfFeatureContxActivHldoffMode_A36469 =
                         new AcpBusinessLayer.AcpListField(0, this, "DataProfFeatureContxActivHldoffMode_A36469",
                                                           CommonResources.AcgResources.ID_CONTEXTACTIVATIONHOLDOFFMODE, LOVs.DataProfFeatureContxActivHldoffMode_A36469LovStrs);
            this.dataProfFeatureContxActivHldoffMode_A36469.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeatureContxActivHldoffMode_A36469.DataTransferOrder = 40;
            
			// DataProfFeaturesApplicationNumberofAttempts_A7458
            // 28,34,35,420
            this.dataProfFeaturesApplicationNumberofAttempts_A7458 = new AcpBusinessLayer.AcpSimpleRangeField(5, this, "DataProfFeaturesApplicationNumberofAttempts_A7458",
                        CommonResources.AcgResources.ID_RETRYTIMERSNUMBEROFATTEMPTS, 1, 10, null, null, 0, 1);
            // The attempt count defaults to 5, within 1..10.
            this.dataProfFeaturesApplicationNumberofAttempts_A7458.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesApplicationNumberofAttempts_A7458.DataTransferOrder = 9;
            
			
			this.dataProfFeaturesApplicationNumberofAttempts_A7458.ShowHexValue = false;
			
			// TrkSysLabtoolRetransmissionTimersec_A8672
            // 28,34,35,420
            this.trkSysLabtoolRetransmissionTimersec_A8672 = new AcpBusinessLayer.AcpSimpleRangeField(10, this, "TrkSysLabtoolRetransmissionTimersec_A8672",
                        CommonResources.AcgResources.ID_POP25RETRANSMISSIONTIMERSEC, 5, 90, null, null, 0, 1);
            // The retransmission timer defaults to 10 seconds, within 5..90.
            this.trkSysLabtoolRetransmissionTimersec_A8672.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.trkSysLabtoolRetransmissionTimersec_A8672.DataTransferOrder = 16;
            
			
			this.trkSysLabtoolRetransmissionTimersec_A8672.ShowHexValue = false;
			
			// DatProFeaturesMaximumBufferThreshold_A20542
            // 28,34,35,420
            this.datProFeaturesMaximumBufferThreshold_A20542 = new AcpBusinessLayer.AcpSimpleRangeField(100, this, "DatProFeaturesMaximumBufferThreshold_A20542",
                        CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERMAXIMUMBUFFERTHRESHOLD, 1, 3000, null, null, 0, 1);
            // The buffer threshold defaults to 100, within 1..3000.
            this.datProFeaturesMaximumBufferThreshold_A20542.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.datProFeaturesMaximumBufferThreshold_A20542.DataTransferOrder = 20;
            
			
			this.datProFeaturesMaximumBufferThreshold_A20542.ShowHexValue = false;
			
			// DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460
            // 28,34,35,420
            this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 =
                         new AcpBusinessLayer.AcpRangeField<int, string>(15, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460",
                                                              CommonResources.AcgResources.ID_RETRYTIMERSSHORTTIMERSEC, 5, 90, 5);
            // Default 15, range 5..90, step 5. The default is on the grid: 15 = 5 + 2 × 5.
            this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.DataTransferOrder = 10;
            
			
			this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.ShowHexValue = false;
			
			// DataProfFeaturesDirLocReg_A42332
            // 34,35,137,420,11120,11131,21131,21132,21133,21134,21135,
			// 21136,21137
            this.dataProfFeaturesDirLocReg_A42332 =
                         new AcpBusinessLayer.AcpField<bool>(false, this, "DataProfFeaturesDirLocReg_A42332",
                                                             CommonResources.AcgResources.ID_DLRDIRECTLOCATIONREGISTRATION);
            // Direct location registration is off by default and loads at 71, just before the
            // server address that depends on it at 72.
            this.dataProfFeaturesDirLocReg_A42332.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesDirLocReg_A42332.DataTransferOrder = 71;
            
            // DataProfFeaturesLocServerIPAddr_A42333
            // 34,35,142,420,11120,11121,11122,11123,11124,11125,11126,
			// 11131,20996,20997,21131,21132,21133,21134,21135,21136,
			// 21137,42920,43000
            this.dataProfFeaturesLocServerIPAddr_A42333 =
                         new AcpBusinessLayer.AcpIPAddressField(0, this, "DataProfFeaturesLocServerIPAddr_A42333",
                                                                CommonResources.AcgResources.ID_DLRLOCATIONSERVERIPADDRESS);
            this.dataProfFeaturesLocServerIPAddr_A42333.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesLocServerIPAddr_A42333.DataTransferOrder = 72;
            
			// DataProfFeaturesAtakField
            // 34,35,138,420,10149,10150,21131,21132,21133,21134,21135,
			// 21136,21137
            this.dataProfFeaturesAtakField =
                         new AcpBusinessLayer.AcpField<bool>(false, this, "DataProfFeaturesAtakField",
                                                             CommonResources.AcgResources.ID_ATAK_DATA);
            // The ATAK flag is off by default and loads last, at 73.
            this.dataProfFeaturesAtakField.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
			 // Set Load order for Data Transfer
            this.dataProfFeaturesAtakField.DataTransferOrder = 73;
            
			// Called for inheriting classes using a creator.
            this.FeatureSectionName = "Features";
            // The id and the name "Features" are repeated in Init(producerFields). Both places
            // must stay in step.
            this.Id = 10122;
			this.UIName = CommonResources.AcgResources.ID_FEATURES;
			 // Set Load order for Data Transfer
            this.DataTransferOrder = 2;
            
            
            // *** Initialize Lists ***
            // No special lists that aren't defined/initialized above.
            // *** List Initialization End ***
        }
        
        /// <summary>
        /// Initializes this section using the specified fields.
        /// </summary>
        /// <param name="producerFields">Gets fields used by the section's producer.</param>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
			
            // The rebuild happens only during a drop operation with a non-null list. Otherwise no
            // field is replaced, and only the section name, id, UI name and load order below are
            // set.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                #region /// Fields that have Forward References and are dataless ///
				
				
				// DataProfFeaturesARSMode_A7465
                if (producerFields.Contains("DataProfFeaturesARSMode_A7465"))
                {
                    // Each field is rebuilt only when its member name is in producerFields. Fields
                    // not listed keep the instance they already hold, and that is null if the
                    // parameterless Init never ran on this object.
                    this.dataProfFeaturesARSMode_A7465 =
                         new AcpBusinessLayer.AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDataProfFeaturesARSMode_A7465LovStrs, LOVs.idDataProfFeaturesARSMode_A7465LovStrs),
                                                                this, "DataProfFeaturesARSMode_A7465", CommonResources.AcgResources.ID_ARSARSMODE, LOVs.DataProfFeaturesARSMode_A7465LovStrs);
                    this.dataProfFeaturesARSMode_A7465.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesARSMode_A7465.DataTransferOrder = 2;
                    
                    // DataProfFeaturesARSMode_A7465
                    this.dataProfFeaturesARSMode_A7465.EvaluateRecRefs = true;
                    
				}
				
				// DataProfFeaturesARSRetryTimermin_A7466
                if (producerFields.Contains("DataProfFeaturesARSRetryTimermin_A7466"))
                {
                    // This call passes no 4..300 bounds, unlike Init(). A field rebuilt here gets
                    // whatever range this constructor overload gives it.
                    this.dataProfFeaturesARSRetryTimermin_A7466 = new AcpBusinessLayer.AcpSimpleRangeField(30, this, "DataProfFeaturesARSRetryTimermin_A7466",
                        CommonResources.AcgResources.ID_RETRYTIMERSLONGTIMERMIN, CommonResources.AcgResources.ID_DISABLED, null, 0, 1);
                    this.dataProfFeaturesARSRetryTimermin_A7466.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
					// Set Load order for Data Transfer
                    this.dataProfFeaturesARSRetryTimermin_A7466.DataTransferOrder = 22;
                    
                    
					this.dataProfFeaturesARSRetryTimermin_A7466.ShowHexValue = false;
					}
				
				// DataProfFeaturesAutomaticRegistrationServerAddress_A7524
                if (producerFields.Contains("DataProfFeaturesAutomaticRegistrationServerAddress_A7524"))
                {
                    this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524 =
                         new AcpBusinessLayer.AcpIPAddressField(0, this, "DataProfFeaturesAutomaticRegistrationServerAddress_A7524",
                                                                CommonResources.AcgResources.ID_ARSAUTOMATICREGISTRATIONSERVERADDRESS);
                    this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.DataTransferOrder = 13;
                    
				}
				
				// DataProfFeaturesTerminalData_A9288
                if (producerFields.Contains("DataProfFeaturesTerminalData_A9288"))
                {
                    this.dataProfFeaturesTerminalData_A9288 =
                         new AcpBusinessLayer.AcpField<bool>(true, this, "DataProfFeaturesTerminalData_A9288",
                                                             CommonResources.AcgResources.ID_TERMINALDATA);
                    this.dataProfFeaturesTerminalData_A9288.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesTerminalData_A9288.DataTransferOrder = 11;
                    
                    // dataProfFeaturesTerminalData_A9288
                    this.dataProfFeaturesTerminalData_A9288.EvaluateRecRefs = true;
                    
				}
				
				// DatProFeaturesPADMode_A20536
                if (producerFields.Contains("DatProFeaturesPADMode_A20536"))
                {
                    this.datProFeaturesPADMode_A20536 =
                         new AcpBusinessLayer.AcpListField(0, this, "DatProFeaturesPADMode_A20536",
                                                           CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERPADMODE, LOVs.DatProFeaturesPADMode_A20536LovStrs);
                    this.datProFeaturesPADMode_A20536.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesPADMode_A20536.DataTransferOrder = 1;
                    
                    // datProFeaturesPADMode_A20536
                    this.datProFeaturesPADMode_A20536.EvaluateRecRefs = true;
                    
				}
				
				// DatProFeaturesStartSequence_A20537
                if (producerFields.Contains("DatProFeaturesStartSequence_A20537"))
                {
                    this.datProFeaturesStartSequence_A20537 =
                         new AcpBusinessLayer.AcpStringField((string.Empty), this, "DatProFeaturesStartSequence_A20537",
                                                             CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERSTARTSEQUENCE, 18);
                    this.datProFeaturesStartSequence_A20537.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesStartSequence_A20537.DataTransferOrder = 25;
                    
				}
				
				// DatProFeaturesStopSequence_A20538
                if (producerFields.Contains("DatProFeaturesStopSequence_A20538"))
                {
                    this.datProFeaturesStopSequence_A20538 =
                         new AcpBusinessLayer.AcpStringField((string.Empty), this, "DatProFeaturesStopSequence_A20538",
                                                             CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERSTOPSEQUENCE, 18);
                    this.datProFeaturesStopSequence_A20538.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesStopSequence_A20538.DataTransferOrder = 26;
                    
				}
				
				// DatProFeaturesEscapeSequence_A20539
                if (producerFields.Contains("DatProFeaturesEscapeSequence_A20539"))
                {
                    this.datProFeaturesEscapeSequence_A20539 =
                         new AcpBusinessLayer.AcpStringField((string.Empty), this, "DatProFeaturesEscapeSequence_A20539",
                                                             CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERESCAPESEQUENCE, 10);
                    this.datProFeaturesEscapeSequence_A20539.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesEscapeSequence_A20539.DataTransferOrder = 27;
                    
				}
				
				// DatProFeaturesReceiveIdleTimeOut_A20540
                if (producerFields.Contains("DatProFeaturesReceiveIdleTimeOut_A20540"))
                {
                    // No 0..15000 range or step of 25 is passed here. A field rebuilt on this path
                    // does not carry the bounds that Init() sets.
                    this.datProFeaturesReceiveIdleTimeOut_A20540 =
                         new AcpBusinessLayer.AcpRangeField<int, string>(1000, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "DatProFeaturesReceiveIdleTimeOut_A20540",
                                                              CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERRECEIVEIDLETIMEOUTMS);
                    this.datProFeaturesReceiveIdleTimeOut_A20540.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesReceiveIdleTimeOut_A20540.DataTransferOrder = 18;
                    
					this.datProFeaturesReceiveIdleTimeOut_A20540.ShowHexValue = false;
				}
				
				// DatProFeaturesTransmissionInhibitValue_A20541
                if (producerFields.Contains("DatProFeaturesTransmissionInhibitValue_A20541"))
                {
                    // As with the receive idle timeout, the 0..15000 range and the step of 25 from
                    // Init() are not passed on this path.
                    this.datProFeaturesTransmissionInhibitValue_A20541 =
                         new AcpBusinessLayer.AcpRangeField<int, string>(1000, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "DatProFeaturesTransmissionInhibitValue_A20541",
                                                              CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERTRANSMISSIONINHIBITVALUE);
                    this.datProFeaturesTransmissionInhibitValue_A20541.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesTransmissionInhibitValue_A20541.DataTransferOrder = 19;
                    
					this.datProFeaturesTransmissionInhibitValue_A20541.ShowHexValue = false;
				}
				
				// DatProFeaturesDestinationAddress_A20543
                if (producerFields.Contains("DatProFeaturesDestinationAddress_A20543"))
                {
                    this.datProFeaturesDestinationAddress_A20543 =
                         new AcpBusinessLayer.AcpIPAddressField(0, this, "DatProFeaturesDestinationAddress_A20543",
                                                                CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONADDRESS);
                    this.datProFeaturesDestinationAddress_A20543.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesDestinationAddress_A20543.DataTransferOrder = 28;
                    
				}
				
				// DatProFeaturesDestinationPort_A20544
                if (producerFields.Contains("DatProFeaturesDestinationPort_A20544"))
                {
                    // The 0..65535 port range from Init() is not passed here.
                    this.datProFeaturesDestinationPort_A20544 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "DatProFeaturesDestinationPort_A20544",
                        CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONPORT, null, null, 0, 1);
                    this.datProFeaturesDestinationPort_A20544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesDestinationPort_A20544.DataTransferOrder = 29;
                    
					this.datProFeaturesDestinationPort_A20544.ShowHexValue = false;
				}
				
				// DataProfFeatureContxActivHldoffMode_A36469
                if (producerFields.Contains("DataProfFeatureContxActivHldoffMode_A36469"))
                {
                    this.dataProfFeatureContxActivHldoffMode_A36469 =
                         new AcpBusinessLayer.AcpListField(0, this, "DataProfFeatureContxActivHldoffMode_A36469",
                                                           CommonResources.AcgResources.ID_CONTEXTACTIVATIONHOLDOFFMODE, LOVs.DataProfFeatureContxActivHldoffMode_A36469LovStrs);
                    this.dataProfFeatureContxActivHldoffMode_A36469.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeatureContxActivHldoffMode_A36469.DataTransferOrder = 40;
                    
				}
				
				// DataProfFeaturesApplicationNumberofAttempts_A7458
                if (producerFields.Contains("DataProfFeaturesApplicationNumberofAttempts_A7458"))
                {
                    // The 1..10 range from Init() is not passed here.
                    this.dataProfFeaturesApplicationNumberofAttempts_A7458 = new AcpBusinessLayer.AcpSimpleRangeField(5, this, "DataProfFeaturesApplicationNumberofAttempts_A7458",
                        CommonResources.AcgResources.ID_RETRYTIMERSNUMBEROFATTEMPTS, null, null, 0, 1);
                    this.dataProfFeaturesApplicationNumberofAttempts_A7458.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesApplicationNumberofAttempts_A7458.DataTransferOrder = 9;
                    
					this.dataProfFeaturesApplicationNumberofAttempts_A7458.ShowHexValue = false;
				}
				
				// TrkSysLabtoolRetransmissionTimersec_A8672
                if (producerFields.Contains("TrkSysLabtoolRetransmissionTimersec_A8672"))
                {
                    // The 5..90 range from Init() is not passed here.
                    this.trkSysLabtoolRetransmissionTimersec_A8672 = new AcpBusinessLayer.AcpSimpleRangeField(10, this, "TrkSysLabtoolRetransmissionTimersec_A8672",
                        CommonResources.AcgResources.ID_POP25RETRANSMISSIONTIMERSEC, null, null, 0, 1);
                    this.trkSysLabtoolRetransmissionTimersec_A8672.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.trkSysLabtoolRetransmissionTimersec_A8672.DataTransferOrder = 16;
                    
					this.trkSysLabtoolRetransmissionTimersec_A8672.ShowHexValue = false;
				}
				
				// DatProFeaturesMaximumBufferThreshold_A20542
                if (producerFields.Contains("DatProFeaturesMaximumBufferThreshold_A20542"))
                {
                    // The 1..3000 range from Init() is not passed here.
                    this.datProFeaturesMaximumBufferThreshold_A20542 = new AcpBusinessLayer.AcpSimpleRangeField(100, this, "DatProFeaturesMaximumBufferThreshold_A20542",
                        CommonResources.AcgResources.ID_PROTOCOLASSEMBLERDISASSEMBLERMAXIMUMBUFFERTHRESHOLD, null, null, 0, 1);
                    this.datProFeaturesMaximumBufferThreshold_A20542.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.datProFeaturesMaximumBufferThreshold_A20542.DataTransferOrder = 20;
                    
					this.datProFeaturesMaximumBufferThreshold_A20542.ShowHexValue = false;
				}
				
				// DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460
                if (producerFields.Contains("DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460"))
                {
                    // The 5..90 range and the step of 5 from Init() are not passed here.
                    this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 =
                         new AcpBusinessLayer.AcpRangeField<int, string>(15, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460",
                                                              CommonResources.AcgResources.ID_RETRYTIMERSSHORTTIMERSEC);
                    this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CACAdmin;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.DataTransferOrder = 10;
                    
					this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.ShowHexValue = false;
				}
				
				// DataProfFeaturesDirLocReg_A42332
                if (producerFields.Contains("DataProfFeaturesDirLocReg_A42332"))
                {
                    this.dataProfFeaturesDirLocReg_A42332 =
                         new AcpBusinessLayer.AcpField<bool>(false, this, "DataProfFeaturesDirLocReg_A42332",
                                                             CommonResources.AcgResources.ID_DLRDIRECTLOCATIONREGISTRATION);
                    this.dataProfFeaturesDirLocReg_A42332.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesDirLocReg_A42332.DataTransferOrder = 71;
                    
				}
				
				// DataProfFeaturesLocServerIPAddr_A42333
                if (producerFields.Contains("DataProfFeaturesLocServerIPAddr_A42333"))
                {
                    this.dataProfFeaturesLocServerIPAddr_A42333 =
                         new AcpBusinessLayer.AcpIPAddressField(0, this, "DataProfFeaturesLocServerIPAddr_A42333",
                                                                CommonResources.AcgResources.ID_DLRLOCATIONSERVERIPADDRESS);
                    this.dataProfFeaturesLocServerIPAddr_A42333.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesLocServerIPAddr_A42333.DataTransferOrder = 72;
                    
				}
				
				// DataProfFeaturesAtakField
                if (producerFields.Contains("DataProfFeaturesAtakField"))
                {
                    this.dataProfFeaturesAtakField =
                         new AcpBusinessLayer.AcpField<bool>(false, this, "DataProfFeaturesAtakField",
                                                             CommonResources.AcgResources.ID_ATAK_DATA);
                    this.dataProfFeaturesAtakField.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Norton;
                	// Set Load order for Data Transfer
                    this.dataProfFeaturesAtakField.DataTransferOrder = 73;
                    
				}
				
				
                #endregion
            }
            // Called for inheriting classes using a creator.
            this.FeatureSectionName = "Features";
            // These section-level values are set even when no field was rebuilt above. They must
            // match the values in Init() so that the section is identified the same way on both
            // paths.
            this.Id = 10122;
			this.UIName = CommonResources.AcgResources.ID_FEATURES;
			 // Set Load order for Data Transfer
            this.DataTransferOrder = 2;
            
        }
		
        /// <summary>
        /// Populates the references section.
        /// </summary>
        public override void PopulateReferences()
        {
            // Not Used in Mackinaw.
        }

        /// <summary>
        /// Drops the references section.
        /// </summary>
        public override void DropReferences()
        {
            // Not Used in Mackinaw.
        }
        
        #region Sets all constraints for fields in this section.
        /// <summary>
        /// Sets all constraints for fields in this section.  Called after constructor.
        /// </summary>
        public override void SetConstraints()
        {
			#region /// Constraints for Fields without Forward References ///
			
			// DataProfFeaturesARSMode_A7465
            this.dataProfFeaturesARSMode_A7465.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConARSModeIsApplicable);
            // Applicability of the whole field and validity of each list entry are separate rules.
            // The second rule can rule out single modes.
            this.dataProfFeaturesARSMode_A7465.IsIndexValid = new SeldeTro.ListItemStateConstraint(DataProfilesConstraints.ConDataProfileIsNotTrunkingOrNotNonServer);
			
			// DataProfFeaturesAutomaticRegistrationServerAddress_A7524
            this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.conARSModeIsServer);
            // The server address is applicable only in ARS server mode. Its validity is checked
            // against the addresses it depends on in SetupDependencies.
            this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.conAutoRegSvrAddressValid);
			
			// DataProfFeaturesTerminalData_A9288
            this.dataProfFeaturesTerminalData_A9288.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.conTerminalDataScanlistDataMember);
            // Terminal data takes its applicability from the ATAK channel rule and its validity
            // from the scan list rule.
            this.dataProfFeaturesTerminalData_A9288.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfATAKDataEnableChannels);
			
			// DatProFeaturesPADMode_A20536
            this.datProFeaturesPADMode_A20536.IsIndexValid = new SeldeTro.ListItemStateConstraint(DataProfilesConstraints.ConDataProfPADModeValid);
            // PAD mode and all the PAD fields share the same visibility rule, so they appear and
            // hide together.
            this.datProFeaturesPADMode_A20536.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesStartSequence_A20537
            this.datProFeaturesStartSequence_A20537.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConPadModIsSentence);
            // The sequences apply only when PAD mode is sentence mode, and each one has its own
            // validity rule.
            this.datProFeaturesStartSequence_A20537.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.ConStartSequenceIsValid);
            this.datProFeaturesStartSequence_A20537.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesStopSequence_A20538
            this.datProFeaturesStopSequence_A20538.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConPadModIsSentence);
            this.datProFeaturesStopSequence_A20538.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.ConStopSequenceIsValid);
            this.datProFeaturesStopSequence_A20538.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesEscapeSequence_A20539
            this.datProFeaturesEscapeSequence_A20539.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConPadModIsSentence);
            this.datProFeaturesEscapeSequence_A20539.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.ConEscapeSequenceIsValid);
            this.datProFeaturesEscapeSequence_A20539.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesReceiveIdleTimeOut_A20540
            this.datProFeaturesReceiveIdleTimeOut_A20540.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConReceiveIdleTimeOutApplicable);
            // The timeout and the inhibit value each have their own applicability rule instead of
            // the sentence-mode rule.
            this.datProFeaturesReceiveIdleTimeOut_A20540.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesTransmissionInhibitValue_A20541
            this.datProFeaturesTransmissionInhibitValue_A20541.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConTransmissionInhibitValueApplicable);
            this.datProFeaturesTransmissionInhibitValue_A20541.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesDestinationAddress_A20543
            this.datProFeaturesDestinationAddress_A20543.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConPadModeIsEnabled);
            // The destination address and port apply whenever PAD mode is enabled, not only in
            // sentence mode.
            this.datProFeaturesDestinationAddress_A20543.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDestinationAddressValid);
            this.datProFeaturesDestinationAddress_A20543.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesDestinationPort_A20544
            this.datProFeaturesDestinationPort_A20544.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConPadModeIsEnabled);
            // Port validity is checked against the data-wide ports that are wired to this field in
            // SetupDependencies.
            this.datProFeaturesDestinationPort_A20544.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDestinationPortValid);
            this.datProFeaturesDestinationPort_A20544.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DatProFeaturesMaximumBufferThreshold_A20542
            this.datProFeaturesMaximumBufferThreshold_A20542.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConMaximumBufferThresholdApplicable);
            this.datProFeaturesMaximumBufferThreshold_A20542.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfPADModeVisible);
			
			// DataProfFeaturesDirLocReg_A42332
            this.dataProfFeaturesDirLocReg_A42332.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.conDirectLocationRegInApplicable);
			
			// DataProfFeaturesLocServerIPAddr_A42333
            this.dataProfFeaturesLocServerIPAddr_A42333.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.conDirectLocationRegIsAppAndEnabled);
            // The location server address applies only when direct registration is both applicable
            // and enabled.
            this.dataProfFeaturesLocServerIPAddr_A42333.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.conLocServerIPAddrValid);
			
			// DataProfFeaturesAtakField
            this.dataProfFeaturesAtakField.IsApplicable = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfATAKFieldApplicable);
            this.dataProfFeaturesAtakField.IsVisible = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfATAKFieldVisible);
            // The ATAK field is the only field here that has applicability, visibility and
            // validity rules all set.
            this.dataProfFeaturesAtakField.IsValid = new SeldeTro.StateConstraint(DataProfilesConstraints.ConDataProfATAKDataEnableChannelsValid);
            #endregion
        }
        #endregion
        #region Setup Dependencies
        /// <summary>
        /// Sets up dependencies.
        /// </summary>
        public override void SetupDependencies()
        {
			// This assumes the parent is a DataProfiles node. With any other parent, the "as" cast
			// yields null and the first General access below throws a NullReferenceException.
			DataProfiles fParent = this.Parent as DataProfiles;

            #region Dependencies for Fields with Forward References
			
			// Profile type and packet data mode both feed ARS mode, so a change to either one
			// re-evaluates ARS mode's applicability and index validity.
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataProfFeaturesARSMode_A7465);
			fParent.General.DataProfGeneralPacketDataMode_A8689.AddDependentObject(this.dataProfFeaturesARSMode_A7465);
			// The ARS server address depends on ARS mode, because it is applicable only when the
			// mode is server. It also depends on the subscriber addresses and the zone clone
			// setting, which its validity rule reads.
			this.dataProfFeaturesARSMode_A7465.AddDependentObject(this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524);
			fParent.General.DataProfGeneralSubscriberIPAddress_A21157.AddDependentObject(this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524);
			fParent.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.AddDependentObject(this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524);
			this.RefDataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524);
			this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524);
			// Every PAD field depends on both the profile type and PAD mode. Each one therefore
			// re-evaluates whenever either of those changes.
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesPADMode_A20536);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesStartSequence_A20537);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesStartSequence_A20537);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesStopSequence_A20538);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesStopSequence_A20538);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesEscapeSequence_A20539);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesEscapeSequence_A20539);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesReceiveIdleTimeOut_A20540);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesReceiveIdleTimeOut_A20540);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesTransmissionInhibitValue_A20541);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesTransmissionInhibitValue_A20541);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesDestinationAddress_A20543);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesDestinationAddress_A20543);
			// The destination address also listens to the radio-wide zone clone setting.
			this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(this.datProFeaturesDestinationAddress_A20543);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesDestinationPort_A20544);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesDestinationPort_A20544);
			fParent.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(this.datProFeaturesMaximumBufferThreshold_A20542);
			this.datProFeaturesPADMode_A20536.AddDependentObject(this.datProFeaturesMaximumBufferThreshold_A20542);
			// Direct location registration depends on ARS mode and on the two radio-wide location
			// settings.
			this.dataProfFeaturesARSMode_A7465.AddDependentObject(this.dataProfFeaturesDirLocReg_A42332);
			this.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.dataProfFeaturesDirLocReg_A42332);
			this.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.AddDependentObject(this.dataProfFeaturesDirLocReg_A42332);
			// The location server address depends on the direct registration flag, because it is
			// applicable only when that flag is applicable and enabled. It also depends on every
			// subscriber, Bluetooth and zone clone address that its validity rule may compare
			// against.
			this.dataProfFeaturesDirLocReg_A42332.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			this.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			this.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			fParent.General.DataProfGeneralSubscriberIPAddress_A21157.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			fParent.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			this.RefDataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			this.RefRadioWide.Bluetooth.RadWideBluetoothBluetoothPANNetworkAddress_41983.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			fParent.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			this.RefDataWide.General.DataWideGeneralBTDUNSUIPAddress_A41120.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(this.dataProfFeaturesLocServerIPAddr_A42333);
			// From here on, the direction is reversed: fields of this section become sources for
			// fields in other features. The feature ids 2045 and 2028 are the same ones that
			// RefRadioWide and RefDataWide use.
			this.dataProfFeaturesARSMode_A7465.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2045)[0][10100] as CoreFeatures.RadioWide.Location).RadWideLocationSystemManagedGeofence_43042);
			// Changing the ARS server address re-evaluates the data-wide subscriber address, which
			// is itself a source of this field at line 703. The two fields therefore re-evaluate
			// each other.
			this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2028)[0][10066] as CoreFeatures.DataWide.General).DataWideGeneralSubscriberIPAddress1_A9222);
			// The destination port is a source for each of the data-wide port fields below, so
			// that the other side of each port comparison is evaluated again.
			this.datProFeaturesDestinationPort_A20544.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2028)[0][10632] as CoreFeatures.DataWide.PortConfiguration).DataWideP25LocationReportingUDPPort_42413);
			this.datProFeaturesDestinationPort_A20544.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2028)[0][10632] as CoreFeatures.DataWide.PortConfiguration).DataWideWIFIOTAPTCPPort_42627);
			this.datProFeaturesDestinationPort_A20544.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2028)[0][10632] as CoreFeatures.DataWide.PortConfiguration).SensorMeasurementReportingUDPPort_A43022);
			this.datProFeaturesDestinationPort_A20544.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2028)[0][10632] as CoreFeatures.DataWide.PortConfiguration).DataWideKVLKeyloadingUDPPort_43205);

            #endregion
        }
        #endregion
        #endregion
        #region Properties
        /// <summary>
		/// Determines if this section contains any diffs.
		/// </summary>
		/// <returns>true if a diff is found, otherwise false.</returns>
		public bool HasDiffs
		{
			get
			{
				// This reports the diff flag of the section, not of any single field.
				return this._HasDiffs;
			}
		}
        #region DataProfFeaturesARSMode_A7465

        /// <summary>Gets or sets the value of the LOV by array index.</summary>
        /// <value>DataProfFeaturesARSMode_A7465Value, an array index value (type int) </value>
        public int DataProfFeaturesARSMode_A7465Value
        {           
        	get
            	{
            	    // For the sparse list, Value is the array index into the list strings. The
            	    // sparse converter maps between that index and the stored id.
            	    return this.dataProfFeaturesARSMode_A7465.Value;
                }
            set
                {
                    this.dataProfFeaturesARSMode_A7465.Value = value;
                }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesARSMode_A7465 value contained in the LOV (type string)</value>
        public string DataProfFeaturesARSMode_A7465_UIValue
        {           
        	get
            	{
            	    // UIValue is the display string of the selected list entry.
            	    return this.dataProfFeaturesARSMode_A7465.UIValue;
                }
            set
                {
                    this.dataProfFeaturesARSMode_A7465.UIValue = value;
                }
        }

        /// <summary>Gets the lov for DataProfFeaturesARSMode_A7465</summary>
        /// <value>The DataProfFeaturesARSMode_A7465, corresponding lov (type AcpBusinessLayer.AcpListField) </value>
        public AcpBusinessLayer.AcpListField DataProfFeaturesARSMode_A7465
        {
            get
            {
                return this.dataProfFeaturesARSMode_A7465;
            }
        }
        /// <summary>Gets or sets applicability of dataProfFeaturesARSMode_A7465.</summary>
        /// <value>True if DataProfFeaturesARSMode_A7465 is applicable (type bool) </value>
        public bool DataProfFeaturesARSMode_A7465_Applicable	
		{            
		    get { return this.dataProfFeaturesARSMode_A7465.Applicable; }            
			set { this.dataProfFeaturesARSMode_A7465.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesARSMode_A7465.</summary>
        /// <value>True if DataProfFeaturesARSMode_A7465 is valid(type bool) </value>
        public bool DataProfFeaturesARSMode_A7465_Valid	
		{            
		    get { return this.dataProfFeaturesARSMode_A7465.Valid; }            
			set { this.dataProfFeaturesARSMode_A7465.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesARSMode_A7465.</summary>
        /// <value>True if DataProfFeaturesARSMode_A7465 is visible(type bool) </value>
        public bool DataProfFeaturesARSMode_A7465_Visible	
		{            
		    get { return this.dataProfFeaturesARSMode_A7465.Visible; }            
			set { this.dataProfFeaturesARSMode_A7465.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesARSMode_A7465</summary>
        /// <value>True if DataProfFeaturesARSMode_A7465 is Editable(type bool) </value>
        public bool DataProfFeaturesARSMode_A7465_Editable	
		{            
		    get { return this.dataProfFeaturesARSMode_A7465.Editable; }            
			set { this.dataProfFeaturesARSMode_A7465.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesARSMode_A7465.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesARSMode_A7465_UILabel	
		{
    		get { return this.dataProfFeaturesARSMode_A7465.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesARSMode_A7465_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesARSMode_A7465.HiddenStatic; }            
			set { this.dataProfFeaturesARSMode_A7465.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesARSMode_A7465_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesARSMode_A7465.HiddenDynamic; }            
			set { this.dataProfFeaturesARSMode_A7465.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesARSMode_A7465 field
        /// </summary>
        public bool DataProfFeaturesARSMode_A7465_HasDiffs
        {
            get
			{
				// This is the change-bar flag of this field alone.
				return this.dataProfFeaturesARSMode_A7465._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesARSRetryTimermin_A7466

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesARSRetryTimermin_A7466Value, an Integer value (type int) </value>
        public int DataProfFeaturesARSRetryTimermin_A7466Value
        {           
        	get
            	{
            	    // Values are not clamped here. Range handling is left to the field.
            	    return this.dataProfFeaturesARSRetryTimermin_A7466.Value;
                }
            set
                {
                    this.dataProfFeaturesARSRetryTimermin_A7466.Value = value;
                }
        }
        
        /// <summary>Gets the field for DataProfFeaturesARSRetryTimermin_A7466</summary>
        /// <value>The DataProfFeaturesARSRetryTimermin_A7466, corresponding field (type AcpBusinessLayer.AcpSimpleRangeField) </value>
        public AcpBusinessLayer.AcpSimpleRangeField DataProfFeaturesARSRetryTimermin_A7466
        {
            get
            {
                return this.dataProfFeaturesARSRetryTimermin_A7466;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesARSRetryTimermin_A7466 value contained in the UIV (type string)</value>
        public string DataProfFeaturesARSRetryTimermin_A7466_UIValue
        {           
        	get
            	{
            	    return this.dataProfFeaturesARSRetryTimermin_A7466.UIValue;
                }
            set
                {
                    this.dataProfFeaturesARSRetryTimermin_A7466.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min dataProfFeaturesARSRetryTimermin_A7466.</summary>
		/// <value>Min value of DataProfFeaturesARSRetryTimermin_A7466(type integer) </value>
        internal int DataProfFeaturesARSRetryTimermin_A7466Min
		{
			// Min, Max and StepSize change the live field, so changing them affects later
			// validation and the spinner.
			get { return this.dataProfFeaturesARSRetryTimermin_A7466.Min; }
			set { this.dataProfFeaturesARSRetryTimermin_A7466.Min = value; }
		}
		/// <summary>Gets or sets Max dataProfFeaturesARSRetryTimermin_A7466.</summary>
		/// <value>Max value of DataProfFeaturesARSRetryTimermin_A7466(type integer) </value>
        internal int DataProfFeaturesARSRetryTimermin_A7466Max
		{
			get { return this.dataProfFeaturesARSRetryTimermin_A7466.Max; }
			set { this.dataProfFeaturesARSRetryTimermin_A7466.Max = value; }
		}
		/// <summary>Gets or sets Step size dataProfFeaturesARSRetryTimermin_A7466.</summary>
		/// <value>Step size value of DataProfFeaturesARSRetryTimermin_A7466(type integer) </value>
        internal int DataProfFeaturesARSRetryTimermin_A7466Step
		{
			get { return this.dataProfFeaturesARSRetryTimermin_A7466.StepSize; }
			set { this.dataProfFeaturesARSRetryTimermin_A7466.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of dataProfFeaturesARSRetryTimermin_A7466.</summary>
        /// <value>True if DataProfFeaturesARSRetryTimermin_A7466 is applicable (type bool) </value>
        public bool DataProfFeaturesARSRetryTimermin_A7466_Applicable	
		{            
		    get { return this.dataProfFeaturesARSRetryTimermin_A7466.Applicable; }            
			set { this.dataProfFeaturesARSRetryTimermin_A7466.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesARSRetryTimermin_A7466.</summary>
        /// <value>True if DataProfFeaturesARSRetryTimermin_A7466 is valid(type bool) </value>
        public bool DataProfFeaturesARSRetryTimermin_A7466_Valid	
		{            
		    get { return this.dataProfFeaturesARSRetryTimermin_A7466.Valid; }            
			set { this.dataProfFeaturesARSRetryTimermin_A7466.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesARSRetryTimermin_A7466.</summary>
        /// <value>True if DataProfFeaturesARSRetryTimermin_A7466 is visible(type bool) </value>
        public bool DataProfFeaturesARSRetryTimermin_A7466_Visible	
		{            
		    get { return this.dataProfFeaturesARSRetryTimermin_A7466.Visible; }            
			set { this.dataProfFeaturesARSRetryTimermin_A7466.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesARSRetryTimermin_A7466</summary>
        /// <value>True if DataProfFeaturesARSRetryTimermin_A7466 is Editable(type bool) </value>
        public bool DataProfFeaturesARSRetryTimermin_A7466_Editable	
		{            
		    get { return this.dataProfFeaturesARSRetryTimermin_A7466.Editable; }            
			set { this.dataProfFeaturesARSRetryTimermin_A7466.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesARSRetryTimermin_A7466.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesARSRetryTimermin_A7466_UILabel	
		{
    		get { return this.dataProfFeaturesARSRetryTimermin_A7466.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesARSRetryTimermin_A7466_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesARSRetryTimermin_A7466.HiddenStatic; }            
			set { this.dataProfFeaturesARSRetryTimermin_A7466.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesARSRetryTimermin_A7466_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesARSRetryTimermin_A7466.HiddenDynamic; }            
			set { this.dataProfFeaturesARSRetryTimermin_A7466.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesARSRetryTimermin_A7466 field
        /// </summary>
        public bool DataProfFeaturesARSRetryTimermin_A7466_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesARSRetryTimermin_A7466._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesAutomaticRegistrationServerAddress_A7524

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesAutomaticRegistrationServerAddress_A7524Value, an Integer value (type long) </value>
        public long DataProfFeaturesAutomaticRegistrationServerAddress_A7524Value
        {           
        	get
            	{
            	    // The address is held as a long, which is wide enough for an unsigned 32-bit
            	    // address.
            	    return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Value;
                }
            set
                {
                    this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Value = value;
                }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesAutomaticRegistrationServerAddress_A7524 value contained in the UIV (type string)</value>
        public string DataProfFeaturesAutomaticRegistrationServerAddress_A7524_UIValue
        {           
        	get
            	{
            	    // UIValue is the text form of the address.
            	    return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.UIValue;
                }
            set
                {
                    this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.UIValue = value;
                }
        }
        
        /// <summary>Gets the IP address for DataProfFeaturesAutomaticRegistrationServerAddress_A7524</summary>
        /// <value>The DataProfFeaturesAutomaticRegistrationServerAddress_A7524, corresponding IP address (type AcpBusinessLayer.AcpIPAddressField) </value>
        public AcpBusinessLayer.AcpIPAddressField DataProfFeaturesAutomaticRegistrationServerAddress_A7524
        {
            get
            {
                return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524;
            }
        }
        /// <summary>Gets or sets applicability of dataProfFeaturesAutomaticRegistrationServerAddress_A7524.</summary>
        /// <value>True if DataProfFeaturesAutomaticRegistrationServerAddress_A7524 is applicable (type bool) </value>
        public bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_Applicable	
		{            
		    get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Applicable; }            
			set { this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesAutomaticRegistrationServerAddress_A7524.</summary>
        /// <value>True if DataProfFeaturesAutomaticRegistrationServerAddress_A7524 is valid(type bool) </value>
        public bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_Valid	
		{            
		    get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Valid; }            
			set { this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesAutomaticRegistrationServerAddress_A7524.</summary>
        /// <value>True if DataProfFeaturesAutomaticRegistrationServerAddress_A7524 is visible(type bool) </value>
        public bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_Visible	
		{            
		    get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Visible; }            
			set { this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesAutomaticRegistrationServerAddress_A7524</summary>
        /// <value>True if DataProfFeaturesAutomaticRegistrationServerAddress_A7524 is Editable(type bool) </value>
        public bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_Editable	
		{            
		    get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Editable; }            
			set { this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesAutomaticRegistrationServerAddress_A7524.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesAutomaticRegistrationServerAddress_A7524_UILabel	
		{
    		get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.HiddenStatic; }            
			set { this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.HiddenDynamic; }            
			set { this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesAutomaticRegistrationServerAddress_A7524 field
        /// </summary>
        public bool DataProfFeaturesAutomaticRegistrationServerAddress_A7524_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesAutomaticRegistrationServerAddress_A7524._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesTerminalData_A9288

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesTerminalData_A9288Value, an Integer value (type bool) </value>
        public bool DataProfFeaturesTerminalData_A9288Value
        {           
        	get
            	{
            	    return this.dataProfFeaturesTerminalData_A9288.Value;
                }
            set
                {
                    this.dataProfFeaturesTerminalData_A9288.Value = value;
                }
        }
        
        /// <summary>Gets the field for DataProfFeaturesTerminalData_A9288</summary>
        /// <value>The DataProfFeaturesTerminalData_A9288, corresponding field (type AcpBusinessLayer.AcpField&lt;bool&gt;) </value>
        public AcpBusinessLayer.AcpField<bool> DataProfFeaturesTerminalData_A9288
        {
            get
            {
                return this.dataProfFeaturesTerminalData_A9288;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesTerminalData_A9288 value contained in the UIV (type bool)</value>
        public bool DataProfFeaturesTerminalData_A9288_UIValue
        {           
        	get
            	{
            	    // For bool fields, the UIValue property reads and writes Value directly. There
            	    // is no separate text form.
            	    return this.dataProfFeaturesTerminalData_A9288.Value;
                }
            set
                {
                    this.dataProfFeaturesTerminalData_A9288.Value = value;
                }
        }
        /// <summary>Gets or sets applicability of dataProfFeaturesTerminalData_A9288.</summary>
        /// <value>True if DataProfFeaturesTerminalData_A9288 is applicable (type bool) </value>
        public bool DataProfFeaturesTerminalData_A9288_Applicable	
		{            
		    get { return this.dataProfFeaturesTerminalData_A9288.Applicable; }            
			set { this.dataProfFeaturesTerminalData_A9288.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesTerminalData_A9288.</summary>
        /// <value>True if DataProfFeaturesTerminalData_A9288 is valid(type bool) </value>
        public bool DataProfFeaturesTerminalData_A9288_Valid	
		{            
		    get { return this.dataProfFeaturesTerminalData_A9288.Valid; }            
			set { this.dataProfFeaturesTerminalData_A9288.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesTerminalData_A9288.</summary>
        /// <value>True if DataProfFeaturesTerminalData_A9288 is visible(type bool) </value>
        public bool DataProfFeaturesTerminalData_A9288_Visible	
		{            
		    get { return this.dataProfFeaturesTerminalData_A9288.Visible; }            
			set { this.dataProfFeaturesTerminalData_A9288.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesTerminalData_A9288</summary>
        /// <value>True if DataProfFeaturesTerminalData_A9288 is Editable(type bool) </value>
        public bool DataProfFeaturesTerminalData_A9288_Editable	
		{            
		    get { return this.dataProfFeaturesTerminalData_A9288.Editable; }            
			set { this.dataProfFeaturesTerminalData_A9288.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesTerminalData_A9288.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesTerminalData_A9288_UILabel	
		{
    		get { return this.dataProfFeaturesTerminalData_A9288.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesTerminalData_A9288_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesTerminalData_A9288.HiddenStatic; }            
			set { this.dataProfFeaturesTerminalData_A9288.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesTerminalData_A9288_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesTerminalData_A9288.HiddenDynamic; }            
			set { this.dataProfFeaturesTerminalData_A9288.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesTerminalData_A9288 field
        /// </summary>
        public bool DataProfFeaturesTerminalData_A9288_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesTerminalData_A9288._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesPADMode_A20536

        /// <summary>Gets or sets the value of the LOV by array index.</summary>
        /// <value>DatProFeaturesPADMode_A20536Value, an array index value (type int) </value>
        public int DatProFeaturesPADMode_A20536Value
        {           
        	get
            	{
            	    return this.datProFeaturesPADMode_A20536.Value;
                }
            set
                {
                    this.datProFeaturesPADMode_A20536.Value = value;
                }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesPADMode_A20536 value contained in the LOV (type string)</value>
        public string DatProFeaturesPADMode_A20536_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesPADMode_A20536.UIValue;
                }
            set
                {
                    this.datProFeaturesPADMode_A20536.UIValue = value;
                }
        }

        /// <summary>Gets the lov for DatProFeaturesPADMode_A20536</summary>
        /// <value>The DatProFeaturesPADMode_A20536, corresponding lov (type AcpBusinessLayer.AcpListField) </value>
        public AcpBusinessLayer.AcpListField DatProFeaturesPADMode_A20536
        {
            get
            {
                return this.datProFeaturesPADMode_A20536;
            }
        }
        /// <summary>Gets or sets applicability of datProFeaturesPADMode_A20536.</summary>
        /// <value>True if DatProFeaturesPADMode_A20536 is applicable (type bool) </value>
        public bool DatProFeaturesPADMode_A20536_Applicable	
		{            
		    get { return this.datProFeaturesPADMode_A20536.Applicable; }            
			set { this.datProFeaturesPADMode_A20536.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesPADMode_A20536.</summary>
        /// <value>True if DatProFeaturesPADMode_A20536 is valid(type bool) </value>
        public bool DatProFeaturesPADMode_A20536_Valid	
		{            
		    get { return this.datProFeaturesPADMode_A20536.Valid; }            
			set { this.datProFeaturesPADMode_A20536.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesPADMode_A20536.</summary>
        /// <value>True if DatProFeaturesPADMode_A20536 is visible(type bool) </value>
        public bool DatProFeaturesPADMode_A20536_Visible	
		{            
		    get { return this.datProFeaturesPADMode_A20536.Visible; }            
			set { this.datProFeaturesPADMode_A20536.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesPADMode_A20536</summary>
        /// <value>True if DatProFeaturesPADMode_A20536 is Editable(type bool) </value>
        public bool DatProFeaturesPADMode_A20536_Editable	
		{            
		    get { return this.datProFeaturesPADMode_A20536.Editable; }            
			set { this.datProFeaturesPADMode_A20536.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesPADMode_A20536.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesPADMode_A20536_UILabel	
		{
    		get { return this.datProFeaturesPADMode_A20536.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesPADMode_A20536_HiddenStatic	
		{            
		    get { return this.datProFeaturesPADMode_A20536.HiddenStatic; }            
			set { this.datProFeaturesPADMode_A20536.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesPADMode_A20536_HiddenDynamic	
		{            
		    get { return this.datProFeaturesPADMode_A20536.HiddenDynamic; }            
			set { this.datProFeaturesPADMode_A20536.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesPADMode_A20536 field
        /// </summary>
        public bool DatProFeaturesPADMode_A20536_HasDiffs
        {
            get
			{
				return this.datProFeaturesPADMode_A20536._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesStartSequence_A20537

        /// <summary>Gets or sets the value of the String.</summary>
        /// <value>DatProFeaturesStartSequence_A20537Value, a String value (type string) </value>
        public string DatProFeaturesStartSequence_A20537Value
        {           
        	get
            	{
            	    return this.datProFeaturesStartSequence_A20537.Value;
                }
            set
                {
                    this.datProFeaturesStartSequence_A20537.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesStartSequence_A20537</summary>
        /// <value>The DatProFeaturesStartSequence_A20537, corresponding field (type AcpBusinessLayer.AcpField&lt;string&gt;) </value>
        public AcpBusinessLayer.AcpField<string> DatProFeaturesStartSequence_A20537
        {
            get
            {
                return this.datProFeaturesStartSequence_A20537;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesStartSequence_A20537 value contained in the UIV (type string)</value>
        public string DatProFeaturesStartSequence_A20537_UIValue
        {           
        	get
            	{
            	    // For string fields, the UIValue property passes straight through to Value.
            	    return this.datProFeaturesStartSequence_A20537.Value;
                }
            set
                {
                    this.datProFeaturesStartSequence_A20537.Value = value;
                }
        }
        /// <summary>Gets or sets applicability of datProFeaturesStartSequence_A20537.</summary>
        /// <value>True if DatProFeaturesStartSequence_A20537 is applicable (type bool) </value>
        public bool DatProFeaturesStartSequence_A20537_Applicable	
		{            
		    get { return this.datProFeaturesStartSequence_A20537.Applicable; }            
			set { this.datProFeaturesStartSequence_A20537.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesStartSequence_A20537.</summary>
        /// <value>True if DatProFeaturesStartSequence_A20537 is valid(type bool) </value>
        public bool DatProFeaturesStartSequence_A20537_Valid	
		{            
		    get { return this.datProFeaturesStartSequence_A20537.Valid; }            
			set { this.datProFeaturesStartSequence_A20537.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesStartSequence_A20537.</summary>
        /// <value>True if DatProFeaturesStartSequence_A20537 is visible(type bool) </value>
        public bool DatProFeaturesStartSequence_A20537_Visible	
		{            
		    get { return this.datProFeaturesStartSequence_A20537.Visible; }            
			set { this.datProFeaturesStartSequence_A20537.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesStartSequence_A20537</summary>
        /// <value>True if DatProFeaturesStartSequence_A20537 is Editable(type bool) </value>
        public bool DatProFeaturesStartSequence_A20537_Editable	
		{            
		    get { return this.datProFeaturesStartSequence_A20537.Editable; }            
			set { this.datProFeaturesStartSequence_A20537.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesStartSequence_A20537.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesStartSequence_A20537_UILabel	
		{
    		get { return this.datProFeaturesStartSequence_A20537.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesStartSequence_A20537_HiddenStatic	
		{            
		    get { return this.datProFeaturesStartSequence_A20537.HiddenStatic; }            
			set { this.datProFeaturesStartSequence_A20537.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesStartSequence_A20537_HiddenDynamic	
		{            
		    get { return this.datProFeaturesStartSequence_A20537.HiddenDynamic; }            
			set { this.datProFeaturesStartSequence_A20537.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesStartSequence_A20537 field
        /// </summary>
        public bool DatProFeaturesStartSequence_A20537_HasDiffs
        {
            get
			{
				return this.datProFeaturesStartSequence_A20537._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesStopSequence_A20538

        /// <summary>Gets or sets the value of the String.</summary>
        /// <value>DatProFeaturesStopSequence_A20538Value, a String value (type string) </value>
        public string DatProFeaturesStopSequence_A20538Value
        {           
        	get
            	{
            	    return this.datProFeaturesStopSequence_A20538.Value;
                }
            set
                {
                    this.datProFeaturesStopSequence_A20538.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesStopSequence_A20538</summary>
        /// <value>The DatProFeaturesStopSequence_A20538, corresponding field (type AcpBusinessLayer.AcpField&lt;string&gt;) </value>
        public AcpBusinessLayer.AcpField<string> DatProFeaturesStopSequence_A20538
        {
            get
            {
                return this.datProFeaturesStopSequence_A20538;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesStopSequence_A20538 value contained in the UIV (type string)</value>
        public string DatProFeaturesStopSequence_A20538_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesStopSequence_A20538.Value;
                }
            set
                {
                    this.datProFeaturesStopSequence_A20538.Value = value;
                }
        }
        /// <summary>Gets or sets applicability of datProFeaturesStopSequence_A20538.</summary>
        /// <value>True if DatProFeaturesStopSequence_A20538 is applicable (type bool) </value>
        public bool DatProFeaturesStopSequence_A20538_Applicable	
		{            
		    get { return this.datProFeaturesStopSequence_A20538.Applicable; }            
			set { this.datProFeaturesStopSequence_A20538.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesStopSequence_A20538.</summary>
        /// <value>True if DatProFeaturesStopSequence_A20538 is valid(type bool) </value>
        public bool DatProFeaturesStopSequence_A20538_Valid	
		{            
		    get { return this.datProFeaturesStopSequence_A20538.Valid; }            
			set { this.datProFeaturesStopSequence_A20538.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesStopSequence_A20538.</summary>
        /// <value>True if DatProFeaturesStopSequence_A20538 is visible(type bool) </value>
        public bool DatProFeaturesStopSequence_A20538_Visible	
		{            
		    get { return this.datProFeaturesStopSequence_A20538.Visible; }            
			set { this.datProFeaturesStopSequence_A20538.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesStopSequence_A20538</summary>
        /// <value>True if DatProFeaturesStopSequence_A20538 is Editable(type bool) </value>
        public bool DatProFeaturesStopSequence_A20538_Editable	
		{            
		    get { return this.datProFeaturesStopSequence_A20538.Editable; }            
			set { this.datProFeaturesStopSequence_A20538.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesStopSequence_A20538.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesStopSequence_A20538_UILabel	
		{
    		get { return this.datProFeaturesStopSequence_A20538.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesStopSequence_A20538_HiddenStatic	
		{            
		    get { return this.datProFeaturesStopSequence_A20538.HiddenStatic; }            
			set { this.datProFeaturesStopSequence_A20538.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesStopSequence_A20538_HiddenDynamic	
		{            
		    get { return this.datProFeaturesStopSequence_A20538.HiddenDynamic; }            
			set { this.datProFeaturesStopSequence_A20538.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesStopSequence_A20538 field
        /// </summary>
        public bool DatProFeaturesStopSequence_A20538_HasDiffs
        {
            get
			{
				return this.datProFeaturesStopSequence_A20538._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesEscapeSequence_A20539

        /// <summary>Gets or sets the value of the String.</summary>
        /// <value>DatProFeaturesEscapeSequence_A20539Value, a String value (type string) </value>
        public string DatProFeaturesEscapeSequence_A20539Value
        {           
        	get
            	{
            	    return this.datProFeaturesEscapeSequence_A20539.Value;
                }
            set
                {
                    this.datProFeaturesEscapeSequence_A20539.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesEscapeSequence_A20539</summary>
        /// <value>The DatProFeaturesEscapeSequence_A20539, corresponding field (type AcpBusinessLayer.AcpField&lt;string&gt;) </value>
        public AcpBusinessLayer.AcpField<string> DatProFeaturesEscapeSequence_A20539
        {
            get
            {
                return this.datProFeaturesEscapeSequence_A20539;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesEscapeSequence_A20539 value contained in the UIV (type string)</value>
        public string DatProFeaturesEscapeSequence_A20539_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesEscapeSequence_A20539.Value;
                }
            set
                {
                    this.datProFeaturesEscapeSequence_A20539.Value = value;
                }
        }
        /// <summary>Gets or sets applicability of datProFeaturesEscapeSequence_A20539.</summary>
        /// <value>True if DatProFeaturesEscapeSequence_A20539 is applicable (type bool) </value>
        public bool DatProFeaturesEscapeSequence_A20539_Applicable	
		{            
		    get { return this.datProFeaturesEscapeSequence_A20539.Applicable; }            
			set { this.datProFeaturesEscapeSequence_A20539.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesEscapeSequence_A20539.</summary>
        /// <value>True if DatProFeaturesEscapeSequence_A20539 is valid(type bool) </value>
        public bool DatProFeaturesEscapeSequence_A20539_Valid	
		{            
		    get { return this.datProFeaturesEscapeSequence_A20539.Valid; }            
			set { this.datProFeaturesEscapeSequence_A20539.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesEscapeSequence_A20539.</summary>
        /// <value>True if DatProFeaturesEscapeSequence_A20539 is visible(type bool) </value>
        public bool DatProFeaturesEscapeSequence_A20539_Visible	
		{            
		    get { return this.datProFeaturesEscapeSequence_A20539.Visible; }            
			set { this.datProFeaturesEscapeSequence_A20539.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesEscapeSequence_A20539</summary>
        /// <value>True if DatProFeaturesEscapeSequence_A20539 is Editable(type bool) </value>
        public bool DatProFeaturesEscapeSequence_A20539_Editable	
		{            
		    get { return this.datProFeaturesEscapeSequence_A20539.Editable; }            
			set { this.datProFeaturesEscapeSequence_A20539.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesEscapeSequence_A20539.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesEscapeSequence_A20539_UILabel	
		{
    		get { return this.datProFeaturesEscapeSequence_A20539.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesEscapeSequence_A20539_HiddenStatic	
		{            
		    get { return this.datProFeaturesEscapeSequence_A20539.HiddenStatic; }            
			set { this.datProFeaturesEscapeSequence_A20539.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesEscapeSequence_A20539_HiddenDynamic	
		{            
		    get { return this.datProFeaturesEscapeSequence_A20539.HiddenDynamic; }            
			set { this.datProFeaturesEscapeSequence_A20539.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesEscapeSequence_A20539 field
        /// </summary>
        public bool DatProFeaturesEscapeSequence_A20539_HasDiffs
        {
            get
			{
				return this.datProFeaturesEscapeSequence_A20539._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesReceiveIdleTimeOut_A20540

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DatProFeaturesReceiveIdleTimeOut_A20540Value, an Integer value (type int) </value>
        public int DatProFeaturesReceiveIdleTimeOut_A20540Value
        {           
        	get
            	{
            	    return this.datProFeaturesReceiveIdleTimeOut_A20540.Value;
                }
            set
                {
                    this.datProFeaturesReceiveIdleTimeOut_A20540.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesReceiveIdleTimeOut_A20540</summary>
        /// <value>The DatProFeaturesReceiveIdleTimeOut_A20540, corresponding field (type AcpBusinessLayer.AcpRangeField&lt;int, string&gt;) </value>
        public AcpBusinessLayer.AcpRangeField<int, string> DatProFeaturesReceiveIdleTimeOut_A20540
        {
            get
            {
                return this.datProFeaturesReceiveIdleTimeOut_A20540;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesReceiveIdleTimeOut_A20540 value contained in the UIV (type string)</value>
        public string DatProFeaturesReceiveIdleTimeOut_A20540_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesReceiveIdleTimeOut_A20540.UIValue;
                }
            set
                {
                    this.datProFeaturesReceiveIdleTimeOut_A20540.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min datProFeaturesReceiveIdleTimeOut_A20540.</summary>
		/// <value>Min value of DatProFeaturesReceiveIdleTimeOut_A20540(type integer) </value>
        internal int DatProFeaturesReceiveIdleTimeOut_A20540Min
		{
			// Changing Min or Max at run time narrows or widens what validation accepts.
			get { return this.datProFeaturesReceiveIdleTimeOut_A20540.Min; }
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.Min = value; }
		}
		/// <summary>Gets or sets Max datProFeaturesReceiveIdleTimeOut_A20540.</summary>
		/// <value>Max value of DatProFeaturesReceiveIdleTimeOut_A20540(type integer) </value>
        internal int DatProFeaturesReceiveIdleTimeOut_A20540Max
		{
			get { return this.datProFeaturesReceiveIdleTimeOut_A20540.Max; }
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.Max = value; }
		}
		/// <summary>Gets or sets Step size dataProFeaturesReceiveIdleTimeOut_A20540.</summary>
		/// <value>Step size value of DatProFeaturesReceiveIdleTimeOut_A20540(type integer) </value>
        internal int DatProFeaturesReceiveIdleTimeOut_A20540Step
		{
			// Values should stay multiples of StepSize from Min; the spinner moves in steps of 25.
			get { return this.datProFeaturesReceiveIdleTimeOut_A20540.StepSize; }
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of datProFeaturesReceiveIdleTimeOut_A20540.</summary>
        /// <value>True if DatProFeaturesReceiveIdleTimeOut_A20540 is applicable (type bool) </value>
        public bool DatProFeaturesReceiveIdleTimeOut_A20540_Applicable	
		{            
		    get { return this.datProFeaturesReceiveIdleTimeOut_A20540.Applicable; }            
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesReceiveIdleTimeOut_A20540.</summary>
        /// <value>True if DatProFeaturesReceiveIdleTimeOut_A20540 is valid(type bool) </value>
        public bool DatProFeaturesReceiveIdleTimeOut_A20540_Valid	
		{            
		    get { return this.datProFeaturesReceiveIdleTimeOut_A20540.Valid; }            
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesReceiveIdleTimeOut_A20540.</summary>
        /// <value>True if DatProFeaturesReceiveIdleTimeOut_A20540 is visible(type bool) </value>
        public bool DatProFeaturesReceiveIdleTimeOut_A20540_Visible	
		{            
		    get { return this.datProFeaturesReceiveIdleTimeOut_A20540.Visible; }            
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesReceiveIdleTimeOut_A20540</summary>
        /// <value>True if DatProFeaturesReceiveIdleTimeOut_A20540 is Editable(type bool) </value>
        public bool DatProFeaturesReceiveIdleTimeOut_A20540_Editable	
		{            
		    get { return this.datProFeaturesReceiveIdleTimeOut_A20540.Editable; }            
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesReceiveIdleTimeOut_A20540.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesReceiveIdleTimeOut_A20540_UILabel	
		{
    		get { return this.datProFeaturesReceiveIdleTimeOut_A20540.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesReceiveIdleTimeOut_A20540_HiddenStatic	
		{            
		    get { return this.datProFeaturesReceiveIdleTimeOut_A20540.HiddenStatic; }            
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesReceiveIdleTimeOut_A20540_HiddenDynamic	
		{            
		    get { return this.datProFeaturesReceiveIdleTimeOut_A20540.HiddenDynamic; }            
			set { this.datProFeaturesReceiveIdleTimeOut_A20540.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesReceiveIdleTimeOut_A20540 field
        /// </summary>
        public bool DatProFeaturesReceiveIdleTimeOut_A20540_HasDiffs
        {
            get
			{
				return this.datProFeaturesReceiveIdleTimeOut_A20540._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesTransmissionInhibitValue_A20541

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DatProFeaturesTransmissionInhibitValue_A20541Value, an Integer value (type int) </value>
        public int DatProFeaturesTransmissionInhibitValue_A20541Value
        {           
        	get
            	{
            	    return this.datProFeaturesTransmissionInhibitValue_A20541.Value;
                }
            set
                {
                    this.datProFeaturesTransmissionInhibitValue_A20541.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesTransmissionInhibitValue_A20541</summary>
        /// <value>The DatProFeaturesTransmissionInhibitValue_A20541, corresponding field (type AcpBusinessLayer.AcpRangeField&lt;int, string&gt;) </value>
        public AcpBusinessLayer.AcpRangeField<int, string> DatProFeaturesTransmissionInhibitValue_A20541
        {
            get
            {
                return this.datProFeaturesTransmissionInhibitValue_A20541;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesTransmissionInhibitValue_A20541 value contained in the UIV (type string)</value>
        public string DatProFeaturesTransmissionInhibitValue_A20541_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesTransmissionInhibitValue_A20541.UIValue;
                }
            set
                {
                    this.datProFeaturesTransmissionInhibitValue_A20541.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min datProFeaturesTransmissionInhibitValue_A20541.</summary>
		/// <value>Min value of DatProFeaturesTransmissionInhibitValue_A20541(type integer) </value>
        internal int DatProFeaturesTransmissionInhibitValue_A20541Min
		{
			get { return this.datProFeaturesTransmissionInhibitValue_A20541.Min; }
			set { this.datProFeaturesTransmissionInhibitValue_A20541.Min = value; }
		}
		/// <summary>Gets or sets Max datProFeaturesTransmissionInhibitValue_A20541.</summary>
		/// <value>Max value of DatProFeaturesTransmissionInhibitValue_A20541(type integer) </value>
        internal int DatProFeaturesTransmissionInhibitValue_A20541Max
		{
			get { return this.datProFeaturesTransmissionInhibitValue_A20541.Max; }
			set { this.datProFeaturesTransmissionInhibitValue_A20541.Max = value; }
		}
		/// <summary>Gets or sets Step size dataProFeaturesTransmissionInhibitValue_A20541.</summary>
		/// <value>Step size value of DatProFeaturesTransmissionInhibitValue_A20541(type integer) </value>
        internal int DatProFeaturesTransmissionInhibitValue_A20541Step
		{
			get { return this.datProFeaturesTransmissionInhibitValue_A20541.StepSize; }
			set { this.datProFeaturesTransmissionInhibitValue_A20541.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of datProFeaturesTransmissionInhibitValue_A20541.</summary>
        /// <value>True if DatProFeaturesTransmissionInhibitValue_A20541 is applicable (type bool) </value>
        public bool DatProFeaturesTransmissionInhibitValue_A20541_Applicable	
		{            
		    get { return this.datProFeaturesTransmissionInhibitValue_A20541.Applicable; }            
			set { this.datProFeaturesTransmissionInhibitValue_A20541.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesTransmissionInhibitValue_A20541.</summary>
        /// <value>True if DatProFeaturesTransmissionInhibitValue_A20541 is valid(type bool) </value>
        public bool DatProFeaturesTransmissionInhibitValue_A20541_Valid	
		{            
		    get { return this.datProFeaturesTransmissionInhibitValue_A20541.Valid; }            
			set { this.datProFeaturesTransmissionInhibitValue_A20541.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesTransmissionInhibitValue_A20541.</summary>
        /// <value>True if DatProFeaturesTransmissionInhibitValue_A20541 is visible(type bool) </value>
        public bool DatProFeaturesTransmissionInhibitValue_A20541_Visible	
		{            
		    get { return this.datProFeaturesTransmissionInhibitValue_A20541.Visible; }            
			set { this.datProFeaturesTransmissionInhibitValue_A20541.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesTransmissionInhibitValue_A20541</summary>
        /// <value>True if DatProFeaturesTransmissionInhibitValue_A20541 is Editable(type bool) </value>
        public bool DatProFeaturesTransmissionInhibitValue_A20541_Editable	
		{            
		    get { return this.datProFeaturesTransmissionInhibitValue_A20541.Editable; }            
			set { this.datProFeaturesTransmissionInhibitValue_A20541.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesTransmissionInhibitValue_A20541.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesTransmissionInhibitValue_A20541_UILabel	
		{
    		get { return this.datProFeaturesTransmissionInhibitValue_A20541.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesTransmissionInhibitValue_A20541_HiddenStatic	
		{            
		    get { return this.datProFeaturesTransmissionInhibitValue_A20541.HiddenStatic; }            
			set { this.datProFeaturesTransmissionInhibitValue_A20541.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesTransmissionInhibitValue_A20541_HiddenDynamic	
		{            
		    get { return this.datProFeaturesTransmissionInhibitValue_A20541.HiddenDynamic; }            
			set { this.datProFeaturesTransmissionInhibitValue_A20541.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesTransmissionInhibitValue_A20541 field
        /// </summary>
        public bool DatProFeaturesTransmissionInhibitValue_A20541_HasDiffs
        {
            get
			{
				return this.datProFeaturesTransmissionInhibitValue_A20541._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesDestinationAddress_A20543

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DatProFeaturesDestinationAddress_A20543Value, an Integer value (type long) </value>
        public long DatProFeaturesDestinationAddress_A20543Value
        {           
        	get
            	{
            	    // The destination address is stored as a long.
            	    return this.datProFeaturesDestinationAddress_A20543.Value;
                }
            set
                {
                    this.datProFeaturesDestinationAddress_A20543.Value = value;
                }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesDestinationAddress_A20543 value contained in the UIV (type string)</value>
        public string DatProFeaturesDestinationAddress_A20543_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesDestinationAddress_A20543.UIValue;
                }
            set
                {
                    this.datProFeaturesDestinationAddress_A20543.UIValue = value;
                }
        }
        
        /// <summary>Gets the IP address for DatProFeaturesDestinationAddress_A20543</summary>
        /// <value>The DatProFeaturesDestinationAddress_A20543, corresponding IP address (type AcpBusinessLayer.AcpIPAddressField) </value>
        public AcpBusinessLayer.AcpIPAddressField DatProFeaturesDestinationAddress_A20543
        {
            get
            {
                return this.datProFeaturesDestinationAddress_A20543;
            }
        }
        /// <summary>Gets or sets applicability of datProFeaturesDestinationAddress_A20543.</summary>
        /// <value>True if DatProFeaturesDestinationAddress_A20543 is applicable (type bool) </value>
        public bool DatProFeaturesDestinationAddress_A20543_Applicable	
		{            
		    get { return this.datProFeaturesDestinationAddress_A20543.Applicable; }            
			set { this.datProFeaturesDestinationAddress_A20543.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesDestinationAddress_A20543.</summary>
        /// <value>True if DatProFeaturesDestinationAddress_A20543 is valid(type bool) </value>
        public bool DatProFeaturesDestinationAddress_A20543_Valid	
		{            
		    get { return this.datProFeaturesDestinationAddress_A20543.Valid; }            
			set { this.datProFeaturesDestinationAddress_A20543.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesDestinationAddress_A20543.</summary>
        /// <value>True if DatProFeaturesDestinationAddress_A20543 is visible(type bool) </value>
        public bool DatProFeaturesDestinationAddress_A20543_Visible	
		{            
		    get { return this.datProFeaturesDestinationAddress_A20543.Visible; }            
			set { this.datProFeaturesDestinationAddress_A20543.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesDestinationAddress_A20543</summary>
        /// <value>True if DatProFeaturesDestinationAddress_A20543 is Editable(type bool) </value>
        public bool DatProFeaturesDestinationAddress_A20543_Editable	
		{            
		    get { return this.datProFeaturesDestinationAddress_A20543.Editable; }            
			set { this.datProFeaturesDestinationAddress_A20543.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesDestinationAddress_A20543.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesDestinationAddress_A20543_UILabel	
		{
    		get { return this.datProFeaturesDestinationAddress_A20543.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesDestinationAddress_A20543_HiddenStatic	
		{            
		    get { return this.datProFeaturesDestinationAddress_A20543.HiddenStatic; }            
			set { this.datProFeaturesDestinationAddress_A20543.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesDestinationAddress_A20543_HiddenDynamic	
		{            
		    get { return this.datProFeaturesDestinationAddress_A20543.HiddenDynamic; }            
			set { this.datProFeaturesDestinationAddress_A20543.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesDestinationAddress_A20543 field
        /// </summary>
        public bool DatProFeaturesDestinationAddress_A20543_HasDiffs
        {
            get
			{
				return this.datProFeaturesDestinationAddress_A20543._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesDestinationPort_A20544

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DatProFeaturesDestinationPort_A20544Value, an Integer value (type int) </value>
        public int DatProFeaturesDestinationPort_A20544Value
        {           
        	get
            	{
            	    // The port value is an int within 0..65535.
            	    return this.datProFeaturesDestinationPort_A20544.Value;
                }
            set
                {
                    this.datProFeaturesDestinationPort_A20544.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesDestinationPort_A20544</summary>
        /// <value>The DatProFeaturesDestinationPort_A20544, corresponding field (type AcpBusinessLayer.AcpSimpleRangeField) </value>
        public AcpBusinessLayer.AcpSimpleRangeField DatProFeaturesDestinationPort_A20544
        {
            get
            {
                return this.datProFeaturesDestinationPort_A20544;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesDestinationPort_A20544 value contained in the UIV (type string)</value>
        public string DatProFeaturesDestinationPort_A20544_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesDestinationPort_A20544.UIValue;
                }
            set
                {
                    this.datProFeaturesDestinationPort_A20544.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min datProFeaturesDestinationPort_A20544.</summary>
		/// <value>Min value of DatProFeaturesDestinationPort_A20544(type integer) </value>
        internal int DatProFeaturesDestinationPort_A20544Min
		{
			get { return this.datProFeaturesDestinationPort_A20544.Min; }
			set { this.datProFeaturesDestinationPort_A20544.Min = value; }
		}
		/// <summary>Gets or sets Max datProFeaturesDestinationPort_A20544.</summary>
		/// <value>Max value of DatProFeaturesDestinationPort_A20544(type integer) </value>
        internal int DatProFeaturesDestinationPort_A20544Max
		{
			get { return this.datProFeaturesDestinationPort_A20544.Max; }
			set { this.datProFeaturesDestinationPort_A20544.Max = value; }
		}
		/// <summary>Gets or sets Step size dataProFeaturesDestinationPort_A20544.</summary>
		/// <value>Step size value of DatProFeaturesDestinationPort_A20544(type integer) </value>
        internal int DatProFeaturesDestinationPort_A20544Step
		{
			get { return this.datProFeaturesDestinationPort_A20544.StepSize; }
			set { this.datProFeaturesDestinationPort_A20544.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of datProFeaturesDestinationPort_A20544.</summary>
        /// <value>True if DatProFeaturesDestinationPort_A20544 is applicable (type bool) </value>
        public bool DatProFeaturesDestinationPort_A20544_Applicable	
		{            
		    get { return this.datProFeaturesDestinationPort_A20544.Applicable; }            
			set { this.datProFeaturesDestinationPort_A20544.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesDestinationPort_A20544.</summary>
        /// <value>True if DatProFeaturesDestinationPort_A20544 is valid(type bool) </value>
        public bool DatProFeaturesDestinationPort_A20544_Valid	
		{            
		    get { return this.datProFeaturesDestinationPort_A20544.Valid; }            
			set { this.datProFeaturesDestinationPort_A20544.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesDestinationPort_A20544.</summary>
        /// <value>True if DatProFeaturesDestinationPort_A20544 is visible(type bool) </value>
        public bool DatProFeaturesDestinationPort_A20544_Visible	
		{            
		    get { return this.datProFeaturesDestinationPort_A20544.Visible; }            
			set { this.datProFeaturesDestinationPort_A20544.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesDestinationPort_A20544</summary>
        /// <value>True if DatProFeaturesDestinationPort_A20544 is Editable(type bool) </value>
        public bool DatProFeaturesDestinationPort_A20544_Editable	
		{            
		    get { return this.datProFeaturesDestinationPort_A20544.Editable; }            
			set { this.datProFeaturesDestinationPort_A20544.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesDestinationPort_A20544.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesDestinationPort_A20544_UILabel	
		{
    		get { return this.datProFeaturesDestinationPort_A20544.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesDestinationPort_A20544_HiddenStatic	
		{            
		    get { return this.datProFeaturesDestinationPort_A20544.HiddenStatic; }            
			set { this.datProFeaturesDestinationPort_A20544.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesDestinationPort_A20544_HiddenDynamic	
		{            
		    get { return this.datProFeaturesDestinationPort_A20544.HiddenDynamic; }            
			set { this.datProFeaturesDestinationPort_A20544.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesDestinationPort_A20544 field
        /// </summary>
        public bool DatProFeaturesDestinationPort_A20544_HasDiffs
        {
            get
			{
				return this.datProFeaturesDestinationPort_A20544._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeatureContxActivHldoffMode_A36469

        /// <summary>Gets or sets the value of the LOV by array index.</summary>
        /// <value>DataProfFeatureContxActivHldoffMode_A36469Value, an array index value (type int) </value>
        public int DataProfFeatureContxActivHldoffMode_A36469Value
        {           
        	get
            	{
            	    // Value is an index into the hold-off mode list strings.
            	    return this.dataProfFeatureContxActivHldoffMode_A36469.Value;
                }
            set
                {
                    this.dataProfFeatureContxActivHldoffMode_A36469.Value = value;
                }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeatureContxActivHldoffMode_A36469 value contained in the LOV (type string)</value>
        public string DataProfFeatureContxActivHldoffMode_A36469_UIValue
        {           
        	get
            	{
            	    return this.dataProfFeatureContxActivHldoffMode_A36469.UIValue;
                }
            set
                {
                    this.dataProfFeatureContxActivHldoffMode_A36469.UIValue = value;
                }
        }

        /// <summary>Gets the lov for DataProfFeatureContxActivHldoffMode_A36469</summary>
        /// <value>The DataProfFeatureContxActivHldoffMode_A36469, corresponding lov (type AcpBusinessLayer.AcpListField) </value>
        public AcpBusinessLayer.AcpListField DataProfFeatureContxActivHldoffMode_A36469
        {
            get
            {
                return this.dataProfFeatureContxActivHldoffMode_A36469;
            }
        }
        /// <summary>Gets or sets applicability of dataProfFeatureContxActivHldoffMode_A36469.</summary>
        /// <value>True if DataProfFeatureContxActivHldoffMode_A36469 is applicable (type bool) </value>
        public bool DataProfFeatureContxActivHldoffMode_A36469_Applicable	
		{            
		    get { return this.dataProfFeatureContxActivHldoffMode_A36469.Applicable; }            
			set { this.dataProfFeatureContxActivHldoffMode_A36469.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeatureContxActivHldoffMode_A36469.</summary>
        /// <value>True if DataProfFeatureContxActivHldoffMode_A36469 is valid(type bool) </value>
        public bool DataProfFeatureContxActivHldoffMode_A36469_Valid	
		{            
		    get { return this.dataProfFeatureContxActivHldoffMode_A36469.Valid; }            
			set { this.dataProfFeatureContxActivHldoffMode_A36469.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeatureContxActivHldoffMode_A36469.</summary>
        /// <value>True if DataProfFeatureContxActivHldoffMode_A36469 is visible(type bool) </value>
        public bool DataProfFeatureContxActivHldoffMode_A36469_Visible	
		{            
		    get { return this.dataProfFeatureContxActivHldoffMode_A36469.Visible; }            
			set { this.dataProfFeatureContxActivHldoffMode_A36469.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeatureContxActivHldoffMode_A36469</summary>
        /// <value>True if DataProfFeatureContxActivHldoffMode_A36469 is Editable(type bool) </value>
        public bool DataProfFeatureContxActivHldoffMode_A36469_Editable	
		{            
		    get { return this.dataProfFeatureContxActivHldoffMode_A36469.Editable; }            
			set { this.dataProfFeatureContxActivHldoffMode_A36469.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeatureContxActivHldoffMode_A36469.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeatureContxActivHldoffMode_A36469_UILabel	
		{
    		get { return this.dataProfFeatureContxActivHldoffMode_A36469.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeatureContxActivHldoffMode_A36469_HiddenStatic	
		{            
		    get { return this.dataProfFeatureContxActivHldoffMode_A36469.HiddenStatic; }            
			set { this.dataProfFeatureContxActivHldoffMode_A36469.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeatureContxActivHldoffMode_A36469_HiddenDynamic	
		{            
		    get { return this.dataProfFeatureContxActivHldoffMode_A36469.HiddenDynamic; }            
			set { this.dataProfFeatureContxActivHldoffMode_A36469.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeatureContxActivHldoffMode_A36469 field
        /// </summary>
        public bool DataProfFeatureContxActivHldoffMode_A36469_HasDiffs
        {
            get
			{
				return this.dataProfFeatureContxActivHldoffMode_A36469._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesApplicationNumberofAttempts_A7458

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesApplicationNumberofAttempts_A7458Value, an Integer value (type int) </value>
        public int DataProfFeaturesApplicationNumberofAttempts_A7458Value
        {           
        	get
            	{
            	    return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Value;
                }
            set
                {
                    this.dataProfFeaturesApplicationNumberofAttempts_A7458.Value = value;
                }
        }
        
        /// <summary>Gets the field for DataProfFeaturesApplicationNumberofAttempts_A7458</summary>
        /// <value>The DataProfFeaturesApplicationNumberofAttempts_A7458, corresponding field (type AcpBusinessLayer.AcpSimpleRangeField) </value>
        public AcpBusinessLayer.AcpSimpleRangeField DataProfFeaturesApplicationNumberofAttempts_A7458
        {
            get
            {
                return this.dataProfFeaturesApplicationNumberofAttempts_A7458;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesApplicationNumberofAttempts_A7458 value contained in the UIV (type string)</value>
        public string DataProfFeaturesApplicationNumberofAttempts_A7458_UIValue
        {           
        	get
            	{
            	    return this.dataProfFeaturesApplicationNumberofAttempts_A7458.UIValue;
                }
            set
                {
                    this.dataProfFeaturesApplicationNumberofAttempts_A7458.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
		/// <value>Min value of DataProfFeaturesApplicationNumberofAttempts_A7458(type integer) </value>
        internal int DataProfFeaturesApplicationNumberofAttempts_A7458Min
		{
			get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Min; }
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.Min = value; }
		}
		/// <summary>Gets or sets Max dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
		/// <value>Max value of DataProfFeaturesApplicationNumberofAttempts_A7458(type integer) </value>
        internal int DataProfFeaturesApplicationNumberofAttempts_A7458Max
		{
			get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Max; }
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.Max = value; }
		}
		/// <summary>Gets or sets Step size dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
		/// <value>Step size value of DataProfFeaturesApplicationNumberofAttempts_A7458(type integer) </value>
        internal int DataProfFeaturesApplicationNumberofAttempts_A7458Step
		{
			get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.StepSize; }
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
        /// <value>True if DataProfFeaturesApplicationNumberofAttempts_A7458 is applicable (type bool) </value>
        public bool DataProfFeaturesApplicationNumberofAttempts_A7458_Applicable	
		{            
		    get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Applicable; }            
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
        /// <value>True if DataProfFeaturesApplicationNumberofAttempts_A7458 is valid(type bool) </value>
        public bool DataProfFeaturesApplicationNumberofAttempts_A7458_Valid	
		{            
		    get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Valid; }            
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
        /// <value>True if DataProfFeaturesApplicationNumberofAttempts_A7458 is visible(type bool) </value>
        public bool DataProfFeaturesApplicationNumberofAttempts_A7458_Visible	
		{            
		    get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Visible; }            
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesApplicationNumberofAttempts_A7458</summary>
        /// <value>True if DataProfFeaturesApplicationNumberofAttempts_A7458 is Editable(type bool) </value>
        public bool DataProfFeaturesApplicationNumberofAttempts_A7458_Editable	
		{            
		    get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.Editable; }            
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesApplicationNumberofAttempts_A7458.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesApplicationNumberofAttempts_A7458_UILabel	
		{
    		get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesApplicationNumberofAttempts_A7458_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.HiddenStatic; }            
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesApplicationNumberofAttempts_A7458_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesApplicationNumberofAttempts_A7458.HiddenDynamic; }            
			set { this.dataProfFeaturesApplicationNumberofAttempts_A7458.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesApplicationNumberofAttempts_A7458 field
        /// </summary>
        public bool DataProfFeaturesApplicationNumberofAttempts_A7458_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesApplicationNumberofAttempts_A7458._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region TrkSysLabtoolRetransmissionTimersec_A8672

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>TrkSysLabtoolRetransmissionTimersec_A8672Value, an Integer value (type int) </value>
        public int TrkSysLabtoolRetransmissionTimersec_A8672Value
        {           
        	get
            	{
            	    return this.trkSysLabtoolRetransmissionTimersec_A8672.Value;
                }
            set
                {
                    this.trkSysLabtoolRetransmissionTimersec_A8672.Value = value;
                }
        }
        
        /// <summary>Gets the field for TrkSysLabtoolRetransmissionTimersec_A8672</summary>
        /// <value>The TrkSysLabtoolRetransmissionTimersec_A8672, corresponding field (type AcpBusinessLayer.AcpSimpleRangeField) </value>
        public AcpBusinessLayer.AcpSimpleRangeField TrkSysLabtoolRetransmissionTimersec_A8672
        {
            get
            {
                return this.trkSysLabtoolRetransmissionTimersec_A8672;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>TrkSysLabtoolRetransmissionTimersec_A8672 value contained in the UIV (type string)</value>
        public string TrkSysLabtoolRetransmissionTimersec_A8672_UIValue
        {           
        	get
            	{
            	    return this.trkSysLabtoolRetransmissionTimersec_A8672.UIValue;
                }
            set
                {
                    this.trkSysLabtoolRetransmissionTimersec_A8672.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min trkSysLabtoolRetransmissionTimersec_A8672.</summary>
		/// <value>Min value of TrkSysLabtoolRetransmissionTimersec_A8672(type integer) </value>
        internal int TrkSysLabtoolRetransmissionTimersec_A8672Min
		{
			get { return this.trkSysLabtoolRetransmissionTimersec_A8672.Min; }
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.Min = value; }
		}
		/// <summary>Gets or sets Max trkSysLabtoolRetransmissionTimersec_A8672.</summary>
		/// <value>Max value of TrkSysLabtoolRetransmissionTimersec_A8672(type integer) </value>
        internal int TrkSysLabtoolRetransmissionTimersec_A8672Max
		{
			get { return this.trkSysLabtoolRetransmissionTimersec_A8672.Max; }
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.Max = value; }
		}
		/// <summary>Gets or sets Step size trkSysLabtoolRetransmissionTimersec_A8672.</summary>
		/// <value>Step size value of TrkSysLabtoolRetransmissionTimersec_A8672(type integer) </value>
        internal int TrkSysLabtoolRetransmissionTimersec_A8672Step
		{
			get { return this.trkSysLabtoolRetransmissionTimersec_A8672.StepSize; }
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of trkSysLabtoolRetransmissionTimersec_A8672.</summary>
        /// <value>True if TrkSysLabtoolRetransmissionTimersec_A8672 is applicable (type bool) </value>
        public bool TrkSysLabtoolRetransmissionTimersec_A8672_Applicable	
		{            
		    get { return this.trkSysLabtoolRetransmissionTimersec_A8672.Applicable; }            
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of trkSysLabtoolRetransmissionTimersec_A8672.</summary>
        /// <value>True if TrkSysLabtoolRetransmissionTimersec_A8672 is valid(type bool) </value>
        public bool TrkSysLabtoolRetransmissionTimersec_A8672_Valid	
		{            
		    get { return this.trkSysLabtoolRetransmissionTimersec_A8672.Valid; }            
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of trkSysLabtoolRetransmissionTimersec_A8672.</summary>
        /// <value>True if TrkSysLabtoolRetransmissionTimersec_A8672 is visible(type bool) </value>
        public bool TrkSysLabtoolRetransmissionTimersec_A8672_Visible	
		{            
		    get { return this.trkSysLabtoolRetransmissionTimersec_A8672.Visible; }            
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of trkSysLabtoolRetransmissionTimersec_A8672</summary>
        /// <value>True if TrkSysLabtoolRetransmissionTimersec_A8672 is Editable(type bool) </value>
        public bool TrkSysLabtoolRetransmissionTimersec_A8672_Editable	
		{            
		    get { return this.trkSysLabtoolRetransmissionTimersec_A8672.Editable; }            
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.Editable = value; }
		}	    
		/// <summary>Gets the UI name of trkSysLabtoolRetransmissionTimersec_A8672.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string TrkSysLabtoolRetransmissionTimersec_A8672_UILabel	
		{
    		get { return this.trkSysLabtoolRetransmissionTimersec_A8672.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool TrkSysLabtoolRetransmissionTimersec_A8672_HiddenStatic	
		{            
		    get { return this.trkSysLabtoolRetransmissionTimersec_A8672.HiddenStatic; }            
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool TrkSysLabtoolRetransmissionTimersec_A8672_HiddenDynamic	
		{            
		    get { return this.trkSysLabtoolRetransmissionTimersec_A8672.HiddenDynamic; }            
			set { this.trkSysLabtoolRetransmissionTimersec_A8672.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the TrkSysLabtoolRetransmissionTimersec_A8672 field
        /// </summary>
        public bool TrkSysLabtoolRetransmissionTimersec_A8672_HasDiffs
        {
            get
			{
				return this.trkSysLabtoolRetransmissionTimersec_A8672._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DatProFeaturesMaximumBufferThreshold_A20542

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DatProFeaturesMaximumBufferThreshold_A20542Value, an Integer value (type int) </value>
        public int DatProFeaturesMaximumBufferThreshold_A20542Value
        {           
        	get
            	{
            	    return this.datProFeaturesMaximumBufferThreshold_A20542.Value;
                }
            set
                {
                    this.datProFeaturesMaximumBufferThreshold_A20542.Value = value;
                }
        }
        
        /// <summary>Gets the field for DatProFeaturesMaximumBufferThreshold_A20542</summary>
        /// <value>The DatProFeaturesMaximumBufferThreshold_A20542, corresponding field (type AcpBusinessLayer.AcpSimpleRangeField) </value>
        public AcpBusinessLayer.AcpSimpleRangeField DatProFeaturesMaximumBufferThreshold_A20542
        {
            get
            {
                return this.datProFeaturesMaximumBufferThreshold_A20542;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DatProFeaturesMaximumBufferThreshold_A20542 value contained in the UIV (type string)</value>
        public string DatProFeaturesMaximumBufferThreshold_A20542_UIValue
        {           
        	get
            	{
            	    return this.datProFeaturesMaximumBufferThreshold_A20542.UIValue;
                }
            set
                {
                    this.datProFeaturesMaximumBufferThreshold_A20542.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min datProFeaturesMaximumBufferThreshold_A20542.</summary>
		/// <value>Min value of DatProFeaturesMaximumBufferThreshold_A20542(type integer) </value>
        internal int DatProFeaturesMaximumBufferThreshold_A20542Min
		{
			get { return this.datProFeaturesMaximumBufferThreshold_A20542.Min; }
			set { this.datProFeaturesMaximumBufferThreshold_A20542.Min = value; }
		}
		/// <summary>Gets or sets Max datProFeaturesMaximumBufferThreshold_A20542.</summary>
		/// <value>Max value of DatProFeaturesMaximumBufferThreshold_A20542(type integer) </value>
        internal int DatProFeaturesMaximumBufferThreshold_A20542Max
		{
			get { return this.datProFeaturesMaximumBufferThreshold_A20542.Max; }
			set { this.datProFeaturesMaximumBufferThreshold_A20542.Max = value; }
		}
		/// <summary>Gets or sets Step size datProFeaturesMaximumBufferThreshold_A20542.</summary>
		/// <value>Step size value of DatProFeaturesMaximumBufferThreshold_A20542(type integer) </value>
        internal int DatProFeaturesMaximumBufferThreshold_A20542Step
		{
			get { return this.datProFeaturesMaximumBufferThreshold_A20542.StepSize; }
			set { this.datProFeaturesMaximumBufferThreshold_A20542.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of datProFeaturesMaximumBufferThreshold_A20542.</summary>
        /// <value>True if DatProFeaturesMaximumBufferThreshold_A20542 is applicable (type bool) </value>
        public bool DatProFeaturesMaximumBufferThreshold_A20542_Applicable	
		{            
		    get { return this.datProFeaturesMaximumBufferThreshold_A20542.Applicable; }            
			set { this.datProFeaturesMaximumBufferThreshold_A20542.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of datProFeaturesMaximumBufferThreshold_A20542.</summary>
        /// <value>True if DatProFeaturesMaximumBufferThreshold_A20542 is valid(type bool) </value>
        public bool DatProFeaturesMaximumBufferThreshold_A20542_Valid	
		{            
		    get { return this.datProFeaturesMaximumBufferThreshold_A20542.Valid; }            
			set { this.datProFeaturesMaximumBufferThreshold_A20542.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of datProFeaturesMaximumBufferThreshold_A20542.</summary>
        /// <value>True if DatProFeaturesMaximumBufferThreshold_A20542 is visible(type bool) </value>
        public bool DatProFeaturesMaximumBufferThreshold_A20542_Visible	
		{            
		    get { return this.datProFeaturesMaximumBufferThreshold_A20542.Visible; }            
			set { this.datProFeaturesMaximumBufferThreshold_A20542.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of datProFeaturesMaximumBufferThreshold_A20542</summary>
        /// <value>True if DatProFeaturesMaximumBufferThreshold_A20542 is Editable(type bool) </value>
        public bool DatProFeaturesMaximumBufferThreshold_A20542_Editable	
		{            
		    get { return this.datProFeaturesMaximumBufferThreshold_A20542.Editable; }            
			set { this.datProFeaturesMaximumBufferThreshold_A20542.Editable = value; }
		}	    
		/// <summary>Gets the UI name of datProFeaturesMaximumBufferThreshold_A20542.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DatProFeaturesMaximumBufferThreshold_A20542_UILabel	
		{
    		get { return this.datProFeaturesMaximumBufferThreshold_A20542.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DatProFeaturesMaximumBufferThreshold_A20542_HiddenStatic	
		{            
		    get { return this.datProFeaturesMaximumBufferThreshold_A20542.HiddenStatic; }            
			set { this.datProFeaturesMaximumBufferThreshold_A20542.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DatProFeaturesMaximumBufferThreshold_A20542_HiddenDynamic	
		{            
		    get { return this.datProFeaturesMaximumBufferThreshold_A20542.HiddenDynamic; }            
			set { this.datProFeaturesMaximumBufferThreshold_A20542.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DatProFeaturesMaximumBufferThreshold_A20542 field
        /// </summary>
        public bool DatProFeaturesMaximumBufferThreshold_A20542_HasDiffs
        {
            get
			{
				return this.datProFeaturesMaximumBufferThreshold_A20542._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460Value, an Integer value (type int) </value>
        public int DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460Value
        {           
        	get
            	{
            	    return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Value;
                }
            set
                {
                    this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Value = value;
                }
        }
        
        /// <summary>Gets the field for DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460</summary>
        /// <value>The DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460, corresponding field (type AcpBusinessLayer.AcpRangeField&lt;int, string&gt;) </value>
        public AcpBusinessLayer.AcpRangeField<int, string> DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460
        {
            get
            {
                return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 value contained in the UIV (type string)</value>
        public string DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_UIValue
        {           
        	get
            	{
            	    return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.UIValue;
                }
            set
                {
                    this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.UIValue = value;
                }
        }
		/// <summary>Gets or sets Min dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
		/// <value>Min value of DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460(type integer) </value>
        internal int DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460Min
		{
			get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Min; }
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Min = value; }
		}
		/// <summary>Gets or sets Max dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
		/// <value>Max value of DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460(type integer) </value>
        internal int DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460Max
		{
			get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Max; }
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Max = value; }
		}
		/// <summary>Gets or sets Step size dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
		/// <value>Step size value of DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460(type integer) </value>
        internal int DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460Step
		{
			// The step of 5 means the spinner moves through 5, 10, 15 and so on up to 90.
			get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.StepSize; }
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.StepSize = value; }
		}
        /// <summary>Gets or sets applicability of dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
        /// <value>True if DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 is applicable (type bool) </value>
        public bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_Applicable	
		{            
		    get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Applicable; }            
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
        /// <value>True if DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 is valid(type bool) </value>
        public bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_Valid	
		{            
		    get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Valid; }            
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
        /// <value>True if DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 is visible(type bool) </value>
        public bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_Visible	
		{            
		    get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Visible; }            
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460</summary>
        /// <value>True if DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 is Editable(type bool) </value>
        public bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_Editable	
		{            
		    get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Editable; }            
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_UILabel	
		{
    		get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.HiddenStatic; }            
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.HiddenDynamic; }            
			set { this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460 field
        /// </summary>
        public bool DataProfFeaturesApplicationTimeBetweenAttemptssec_A7460_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesApplicationTimeBetweenAttemptssec_A7460._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesDirLocReg_A42332

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesDirLocReg_A42332Value, an Integer value (type bool) </value>
        public bool DataProfFeaturesDirLocReg_A42332Value
        {           
        	get
            	{
            	    return this.dataProfFeaturesDirLocReg_A42332.Value;
                }
            set
                {
                    this.dataProfFeaturesDirLocReg_A42332.Value = value;
                }
        }
        
        /// <summary>Gets the field for DataProfFeaturesDirLocReg_A42332</summary>
        /// <value>The DataProfFeaturesDirLocReg_A42332, corresponding field (type AcpBusinessLayer.AcpField&lt;bool&gt;) </value>
        public AcpBusinessLayer.AcpField<bool> DataProfFeaturesDirLocReg_A42332
        {
            get
            {
                return this.dataProfFeaturesDirLocReg_A42332;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesDirLocReg_A42332 value contained in the UIV (type bool)</value>
        public bool DataProfFeaturesDirLocReg_A42332_UIValue
        {           
        	get
            	{
            	    // The UIValue property of this bool passes through to Value.
            	    return this.dataProfFeaturesDirLocReg_A42332.Value;
                }
            set
                {
                    this.dataProfFeaturesDirLocReg_A42332.Value = value;
                }
        }
        /// <summary>Gets or sets applicability of dataProfFeaturesDirLocReg_A42332.</summary>
        /// <value>True if DataProfFeaturesDirLocReg_A42332 is applicable (type bool) </value>
        public bool DataProfFeaturesDirLocReg_A42332_Applicable	
		{            
		    get { return this.dataProfFeaturesDirLocReg_A42332.Applicable; }            
			set { this.dataProfFeaturesDirLocReg_A42332.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesDirLocReg_A42332.</summary>
        /// <value>True if DataProfFeaturesDirLocReg_A42332 is valid(type bool) </value>
        public bool DataProfFeaturesDirLocReg_A42332_Valid	
		{            
		    get { return this.dataProfFeaturesDirLocReg_A42332.Valid; }            
			set { this.dataProfFeaturesDirLocReg_A42332.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesDirLocReg_A42332.</summary>
        /// <value>True if DataProfFeaturesDirLocReg_A42332 is visible(type bool) </value>
        public bool DataProfFeaturesDirLocReg_A42332_Visible	
		{            
		    get { return this.dataProfFeaturesDirLocReg_A42332.Visible; }            
			set { this.dataProfFeaturesDirLocReg_A42332.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesDirLocReg_A42332</summary>
        /// <value>True if DataProfFeaturesDirLocReg_A42332 is Editable(type bool) </value>
        public bool DataProfFeaturesDirLocReg_A42332_Editable	
		{            
		    get { return this.dataProfFeaturesDirLocReg_A42332.Editable; }            
			set { this.dataProfFeaturesDirLocReg_A42332.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesDirLocReg_A42332.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesDirLocReg_A42332_UILabel	
		{
    		get { return this.dataProfFeaturesDirLocReg_A42332.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesDirLocReg_A42332_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesDirLocReg_A42332.HiddenStatic; }            
			set { this.dataProfFeaturesDirLocReg_A42332.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesDirLocReg_A42332_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesDirLocReg_A42332.HiddenDynamic; }            
			set { this.dataProfFeaturesDirLocReg_A42332.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesDirLocReg_A42332 field
        /// </summary>
        public bool DataProfFeaturesDirLocReg_A42332_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesDirLocReg_A42332._HasDiffs;
			}
        }
	    #endregion
        #endregion
    
        #region DataProfFeaturesAtakField

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesAtakFieldValue, an Integer value (type bool) </value>
        public bool DataProfFeaturesAtakFieldValue
        {           
        	get
            	{
            	    return this.dataProfFeaturesAtakField.Value;
                }
            set
                {
                    this.dataProfFeaturesAtakField.Value = value;
                }
        }
        
        /// <summary>Gets the field for DataProfFeaturesAtakField</summary>
        /// <value>The DataProfFeaturesAtakField, corresponding field (type AcpBusinessLayer.AcpField&lt;bool&gt;) </value>
        public AcpBusinessLayer.AcpField<bool> DataProfFeaturesAtakField
        {
            get
            {
                return this.dataProfFeaturesAtakField;
            }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesAtakField value contained in the UIV (type bool)</value>
        public bool DataProfFeaturesAtakField_UIValue
        {           
        	get
            	{
            	    // The UIValue property of this bool passes through to Value.
            	    return this.dataProfFeaturesAtakField.Value;
                }
            set
                {
                    this.dataProfFeaturesAtakField.Value = value;
                }
        }
        /// <summary>Gets or sets applicability of dataProfFeaturesAtakField.</summary>
        /// <value>True if DataProfFeaturesAtakField is applicable (type bool) </value>
        public bool DataProfFeaturesAtakField_Applicable	
		{            
		    get { return this.dataProfFeaturesAtakField.Applicable; }            
			set { this.dataProfFeaturesAtakField.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesAtakField.</summary>
        /// <value>True if DataProfFeaturesAtakField is valid(type bool) </value>
        public bool DataProfFeaturesAtakField_Valid	
		{            
		    get { return this.dataProfFeaturesAtakField.Valid; }            
			set { this.dataProfFeaturesAtakField.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesAtakField.</summary>
        /// <value>True if DataProfFeaturesAtakField is visible(type bool) </value>
        public bool DataProfFeaturesAtakField_Visible	
		{            
		    get { return this.dataProfFeaturesAtakField.Visible; }            
			set { this.dataProfFeaturesAtakField.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesAtakField</summary>
        /// <value>True if DataProfFeaturesAtakField is Editable(type bool) </value>
        public bool DataProfFeaturesAtakField_Editable	
		{            
		    get { return this.dataProfFeaturesAtakField.Editable; }            
			set { this.dataProfFeaturesAtakField.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesAtakField.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesAtakField_UILabel	
		{
    		get { return this.dataProfFeaturesAtakField.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesAtakField_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesAtakField.HiddenStatic; }            
			set { this.dataProfFeaturesAtakField.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesAtakField_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesAtakField.HiddenDynamic; }            
			set { this.dataProfFeaturesAtakField.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesAtakField field
        /// </summary>
        public bool DataProfFeaturesAtakField_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesAtakField._HasDiffs;
			}
        }
	    #endregion
        #endregion
		
		#region DataProfFeaturesLocServerIPAddr_A42333

        /// <summary>Gets or sets the value of the Integer.</summary>
        /// <value>DataProfFeaturesLocServerIPAddr_A42333Value, an Integer value (type long) </value>
        public long DataProfFeaturesLocServerIPAddr_A42333Value
        {           
        	get
            	{
            	    // The location server address is stored as a long.
            	    return this.dataProfFeaturesLocServerIPAddr_A42333.Value;
                }
            set
                {
                    this.dataProfFeaturesLocServerIPAddr_A42333.Value = value;
                }
        }
		
		/// <summary>Gets or sets the value as HEX/String representaion.</summary>
        /// <value>DataProfFeaturesLocServerIPAddr_A42333 value contained in the UIV (type string)</value>
        public string DataProfFeaturesLocServerIPAddr_A42333_UIValue
        {           
        	get
            	{
            	    return this.dataProfFeaturesLocServerIPAddr_A42333.UIValue;
                }
            set
                {
                    this.dataProfFeaturesLocServerIPAddr_A42333.UIValue = value;
                }
        }
        
        /// <summary>Gets the IP address for DataProfFeaturesLocServerIPAddr_A42333</summary>
        /// <value>The DataProfFeaturesLocServerIPAddr_A42333, corresponding IP address (type AcpBusinessLayer.AcpIPAddressField) </value>
        public AcpBusinessLayer.AcpIPAddressField DataProfFeaturesLocServerIPAddr_A42333
        {
            get
            {
                return this.dataProfFeaturesLocServerIPAddr_A42333;
            }
        }
        /// <summary>Gets or sets applicability of dataProfFeaturesLocServerIPAddr_A42333.</summary>
        /// <value>True if DataProfFeaturesLocServerIPAddr_A42333 is applicable (type bool) </value>
        public bool DataProfFeaturesLocServerIPAddr_A42333_Applicable	
		{            
		    get { return this.dataProfFeaturesLocServerIPAddr_A42333.Applicable; }            
			set { this.dataProfFeaturesLocServerIPAddr_A42333.Applicable = value; }
		}	    
		/// <summary>Gets or sets validity of dataProfFeaturesLocServerIPAddr_A42333.</summary>
        /// <value>True if DataProfFeaturesLocServerIPAddr_A42333 is valid(type bool) </value>
        public bool DataProfFeaturesLocServerIPAddr_A42333_Valid	
		{            
		    get { return this.dataProfFeaturesLocServerIPAddr_A42333.Valid; }            
			set { this.dataProfFeaturesLocServerIPAddr_A42333.Valid = value; }
		}	    
		/// <summary>Gets or sets visibility of dataProfFeaturesLocServerIPAddr_A42333.</summary>
        /// <value>True if DataProfFeaturesLocServerIPAddr_A42333 is visible(type bool) </value>
        public bool DataProfFeaturesLocServerIPAddr_A42333_Visible	
		{            
		    get { return this.dataProfFeaturesLocServerIPAddr_A42333.Visible; }            
			set { this.dataProfFeaturesLocServerIPAddr_A42333.Visible = value; }
		}	    
        /// <summary>Gets or sets Editable of dataProfFeaturesLocServerIPAddr_A42333</summary>
        /// <value>True if DataProfFeaturesLocServerIPAddr_A42333 is Editable(type bool) </value>
        public bool DataProfFeaturesLocServerIPAddr_A42333_Editable	
		{            
		    get { return this.dataProfFeaturesLocServerIPAddr_A42333.Editable; }            
			set { this.dataProfFeaturesLocServerIPAddr_A42333.Editable = value; }
		}	    
		/// <summary>Gets the UI name of dataProfFeaturesLocServerIPAddr_A42333.</summary>
        /// <value>Returns the name of the field as is to be displayed on the UI(type string) </value>
        internal string DataProfFeaturesLocServerIPAddr_A42333_UILabel	
		{
    		get { return this.dataProfFeaturesLocServerIPAddr_A42333.UIName; }
		}

		/// <summary>Gets or sets hidden static state of this field.</summary>
        /// <value>True if this field is hidden statically(type bool) </value>
        internal bool DataProfFeaturesLocServerIPAddr_A42333_HiddenStatic	
		{            
		    get { return this.dataProfFeaturesLocServerIPAddr_A42333.HiddenStatic; }            
			set { this.dataProfFeaturesLocServerIPAddr_A42333.HiddenStatic = value; }
		}	    
		/// <summary>Gets or sets hidden dynamic state of this field.</summary>
        /// <value>True if this field is hidden dynamically(type bool) </value>
        internal bool DataProfFeaturesLocServerIPAddr_A42333_HiddenDynamic	
		{            
		    get { return this.dataProfFeaturesLocServerIPAddr_A42333.HiddenDynamic; }            
			set { this.dataProfFeaturesLocServerIPAddr_A42333.HiddenDynamic = value; }
		}	    		
	    #region Change Bars
        /// <summary>
        /// Gets _HasDiffs for the DataProfFeaturesLocServerIPAddr_A42333 field
        /// </summary>
        public bool DataProfFeaturesLocServerIPAddr_A42333_HasDiffs
        {
            get
			{
				return this.dataProfFeaturesLocServerIPAddr_A42333._HasDiffs;
			}
        }
	    #endregion
        #endregion
		/// <summary>Gets the expanded reference to DataWide within this feature.</summary>
		///<returns>An instance of type DataWide that corresponds to the referenced feature.</returns>
		public CoreFeatures.DataWide.DataWide RefDataWide
		{
			// This looks up feature 2028 on every access. The result is null if the entry is not a
			// DataWide.
			get { return SeldeTro.FeatureManager.GetFeature(2028)[0] as CoreFeatures.DataWide.DataWide; }
		}
		/// <summary>Gets the expanded reference to RadioWide within this feature.</summary>
		///<returns>An instance of type RadioWide that corresponds to the referenced feature.</returns>
		public CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			// This looks up feature 2045 on every access. The result is null if the entry is not a
			// RadioWide.
			get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as CoreFeatures.RadioWide.RadioWide; }
		}

        /// <summary>Gets the feature with the given id from the containing document.</summary>
        /// <param name="id">The feature id.</param>
        /// <returns>The feature recordset, or null when there is no containing document.</returns>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // This returns null when there is no parent recordset or no containing document,
            // rather than throwing.
            SeldeTro.IAcpRecordset section = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                section = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return section;
        }
		#endregion
    }
}
