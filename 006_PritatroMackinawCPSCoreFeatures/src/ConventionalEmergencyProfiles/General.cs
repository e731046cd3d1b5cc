using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Common;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using AcpSecurityLib;
using System.Linq;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
{
	/// <summary>
	/// One emergency profile's "General" section. Each setting is an Acp field that carries its own
	/// default, label resource, user-view class and transfer order. Both Init overloads must build
	/// the same fields with the same defaults and orders.
	/// </summary>
	[Serializable()]
	public class General : FeatureSection
	{
		// instance members for all data fields in this section
		// All displayable data fields will be of type AcpField<T> where T is the field type.

        #region Field Declaration
        private AcpField<bool> cnvEmerProfGeneralAcknowledgeAlertTone_A7394;
        private AcpListField cnvEmerProfGeneralEmergencyType_A7960;
        private AcpField<bool> cnvEmerProfGeneralEnable3_A8171;
        private AcpSimpleRangeField cnvEmerProfGeneralPoliteRetries_A8712;
        private AcpListField cnvEmerProfGeneralFactor_A9548;
        private AcpKeyField cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418;
        private AcpListField conEmerProEmergencyAutoTransmitMode_A22532;
        private AcpSimpleRangeField cnvEmerProfGeneralTxPeriodsec1_A8212;
        private AcpSimpleRangeField cnvEmerProfGeneralImpoliteRetries_A8242;
        private AcpSimpleRangeField cnvEmerProfGeneralTxPeriodsec2_A9131;
        private AcpField<bool> cnvEmerProfGeneralConsoleAckRequired_A40167;
        private AcpField<bool> cnvPerManDownEnable_42038;
        private AcpListField cnvEmerProfEmergencyHotAuxMic_A42296;
        private AcpField<bool> cnvPerEMGFindMeTxEnable_42920;
        private AcpField<bool> cnvPerEMGFindMeRxEnable_42922;
        private AcpField<bool> cnvEmerProfImpactDetectionEn_A43391;
        private AcpField<bool> emergencyExitOnChannelChange_43590;
        private AcpSimpleRangeField cnvEmerProfGeneralTxPeriodsec2_A43600;
        private AcpListField cnvEmerProfGeneralRemoteActivationEmergency;
        private AcpListField cnvEmerProfGeneralEmergencyAlarmRxIndicatorType;
        private AcpField<bool> cnvEmerProfGeneralSilentAlarm;
        private AcpField<bool> cnvEmerProfGeneralUnmuteOption;
        private AcpListField cnvEmerProfEmergencyDisplayControl;
        private AcpListField cnvEmerProfEmergencyRxDisplayControl;
        private AcpField<bool> cnvEmerProfGeneralDisableEmergencyCallIndications; 

        #endregion

        #region Constructors

		/// <summary>
        /// Constructor
        /// </summary>		
        /// <param name="parent">See Base Class</param>
		public General(FeatureNode parent) 
            : base(parent)
		{
			// Only the fresh-object path builds fields here. The serialization constructor does
			// not call Init, so its fields come from the stored data.
			this.Init();
		}
				
		/// <summary>
        /// Initializes a new instance of the <see cref="General"/> class with serialized data
        /// </summary>		
        /// <param name="info">See Base Class</param>
        /// <param name="context">See Base Class</param>
		protected General(SerializationInfo info, StreamingContext context) 
            : base(info, context)
		{
		}

        #endregion

        #region Additional field Initialization - CnvEmerProfGeneralSilentAlarm, CnvEmerProfGeneralDisableEmergencyCallIndications & CnvEmerProfGeneralUnmuteOption

        /// <summary>
        /// The helpers below are shared by both Init overloads, so these five fields get the same
        /// defaults and transfer orders on either path.
        /// </summary>
        private void InitializeCnvEmerProfGeneralSilentAlarm() {
            this.cnvEmerProfGeneralSilentAlarm = new AcpField<bool>(false, this, "CnvEmerProfGeneralSilentAlarm", AcgResources.ID_SILENTALARM);
            this.cnvEmerProfGeneralSilentAlarm.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
            // The transfer orders 33, 35, 36, 37 and 38 sit after the orders used in Init, so
            // these later fields are appended to the section's sequence.
            this.cnvEmerProfGeneralSilentAlarm.DataTransferOrder = 33;
        }

        private void InitializeCnvEmerProfGeneralDisableEmergencyCallIndications() {
            this.cnvEmerProfGeneralDisableEmergencyCallIndications = new AcpField<bool>(false, this, "CnvEmerProfGeneralDisableEmergencyCallIndications", AcgResources.ID_DISABLEEMERGENCYCALLINDICATIONS);
            this.cnvEmerProfGeneralDisableEmergencyCallIndications.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
            this.cnvEmerProfGeneralDisableEmergencyCallIndications.DataTransferOrder = 35;
        }

        private void InitializeCnvEmerProfGeneralUnmuteOption() {
            this.cnvEmerProfGeneralUnmuteOption = new AcpField<bool>(false, this, "CnvEmerProfGeneralUnmuteOption", AcgResources.ID_UNMUTEOPTION);
            this.cnvEmerProfGeneralUnmuteOption.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
            this.cnvEmerProfGeneralUnmuteOption.DataTransferOrder = 36;
        }

        private void InitializeCnvEmerProfEmergencyDisplayControl() {
            this.cnvEmerProfEmergencyDisplayControl = new AcpListField(0, this, "CnvEmerProfEmergencyDisplayControl", AcgResources.ID_EMERGENCYACTIVATIONDISPLAYCONTROL, LOVs.CnvEmerProfEmergencyDisplayControlLovStrs);
            this.cnvEmerProfEmergencyDisplayControl.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
            this.cnvEmerProfEmergencyDisplayControl.DataTransferOrder = 37;
        }

        private void InitializeCnvEmerProfEmergencyRxDisplayControl() {
            this.cnvEmerProfEmergencyRxDisplayControl = new AcpListField(0, this, "CnvEmerProfEmergencyRxDisplayControl", AcgResources.ID_EMERGENCYRXDISPLAYCONTROL, LOVs.CnvEmerProfEmergencyRxDisplayControlLovStrs);
            this.cnvEmerProfEmergencyRxDisplayControl.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
            this.cnvEmerProfEmergencyRxDisplayControl.DataTransferOrder = 38;
        }
        #endregion

        /// <summary>
        /// Initializes the fields in this section
        /// </summary>
		public override void Init()
		{
			
			// instantiate instance members for bit, value type and range fields
			this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394 = new AcpField<bool> ( true, this, "CnvEmerProfGeneralAcknowledgeAlertTone_A7394", AcgResources.ID_ACKNOWLEDGEALERTTONE );
			this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.DataTransferOrder = 5;
			this.cnvEmerProfGeneralEmergencyType_A7960 = new AcpListField ( 0, this, "CnvEmerProfGeneralEmergencyType_A7960", AcgResources.ID_EMERGENCYTYPE, LOVs.CnvEmerProfGeneralEmergencyType_A7960LovStrs );
			this.cnvEmerProfGeneralEmergencyType_A7960.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralEmergencyType_A7960.DataTransferOrder = 1;
			this.cnvEmerProfGeneralEnable3_A8171 = new AcpField<bool> ( false, this, "CnvEmerProfGeneralEnable3_A8171", AcgResources.ID_TXMULTIPLIERTXMULTIPLIERENABLE );
			this.cnvEmerProfGeneralEnable3_A8171.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
			this.cnvEmerProfGeneralEnable3_A8171.DataTransferOrder = 8;
			// Polite retries run from 0 to 15 and default to 5. The default must stay inside that
			// range.
			this.cnvEmerProfGeneralPoliteRetries_A8712 = new AcpSimpleRangeField (5, this, "CnvEmerProfGeneralPoliteRetries_A8712", AcgResources.ID_POLITERETRIES, 0, 15, null, AcgResources.ID_INFINITE , 0, 1);
			this.cnvEmerProfGeneralPoliteRetries_A8712.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
			this.cnvEmerProfGeneralPoliteRetries_A8712.DataTransferOrder = 11;
			this.cnvEmerProfGeneralPoliteRetries_A8712.ShowHexValue = false;
			this.cnvEmerProfGeneralFactor_A9548 = new AcpListField ( 1, this, "CnvEmerProfGeneralFactor_A9548", AcgResources.ID_TXMULTIPLIERFACTOR, LOVs.CnvEmerProfGeneralFactor_A9548LovStrs );
			this.cnvEmerProfGeneralFactor_A9548.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
			this.cnvEmerProfGeneralFactor_A9548.DataTransferOrder = 15;
			this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418 = new AcpKeyField ( this, "CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418", AcgResources.ID_EMERGENCYPROFILENAME, 14);
			this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.DifferentiatedUserView = DifferentiatedUserViewType.KeyFieldOnly;
			this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.DataTransferOrder = 16;
			// A sparse list field. The converter is built from matching index and id tables, so
			// both tables must list the same entries in the same order.
			this.conEmerProEmergencyAutoTransmitMode_A22532 = new AcpSparseLOVField ( 0, new ConstraintHelper.SparseConverter( LOVs.indexConEmerProEmergencyAutoTransmitMode_A22532LovStrs, LOVs.idConEmerProEmergencyAutoTransmitMode_A22532LovStrs), this, "ConEmerProEmergencyAutoTransmitMode_A22532", AcgResources.ID_AUTOTRANSMITEMERGENCYAUTOTRANSMITMODE, LOVs.ConEmerProEmergencyAutoTransmitMode_A22532LovStrs );
			this.conEmerProEmergencyAutoTransmitMode_A22532.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.conEmerProEmergencyAutoTransmitMode_A22532.DataTransferOrder = 4;
			// The period runs from 1 to 12 and defaults to 1. Its last argument is 10, while the
			// other range fields here pass 1.
			this.cnvEmerProfGeneralTxPeriodsec1_A8212 = new AcpSimpleRangeField (1, this, "CnvEmerProfGeneralTxPeriodsec1_A8212", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSECOLDFIELD, 1, 12, null, null , 0, 10);
			this.cnvEmerProfGeneralTxPeriodsec1_A8212.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralTxPeriodsec1_A8212.DataTransferOrder = 9;
			this.cnvEmerProfGeneralTxPeriodsec1_A8212.ShowHexValue = false;
			// Impolite retries run from 1 to 15 and default to the top value, 15.
			this.cnvEmerProfGeneralImpoliteRetries_A8242 = new AcpSimpleRangeField (15, this, "CnvEmerProfGeneralImpoliteRetries_A8242", AcgResources.ID_IMPOLITERETRIES, 1, 15, null, null , 0, 1);
			this.cnvEmerProfGeneralImpoliteRetries_A8242.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
			this.cnvEmerProfGeneralImpoliteRetries_A8242.DataTransferOrder = 10;
			this.cnvEmerProfGeneralImpoliteRetries_A8242.ShowHexValue = false;
			// The period runs from 1 to 5 and defaults to 1.
			this.cnvEmerProfGeneralTxPeriodsec2_A9131 = new AcpSimpleRangeField (1, this, "CnvEmerProfGeneralTxPeriodsec2_A9131", AcgResources.ID_AUTOTRANSMITSILENTAUDIOTXPERIODSEC, 1, 5, null, null , 0, 1);
			this.cnvEmerProfGeneralTxPeriodsec2_A9131.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralTxPeriodsec2_A9131.DataTransferOrder = 13;
			this.cnvEmerProfGeneralTxPeriodsec2_A9131.ShowHexValue = false;
			this.cnvEmerProfGeneralConsoleAckRequired_A40167 = new AcpField<bool> ( false, this, "CnvEmerProfGeneralConsoleAckRequired_A40167", AcgResources.ID_CONSOLEACKREQUIREDDVRS );
			this.cnvEmerProfGeneralConsoleAckRequired_A40167.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralConsoleAckRequired_A40167.DataTransferOrder = 3;
			this.cnvPerManDownEnable_42038 = new AcpField<bool> ( true, this, "CnvPerManDownEnable_42038", AcgResources.ID_MANDOWNENABLE );
			this.cnvPerManDownEnable_42038.DifferentiatedUserView = DifferentiatedUserViewType.KeyFieldOnly;
			this.cnvPerManDownEnable_42038.DataTransferOrder = 18;
			this.cnvEmerProfEmergencyHotAuxMic_A42296 = new AcpSparseLOVField ( 0, new ConstraintHelper.SparseConverter( LOVs.indexCnvEmerProfEmergencyHotAuxMic_A42296LovStrs, LOVs.idCnvEmerProfEmergencyHotAuxMic_A42296LovStrs), this, "CnvEmerProfEmergencyHotAuxMic_A42296", AcgResources.ID_AUTOTRANSMITHOTAUXMICACTIVATION, LOVs.CnvEmerProfEmergencyHotAuxMic_A42296LovStrs );
			this.cnvEmerProfEmergencyHotAuxMic_A42296.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfEmergencyHotAuxMic_A42296.DataTransferOrder = 30;
			this.cnvPerEMGFindMeTxEnable_42920 = new AcpField<bool> ( false, this, "CnvPerEMGFindMeTxEnable_42920", AcgResources.ID_EMERGENCYFINDMETRANSMITENABLE );
			this.cnvPerEMGFindMeTxEnable_42920.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
			this.cnvPerEMGFindMeTxEnable_42920.DataTransferOrder = 25;
			this.cnvPerEMGFindMeRxEnable_42922 = new AcpField<bool> ( false, this, "CnvPerEMGFindMeRxEnable_42922", AcgResources.ID_EMERGENCYFINDMERECEIVEENABLE );
			this.cnvPerEMGFindMeRxEnable_42922.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
			this.cnvPerEMGFindMeRxEnable_42922.DataTransferOrder = 26;
			this.cnvEmerProfImpactDetectionEn_A43391 = new AcpField<bool> ( true, this, "CnvEmerProfImpactDetectionEn_A43391", AcgResources.ID_IMPACTDETECTIONENABLE );
			this.cnvEmerProfImpactDetectionEn_A43391.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfImpactDetectionEn_A43391.DataTransferOrder = 22;
			this.emergencyExitOnChannelChange_43590 = new AcpField<bool> ( false, this, "EmergencyExitOnChannelChange_43590", AcgResources.ID_EMERGENCYEXITONCHANNELCHANGE );
			this.emergencyExitOnChannelChange_43590.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.emergencyExitOnChannelChange_43590.DataTransferOrder = 6;
			// The period runs from 1 to 120 and defaults to 10. SetConstraints also attaches a
			// value setter that can change it.
			this.cnvEmerProfGeneralTxPeriodsec2_A43600 = new AcpSimpleRangeField (10, this, "CnvEmerProfGeneralTxPeriodsec2_A43600", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSEC, 1, 120, null, null , 0, 1);
			this.cnvEmerProfGeneralTxPeriodsec2_A43600.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralTxPeriodsec2_A43600.DataTransferOrder = 17;
			this.cnvEmerProfGeneralTxPeriodsec2_A43600.ShowHexValue = false;
			this.cnvEmerProfGeneralRemoteActivationEmergency = new AcpListField ( 0, this, "CnvEmerProfGeneralRemoteActivationEmergency", AcgResources.ID_REMOTEEMERGENCYACTIVATION, LOVs.CnvEmerProfGeneralRemoteActivationEmergencyLovStrs );
			this.cnvEmerProfGeneralRemoteActivationEmergency.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralRemoteActivationEmergency.DataTransferOrder = 31;
			this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType = new AcpListField ( 0, this, "CnvEmerProfGeneralEmergencyAlarmRxIndicatorType", AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, LOVs.CnvEmerProfGeneralEmergencyAlarmRxIndicatorTypeLovStrs );
			this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
			this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.DataTransferOrder = 32;
            // User Story : CodePlug - Emergency Alarm Swath 2 
            InitializeCnvEmerProfGeneralSilentAlarm();
            InitializeCnvEmerProfGeneralDisableEmergencyCallIndications();
            InitializeCnvEmerProfGeneralUnmuteOption();
			// User Story : CodePlug - Emergency Annunciation Swath 3
            InitializeCnvEmerProfEmergencyDisplayControl();
            InitializeCnvEmerProfEmergencyRxDisplayControl();

            // The section name, Id 10184 and order 1 are repeated in the other Init overload.
            // Change them in both places.
            this.FeatureSectionName = "General";
			this.Id = 10184;
			this.UIName = AcgResources.ID_GENERAL;
			this.DataTransferOrder = 1;	
		} // Init

		/// <summary>
        /// Initializes the object's fields and do some modifications according to producer config in common part
        /// </summary>
		/// <param name="producerFields">the fields defined for this feature section in the producer config</param>
		public override void Init(List<string> producerFields)
		{
            // Producer fields are rebuilt only during a drop operation. Otherwise every field is
            // left as it is, and only the section identity below is set.
            if(AppInfoManager.DropOperation)
            {
			// A null list rebuilds nothing. A field whose name is absent keeps whatever instance
			// it already had.
			if (producerFields != null)
			{
			// instantiate instance members for bit, value type and range fields
			if (producerFields.Contains("CnvEmerProfGeneralAcknowledgeAlertTone_A7394"))
            {
                cnvEmerProfGeneralAcknowledgeAlertTone_A7394 = new AcpField<bool>(true, this, "CnvEmerProfGeneralAcknowledgeAlertTone_A7394", AcgResources.ID_ACKNOWLEDGEALERTTONE);
                cnvEmerProfGeneralAcknowledgeAlertTone_A7394.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralAcknowledgeAlertTone_A7394.DataTransferOrder = 5;
            }
            if (producerFields.Contains("CnvEmerProfGeneralEmergencyType_A7960"))
            {
                cnvEmerProfGeneralEmergencyType_A7960 = new AcpListField(0, this, "CnvEmerProfGeneralEmergencyType_A7960", AcgResources.ID_EMERGENCYTYPE, LOVs.CnvEmerProfGeneralEmergencyType_A7960LovStrs);
                cnvEmerProfGeneralEmergencyType_A7960.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralEmergencyType_A7960.DataTransferOrder = 1;
            }
            if (producerFields.Contains("CnvEmerProfGeneralEnable3_A8171"))
            {
                cnvEmerProfGeneralEnable3_A8171 = new AcpField<bool>(false, this, "CnvEmerProfGeneralEnable3_A8171", AcgResources.ID_TXMULTIPLIERTXMULTIPLIERENABLE);
                cnvEmerProfGeneralEnable3_A8171.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
                cnvEmerProfGeneralEnable3_A8171.DataTransferOrder = 8;
            }
            if (producerFields.Contains("CnvEmerProfGeneralPoliteRetries_A8712"))
            {
                // This rebuild keeps the same default, label and transfer order as Init. Its
                // argument list is shorter than the one used in Init.
                cnvEmerProfGeneralPoliteRetries_A8712 = new AcpSimpleRangeField(5, this, "CnvEmerProfGeneralPoliteRetries_A8712", AcgResources.ID_POLITERETRIES, null, AcgResources.ID_INFINITE, 0, 1);
                cnvEmerProfGeneralPoliteRetries_A8712.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
                cnvEmerProfGeneralPoliteRetries_A8712.DataTransferOrder = 11;
                cnvEmerProfGeneralPoliteRetries_A8712.ShowHexValue = false;
            }
            if (producerFields.Contains("CnvEmerProfGeneralFactor_A9548"))
            {
                cnvEmerProfGeneralFactor_A9548 = new AcpListField(1, this, "CnvEmerProfGeneralFactor_A9548", AcgResources.ID_TXMULTIPLIERFACTOR, LOVs.CnvEmerProfGeneralFactor_A9548LovStrs);
                cnvEmerProfGeneralFactor_A9548.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
                cnvEmerProfGeneralFactor_A9548.DataTransferOrder = 15;
            }
            if (producerFields.Contains("CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418"))
            {
                cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418 = new AcpKeyField(this, "CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418", AcgResources.ID_EMERGENCYPROFILENAME, 14);
                cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.DifferentiatedUserView = DifferentiatedUserViewType.KeyFieldOnly;
                cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.DataTransferOrder = 16;
            }
            if (producerFields.Contains("ConEmerProEmergencyAutoTransmitMode_A22532"))
            {
                conEmerProEmergencyAutoTransmitMode_A22532 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexConEmerProEmergencyAutoTransmitMode_A22532LovStrs, LOVs.idConEmerProEmergencyAutoTransmitMode_A22532LovStrs), this, "ConEmerProEmergencyAutoTransmitMode_A22532", AcgResources.ID_AUTOTRANSMITEMERGENCYAUTOTRANSMITMODE, LOVs.ConEmerProEmergencyAutoTransmitMode_A22532LovStrs);
                conEmerProEmergencyAutoTransmitMode_A22532.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                conEmerProEmergencyAutoTransmitMode_A22532.DataTransferOrder = 4;
            }
            if (producerFields.Contains("CnvEmerProfGeneralTxPeriodsec1_A8212"))
            {
                cnvEmerProfGeneralTxPeriodsec1_A8212 = new AcpSimpleRangeField(1, this, "CnvEmerProfGeneralTxPeriodsec1_A8212", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSECOLDFIELD, null, null, 0, 10);
                cnvEmerProfGeneralTxPeriodsec1_A8212.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralTxPeriodsec1_A8212.DataTransferOrder = 9;
                cnvEmerProfGeneralTxPeriodsec1_A8212.ShowHexValue = false;
            }
            if (producerFields.Contains("CnvEmerProfGeneralImpoliteRetries_A8242"))
            {
                cnvEmerProfGeneralImpoliteRetries_A8242 = new AcpSimpleRangeField(15, this, "CnvEmerProfGeneralImpoliteRetries_A8242", AcgResources.ID_IMPOLITERETRIES, null, null, 0, 1);
                cnvEmerProfGeneralImpoliteRetries_A8242.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
                cnvEmerProfGeneralImpoliteRetries_A8242.DataTransferOrder = 10;
                cnvEmerProfGeneralImpoliteRetries_A8242.ShowHexValue = false;
            }
            if (producerFields.Contains("CnvEmerProfGeneralTxPeriodsec2_A9131"))
            {
                cnvEmerProfGeneralTxPeriodsec2_A9131 = new AcpSimpleRangeField(1, this, "CnvEmerProfGeneralTxPeriodsec2_A9131", AcgResources.ID_AUTOTRANSMITSILENTAUDIOTXPERIODSEC, null, null, 0, 1);
                cnvEmerProfGeneralTxPeriodsec2_A9131.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralTxPeriodsec2_A9131.DataTransferOrder = 13;
                cnvEmerProfGeneralTxPeriodsec2_A9131.ShowHexValue = false;
            }
            if (producerFields.Contains("CnvEmerProfGeneralConsoleAckRequired_A40167"))
            {
                cnvEmerProfGeneralConsoleAckRequired_A40167 = new AcpField<bool>(false, this, "CnvEmerProfGeneralConsoleAckRequired_A40167", AcgResources.ID_CONSOLEACKREQUIREDDVRS);
                cnvEmerProfGeneralConsoleAckRequired_A40167.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralConsoleAckRequired_A40167.DataTransferOrder = 3;
            }
            if (producerFields.Contains("CnvPerManDownEnable_42038"))
            {
                cnvPerManDownEnable_42038 = new AcpField<bool>(true, this, "CnvPerManDownEnable_42038", AcgResources.ID_MANDOWNENABLE);
                cnvPerManDownEnable_42038.DifferentiatedUserView = DifferentiatedUserViewType.KeyFieldOnly;
                cnvPerManDownEnable_42038.DataTransferOrder = 18;
            }
            if (producerFields.Contains("CnvEmerProfEmergencyHotAuxMic_A42296"))
            {
                cnvEmerProfEmergencyHotAuxMic_A42296 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexCnvEmerProfEmergencyHotAuxMic_A42296LovStrs, LOVs.idCnvEmerProfEmergencyHotAuxMic_A42296LovStrs), this, "CnvEmerProfEmergencyHotAuxMic_A42296", AcgResources.ID_AUTOTRANSMITHOTAUXMICACTIVATION, LOVs.CnvEmerProfEmergencyHotAuxMic_A42296LovStrs);
                cnvEmerProfEmergencyHotAuxMic_A42296.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfEmergencyHotAuxMic_A42296.DataTransferOrder = 30;
            }
            if (producerFields.Contains("CnvPerEMGFindMeTxEnable_42920"))
            {
                cnvPerEMGFindMeTxEnable_42920 = new AcpField<bool>(false, this, "CnvPerEMGFindMeTxEnable_42920", AcgResources.ID_EMERGENCYFINDMETRANSMITENABLE);
                cnvPerEMGFindMeTxEnable_42920.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
                cnvPerEMGFindMeTxEnable_42920.DataTransferOrder = 25;
            }
            if (producerFields.Contains("CnvPerEMGFindMeRxEnable_42922"))
            {
                cnvPerEMGFindMeRxEnable_42922 = new AcpField<bool>(false, this, "CnvPerEMGFindMeRxEnable_42922", AcgResources.ID_EMERGENCYFINDMERECEIVEENABLE);
                cnvPerEMGFindMeRxEnable_42922.DifferentiatedUserView = DifferentiatedUserViewType.ReadonlyHiddenInDIOnly;
                cnvPerEMGFindMeRxEnable_42922.DataTransferOrder = 26;
            }
            if (producerFields.Contains("CnvEmerProfImpactDetectionEn_A43391"))
            {
                cnvEmerProfImpactDetectionEn_A43391 = new AcpField<bool>(true, this, "CnvEmerProfImpactDetectionEn_A43391", AcgResources.ID_IMPACTDETECTIONENABLE);
                cnvEmerProfImpactDetectionEn_A43391.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfImpactDetectionEn_A43391.DataTransferOrder = 22;
            }
            if (producerFields.Contains("EmergencyExitOnChannelChange_43590"))
            {
                emergencyExitOnChannelChange_43590 = new AcpField<bool>(false, this, "EmergencyExitOnChannelChange_43590", AcgResources.ID_EMERGENCYEXITONCHANNELCHANGE);
                emergencyExitOnChannelChange_43590.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                emergencyExitOnChannelChange_43590.DataTransferOrder = 6;
            }
            if (producerFields.Contains("CnvEmerProfGeneralTxPeriodsec2_A43600"))
            {
                cnvEmerProfGeneralTxPeriodsec2_A43600 = new AcpSimpleRangeField(10, this, "CnvEmerProfGeneralTxPeriodsec2_A43600", AcgResources.ID_AUTOTRANSMITHOTMICTXPERIODSEC, null, null, 0, 1);
                cnvEmerProfGeneralTxPeriodsec2_A43600.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralTxPeriodsec2_A43600.DataTransferOrder = 17;
                cnvEmerProfGeneralTxPeriodsec2_A43600.ShowHexValue = false;
            }
            if (producerFields.Contains("CnvEmerProfGeneralRemoteActivationEmergency"))
            {
                cnvEmerProfGeneralRemoteActivationEmergency = new AcpListField(0, this, "CnvEmerProfGeneralRemoteActivationEmergency", AcgResources.ID_REMOTEEMERGENCYACTIVATION, LOVs.CnvEmerProfGeneralRemoteActivationEmergencyLovStrs);
                cnvEmerProfGeneralRemoteActivationEmergency.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralRemoteActivationEmergency.DataTransferOrder = 31;
            }
            if (producerFields.Contains("CnvEmerProfGeneralEmergencyAlarmRxIndicatorType"))
            {
                cnvEmerProfGeneralEmergencyAlarmRxIndicatorType = new AcpListField(0, this, "CnvEmerProfGeneralEmergencyAlarmRxIndicatorType", AcgResources.ID_EMERGENCYALARMRXINDICATORTYPE, LOVs.CnvEmerProfGeneralEmergencyAlarmRxIndicatorTypeLovStrs);
                cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.DifferentiatedUserView = DifferentiatedUserViewType.FullOptionsOnly;
                cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.DataTransferOrder = 32;
            }
            // User Story : CodePlug - Emergency Alarm Swath 2
            if (producerFields.Contains("CnvEmerProfGeneralSilentAlarm"))
            {
                InitializeCnvEmerProfGeneralSilentAlarm();
            }
            if (producerFields.Contains("CnvEmerProfGeneralDisableEmergencyCallIndications"))
            {
                InitializeCnvEmerProfGeneralDisableEmergencyCallIndications();
            }
            if (producerFields.Contains("CnvEmerProfGeneralUnmuteOption"))
            {
                InitializeCnvEmerProfGeneralUnmuteOption();
            }
			// User Story : CodePlug - Emergency Annunciation Swath 3
           if (producerFields.Contains("CnvEmerProfEmergencyDisplayControl"))
            {
                InitializeCnvEmerProfEmergencyDisplayControl();
            }
            if (producerFields.Contains("CnvEmerProfEmergencyRxDisplayControl"))
            {
                InitializeCnvEmerProfEmergencyRxDisplayControl();
            }
        }
            }
			// This runs whether or not a drop operation took place, so the section identity is
			// always set.
			this.FeatureSectionName = "General";
			this.Id = 10184;
			this.UIName = AcgResources.ID_GENERAL;
			this.DataTransferOrder = 1;
		} // Init

        /// <summary>
        /// Populates the cross-object interaction for this section
        /// </summary>
        /// <returns>void</returns>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drops the cross-object interaction for this section
        /// </summary>
		/// <returns>void</returns>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Sets up implict and abstract constraints for this section
        /// </summary>
        /// <returns>void</returns>
		public override void SetConstraints()
		{
			// set constraints, if any, for this feature section
            this.conEmerProEmergencyAutoTransmitMode_A22532.IsIndexValid = ConventionalEmergencyProfilesConstraints.conEmerTypeIsAlarmAndCallValidity;
            // Every field named here must already exist, because each assignment dereferences it
            // directly.
            this.cnvEmerProfGeneralTxPeriodsec1_A8212.IsApplicable = ConventionalEmergencyProfilesConstraints.conEmerTypeIsAlarmAndCallAndAutoModeIsHotMic;
            this.cnvEmerProfGeneralTxPeriodsec2_A9131.IsApplicable = ConventionalEmergencyProfilesConstraints.conEmerTypeIsAlarmAndCallAndAutoModeIsSilentAudio;
            this.cnvPerManDownEnable_42038.IsApplicable = ConventionalEmergencyProfilesConstraints.ConPerEmerProfIsSelected;
            this.cnvEmerProfEmergencyHotAuxMic_A42296.IsApplicable = ConventionalEmergencyProfilesConstraints.conAutoModeIsHotMicEmergencyForCVN;
            this.cnvEmerProfImpactDetectionEn_A43391.IsApplicable = ConventionalEmergencyProfilesConstraints.conImpDetectApplicable;
            // This period shares its applicability rule with the period above. Both apply only
            // when the type is alarm-and-call and the mode is hot mic.
            this.cnvEmerProfGeneralTxPeriodsec2_A43600.IsApplicable = ConventionalEmergencyProfilesConstraints.conEmerTypeIsAlarmAndCallAndAutoModeIsHotMic;
            // The value setter derives this period from other settings. SetupDependencies
            // therefore registers the first period as an observable of this one.
            this.cnvEmerProfGeneralTxPeriodsec2_A43600.ValueSetter = ConventionalEmergencyProfilesConstraints.conSetValueCnvHotMicTxPeriod;

			// User Story : Alarm vs silent alarm CR For EGRE certification
			this.cnvEmerProfGeneralSilentAlarm.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfGeneralSilentAlarmIsApplicable;

            // User Story : CodePlug - Emergency Alarm Swath 2
            this.cnvEmerProfGeneralDisableEmergencyCallIndications.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfGeneralDisableEmergencyCallIndicationsIsApplicable;
            // The unmute option and the display control share one rule: silent alarm is on and the
            // emergency-wide silent configuration is per profile.
            this.cnvEmerProfGeneralUnmuteOption.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled;
            // Unlike its siblings, the unmute option also has a validity rule.
            this.cnvEmerProfGeneralUnmuteOption.IsValid = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfGeneralUnmuteOptionValid;
			// User Story : CodePlug - Emergency Annunciation Swath 3
			this.cnvEmerProfEmergencyDisplayControl.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled;
            // User Story : Emergency Alarm Swath 3A
            this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfGeneralEmergencyAlarmRxIndicatorType;
            this.cnvEmerProfEmergencyRxDisplayControl.IsApplicable = ConventionalEmergencyProfilesConstraints.ConCnvEmerProfEmergencyRxDisplayControlIsApplicable;
		} // SetConstraints

		/// <summary>
		/// Set up dependency so that the applicability of this field in this section can be calculated correctly
		/// </summary>
		public override void SetupDependencies()
		{
			// add applicability dependent objects to observable objects and register the applicability dependent objects for change notification
            this.cnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(this.conEmerProEmergencyAutoTransmitMode_A22532);
            // Each field whose rule reads another field has to be registered as that field's
            // dependent. Without this, its applicability would not be recalculated when the source
            // changes.
            this.cnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec1_A8212);
            // The first period depends on both the emergency type and the auto-transmit mode, so
            // it is registered under each of them.
            this.conEmerProEmergencyAutoTransmitMode_A22532.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec1_A8212);
            this.cnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec2_A9131);
            this.conEmerProEmergencyAutoTransmitMode_A22532.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec2_A9131);
            // These sources live in the emergency-wide feature. That feature is looked up on each
            // access, so it must be loaded before this runs.
            RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.AddDependentObject(this.cnvPerManDownEnable_42038);
            RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.AddDependentObject(this.cnvPerManDownEnable_42038);
            this.conEmerProEmergencyAutoTransmitMode_A22532.AddDependentObject(this.cnvEmerProfEmergencyHotAuxMic_A42296);
            RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.cnvEmerProfImpactDetectionEn_A43391);
            this.cnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec2_A43600);
            this.conEmerProEmergencyAutoTransmitMode_A22532.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec2_A43600);
            // A change to the first period has to reach this field's value setter.
            this.cnvEmerProfGeneralTxPeriodsec1_A8212.AddDependentObject(this.cnvEmerProfGeneralTxPeriodsec2_A43600);

			// Swath 2 : CR : Emergency Alarm Profile Programming CR
			// Detail: Randomsetting to CnvEmerProfGeneralSilentAlarm will cause CnvEmerProfGeneralDisableEmergencyCallIndications randomsetting.
			this.cnvEmerProfGeneralDisableEmergencyCallIndications.AddDependentObject(this.cnvEmerProfGeneralUnmuteOption);
			// Silent alarm drives the disable-indications field, the unmute field and the display
			// control. The disable-indications field also drives the unmute field, so a change can
			// reach the unmute field by two paths.
			this.cnvEmerProfGeneralSilentAlarm.AddDependentObject(this.cnvEmerProfGeneralDisableEmergencyCallIndications);
			this.cnvEmerProfGeneralSilentAlarm.AddDependentObject(this.cnvEmerProfEmergencyDisplayControl);
			this.cnvEmerProfGeneralSilentAlarm.AddDependentObject(this.cnvEmerProfGeneralUnmuteOption); 
			// Radio-wide settings also affect whether call indications can be disabled.
			RefRadioWide.TPS.RadWideTPSAudibleEmergencyBeaconsec_A7502.AddDependentObject(this.cnvEmerProfGeneralDisableEmergencyCallIndications);
            // User Story : Non-Audible Emergency Indicator
            RefRadioWide.TPS.RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936.AddDependentObject(this.cnvEmerProfGeneralDisableEmergencyCallIndications);
		} // SetupDependencies
		
        /// <summary>
		/// HasDiffs
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
        }
        
		#region Fields Properties
        public System.Boolean CnvEmerProfGeneralAcknowledgeAlertTone_A7394Value
        {
            get
            {
                return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Value;
            }
            set
            {
                this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public AcpField<bool> CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		{
			get
			{
                return cnvEmerProfGeneralAcknowledgeAlertTone_A7394;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public System.Boolean CnvEmerProfGeneralAcknowledgeAlertTone_A7394_UIValue
		{
			get
			{
                return this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394.Value;
			}
			set
			{
				this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		internal string CnvEmerProfGeneralAcknowledgeAlertTone_A7394_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		internal bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralAcknowledgeAlertTone_A7394
		/// </summary>
		public bool CnvEmerProfGeneralAcknowledgeAlertTone_A7394_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralAcknowledgeAlertTone_A7394._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public System.Int32 CnvEmerProfGeneralEmergencyType_A7960Value
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.Value;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyType_A7960.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public AcpListField CnvEmerProfGeneralEmergencyType_A7960
		{
			get
			{
                return cnvEmerProfGeneralEmergencyType_A7960;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public string CnvEmerProfGeneralEmergencyType_A7960_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralEmergencyType_A7960.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyType_A7960.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyType_A7960_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyType_A7960.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyType_A7960_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyType_A7960.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyType_A7960_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyType_A7960.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyType_A7960_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyType_A7960.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		internal string CnvEmerProfGeneralEmergencyType_A7960_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralEmergencyType_A7960_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyType_A7960.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		internal bool CnvEmerProfGeneralEmergencyType_A7960_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyType_A7960.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralEmergencyType_A7960
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyType_A7960_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyType_A7960._HasDiffs;
			}
		}
		
        public System.Boolean CnvEmerProfGeneralEnable3_A8171Value
        {
            get
            {
                return this.cnvEmerProfGeneralEnable3_A8171.Value;
            }
            set
            {
                this.cnvEmerProfGeneralEnable3_A8171.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public AcpField<bool> CnvEmerProfGeneralEnable3_A8171
		{
			get
			{
                return cnvEmerProfGeneralEnable3_A8171;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public System.Boolean CnvEmerProfGeneralEnable3_A8171_UIValue
		{
			get
			{
                return this.CnvEmerProfGeneralEnable3_A8171.Value;
			}
			set
			{
				this.CnvEmerProfGeneralEnable3_A8171.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public bool CnvEmerProfGeneralEnable3_A8171_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralEnable3_A8171.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public bool CnvEmerProfGeneralEnable3_A8171_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralEnable3_A8171.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public bool CnvEmerProfGeneralEnable3_A8171_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralEnable3_A8171.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public bool CnvEmerProfGeneralEnable3_A8171_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralEnable3_A8171.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		internal string CnvEmerProfGeneralEnable3_A8171_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralEnable3_A8171_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralEnable3_A8171.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		internal bool CnvEmerProfGeneralEnable3_A8171_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralEnable3_A8171.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralEnable3_A8171
		/// </summary>
		public bool CnvEmerProfGeneralEnable3_A8171_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralEnable3_A8171._HasDiffs;
			}
		}
		
        public System.Int32 CnvEmerProfGeneralPoliteRetries_A8712Value
        {
            get
            {
                return this.cnvEmerProfGeneralPoliteRetries_A8712.Value;
            }
            set
            {
                this.cnvEmerProfGeneralPoliteRetries_A8712.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public AcpSimpleRangeField CnvEmerProfGeneralPoliteRetries_A8712
		{
			get
			{
                return cnvEmerProfGeneralPoliteRetries_A8712;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public string CnvEmerProfGeneralPoliteRetries_A8712_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralPoliteRetries_A8712.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralPoliteRetries_A8712.UIValue = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Min in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralPoliteRetries_A8712Min
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.Min;
			}
			set
			{
				this.cnvEmerProfGeneralPoliteRetries_A8712.Min = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Max in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralPoliteRetries_A8712Max
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.Max;
			}
			set
			{
				this.cnvEmerProfGeneralPoliteRetries_A8712.Max = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Step in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralPoliteRetries_A8712Step
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.StepSize;
			}
			set
			{
				this.cnvEmerProfGeneralPoliteRetries_A8712.StepSize = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public bool CnvEmerProfGeneralPoliteRetries_A8712_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralPoliteRetries_A8712.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public bool CnvEmerProfGeneralPoliteRetries_A8712_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralPoliteRetries_A8712.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public bool CnvEmerProfGeneralPoliteRetries_A8712_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralPoliteRetries_A8712.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public bool CnvEmerProfGeneralPoliteRetries_A8712_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralPoliteRetries_A8712.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		internal string CnvEmerProfGeneralPoliteRetries_A8712_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralPoliteRetries_A8712_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralPoliteRetries_A8712.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		internal bool CnvEmerProfGeneralPoliteRetries_A8712_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralPoliteRetries_A8712.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralPoliteRetries_A8712
		/// </summary>
		public bool CnvEmerProfGeneralPoliteRetries_A8712_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralPoliteRetries_A8712._HasDiffs;
			}
		}
		
        public System.Int32 CnvEmerProfGeneralFactor_A9548Value
        {
            get
            {
                return this.cnvEmerProfGeneralFactor_A9548.Value;
            }
            set
            {
                this.cnvEmerProfGeneralFactor_A9548.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public AcpListField CnvEmerProfGeneralFactor_A9548
		{
			get
			{
                return cnvEmerProfGeneralFactor_A9548;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public string CnvEmerProfGeneralFactor_A9548_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralFactor_A9548.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralFactor_A9548.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public bool CnvEmerProfGeneralFactor_A9548_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralFactor_A9548.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public bool CnvEmerProfGeneralFactor_A9548_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralFactor_A9548.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public bool CnvEmerProfGeneralFactor_A9548_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralFactor_A9548.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public bool CnvEmerProfGeneralFactor_A9548_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralFactor_A9548.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		internal string CnvEmerProfGeneralFactor_A9548_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralFactor_A9548_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralFactor_A9548.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		internal bool CnvEmerProfGeneralFactor_A9548_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralFactor_A9548.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralFactor_A9548
		/// </summary>
		public bool CnvEmerProfGeneralFactor_A9548_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralFactor_A9548._HasDiffs;
			}
		}
		
		/// <summary>
		/// public _Value for CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public System.String CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418Value
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Value;
			}
			set
			{
				// Surrounding whitespace is trimmed from the profile name. A null, empty or
				// all-whitespace value is ignored, and the previous name is kept.
				string trimmedValue = value?.Trim();
				if(!String.IsNullOrEmpty(trimmedValue))
				{
				    this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Value = trimmedValue;
				}
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public AcpKeyField CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		{
			get
			{
                return cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public System.String CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Value;
			}
			set
			{
				// This setter writes the value exactly as given, without the trim or empty check
				// used by the Value property.
				this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		internal string CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		internal bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418
		/// </summary>
		public bool CnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralkeyofConventionalEmergencyProfiles_A19418._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public System.Int32 ConEmerProEmergencyAutoTransmitMode_A22532Value
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.Value;
			}
			set
			{
				this.conEmerProEmergencyAutoTransmitMode_A22532.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public AcpListField ConEmerProEmergencyAutoTransmitMode_A22532
		{
			get
			{
                return conEmerProEmergencyAutoTransmitMode_A22532;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public string ConEmerProEmergencyAutoTransmitMode_A22532_UIValue
		{
			get
			{
                return this.conEmerProEmergencyAutoTransmitMode_A22532.UIValue;
			}
			set
			{
				this.conEmerProEmergencyAutoTransmitMode_A22532.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public bool ConEmerProEmergencyAutoTransmitMode_A22532_Applicable
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.Applicable;
			}
            set
            {
                this.conEmerProEmergencyAutoTransmitMode_A22532.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public bool ConEmerProEmergencyAutoTransmitMode_A22532_Valid
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.Valid;
			}
            set
            {
                this.conEmerProEmergencyAutoTransmitMode_A22532.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public bool ConEmerProEmergencyAutoTransmitMode_A22532_Visible
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.Visible;
			}
            set
            {
                this.conEmerProEmergencyAutoTransmitMode_A22532.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public bool ConEmerProEmergencyAutoTransmitMode_A22532_Editable
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.Editable;
			}
            set
            {
                this.conEmerProEmergencyAutoTransmitMode_A22532.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		internal string ConEmerProEmergencyAutoTransmitMode_A22532_UILabel
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool ConEmerProEmergencyAutoTransmitMode_A22532_HiddenStatic
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.HiddenStatic;
			}
			set
			{
				this.conEmerProEmergencyAutoTransmitMode_A22532.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		internal bool ConEmerProEmergencyAutoTransmitMode_A22532_HiddenDynamic
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532.HiddenDynamic;
			}
			set
			{
				this.conEmerProEmergencyAutoTransmitMode_A22532.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.ConEmerProEmergencyAutoTransmitMode_A22532
		/// </summary>
		public bool ConEmerProEmergencyAutoTransmitMode_A22532_HasDiffs
		{
			get
			{
				return this.conEmerProEmergencyAutoTransmitMode_A22532._HasDiffs;
			}
		}
		
        public System.Int32 CnvEmerProfGeneralTxPeriodsec1_A8212Value
        {
            get
            {
                return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Value;
            }
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec1_A8212.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public AcpSimpleRangeField CnvEmerProfGeneralTxPeriodsec1_A8212
		{
			get
			{
                return cnvEmerProfGeneralTxPeriodsec1_A8212;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public string CnvEmerProfGeneralTxPeriodsec1_A8212_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralTxPeriodsec1_A8212.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec1_A8212.UIValue = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Min in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec1_A8212Min
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Min;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec1_A8212.Min = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Max in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec1_A8212Max
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Max;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec1_A8212.Max = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Step in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec1_A8212Step
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.StepSize;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec1_A8212.StepSize = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec1_A8212_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec1_A8212.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec1_A8212_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec1_A8212.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec1_A8212_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec1_A8212.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec1_A8212_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec1_A8212.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		internal string CnvEmerProfGeneralTxPeriodsec1_A8212_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralTxPeriodsec1_A8212_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec1_A8212.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		internal bool CnvEmerProfGeneralTxPeriodsec1_A8212_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec1_A8212.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralTxPeriodsec1_A8212
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec1_A8212_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec1_A8212._HasDiffs;
			}
		}
		
        public System.Int32 CnvEmerProfGeneralImpoliteRetries_A8242Value
        {
            get
            {
                return this.cnvEmerProfGeneralImpoliteRetries_A8242.Value;
            }
            set
            {
                this.cnvEmerProfGeneralImpoliteRetries_A8242.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public AcpSimpleRangeField CnvEmerProfGeneralImpoliteRetries_A8242
		{
			get
			{
                return cnvEmerProfGeneralImpoliteRetries_A8242;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public string CnvEmerProfGeneralImpoliteRetries_A8242_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralImpoliteRetries_A8242.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralImpoliteRetries_A8242.UIValue = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Min in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralImpoliteRetries_A8242Min
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.Min;
			}
			set
			{
				this.cnvEmerProfGeneralImpoliteRetries_A8242.Min = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Max in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralImpoliteRetries_A8242Max
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.Max;
			}
			set
			{
				this.cnvEmerProfGeneralImpoliteRetries_A8242.Max = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Step in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralImpoliteRetries_A8242Step
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.StepSize;
			}
			set
			{
				this.cnvEmerProfGeneralImpoliteRetries_A8242.StepSize = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public bool CnvEmerProfGeneralImpoliteRetries_A8242_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralImpoliteRetries_A8242.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public bool CnvEmerProfGeneralImpoliteRetries_A8242_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralImpoliteRetries_A8242.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public bool CnvEmerProfGeneralImpoliteRetries_A8242_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralImpoliteRetries_A8242.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public bool CnvEmerProfGeneralImpoliteRetries_A8242_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralImpoliteRetries_A8242.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		internal string CnvEmerProfGeneralImpoliteRetries_A8242_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralImpoliteRetries_A8242_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralImpoliteRetries_A8242.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		internal bool CnvEmerProfGeneralImpoliteRetries_A8242_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralImpoliteRetries_A8242.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralImpoliteRetries_A8242
		/// </summary>
		public bool CnvEmerProfGeneralImpoliteRetries_A8242_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralImpoliteRetries_A8242._HasDiffs;
			}
		}
		
        public System.Int32 CnvEmerProfGeneralTxPeriodsec2_A9131Value
        {
            get
            {
                return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Value;
            }
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A9131.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public AcpSimpleRangeField CnvEmerProfGeneralTxPeriodsec2_A9131
		{
			get
			{
                return cnvEmerProfGeneralTxPeriodsec2_A9131;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public string CnvEmerProfGeneralTxPeriodsec2_A9131_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralTxPeriodsec2_A9131.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A9131.UIValue = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Min in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec2_A9131Min
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Min;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A9131.Min = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Max in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec2_A9131Max
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Max;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A9131.Max = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Step in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec2_A9131Step
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.StepSize;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A9131.StepSize = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A9131_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A9131.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A9131_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A9131.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A9131_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A9131.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A9131_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A9131.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		internal string CnvEmerProfGeneralTxPeriodsec2_A9131_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralTxPeriodsec2_A9131_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A9131.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		internal bool CnvEmerProfGeneralTxPeriodsec2_A9131_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A9131.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralTxPeriodsec2_A9131
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A9131_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A9131._HasDiffs;
			}
		}
		
        public System.Boolean CnvEmerProfGeneralConsoleAckRequired_A40167Value
        {
            get
            {
                return this.cnvEmerProfGeneralConsoleAckRequired_A40167.Value;
            }
            set
            {
                this.cnvEmerProfGeneralConsoleAckRequired_A40167.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public AcpField<bool> CnvEmerProfGeneralConsoleAckRequired_A40167
		{
			get
			{
                return cnvEmerProfGeneralConsoleAckRequired_A40167;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public System.Boolean CnvEmerProfGeneralConsoleAckRequired_A40167_UIValue
		{
			get
			{
                return this.CnvEmerProfGeneralConsoleAckRequired_A40167.Value;
			}
			set
			{
				this.CnvEmerProfGeneralConsoleAckRequired_A40167.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public bool CnvEmerProfGeneralConsoleAckRequired_A40167_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralConsoleAckRequired_A40167.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public bool CnvEmerProfGeneralConsoleAckRequired_A40167_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralConsoleAckRequired_A40167.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public bool CnvEmerProfGeneralConsoleAckRequired_A40167_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralConsoleAckRequired_A40167.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public bool CnvEmerProfGeneralConsoleAckRequired_A40167_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralConsoleAckRequired_A40167.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		internal string CnvEmerProfGeneralConsoleAckRequired_A40167_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralConsoleAckRequired_A40167_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralConsoleAckRequired_A40167.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		internal bool CnvEmerProfGeneralConsoleAckRequired_A40167_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralConsoleAckRequired_A40167.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralConsoleAckRequired_A40167
		/// </summary>
		public bool CnvEmerProfGeneralConsoleAckRequired_A40167_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralConsoleAckRequired_A40167._HasDiffs;
			}
		}
		
        public System.Boolean CnvPerManDownEnable_42038Value
        {
            get
            {
                return this.cnvPerManDownEnable_42038.Value;
            }
            set
            {
                this.cnvPerManDownEnable_42038.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvPerManDownEnable_42038
		/// </summary>
		public AcpField<bool> CnvPerManDownEnable_42038
		{
			get
			{
                return cnvPerManDownEnable_42038;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvPerManDownEnable_42038
		/// </summary>
		public System.Boolean CnvPerManDownEnable_42038_UIValue
		{
			get
			{
                return this.CnvPerManDownEnable_42038.Value;
			}
			set
			{
				this.CnvPerManDownEnable_42038.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvPerManDownEnable_42038
		/// </summary>
		public bool CnvPerManDownEnable_42038_Applicable
		{
			get
			{
				return this.cnvPerManDownEnable_42038.Applicable;
			}
            set
            {
                this.cnvPerManDownEnable_42038.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvPerManDownEnable_42038
		/// </summary>
		public bool CnvPerManDownEnable_42038_Valid
		{
			get
			{
				return this.cnvPerManDownEnable_42038.Valid;
			}
            set
            {
                this.cnvPerManDownEnable_42038.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvPerManDownEnable_42038
		/// </summary>
		public bool CnvPerManDownEnable_42038_Visible
		{
			get
			{
				return this.cnvPerManDownEnable_42038.Visible;
			}
            set
            {
                this.cnvPerManDownEnable_42038.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvPerManDownEnable_42038
		/// </summary>
		public bool CnvPerManDownEnable_42038_Editable
		{
			get
			{
				return this.cnvPerManDownEnable_42038.Editable;
			}
            set
            {
                this.cnvPerManDownEnable_42038.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvPerManDownEnable_42038
		/// </summary>
		internal string CnvPerManDownEnable_42038_UILabel
		{
			get
			{
				return this.cnvPerManDownEnable_42038.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvPerManDownEnable_42038
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvPerManDownEnable_42038_HiddenStatic
		{
			get
			{
				return this.cnvPerManDownEnable_42038.HiddenStatic;
			}
			set
			{
				this.cnvPerManDownEnable_42038.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvPerManDownEnable_42038
		/// </summary>
		internal bool CnvPerManDownEnable_42038_HiddenDynamic
		{
			get
			{
				return this.cnvPerManDownEnable_42038.HiddenDynamic;
			}
			set
			{
				this.cnvPerManDownEnable_42038.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvPerManDownEnable_42038
		/// </summary>
		public bool CnvPerManDownEnable_42038_HasDiffs
		{
			get
			{
				return this.cnvPerManDownEnable_42038._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public System.Int32 CnvEmerProfEmergencyHotAuxMic_A42296Value
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.Value;
			}
			set
			{
				this.cnvEmerProfEmergencyHotAuxMic_A42296.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public AcpListField CnvEmerProfEmergencyHotAuxMic_A42296
		{
			get
			{
                return cnvEmerProfEmergencyHotAuxMic_A42296;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public string CnvEmerProfEmergencyHotAuxMic_A42296_UIValue
		{
			get
			{
                return this.cnvEmerProfEmergencyHotAuxMic_A42296.UIValue;
			}
			set
			{
				this.cnvEmerProfEmergencyHotAuxMic_A42296.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public bool CnvEmerProfEmergencyHotAuxMic_A42296_Applicable
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.Applicable;
			}
            set
            {
                this.cnvEmerProfEmergencyHotAuxMic_A42296.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public bool CnvEmerProfEmergencyHotAuxMic_A42296_Valid
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.Valid;
			}
            set
            {
                this.cnvEmerProfEmergencyHotAuxMic_A42296.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public bool CnvEmerProfEmergencyHotAuxMic_A42296_Visible
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.Visible;
			}
            set
            {
                this.cnvEmerProfEmergencyHotAuxMic_A42296.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public bool CnvEmerProfEmergencyHotAuxMic_A42296_Editable
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.Editable;
			}
            set
            {
                this.cnvEmerProfEmergencyHotAuxMic_A42296.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		internal string CnvEmerProfEmergencyHotAuxMic_A42296_UILabel
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfEmergencyHotAuxMic_A42296_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfEmergencyHotAuxMic_A42296.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		internal bool CnvEmerProfEmergencyHotAuxMic_A42296_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfEmergencyHotAuxMic_A42296.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfEmergencyHotAuxMic_A42296
		/// </summary>
		public bool CnvEmerProfEmergencyHotAuxMic_A42296_HasDiffs
		{
			get
			{
				return this.cnvEmerProfEmergencyHotAuxMic_A42296._HasDiffs;
			}
		}
		
        public System.Boolean CnvPerEMGFindMeTxEnable_42920Value
        {
            get
            {
                return this.cnvPerEMGFindMeTxEnable_42920.Value;
            }
            set
            {
                this.cnvPerEMGFindMeTxEnable_42920.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public AcpField<bool> CnvPerEMGFindMeTxEnable_42920
		{
			get
			{
                return cnvPerEMGFindMeTxEnable_42920;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public System.Boolean CnvPerEMGFindMeTxEnable_42920_UIValue
		{
			get
			{
                return this.CnvPerEMGFindMeTxEnable_42920.Value;
			}
			set
			{
				this.CnvPerEMGFindMeTxEnable_42920.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public bool CnvPerEMGFindMeTxEnable_42920_Applicable
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.Applicable;
			}
            set
            {
                this.cnvPerEMGFindMeTxEnable_42920.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public bool CnvPerEMGFindMeTxEnable_42920_Valid
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.Valid;
			}
            set
            {
                this.cnvPerEMGFindMeTxEnable_42920.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public bool CnvPerEMGFindMeTxEnable_42920_Visible
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.Visible;
			}
            set
            {
                this.cnvPerEMGFindMeTxEnable_42920.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public bool CnvPerEMGFindMeTxEnable_42920_Editable
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.Editable;
			}
            set
            {
                this.cnvPerEMGFindMeTxEnable_42920.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		internal string CnvPerEMGFindMeTxEnable_42920_UILabel
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvPerEMGFindMeTxEnable_42920_HiddenStatic
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.HiddenStatic;
			}
			set
			{
				this.cnvPerEMGFindMeTxEnable_42920.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		internal bool CnvPerEMGFindMeTxEnable_42920_HiddenDynamic
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920.HiddenDynamic;
			}
			set
			{
				this.cnvPerEMGFindMeTxEnable_42920.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvPerEMGFindMeTxEnable_42920
		/// </summary>
		public bool CnvPerEMGFindMeTxEnable_42920_HasDiffs
		{
			get
			{
				return this.cnvPerEMGFindMeTxEnable_42920._HasDiffs;
			}
		}
		
        public System.Boolean CnvPerEMGFindMeRxEnable_42922Value
        {
            get
            {
                return this.cnvPerEMGFindMeRxEnable_42922.Value;
            }
            set
            {
                this.cnvPerEMGFindMeRxEnable_42922.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public AcpField<bool> CnvPerEMGFindMeRxEnable_42922
		{
			get
			{
                return cnvPerEMGFindMeRxEnable_42922;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public System.Boolean CnvPerEMGFindMeRxEnable_42922_UIValue
		{
			get
			{
                return this.CnvPerEMGFindMeRxEnable_42922.Value;
			}
			set
			{
				this.CnvPerEMGFindMeRxEnable_42922.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public bool CnvPerEMGFindMeRxEnable_42922_Applicable
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.Applicable;
			}
            set
            {
                this.cnvPerEMGFindMeRxEnable_42922.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public bool CnvPerEMGFindMeRxEnable_42922_Valid
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.Valid;
			}
            set
            {
                this.cnvPerEMGFindMeRxEnable_42922.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public bool CnvPerEMGFindMeRxEnable_42922_Visible
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.Visible;
			}
            set
            {
                this.cnvPerEMGFindMeRxEnable_42922.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public bool CnvPerEMGFindMeRxEnable_42922_Editable
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.Editable;
			}
            set
            {
                this.cnvPerEMGFindMeRxEnable_42922.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		internal string CnvPerEMGFindMeRxEnable_42922_UILabel
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvPerEMGFindMeRxEnable_42922_HiddenStatic
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.HiddenStatic;
			}
			set
			{
				this.cnvPerEMGFindMeRxEnable_42922.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		internal bool CnvPerEMGFindMeRxEnable_42922_HiddenDynamic
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922.HiddenDynamic;
			}
			set
			{
				this.cnvPerEMGFindMeRxEnable_42922.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvPerEMGFindMeRxEnable_42922
		/// </summary>
		public bool CnvPerEMGFindMeRxEnable_42922_HasDiffs
		{
			get
			{
				return this.cnvPerEMGFindMeRxEnable_42922._HasDiffs;
			}
		}
		
        public System.Boolean CnvEmerProfImpactDetectionEn_A43391Value
        {
            get
            {
                return this.cnvEmerProfImpactDetectionEn_A43391.Value;
            }
            set
            {
                this.cnvEmerProfImpactDetectionEn_A43391.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public AcpField<bool> CnvEmerProfImpactDetectionEn_A43391
		{
			get
			{
                return cnvEmerProfImpactDetectionEn_A43391;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public System.Boolean CnvEmerProfImpactDetectionEn_A43391_UIValue
		{
			get
			{
                return this.CnvEmerProfImpactDetectionEn_A43391.Value;
			}
			set
			{
				this.CnvEmerProfImpactDetectionEn_A43391.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public bool CnvEmerProfImpactDetectionEn_A43391_Applicable
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.Applicable;
			}
            set
            {
                this.cnvEmerProfImpactDetectionEn_A43391.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public bool CnvEmerProfImpactDetectionEn_A43391_Valid
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.Valid;
			}
            set
            {
                this.cnvEmerProfImpactDetectionEn_A43391.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public bool CnvEmerProfImpactDetectionEn_A43391_Visible
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.Visible;
			}
            set
            {
                this.cnvEmerProfImpactDetectionEn_A43391.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public bool CnvEmerProfImpactDetectionEn_A43391_Editable
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.Editable;
			}
            set
            {
                this.cnvEmerProfImpactDetectionEn_A43391.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		internal string CnvEmerProfImpactDetectionEn_A43391_UILabel
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfImpactDetectionEn_A43391_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfImpactDetectionEn_A43391.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		internal bool CnvEmerProfImpactDetectionEn_A43391_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfImpactDetectionEn_A43391.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfImpactDetectionEn_A43391
		/// </summary>
		public bool CnvEmerProfImpactDetectionEn_A43391_HasDiffs
		{
			get
			{
				return this.cnvEmerProfImpactDetectionEn_A43391._HasDiffs;
			}
		}
		
        public System.Boolean EmergencyExitOnChannelChange_43590Value
        {
            get
            {
                return this.emergencyExitOnChannelChange_43590.Value;
            }
            set
            {
                this.emergencyExitOnChannelChange_43590.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for EmergencyExitOnChannelChange_43590
		/// </summary>
		public AcpField<bool> EmergencyExitOnChannelChange_43590
		{
			get
			{
                return emergencyExitOnChannelChange_43590;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for EmergencyExitOnChannelChange_43590
		/// </summary>
		public System.Boolean EmergencyExitOnChannelChange_43590_UIValue
		{
			get
			{
                return this.EmergencyExitOnChannelChange_43590.Value;
			}
			set
			{
				this.EmergencyExitOnChannelChange_43590.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		public bool EmergencyExitOnChannelChange_43590_Applicable
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.Applicable;
			}
            set
            {
                this.emergencyExitOnChannelChange_43590.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		public bool EmergencyExitOnChannelChange_43590_Valid
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.Valid;
			}
            set
            {
                this.emergencyExitOnChannelChange_43590.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		public bool EmergencyExitOnChannelChange_43590_Visible
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.Visible;
			}
            set
            {
                this.emergencyExitOnChannelChange_43590.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		public bool EmergencyExitOnChannelChange_43590_Editable
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.Editable;
			}
            set
            {
                this.emergencyExitOnChannelChange_43590.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		internal string EmergencyExitOnChannelChange_43590_UILabel
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool EmergencyExitOnChannelChange_43590_HiddenStatic
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.HiddenStatic;
			}
			set
			{
				this.emergencyExitOnChannelChange_43590.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		internal bool EmergencyExitOnChannelChange_43590_HiddenDynamic
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590.HiddenDynamic;
			}
			set
			{
				this.emergencyExitOnChannelChange_43590.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.EmergencyExitOnChannelChange_43590
		/// </summary>
		public bool EmergencyExitOnChannelChange_43590_HasDiffs
		{
			get
			{
				return this.emergencyExitOnChannelChange_43590._HasDiffs;
			}
		}
		
        public System.Int32 CnvEmerProfGeneralTxPeriodsec2_A43600Value
        {
            get
            {
                return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Value;
            }
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A43600.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public AcpSimpleRangeField CnvEmerProfGeneralTxPeriodsec2_A43600
		{
			get
			{
                return cnvEmerProfGeneralTxPeriodsec2_A43600;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public string CnvEmerProfGeneralTxPeriodsec2_A43600_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralTxPeriodsec2_A43600.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A43600.UIValue = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Min in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec2_A43600Min
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Min;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A43600.Min = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Max in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec2_A43600Max
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Max;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A43600.Max = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to Step in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		internal System.Int32 CnvEmerProfGeneralTxPeriodsec2_A43600Step
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.StepSize;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A43600.StepSize = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A43600_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A43600.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A43600_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A43600.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A43600_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A43600.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A43600_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralTxPeriodsec2_A43600.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		internal string CnvEmerProfGeneralTxPeriodsec2_A43600_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralTxPeriodsec2_A43600_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A43600.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		internal bool CnvEmerProfGeneralTxPeriodsec2_A43600_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralTxPeriodsec2_A43600.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralTxPeriodsec2_A43600
		/// </summary>
		public bool CnvEmerProfGeneralTxPeriodsec2_A43600_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralTxPeriodsec2_A43600._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public System.Int32 CnvEmerProfGeneralRemoteActivationEmergencyValue
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.Value;
			}
			set
			{
				this.cnvEmerProfGeneralRemoteActivationEmergency.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public AcpListField CnvEmerProfGeneralRemoteActivationEmergency
		{
			get
			{
                return cnvEmerProfGeneralRemoteActivationEmergency;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public string CnvEmerProfGeneralRemoteActivationEmergency_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralRemoteActivationEmergency.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralRemoteActivationEmergency.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public bool CnvEmerProfGeneralRemoteActivationEmergency_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralRemoteActivationEmergency.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public bool CnvEmerProfGeneralRemoteActivationEmergency_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralRemoteActivationEmergency.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public bool CnvEmerProfGeneralRemoteActivationEmergency_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralRemoteActivationEmergency.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public bool CnvEmerProfGeneralRemoteActivationEmergency_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralRemoteActivationEmergency.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		internal string CnvEmerProfGeneralRemoteActivationEmergency_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralRemoteActivationEmergency_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralRemoteActivationEmergency.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		internal bool CnvEmerProfGeneralRemoteActivationEmergency_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralRemoteActivationEmergency.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralRemoteActivationEmergency
		/// </summary>
		public bool CnvEmerProfGeneralRemoteActivationEmergency_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralRemoteActivationEmergency._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public System.Int32 CnvEmerProfGeneralEmergencyAlarmRxIndicatorTypeValue
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Value;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public AcpListField CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		{
			get
			{
                return cnvEmerProfGeneralEmergencyAlarmRxIndicatorType;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public string CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_UIValue
		{
			get
			{
                return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.UIValue;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		internal string CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		internal bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType
		/// </summary>
		public bool CnvEmerProfGeneralEmergencyAlarmRxIndicatorType_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralEmergencyAlarmRxIndicatorType._HasDiffs;
			}
		}
		
        public System.Boolean CnvEmerProfGeneralSilentAlarmValue
        {
            get
            {
                return this.cnvEmerProfGeneralSilentAlarm.Value;
            }
            set
            {
                this.cnvEmerProfGeneralSilentAlarm.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public AcpField<bool> CnvEmerProfGeneralSilentAlarm
		{
			get
			{
                return cnvEmerProfGeneralSilentAlarm;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public System.Boolean CnvEmerProfGeneralSilentAlarm_UIValue
		{
			get
			{
                return this.CnvEmerProfGeneralSilentAlarm.Value;
			}
			set
			{
				this.CnvEmerProfGeneralSilentAlarm.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public bool CnvEmerProfGeneralSilentAlarm_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralSilentAlarm.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public bool CnvEmerProfGeneralSilentAlarm_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralSilentAlarm.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public bool CnvEmerProfGeneralSilentAlarm_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralSilentAlarm.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public bool CnvEmerProfGeneralSilentAlarm_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralSilentAlarm.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		internal string CnvEmerProfGeneralSilentAlarm_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralSilentAlarm_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralSilentAlarm.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		internal bool CnvEmerProfGeneralSilentAlarm_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralSilentAlarm.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralSilentAlarm
		/// </summary>
		public bool CnvEmerProfGeneralSilentAlarm_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralSilentAlarm._HasDiffs;
			}
		}
		
        public System.Boolean CnvEmerProfGeneralUnmuteOptionValue
        {
            get
            {
                return this.cnvEmerProfGeneralUnmuteOption.Value;
            }
            set
            {
                this.cnvEmerProfGeneralUnmuteOption.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public AcpField<bool> CnvEmerProfGeneralUnmuteOption
		{
			get
			{
                return cnvEmerProfGeneralUnmuteOption;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public System.Boolean CnvEmerProfGeneralUnmuteOption_UIValue
		{
			get
			{
                return this.CnvEmerProfGeneralUnmuteOption.Value;
			}
			set
			{
				this.CnvEmerProfGeneralUnmuteOption.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public bool CnvEmerProfGeneralUnmuteOption_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralUnmuteOption.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public bool CnvEmerProfGeneralUnmuteOption_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralUnmuteOption.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public bool CnvEmerProfGeneralUnmuteOption_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralUnmuteOption.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public bool CnvEmerProfGeneralUnmuteOption_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralUnmuteOption.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		internal string CnvEmerProfGeneralUnmuteOption_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralUnmuteOption_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralUnmuteOption.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		internal bool CnvEmerProfGeneralUnmuteOption_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralUnmuteOption.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralUnmuteOption
		/// </summary>
		public bool CnvEmerProfGeneralUnmuteOption_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralUnmuteOption._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public System.Int32 CnvEmerProfEmergencyDisplayControlValue
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.Value;
			}
			set
			{
				this.cnvEmerProfEmergencyDisplayControl.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public AcpListField CnvEmerProfEmergencyDisplayControl
		{
			get
			{
                return cnvEmerProfEmergencyDisplayControl;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public string CnvEmerProfEmergencyDisplayControl_UIValue
		{
			get
			{
                return this.cnvEmerProfEmergencyDisplayControl.UIValue;
			}
			set
			{
				this.cnvEmerProfEmergencyDisplayControl.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyDisplayControl_Applicable
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.Applicable;
			}
            set
            {
                this.cnvEmerProfEmergencyDisplayControl.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyDisplayControl_Valid
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.Valid;
			}
            set
            {
                this.cnvEmerProfEmergencyDisplayControl.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyDisplayControl_Visible
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.Visible;
			}
            set
            {
                this.cnvEmerProfEmergencyDisplayControl.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyDisplayControl_Editable
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.Editable;
			}
            set
            {
                this.cnvEmerProfEmergencyDisplayControl.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		internal string CnvEmerProfEmergencyDisplayControl_UILabel
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfEmergencyDisplayControl_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfEmergencyDisplayControl.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		internal bool CnvEmerProfEmergencyDisplayControl_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfEmergencyDisplayControl.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfEmergencyDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyDisplayControl_HasDiffs
		{
			get
			{
				return this.cnvEmerProfEmergencyDisplayControl._HasDiffs;
			}
		}
		
		/// <summary>
		/// public Value for CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public System.Int32 CnvEmerProfEmergencyRxDisplayControlValue
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.Value;
			}
			set
			{
				this.cnvEmerProfEmergencyRxDisplayControl.Value = value;
			}
		}

		/// <summary>
		/// public get accessor for CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public AcpListField CnvEmerProfEmergencyRxDisplayControl
		{
			get
			{
                return cnvEmerProfEmergencyRxDisplayControl;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public string CnvEmerProfEmergencyRxDisplayControl_UIValue
		{
			get
			{
                return this.cnvEmerProfEmergencyRxDisplayControl.UIValue;
			}
			set
			{
				this.cnvEmerProfEmergencyRxDisplayControl.UIValue = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyRxDisplayControl_Applicable
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.Applicable;
			}
            set
            {
                this.cnvEmerProfEmergencyRxDisplayControl.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyRxDisplayControl_Valid
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.Valid;
			}
            set
            {
                this.cnvEmerProfEmergencyRxDisplayControl.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyRxDisplayControl_Visible
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.Visible;
			}
            set
            {
                this.cnvEmerProfEmergencyRxDisplayControl.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyRxDisplayControl_Editable
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.Editable;
			}
            set
            {
                this.cnvEmerProfEmergencyRxDisplayControl.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		internal string CnvEmerProfEmergencyRxDisplayControl_UILabel
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfEmergencyRxDisplayControl_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfEmergencyRxDisplayControl.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		internal bool CnvEmerProfEmergencyRxDisplayControl_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfEmergencyRxDisplayControl.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfEmergencyRxDisplayControl
		/// </summary>
		public bool CnvEmerProfEmergencyRxDisplayControl_HasDiffs
		{
			get
			{
				return this.cnvEmerProfEmergencyRxDisplayControl._HasDiffs;
			}
		}
		
        public System.Boolean CnvEmerProfGeneralDisableEmergencyCallIndicationsValue
        {
            get
            {
                return this.cnvEmerProfGeneralDisableEmergencyCallIndications.Value;
            }
            set
            {
                this.cnvEmerProfGeneralDisableEmergencyCallIndications.Value = value;
            }
        }

        /// <summary>
		/// public get accessor for CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public AcpField<bool> CnvEmerProfGeneralDisableEmergencyCallIndications
		{
			get
			{
                return cnvEmerProfGeneralDisableEmergencyCallIndications;
            }
		}

		/// <summary>
		/// public UIValue (the display value based on the underlying persisted value) for CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public System.Boolean CnvEmerProfGeneralDisableEmergencyCallIndications_UIValue
		{
			get
			{
                return this.CnvEmerProfGeneralDisableEmergencyCallIndications.Value;
			}
			set
			{
				this.CnvEmerProfGeneralDisableEmergencyCallIndications.Value = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to Applicable in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public bool CnvEmerProfGeneralDisableEmergencyCallIndications_Applicable
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.Applicable;
			}
            set
            {
                this.cnvEmerProfGeneralDisableEmergencyCallIndications.Applicable = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Valid in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public bool CnvEmerProfGeneralDisableEmergencyCallIndications_Valid
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.Valid;
			}
            set
            {
                this.cnvEmerProfGeneralDisableEmergencyCallIndications.Valid = value;
            }
		}
		
        /// <summary>
		/// public property to wrap access to Visible in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public bool CnvEmerProfGeneralDisableEmergencyCallIndications_Visible
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.Visible;
			}
            set
            {
                this.cnvEmerProfGeneralDisableEmergencyCallIndications.Visible = value;
            }
		}
		
		/// <summary>
		/// public property to wrap access to Editable in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public bool CnvEmerProfGeneralDisableEmergencyCallIndications_Editable
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.Editable;
			}
            set
            {
                this.cnvEmerProfGeneralDisableEmergencyCallIndications.Editable = value;
            }
		}
				
        /// <summary>
		/// internal property to wrap access to Name in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		internal string CnvEmerProfGeneralDisableEmergencyCallIndications_UILabel
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.UIName;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenStatic in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		/// <remarks>
		/// Used by UI Code - LOAD time population of fields
		/// </remarks>
		internal bool CnvEmerProfGeneralDisableEmergencyCallIndications_HiddenStatic
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.HiddenStatic;
			}
			set
			{
				this.cnvEmerProfGeneralDisableEmergencyCallIndications.HiddenStatic = value;
			}
		}
		
		/// <summary>
		/// internal property to wrap access to HiddenDynamic in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		internal bool CnvEmerProfGeneralDisableEmergencyCallIndications_HiddenDynamic
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications.HiddenDynamic;
			}
			set
			{
				this.cnvEmerProfGeneralDisableEmergencyCallIndications.HiddenDynamic = value;
			}
		}
		
		/// <summary>
		/// public property to wrap access to HasDiffs in this.CnvEmerProfGeneralDisableEmergencyCallIndications
		/// </summary>
		public bool CnvEmerProfGeneralDisableEmergencyCallIndications_HasDiffs
		{
			get
			{
				return this.cnvEmerProfGeneralDisableEmergencyCallIndications._HasDiffs;
			}
		}
        #endregion

        #region Cross-domain References		
		/// <summary>
		/// Class instance/property used to access the emergency wide assembly.
		/// </summary>
		public EmergencyWide.EmergencyWide RefEmergencyWide
		{
			get
			{
				// The first entry returned for 2032 is used. The as-cast gives null when that
				// entry is not an EmergencyWide.
				return FeatureManager.GetFeature(2032)[0]
				as EmergencyWide.EmergencyWide;
			}
		}
		
		/// <summary>
		/// Class instance/property used to access the radio wide assembly.
		/// </summary>
		public RadioWide.RadioWide RefRadioWide
		{
			get
			{
				// The first entry returned for 2045 is used. The as-cast gives null when that
				// entry is not a RadioWide.
				return FeatureManager.GetFeature(2045)[0]
				as RadioWide.RadioWide;
			}
		}	
						
		/// <summary>
		/// Helper function to get the feature recordset.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset recordset = null;
			// Returns null when there is no parent recordset or it has no container document.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				recordset = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return recordset;
		} 
		#endregion
		
    } // General
} // Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
