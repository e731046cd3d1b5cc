using System;
using System.Collections.Generic;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// One settings section holding the general data options. Each setting is a business-layer
    /// field built in Init, with its rules attached in SetConstraints and its links to other
    /// settings wired in SetupDependencies.
    /// </summary>
    [Serializable]
    public class General : AcpBusinessLayer.FeatureSection
    {
        /// <summary>
        /// Constructor
        /// The base class constructor is called first or else the settings set here will be reset to defaults in the base constructor
        /// </summary>
        /// <param name="parent"></param>
        public General(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Init runs after base(parent) has finished, so the values set here are not
            // overwritten by the base constructor's defaults.
            Init();
        }

        /// <summary>
        /// Used for MainView undo 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            //Not needed, all data is inside of base class
        }

        #region Variables

        //BP declares
        AcpBusinessLayer.AcpField<bool> dataWideGeneralContextDeactivationAlertTone_A7715;
        AcpBusinessLayer.AcpField<bool> dataWideGeneralICMPEcho_A8219;
        AcpBusinessLayer.AcpIPAddressField dataWideGeneralPeerIPAddress1_A8524;
        AcpBusinessLayer.AcpField<bool> dataWideGeneralSNMPTraps_A9166;
        AcpBusinessLayer.AcpIPAddressField dataWideGeneralSubscriberIPAddress1_A9222;
        AcpBusinessLayer.AcpListField dataWideGeneralPeerIPAddressAssignmentType1_A22376;
        AcpBusinessLayer.AcpListField dataWideGeneralPeerIPAddressAssignmentType2_A22377;
        AcpBusinessLayer.AcpIPAddressField dataWideGeneralBTDUNSUIPAddress_A41120;
        AcpBusinessLayer.AcpIPAddressField dataWideGeneralBTDUNPeerIPAddress_A41123;
        AcpBusinessLayer.AcpListField dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
        AcpBusinessLayer.AcpField<bool> dataWideGeneralDeleteMessagesOnSessionEnd_41308;
        AcpBusinessLayer.AcpIPAddressField dataWideGeneralDVRIPAddress_A41818;
        AcpBusinessLayer.AcpIPAddressField dataWideGeneralMobileSubIPAddress_A41819;
        AcpBusinessLayer.AcpFieldX<long, string> dataWideGeneralInternalRadioSubnet_A42073;
        AcpBusinessLayer.AcpSimpleRangeField dataWideLTEAPCOAvalancheTime_A42204;
        AcpBusinessLayer.AcpField<bool> directTMSContentDisplay_42323;
        AcpBusinessLayer.AcpField<bool> dataWideExternalTextMessagingBroadcast_42418;
        AcpBusinessLayer.AcpSimpleRangeField dataWideGeneralBroadbandCheckbackTime_A42862;
        AcpBusinessLayer.AcpField<bool> sensorMeasurementReporting_A43021;
        AcpBusinessLayer.AcpField<bool> acknowledgedGunHolsterStateReportingEnable_43551;
        AcpBusinessLayer.AcpField<bool> acknowledgedStunGunStateReportingEnable_43552;
        AcpBusinessLayer.AcpField<bool> acknowledgedWeaponFiredEventReportingEnable_43582;
        #endregion

        #region Standard Features

        /// <summary>
        /// Create the controls that make up the feature and sets their values
        /// Don't attempt to resolve/reference anything that exists outside of this feature
        /// If there is something from this or some other feature that needs to be referenced we need to use PopulateReferences()
        ///     which is called after this and after all features have been created
        /// Anything that needs to have dependency on anything else (can't exist without them) needs to be done in SetupDependencies
        ///     which is called after populate references
        /// </summary>
        public override void Init()
        {
            // Each field gets a default value, this section as owner, a key string and a UI label
            // resource. The key string also appears in producerFields in Init(List<string>), so
            // the two must stay identical or the field will not be rebuilt there.
            dataWideGeneralContextDeactivationAlertTone_A7715 = new AcpBusinessLayer.AcpField<bool>(true, this, "DataWideGeneralContextDeactivationAlertTone_A7715", CommonResources.AcgResources.ID_CONTEXTDEACTIVATIONALERTTONE);//** Attrib "Start_Value" missing: DataWideGeneralContextDeactivationAlertTone_A7715_StartValue
            dataWideGeneralContextDeactivationAlertTone_A7715.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            // DataTransferOrder sets where this field falls in the write sequence. The numbers are
            // not contiguous, so only their relative order counts; keep each one in step with the
            // matching assignment in Init(List<string>).
            dataWideGeneralContextDeactivationAlertTone_A7715.DataTransferOrder = 1;//** Attrib "Write order" missing: DataWideGeneralContextDeactivationAlertTone_A7715

            dataWideGeneralICMPEcho_A8219 = new AcpBusinessLayer.AcpField<bool>(true, this, "DataWideGeneralICMPEcho_A8219", CommonResources.AcgResources.ID_ICMPECHO);//** Attrib "Start_Value" missing: DataWideGeneralICMPEcho_A8219_StartValue
            dataWideGeneralICMPEcho_A8219.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralICMPEcho_A8219.DataTransferOrder = 2;//** Attrib "Write order" missing: DataWideGeneralICMPEcho_A8219

            // The default is a hexadecimal string parsed with Convert.ToInt64 and base 16. The
            // result is a long that the IP address field stores as its raw value.
            dataWideGeneralPeerIPAddress1_A8524 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x280A8C0", 16), this, "DataWideGeneralPeerIPAddress1_A8524", CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralPeerIPAddress1_A8524_StartValue
            dataWideGeneralPeerIPAddress1_A8524.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralPeerIPAddress1_A8524.DataTransferOrder = 6;//** Attrib "Write order" missing: DataWideGeneralPeerIPAddress1_A8524

            dataWideGeneralSNMPTraps_A9166 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideGeneralSNMPTraps_A9166", CommonResources.AcgResources.ID_SNMPTRAPS);//** Attrib "Start_Value" missing: DataWideGeneralSNMPTraps_A9166_StartValue
            dataWideGeneralSNMPTraps_A9166.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            dataWideGeneralSNMPTraps_A9166.DataTransferOrder = 5;//** Attrib "Write order" missing: DataWideGeneralSNMPTraps_A9166

            dataWideGeneralSubscriberIPAddress1_A9222 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x180A8C0", 16), this, "DataWideGeneralSubscriberIPAddress1_A9222", CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralSubscriberIPAddress1_A9222_StartValue
            dataWideGeneralSubscriberIPAddress1_A9222.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralSubscriberIPAddress1_A9222.DataTransferOrder = 3;//** Attrib "Write order" missing: DataWideGeneralSubscriberIPAddress1_A9222

            // List fields take an index as their default, here 0, so they start on the first entry
            // of their LOVs string table.
            dataWideGeneralPeerIPAddressAssignmentType1_A22376 = new AcpBusinessLayer.AcpListField(0, this, "DataWideGeneralPeerIPAddressAssignmentType1_A22376", CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralPeerIPAddressAssignmentType1_A22376LovStrs);//** Attrib "Start_Value" missing: DataWideGeneralPeerIPAddressAssignmentType1_A22376_StartValue
            dataWideGeneralPeerIPAddressAssignmentType1_A22376.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralPeerIPAddressAssignmentType1_A22376.DataTransferOrder = 7;//** Attrib "Write order" missing: DataWideGeneralPeerIPAddressAssignmentType1_A22376

            dataWideGeneralPeerIPAddressAssignmentType2_A22377 = new AcpBusinessLayer.AcpListField(0, this, "DataWideGeneralPeerIPAddressAssignmentType2_A22377", CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralPeerIPAddressAssignmentType2_A22377LovStrs);//** Attrib "Start_Value" missing: DataWideGeneralPeerIPAddressAssignmentType2_A22377_StartValue
            dataWideGeneralPeerIPAddressAssignmentType2_A22377.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralPeerIPAddressAssignmentType2_A22377.DataTransferOrder = 28;//** Attrib "Write order" missing: DataWideGeneralPeerIPAddressAssignmentType2_A22377

            dataWideGeneralBTDUNSUIPAddress_A41120 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x182A8C0", 16), this, "DataWideGeneralBTDUNSUIPAddress_A41120", CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESSUBSCRIBERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralBTDUNSUIPAddress_A41120_StartValue
            dataWideGeneralBTDUNSUIPAddress_A41120.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralBTDUNSUIPAddress_A41120.DataTransferOrder = 13;//** Attrib "Write order" missing: DataWideGeneralBTDUNSUIPAddress_A41120

            dataWideGeneralBTDUNPeerIPAddress_A41123 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x282A8C0", 16), this, "DataWideGeneralBTDUNPeerIPAddress_A41123", CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralBTDUNPeerIPAddress_A41123_StartValue
            dataWideGeneralBTDUNPeerIPAddress_A41123.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralBTDUNPeerIPAddress_A41123.DataTransferOrder = 14;//** Attrib "Write order" missing: DataWideGeneralBTDUNPeerIPAddress_A41123

            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 = new AcpBusinessLayer.AcpListField(0, this, "DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124", CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124LovStrs);//** Attrib "Start_Value" missing: DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_StartValue
            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.DataTransferOrder = 8;//** Attrib "Write order" missing: DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124

            dataWideGeneralDeleteMessagesOnSessionEnd_41308 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideGeneralDeleteMessagesOnSessionEnd_41308", CommonResources.AcgResources.ID_DELETEMESSAGESONSESSIONEND);//** Attrib "Start_Value" missing: DataWideGeneralDeleteMessagesOnSessionEnd_41308_StartValue
            dataWideGeneralDeleteMessagesOnSessionEnd_41308.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            dataWideGeneralDeleteMessagesOnSessionEnd_41308.DataTransferOrder = 60;//** Attrib "Write order" missing: DataWideGeneralDeleteMessagesOnSessionEnd_41308

            // This field reuses the serial link 2 peer address label even though its key names
            // DVR. Both SetupDependencies and SetConstraints refer to it by the field, not by the
            // label.
            dataWideGeneralDVRIPAddress_A41818 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x281A8C0", 16), this, "DataWideGeneralDVRIPAddress_A41818", CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESPEERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralDVRIPAddress_A41818_StartValue
            dataWideGeneralDVRIPAddress_A41818.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralDVRIPAddress_A41818.DataTransferOrder = 27;//** Attrib "Write order" missing: DataWideGeneralDVRIPAddress_A41818

            dataWideGeneralMobileSubIPAddress_A41819 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x181A8C0", 16), this, "DataWideGeneralMobileSubIPAddress_A41819", CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESSUBSCRIBERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralMobileSubIPAddress_A41819_StartValue
            dataWideGeneralMobileSubIPAddress_A41819.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralMobileSubIPAddress_A41819.DataTransferOrder = 26;//** Attrib "Write order" missing: DataWideGeneralMobileSubIPAddress_A41819

            // The subnet is stored as a long and shown as a string. ConvertSubnetAddress handles
            // both directions of that conversion.
            dataWideGeneralInternalRadioSubnet_A42073 = new AcpBusinessLayer.AcpFieldX<long, string>(Convert.ToInt64("0xC7000000", 16), new ConvertSubnetAddress(), this, "DataWideGeneralInternalRadioSubnet_A42073", CommonResources.AcgResources.ID_INTERNALRADIOSUBNET);//** Attrib "Start_Value" missing: DataWideGeneralInternalRadioSubnet_A42073_StartValue
            // Troubleshooter view level, unlike the Basic and Advanced fields around it.
            dataWideGeneralInternalRadioSubnet_A42073.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Troubleshooter;
            dataWideGeneralInternalRadioSubnet_A42073.DataTransferOrder = 55;//** Attrib "Write order" missing: DataWideGeneralInternalRadioSubnet_A42073

            // The range field is 0 to 3600 with a default of 180. ID_DISABLED is passed as the
            // special-value label.
            dataWideLTEAPCOAvalancheTime_A42204 = new AcpBusinessLayer.AcpSimpleRangeField(180, this, "DataWideLTEAPCOAvalancheTime_A42204", CommonResources.AcgResources.ID_APCOAVALANCHETIMESEC, 0, 3600, CommonResources.AcgResources.ID_DISABLED, null);//** Attrib "Start_Value" missing: DataWideLTEAPCOAvalancheTime_A42204_StartValue
            dataWideLTEAPCOAvalancheTime_A42204.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideLTEAPCOAvalancheTime_A42204.DataTransferOrder = 56;//** Attrib "Write order" missing: DataWideLTEAPCOAvalancheTime_A42204
            // With ShowHexValue set to false, the UI shows the range value as a plain number.
            dataWideLTEAPCOAvalancheTime_A42204.ShowHexValue = false;

            directTMSContentDisplay_42323 = new AcpBusinessLayer.AcpField<bool>(false, this, "DirectTMSContentDisplay_42323", CommonResources.AcgResources.ID_DIRECTTMSCONTENTDISPLAY);//** Attrib "Start_Value" missing: DirectTMSContentDisplay_42323_StartValue
            directTMSContentDisplay_42323.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
            directTMSContentDisplay_42323.DataTransferOrder = 61;//** Attrib "Write order" missing: DirectTMSContentDisplay_42323

            dataWideExternalTextMessagingBroadcast_42418 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideExternalTextMessagingBroadcast_42418", CommonResources.AcgResources.ID_EXTERNALTEXTMESSAGINGBROADCAST);//** Attrib "Start_Value" missing: DataWideExternalTextMessagingBroadcast_42418_StartValue
            dataWideExternalTextMessagingBroadcast_42418.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideExternalTextMessagingBroadcast_42418.DataTransferOrder = 62;//** Attrib "Write order" missing: DataWideExternalTextMessagingBroadcast_42418

            // Same range as the avalanche time, plus extra arguments 0 and 1 and a legacy titles
            // table. The meaning of 0 and 1 comes from AcpSimpleRangeField.
            dataWideGeneralBroadbandCheckbackTime_A42862 = new AcpBusinessLayer.AcpSimpleRangeField(180, this, "DataWideGeneralBroadbandCheckbackTime_A42862", CommonResources.AcgResources.ID_BROADBANDCHECKBACKTIMESEC, 0, 3600, CommonResources.AcgResources.ID_DISABLED, null, 0, 1, LegacyTitles.DataWideGeneralBroadbandCheckbackTime_A42862LegacyTitles);//** Attrib "Start_Value" missing: DataWideGeneralBroadbandCheckbackTime_A42862_StartValue
            dataWideGeneralBroadbandCheckbackTime_A42862.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            dataWideGeneralBroadbandCheckbackTime_A42862.DataTransferOrder = 77;//** Attrib "Write order" missing: DataWideGeneralBroadbandCheckbackTime_A42862
            dataWideGeneralBroadbandCheckbackTime_A42862.ShowHexValue = false;

            sensorMeasurementReporting_A43021 = new AcpBusinessLayer.AcpField<bool>(false, this, "SensorMeasurementReporting_A43021", CommonResources.AcgResources.ID_SENSORMEASUREMENTREPORTING);//** Attrib "Start_Value" missing: SensorMeasurementReporting_A43021_StartValue
            sensorMeasurementReporting_A43021.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            sensorMeasurementReporting_A43021.DataTransferOrder = 70;//** Attrib "Write order" missing: SensorMeasurementReporting_A43021

            acknowledgedGunHolsterStateReportingEnable_43551 = new AcpBusinessLayer.AcpField<bool>(false, this, "AcknowledgedGunHolsterStateReportingEnable_43551", CommonResources.AcgResources.ID_ACKNOWLEDGEDGUNHOLSTERSTATEREPORTINGENABLE);//** Attrib "Start_Value" missing: AcknowledgedGunHolsterStateReportingEnable_43551_StartValue
            acknowledgedGunHolsterStateReportingEnable_43551.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            acknowledgedGunHolsterStateReportingEnable_43551.DataTransferOrder = 71;//** Attrib "Write order" missing: AcknowledgedGunHolsterStateReportingEnable_43551

            acknowledgedStunGunStateReportingEnable_43552 = new AcpBusinessLayer.AcpField<bool>(false, this, "AcknowledgedStunGunStateReportingEnable_43552", CommonResources.AcgResources.ID_ACKNOWLEDGEDSTUNGUNSTATEREPORTINGENABLE);//** Attrib "Start_Value" missing: AcknowledgedStunGunStateReportingEnable_43552_StartValue
            acknowledgedStunGunStateReportingEnable_43552.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            acknowledgedStunGunStateReportingEnable_43552.DataTransferOrder = 72;//** Attrib "Write order" missing: AcknowledgedStunGunStateReportingEnable_43552

            acknowledgedWeaponFiredEventReportingEnable_43582 = new AcpBusinessLayer.AcpField<bool>(false, this, "AcknowledgedWeaponFiredEventReportingEnable_43582", CommonResources.AcgResources.ID_ACKNOWLEDGEDWEAPONFIREDEVENTREPORTINGENABLE);//** Attrib "Start_Value" missing: AcknowledgedWeaponFiredEventReportingEnable_43582_StartValue
            acknowledgedWeaponFiredEventReportingEnable_43582.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
            acknowledgedWeaponFiredEventReportingEnable_43582.DataTransferOrder = 73;//** Attrib "Write order" missing: AcknowledgedWeaponFiredEventReportingEnable_43582


            // Section attributes
            this.FeatureSectionName = "General";
            // The section Id and FeatureSectionName identify this section to the framework. They
            // are set after the fields, both here and in the producerFields overload.
            this.Id = 10066;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;//"Write data order" missing: General

        } //Init

        /// <summary>
        /// This overload rebuilds fields only during a drop operation. A field is rebuilt only when
        /// its key string is listed in producerFields. If producerFields is null, or no drop
        /// operation is active, no field is touched here, but the section attributes below are
        /// still set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // The null check keeps a missing list from throwing at Contains.
            if (SeldeTro.AppInfoManager.DropOperation && (producerFields != null))
            {

                // Each block repeats the matching Init() construction for one field. The values
                // must stay in step with Init(), or a drop operation will produce a field that
                // differs from a freshly created one.
                if (producerFields.Contains("DataWideGeneralContextDeactivationAlertTone_A7715"))
                {
                    dataWideGeneralContextDeactivationAlertTone_A7715 = new AcpBusinessLayer.AcpField<bool>(true, this, "DataWideGeneralContextDeactivationAlertTone_A7715", CommonResources.AcgResources.ID_CONTEXTDEACTIVATIONALERTTONE);//** Attrib "Start_Value" missing: DataWideGeneralContextDeactivationAlertTone_A7715_StartValue
                    dataWideGeneralContextDeactivationAlertTone_A7715.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    dataWideGeneralContextDeactivationAlertTone_A7715.DataTransferOrder = 1;//** Attrib "Write order" missing: DataWideGeneralContextDeactivationAlertTone_A7715
                }

                if (producerFields.Contains("DataWideGeneralICMPEcho_A8219"))
                {
                    dataWideGeneralICMPEcho_A8219 = new AcpBusinessLayer.AcpField<bool>(true, this, "DataWideGeneralICMPEcho_A8219", CommonResources.AcgResources.ID_ICMPECHO);//** Attrib "Start_Value" missing: DataWideGeneralICMPEcho_A8219_StartValue
                    dataWideGeneralICMPEcho_A8219.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralICMPEcho_A8219.DataTransferOrder = 2;//** Attrib "Write order" missing: DataWideGeneralICMPEcho_A8219
                }

                if (producerFields.Contains("DataWideGeneralPeerIPAddress1_A8524"))
                {
                    dataWideGeneralPeerIPAddress1_A8524 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x280A8C0", 16), this, "DataWideGeneralPeerIPAddress1_A8524", CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralPeerIPAddress1_A8524_StartValue
                    dataWideGeneralPeerIPAddress1_A8524.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralPeerIPAddress1_A8524.DataTransferOrder = 6;//** Attrib "Write order" missing: DataWideGeneralPeerIPAddress1_A8524
                }

                if (producerFields.Contains("DataWideGeneralSNMPTraps_A9166"))
                {
                    dataWideGeneralSNMPTraps_A9166 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideGeneralSNMPTraps_A9166", CommonResources.AcgResources.ID_SNMPTRAPS);//** Attrib "Start_Value" missing: DataWideGeneralSNMPTraps_A9166_StartValue
                    dataWideGeneralSNMPTraps_A9166.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    dataWideGeneralSNMPTraps_A9166.DataTransferOrder = 5;//** Attrib "Write order" missing: DataWideGeneralSNMPTraps_A9166
                }

                if (producerFields.Contains("DataWideGeneralSubscriberIPAddress1_A9222"))
                {
                    dataWideGeneralSubscriberIPAddress1_A9222 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x180A8C0", 16), this, "DataWideGeneralSubscriberIPAddress1_A9222", CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralSubscriberIPAddress1_A9222_StartValue
                    dataWideGeneralSubscriberIPAddress1_A9222.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralSubscriberIPAddress1_A9222.DataTransferOrder = 3;//** Attrib "Write order" missing: DataWideGeneralSubscriberIPAddress1_A9222
                }

                if (producerFields.Contains("DataWideGeneralPeerIPAddressAssignmentType1_A22376"))
                {
                    dataWideGeneralPeerIPAddressAssignmentType1_A22376 = new AcpBusinessLayer.AcpListField(0, this, "DataWideGeneralPeerIPAddressAssignmentType1_A22376", CommonResources.AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralPeerIPAddressAssignmentType1_A22376LovStrs);//** Attrib "Start_Value" missing: DataWideGeneralPeerIPAddressAssignmentType1_A22376_StartValue
                    dataWideGeneralPeerIPAddressAssignmentType1_A22376.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralPeerIPAddressAssignmentType1_A22376.DataTransferOrder = 7;//** Attrib "Write order" missing: DataWideGeneralPeerIPAddressAssignmentType1_A22376
                }

                if (producerFields.Contains("DataWideGeneralPeerIPAddressAssignmentType2_A22377"))
                {
                    dataWideGeneralPeerIPAddressAssignmentType2_A22377 = new AcpBusinessLayer.AcpListField(0, this, "DataWideGeneralPeerIPAddressAssignmentType2_A22377", CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralPeerIPAddressAssignmentType2_A22377LovStrs);//** Attrib "Start_Value" missing: DataWideGeneralPeerIPAddressAssignmentType2_A22377_StartValue
                    dataWideGeneralPeerIPAddressAssignmentType2_A22377.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralPeerIPAddressAssignmentType2_A22377.DataTransferOrder = 28;//** Attrib "Write order" missing: DataWideGeneralPeerIPAddressAssignmentType2_A22377
                }

                if (producerFields.Contains("DataWideGeneralBTDUNSUIPAddress_A41120"))
                {
                    dataWideGeneralBTDUNSUIPAddress_A41120 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x182A8C0", 16), this, "DataWideGeneralBTDUNSUIPAddress_A41120", CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESSUBSCRIBERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralBTDUNSUIPAddress_A41120_StartValue
                    dataWideGeneralBTDUNSUIPAddress_A41120.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralBTDUNSUIPAddress_A41120.DataTransferOrder = 13;//** Attrib "Write order" missing: DataWideGeneralBTDUNSUIPAddress_A41120
                }

                if (producerFields.Contains("DataWideGeneralBTDUNPeerIPAddress_A41123"))
                {
                    dataWideGeneralBTDUNPeerIPAddress_A41123 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x282A8C0", 16), this, "DataWideGeneralBTDUNPeerIPAddress_A41123", CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralBTDUNPeerIPAddress_A41123_StartValue
                    dataWideGeneralBTDUNPeerIPAddress_A41123.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralBTDUNPeerIPAddress_A41123.DataTransferOrder = 14;//** Attrib "Write order" missing: DataWideGeneralBTDUNPeerIPAddress_A41123
                }

                if (producerFields.Contains("DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124"))
                {
                    dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 = new AcpBusinessLayer.AcpListField(0, this, "DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124", CommonResources.AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124LovStrs);//** Attrib "Start_Value" missing: DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_StartValue
                    dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.DataTransferOrder = 8;//** Attrib "Write order" missing: DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124
                }

                if (producerFields.Contains("DataWideGeneralDeleteMessagesOnSessionEnd_41308"))
                {
                    dataWideGeneralDeleteMessagesOnSessionEnd_41308 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideGeneralDeleteMessagesOnSessionEnd_41308", CommonResources.AcgResources.ID_DELETEMESSAGESONSESSIONEND);//** Attrib "Start_Value" missing: DataWideGeneralDeleteMessagesOnSessionEnd_41308_StartValue
                    dataWideGeneralDeleteMessagesOnSessionEnd_41308.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    dataWideGeneralDeleteMessagesOnSessionEnd_41308.DataTransferOrder = 60;//** Attrib "Write order" missing: DataWideGeneralDeleteMessagesOnSessionEnd_41308
                }

                if (producerFields.Contains("DataWideGeneralDVRIPAddress_A41818"))
                {
                    dataWideGeneralDVRIPAddress_A41818 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x281A8C0", 16), this, "DataWideGeneralDVRIPAddress_A41818", CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESPEERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralDVRIPAddress_A41818_StartValue
                    dataWideGeneralDVRIPAddress_A41818.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralDVRIPAddress_A41818.DataTransferOrder = 27;//** Attrib "Write order" missing: DataWideGeneralDVRIPAddress_A41818
                }

                if (producerFields.Contains("DataWideGeneralMobileSubIPAddress_A41819"))
                {
                    dataWideGeneralMobileSubIPAddress_A41819 = new AcpBusinessLayer.AcpIPAddressField(Convert.ToInt64("0x181A8C0", 16), this, "DataWideGeneralMobileSubIPAddress_A41819", CommonResources.AcgResources.ID_SERIALLINK2ADDRESSESSUBSCRIBERIPADDRESS);//** Attrib "Start_Value" missing: DataWideGeneralMobileSubIPAddress_A41819_StartValue
                    dataWideGeneralMobileSubIPAddress_A41819.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralMobileSubIPAddress_A41819.DataTransferOrder = 26;//** Attrib "Write order" missing: DataWideGeneralMobileSubIPAddress_A41819
                }

                if (producerFields.Contains("DataWideGeneralInternalRadioSubnet_A42073"))
                {
                    dataWideGeneralInternalRadioSubnet_A42073 = new AcpBusinessLayer.AcpFieldX<long, string>(Convert.ToInt64("0xC7000000", 16), new ConvertSubnetAddress(), this, "DataWideGeneralInternalRadioSubnet_A42073", CommonResources.AcgResources.ID_INTERNALRADIOSUBNET);//** Attrib "Start_Value" missing: DataWideGeneralInternalRadioSubnet_A42073_StartValue
                    dataWideGeneralInternalRadioSubnet_A42073.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Troubleshooter;
                    dataWideGeneralInternalRadioSubnet_A42073.DataTransferOrder = 55;//** Attrib "Write order" missing: DataWideGeneralInternalRadioSubnet_A42073
                }

                if (producerFields.Contains("DataWideLTEAPCOAvalancheTime_A42204"))
                {
                    // This call passes the same 0 and 3600 arguments as the Init() construction of
                    // the same field.
                    dataWideLTEAPCOAvalancheTime_A42204 = new AcpBusinessLayer.AcpSimpleRangeField(180, this, "DataWideLTEAPCOAvalancheTime_A42204", CommonResources.AcgResources.ID_APCOAVALANCHETIMESEC, 0, 3600, CommonResources.AcgResources.ID_DISABLED, null);//** Attrib "Start_Value" missing: DataWideLTEAPCOAvalancheTime_A42204_StartValue
                    dataWideLTEAPCOAvalancheTime_A42204.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideLTEAPCOAvalancheTime_A42204.DataTransferOrder = 56;//** Attrib "Write order" missing: DataWideLTEAPCOAvalancheTime_A42204
                    dataWideLTEAPCOAvalancheTime_A42204.ShowHexValue = false;
                }

                if (producerFields.Contains("DirectTMSContentDisplay_42323"))
                {
                    directTMSContentDisplay_42323 = new AcpBusinessLayer.AcpField<bool>(false, this, "DirectTMSContentDisplay_42323", CommonResources.AcgResources.ID_DIRECTTMSCONTENTDISPLAY);//** Attrib "Start_Value" missing: DirectTMSContentDisplay_42323_StartValue
                    directTMSContentDisplay_42323.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Basic;
                    directTMSContentDisplay_42323.DataTransferOrder = 61;//** Attrib "Write order" missing: DirectTMSContentDisplay_42323
                }

                if (producerFields.Contains("DataWideExternalTextMessagingBroadcast_42418"))
                {
                    dataWideExternalTextMessagingBroadcast_42418 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideExternalTextMessagingBroadcast_42418", CommonResources.AcgResources.ID_EXTERNALTEXTMESSAGINGBROADCAST);//** Attrib "Start_Value" missing: DataWideExternalTextMessagingBroadcast_42418_StartValue
                    dataWideExternalTextMessagingBroadcast_42418.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideExternalTextMessagingBroadcast_42418.DataTransferOrder = 62;//** Attrib "Write order" missing: DataWideExternalTextMessagingBroadcast_42418
                }

                if (producerFields.Contains("DataWideGeneralBroadbandCheckbackTime_A42862"))
                {
                    // This call passes the same 0 and 3600 arguments as the Init() construction of
                    // the same field.
                    dataWideGeneralBroadbandCheckbackTime_A42862 = new AcpBusinessLayer.AcpSimpleRangeField(180, this, "DataWideGeneralBroadbandCheckbackTime_A42862", CommonResources.AcgResources.ID_BROADBANDCHECKBACKTIMESEC, 0, 3600, CommonResources.AcgResources.ID_DISABLED, null, 0, 1, LegacyTitles.DataWideGeneralBroadbandCheckbackTime_A42862LegacyTitles);//** Attrib "Start_Value" missing: DataWideGeneralBroadbandCheckbackTime_A42862_StartValue
                    dataWideGeneralBroadbandCheckbackTime_A42862.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    dataWideGeneralBroadbandCheckbackTime_A42862.DataTransferOrder = 77;//** Attrib "Write order" missing: DataWideGeneralBroadbandCheckbackTime_A42862
                    dataWideGeneralBroadbandCheckbackTime_A42862.ShowHexValue = false;
                }

                if (producerFields.Contains("SensorMeasurementReporting_A43021"))
                {
                    sensorMeasurementReporting_A43021 = new AcpBusinessLayer.AcpField<bool>(false, this, "SensorMeasurementReporting_A43021", CommonResources.AcgResources.ID_SENSORMEASUREMENTREPORTING);//** Attrib "Start_Value" missing: SensorMeasurementReporting_A43021_StartValue
                    sensorMeasurementReporting_A43021.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    sensorMeasurementReporting_A43021.DataTransferOrder = 70;//** Attrib "Write order" missing: SensorMeasurementReporting_A43021
                }

                if (producerFields.Contains("AcknowledgedGunHolsterStateReportingEnable_43551"))
                {
                    acknowledgedGunHolsterStateReportingEnable_43551 = new AcpBusinessLayer.AcpField<bool>(false, this, "AcknowledgedGunHolsterStateReportingEnable_43551", CommonResources.AcgResources.ID_ACKNOWLEDGEDGUNHOLSTERSTATEREPORTINGENABLE);//** Attrib "Start_Value" missing: AcknowledgedGunHolsterStateReportingEnable_43551_StartValue
                    acknowledgedGunHolsterStateReportingEnable_43551.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    acknowledgedGunHolsterStateReportingEnable_43551.DataTransferOrder = 71;//** Attrib "Write order" missing: AcknowledgedGunHolsterStateReportingEnable_43551
                }

                if (producerFields.Contains("AcknowledgedStunGunStateReportingEnable_43552"))
                {
                    acknowledgedStunGunStateReportingEnable_43552 = new AcpBusinessLayer.AcpField<bool>(false, this, "AcknowledgedStunGunStateReportingEnable_43552", CommonResources.AcgResources.ID_ACKNOWLEDGEDSTUNGUNSTATEREPORTINGENABLE);//** Attrib "Start_Value" missing: AcknowledgedStunGunStateReportingEnable_43552_StartValue
                    acknowledgedStunGunStateReportingEnable_43552.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    acknowledgedStunGunStateReportingEnable_43552.DataTransferOrder = 72;//** Attrib "Write order" missing: AcknowledgedStunGunStateReportingEnable_43552
                }

                if (producerFields.Contains("AcknowledgedWeaponFiredEventReportingEnable_43582"))
                {
                    acknowledgedWeaponFiredEventReportingEnable_43582 = new AcpBusinessLayer.AcpField<bool>(false, this, "AcknowledgedWeaponFiredEventReportingEnable_43582", CommonResources.AcgResources.ID_ACKNOWLEDGEDWEAPONFIREDEVENTREPORTINGENABLE);//** Attrib "Start_Value" missing: AcknowledgedWeaponFiredEventReportingEnable_43582_StartValue
                    acknowledgedWeaponFiredEventReportingEnable_43582.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Advanced;
                    acknowledgedWeaponFiredEventReportingEnable_43582.DataTransferOrder = 73;//** Attrib "Write order" missing: AcknowledgedWeaponFiredEventReportingEnable_43582
                }


            }
            // Section attributes
            this.FeatureSectionName = "General";
            // These section attributes are set whether or not any field was rebuilt above.
            this.Id = 10066;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;//"Write data order" missing: General

        }//Init(producerFields)

        /// <summary>
        /// Called after all features have been created and their individual Init functions called.  This is used to resolve references to items outside of this feature.
        /// 
        /// Do not presume that features will be created in any given order.
        /// To access a feature: SeldeTro.FeatureManager.GetFeature(fundId).FirstOrDefault() ID's can be found in the an xml file %AppS%\Configuration
        /// Unfortunately you must cast to your feature type object Ex. (Conventional.Conventional)SeldeTro.FeatureManager.GetFeature(53)
        /// If there are no other options you can consider SeldeTro.FeatureManager.GetAllFeatures(), SeldeTro.FeatureManager.GetAllSections()
        /// 
        /// Be aware that once you make a reference you have a class coupled with another class, they must flow together when needed.
        /// There is an option of the method PopulateRefrences to find a featurenode for a feature or section.  In the min time I have
        /// not used them at all and think the feature methos are better, I say this because there is no cast still if you look at the method
        /// </summary>
        public override void PopulateReferences()
        {

        }//PopulateReferences

        /// <summary>
        /// This is used to clear any references that were populated in PopulateReferences
        /// This is not a requirement but if you happen to need ot adds some business layer internal
        /// functions that can help you then this is the place for it
        /// </summary>
        public override void DropReferences()
        {

        }//DropReferences

        /// <summary>
        /// The constraints (and fallout that they bring with them when they fire) are setup in this method
        /// Do not call on IAcpConstraintAttributes, they call system methods and thus are not always going to be on the absolute 100% same thread
        /// </summary>
        public override void SetConstraints()
        {
            // The rule methods come from DataWideConstraints. This method only assigns which rule
            // applies to which aspect of each field.
            dataWideGeneralPeerIPAddress1_A8524.IsValid = DataWideConstraints.conEnsureSameSubnetBetweenDCEAndDTE;
            dataWideGeneralPeerIPAddress1_A8524.IsVisible = DataWideConstraints.ConInvisibleWhenOpenfromRMC;
            dataWideGeneralPeerIPAddress1_A8524.IsEditable = DataWideConstraints.conNonEditableWhenOpenFromRMC;
            dataWideGeneralPeerIPAddress1_A8524.ValueSetter = DataWideConstraints.conSetDataPrfPeerIpValue;
            dataWideGeneralSubscriberIPAddress1_A9222.IsValid = DataWideConstraints.conSubIpAddress1Valid;
            dataWideGeneralSubscriberIPAddress1_A9222.IsVisible = DataWideConstraints.ConInvisibleWhenOpenfromRMC;
            dataWideGeneralSubscriberIPAddress1_A9222.IsEditable = DataWideConstraints.conNonEditableWhenOpenFromRMC;
            dataWideGeneralSubscriberIPAddress1_A9222.ValueSetter = DataWideConstraints.conSetDataPrfSubIpValue;
            // Only a value setter is attached to this field. It has no validity or visibility rule
            // here.
            dataWideGeneralPeerIPAddressAssignmentType1_A22376.ValueSetter = DataWideConstraints.conSetDataPrfPeerIpAssignTypeValue;
            // Serial link 2 and DVR fields apply only when the DVRS hardware rule allows them.
            dataWideGeneralPeerIPAddressAssignmentType2_A22377.IsApplicable = DataWideConstraints.ConDVRSHardWareIsEnabled;
            // The Bluetooth DUN fields are tied to the Bluetooth enable rule. The peer address
            // instead uses its own applicability rule.
            dataWideGeneralBTDUNSUIPAddress_A41120.IsApplicable = DataWideConstraints.ConBluetoothEnableIsEnabled;
            dataWideGeneralBTDUNSUIPAddress_A41120.IsValid = DataWideConstraints.ConDataWideBTDUNSUIPAddressesIsValid;
            dataWideGeneralBTDUNSUIPAddress_A41120.IsVisible = DataWideConstraints.ConInvisibleWhenOpenfromRMC;
            dataWideGeneralBTDUNSUIPAddress_A41120.IsEditable = DataWideConstraints.conNonEditableWhenOpenFromRMC;
            dataWideGeneralBTDUNSUIPAddress_A41120.ValueSetter = DataWideConstraints.ConSetDataProBTDUNSUIPADDValue;
            dataWideGeneralBTDUNPeerIPAddress_A41123.IsApplicable = DataWideConstraints.ConDataWideBTDUNPeerIPAddressesIsApplicable;
            dataWideGeneralBTDUNPeerIPAddress_A41123.IsValid = DataWideConstraints.ConDataWideBTDUNPeerIPAddressesIsValid;
            dataWideGeneralBTDUNPeerIPAddress_A41123.IsVisible = DataWideConstraints.ConInvisibleWhenOpenfromRMC;
            dataWideGeneralBTDUNPeerIPAddress_A41123.IsEditable = DataWideConstraints.conNonEditableWhenOpenFromRMC;
            dataWideGeneralBTDUNPeerIPAddress_A41123.ValueSetter = DataWideConstraints.ConSetDataProBTDUNPeerIPADDValue;
            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.IsApplicable = DataWideConstraints.ConBluetoothEnableIsEnabled;
            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.ValueSetter = DataWideConstraints.ConSetDataProBTDUNPeerIPADDAssignTypeValue;
            dataWideGeneralDVRIPAddress_A41818.IsApplicable = DataWideConstraints.ConDVRSHardWareIsEnabled;
            dataWideGeneralDVRIPAddress_A41818.IsValid = DataWideConstraints.ConDataWideDVRSPeerIPAddressesIsValid;
            dataWideGeneralMobileSubIPAddress_A41819.IsApplicable = DataWideConstraints.ConDVRSHardWareIsEnabled;
            dataWideGeneralMobileSubIPAddress_A41819.IsValid = DataWideConstraints.ConDataWideDVRSSUIPAddressesIsValid;
            dataWideGeneralInternalRadioSubnet_A42073.IsValid = DataWideConstraints.ConInternalRadioSubnetValid;
            // The broadband checkback time has only a value setter. Its 0 to 3600 bounds come from
            // the range field itself.
            dataWideGeneralBroadbandCheckbackTime_A42862.ValueSetter = DataWideConstraints.ConSetLTECheckbackTime;
            // The two acknowledged reporting switches share one editability rule.
            acknowledgedGunHolsterStateReportingEnable_43551.IsEditable = DataWideConstraints.SensorsReportingEditability;
            acknowledgedStunGunStateReportingEnable_43552.IsEditable = DataWideConstraints.SensorsReportingEditability;
            // Weapon fired reporting has its own applicability rule. Line 442 makes it re-evaluate
            // when sensor reporting changes.
            acknowledgedWeaponFiredEventReportingEnable_43582.IsApplicable = DataWideConstraints.ConAcknowledgedWeaponFiredEventReportingEnable;
        }//SetConstraints

        /// <summary>
        /// The dependencies are setup in this method
        /// </summary>
        public override void SetupDependencies()
        {
            // AddDependentObject registers the argument to be re-evaluated when the caller
            // changes. Here, a change to the subscriber address re-checks the peer address, since
            // they are validated for the same subnet.
            dataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(dataWideGeneralPeerIPAddress1_A8524);
            // The zone clone setting in RadioWide drives the visibility and editability of the
            // addresses. RefRadioWide must resolve here, which works because SetupDependencies
            // runs after all features exist.
            this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataWideGeneralPeerIPAddress1_A8524);
            this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataWideGeneralSubscriberIPAddress1_A9222);
            // RefDVRSWide must resolve here for the same reason.
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dataWideGeneralPeerIPAddressAssignmentType2_A22377);
            this.RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.AddDependentObject(dataWideGeneralBTDUNSUIPAddress_A41120);
            // The Bluetooth DUN addresses depend on each other in both directions (see line 427)
            // and on both serial link 1 addresses. This lets a change to any of them re-check the
            // others for conflicts.
            dataWideGeneralBTDUNPeerIPAddress_A41123.AddDependentObject(dataWideGeneralBTDUNSUIPAddress_A41120);
            dataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(dataWideGeneralBTDUNSUIPAddress_A41120);
            dataWideGeneralPeerIPAddress1_A8524.AddDependentObject(dataWideGeneralBTDUNSUIPAddress_A41120);
            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.AddDependentObject(dataWideGeneralBTDUNSUIPAddress_A41120);
            this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataWideGeneralBTDUNSUIPAddress_A41120);
            dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.AddDependentObject(dataWideGeneralBTDUNPeerIPAddress_A41123);
            this.RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.AddDependentObject(dataWideGeneralBTDUNPeerIPAddress_A41123);
            dataWideGeneralBTDUNSUIPAddress_A41120.AddDependentObject(dataWideGeneralBTDUNPeerIPAddress_A41123);
            dataWideGeneralPeerIPAddress1_A8524.AddDependentObject(dataWideGeneralBTDUNPeerIPAddress_A41123);
            dataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(dataWideGeneralBTDUNPeerIPAddress_A41123);
            this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataWideGeneralBTDUNPeerIPAddress_A41123);
            this.RefRadioWide.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.AddDependentObject(dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124);
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dataWideGeneralDVRIPAddress_A41818);
            // The DVR peer and mobile subscriber addresses also depend on each other both ways
            // (see line 438) and on both serial link 1 addresses.
            dataWideGeneralMobileSubIPAddress_A41819.AddDependentObject(dataWideGeneralDVRIPAddress_A41818);
            dataWideGeneralPeerIPAddress1_A8524.AddDependentObject(dataWideGeneralDVRIPAddress_A41818);
            dataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(dataWideGeneralDVRIPAddress_A41818);
            this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataWideGeneralDVRIPAddress_A41818);
            this.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dataWideGeneralMobileSubIPAddress_A41819);
            dataWideGeneralDVRIPAddress_A41818.AddDependentObject(dataWideGeneralMobileSubIPAddress_A41819);
            dataWideGeneralSubscriberIPAddress1_A9222.AddDependentObject(dataWideGeneralMobileSubIPAddress_A41819);
            dataWideGeneralPeerIPAddress1_A8524.AddDependentObject(dataWideGeneralMobileSubIPAddress_A41819);
            this.RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataWideGeneralMobileSubIPAddress_A41819);
            // Changing sensor measurement reporting re-runs the applicability rule of weapon fired
            // reporting.
            sensorMeasurementReporting_A43021.AddDependentObject(acknowledgedWeaponFiredEventReportingEnable_43582);
        }//SetupDependencies

        #endregion

        #region Attributes

        /// <summary>
        /// This returns the section's _HasDiffs. Each field also has its own _HasDiffs property
        /// below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }
        public bool DataWideGeneralContextDeactivationAlertTone_A7715Value
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.Value;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralContextDeactivationAlertTone_A7715
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> DataWideGeneralContextDeactivationAlertTone_A7715
        {
            get
            {
                return dataWideGeneralContextDeactivationAlertTone_A7715;
            }
        }
        /// <summary>
        /// For bool fields, _UIValue is the same as Value, with no conversion.
        /// </summary>
        public bool DataWideGeneralContextDeactivationAlertTone_A7715_UIValue
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.Value;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.Value = value;
            }
        }
        public bool DataWideGeneralContextDeactivationAlertTone_A7715_Applicable
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.Applicable;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralContextDeactivationAlertTone_A7715 field
        /// </summary>
        public bool DataWideGeneralContextDeactivationAlertTone_A7715_Valid
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.Valid;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralContextDeactivationAlertTone_A7715 field
        /// </summary>
        public bool DataWideGeneralContextDeactivationAlertTone_A7715_Visible
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.Visible;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralContextDeactivationAlertTone_A7715 field
        /// </summary>
        public bool DataWideGeneralContextDeactivationAlertTone_A7715_Editable
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.Editable;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralContextDeactivationAlertTone_A7715 field
        /// </summary>
        internal string DataWideGeneralContextDeactivationAlertTone_A7715_UILabel
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralContextDeactivationAlertTone_A7715 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralContextDeactivationAlertTone_A7715_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralContextDeactivationAlertTone_A7715_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralContextDeactivationAlertTone_A7715.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralContextDeactivationAlertTone_A7715_HasDiffs
        {
            get
            {
                return this.dataWideGeneralContextDeactivationAlertTone_A7715._HasDiffs;
            }
        }
        public bool DataWideGeneralICMPEcho_A8219Value
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.Value;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralICMPEcho_A8219
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> DataWideGeneralICMPEcho_A8219
        {
            get
            {
                return dataWideGeneralICMPEcho_A8219;
            }
        }
        public bool DataWideGeneralICMPEcho_A8219_UIValue
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.Value;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.Value = value;
            }
        }
        public bool DataWideGeneralICMPEcho_A8219_Applicable
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.Applicable;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralICMPEcho_A8219 field
        /// </summary>
        public bool DataWideGeneralICMPEcho_A8219_Valid
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.Valid;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralICMPEcho_A8219 field
        /// </summary>
        public bool DataWideGeneralICMPEcho_A8219_Visible
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.Visible;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralICMPEcho_A8219 field
        /// </summary>
        public bool DataWideGeneralICMPEcho_A8219_Editable
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.Editable;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralICMPEcho_A8219 field
        /// </summary>
        internal string DataWideGeneralICMPEcho_A8219_UILabel
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralICMPEcho_A8219 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralICMPEcho_A8219_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralICMPEcho_A8219_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralICMPEcho_A8219.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralICMPEcho_A8219_HasDiffs
        {
            get
            {
                return this.dataWideGeneralICMPEcho_A8219._HasDiffs;
            }
        }
        public long DataWideGeneralPeerIPAddress1_A8524Value
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.Value;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type long for the UI Set method
        /// This is the value that is on the UI in the UI format.  Example AA.BB.CC.DD is an IP with each XX
        /// representing a hex value for an octet.  Set takes the AA.BB.CC.DD with each being a string bound to the UI, parses it 
        /// together and produces a long hex value that it submits to the BP
        /// Get does the opposite, takes the hex value and converts it to a string (in this case) and format it using the 
        /// method code provided or will provide.
        /// </summary>
        public string DataWideGeneralPeerIPAddress1_A8524_UIValue
        {
            get
            {
                // For IP fields, UIValue is the string form that the field converts to and from
                // its long Value.
                return this.dataWideGeneralPeerIPAddress1_A8524.UIValue;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralPeerIPAddress1_A8524
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpIPAddressField DataWideGeneralPeerIPAddress1_A8524
        {
            get
            {
                return dataWideGeneralPeerIPAddress1_A8524;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddress1_A8524 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddress1_A8524_Applicable
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.Applicable;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddress1_A8524 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddress1_A8524_Valid
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.Valid;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddress1_A8524 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddress1_A8524_Visible
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.Visible;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddress1_A8524 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddress1_A8524_Editable
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.Editable;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralPeerIPAddress1_A8524 field
        /// </summary>
        internal string DataWideGeneralPeerIPAddress1_A8524_UILabel
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralPeerIPAddress1_A8524 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralPeerIPAddress1_A8524_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralPeerIPAddress1_A8524_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralPeerIPAddress1_A8524.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralPeerIPAddress1_A8524_HasDiffs
        {
            get
            {
                return this.dataWideGeneralPeerIPAddress1_A8524._HasDiffs;
            }
        }
        public bool DataWideGeneralSNMPTraps_A9166Value
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.Value;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralSNMPTraps_A9166
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> DataWideGeneralSNMPTraps_A9166
        {
            get
            {
                return dataWideGeneralSNMPTraps_A9166;
            }
        }
        public bool DataWideGeneralSNMPTraps_A9166_UIValue
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.Value;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.Value = value;
            }
        }
        public bool DataWideGeneralSNMPTraps_A9166_Applicable
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.Applicable;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralSNMPTraps_A9166 field
        /// </summary>
        public bool DataWideGeneralSNMPTraps_A9166_Valid
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.Valid;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralSNMPTraps_A9166 field
        /// </summary>
        public bool DataWideGeneralSNMPTraps_A9166_Visible
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.Visible;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralSNMPTraps_A9166 field
        /// </summary>
        public bool DataWideGeneralSNMPTraps_A9166_Editable
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.Editable;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralSNMPTraps_A9166 field
        /// </summary>
        internal string DataWideGeneralSNMPTraps_A9166_UILabel
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralSNMPTraps_A9166 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralSNMPTraps_A9166_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralSNMPTraps_A9166_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralSNMPTraps_A9166.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralSNMPTraps_A9166_HasDiffs
        {
            get
            {
                return this.dataWideGeneralSNMPTraps_A9166._HasDiffs;
            }
        }
        public long DataWideGeneralSubscriberIPAddress1_A9222Value
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.Value;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type long for the UI Set method
        /// This is the value that is on the UI in the UI format.  Example AA.BB.CC.DD is an IP with each XX
        /// representing a hex value for an octet.  Set takes the AA.BB.CC.DD with each being a string bound to the UI, parses it 
        /// together and produces a long hex value that it submits to the BP
        /// Get does the opposite, takes the hex value and converts it to a string (in this case) and format it using the 
        /// method code provided or will provide.
        /// </summary>
        public string DataWideGeneralSubscriberIPAddress1_A9222_UIValue
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.UIValue;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralSubscriberIPAddress1_A9222
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpIPAddressField DataWideGeneralSubscriberIPAddress1_A9222
        {
            get
            {
                return dataWideGeneralSubscriberIPAddress1_A9222;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralSubscriberIPAddress1_A9222 field
        /// </summary>
        public bool DataWideGeneralSubscriberIPAddress1_A9222_Applicable
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.Applicable;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralSubscriberIPAddress1_A9222 field
        /// </summary>
        public bool DataWideGeneralSubscriberIPAddress1_A9222_Valid
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.Valid;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralSubscriberIPAddress1_A9222 field
        /// </summary>
        public bool DataWideGeneralSubscriberIPAddress1_A9222_Visible
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.Visible;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralSubscriberIPAddress1_A9222 field
        /// </summary>
        public bool DataWideGeneralSubscriberIPAddress1_A9222_Editable
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.Editable;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralSubscriberIPAddress1_A9222 field
        /// </summary>
        internal string DataWideGeneralSubscriberIPAddress1_A9222_UILabel
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralSubscriberIPAddress1_A9222 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralSubscriberIPAddress1_A9222_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralSubscriberIPAddress1_A9222_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralSubscriberIPAddress1_A9222.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralSubscriberIPAddress1_A9222_HasDiffs
        {
            get
            {
                return this.dataWideGeneralSubscriberIPAddress1_A9222._HasDiffs;
            }
        }
        public int DataWideGeneralPeerIPAddressAssignmentType1_A22376Value
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Value;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type int for the UI Set method
        /// </summary>
        public string DataWideGeneralPeerIPAddressAssignmentType1_A22376_UIValue
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.UIValue;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralPeerIPAddressAssignmentType1_A22376
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpListField DataWideGeneralPeerIPAddressAssignmentType1_A22376
        {
            get
            {
                return dataWideGeneralPeerIPAddressAssignmentType1_A22376;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType1_A22376 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_Applicable
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Applicable;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType1_A22376 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_Valid
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Valid;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType1_A22376 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_Visible
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Visible;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType1_A22376 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_Editable
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Editable;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralPeerIPAddressAssignmentType1_A22376 field
        /// </summary>
        internal string DataWideGeneralPeerIPAddressAssignmentType1_A22376_UILabel
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralPeerIPAddressAssignmentType1_A22376 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType1_A22376.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralPeerIPAddressAssignmentType1_A22376_HasDiffs
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType1_A22376._HasDiffs;
            }
        }
        public int DataWideGeneralPeerIPAddressAssignmentType2_A22377Value
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Value;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type int for the UI Set method
        /// </summary>
        public string DataWideGeneralPeerIPAddressAssignmentType2_A22377_UIValue
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.UIValue;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralPeerIPAddressAssignmentType2_A22377
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpListField DataWideGeneralPeerIPAddressAssignmentType2_A22377
        {
            get
            {
                return dataWideGeneralPeerIPAddressAssignmentType2_A22377;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType2_A22377 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_Applicable
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Applicable;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType2_A22377 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_Valid
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Valid;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType2_A22377 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_Visible
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Visible;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralPeerIPAddressAssignmentType2_A22377 field
        /// </summary>
        public bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_Editable
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Editable;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralPeerIPAddressAssignmentType2_A22377 field
        /// </summary>
        internal string DataWideGeneralPeerIPAddressAssignmentType2_A22377_UILabel
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralPeerIPAddressAssignmentType2_A22377 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralPeerIPAddressAssignmentType2_A22377.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralPeerIPAddressAssignmentType2_A22377_HasDiffs
        {
            get
            {
                return this.dataWideGeneralPeerIPAddressAssignmentType2_A22377._HasDiffs;
            }
        }
        public long DataWideGeneralBTDUNSUIPAddress_A41120Value
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.Value;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type long for the UI Set method
        /// This is the value that is on the UI in the UI format.  Example AA.BB.CC.DD is an IP with each XX
        /// representing a hex value for an octet.  Set takes the AA.BB.CC.DD with each being a string bound to the UI, parses it 
        /// together and produces a long hex value that it submits to the BP
        /// Get does the opposite, takes the hex value and converts it to a string (in this case) and format it using the 
        /// method code provided or will provide.
        /// </summary>
        public string DataWideGeneralBTDUNSUIPAddress_A41120_UIValue
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.UIValue;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralBTDUNSUIPAddress_A41120
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpIPAddressField DataWideGeneralBTDUNSUIPAddress_A41120
        {
            get
            {
                return dataWideGeneralBTDUNSUIPAddress_A41120;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNSUIPAddress_A41120 field
        /// </summary>
        public bool DataWideGeneralBTDUNSUIPAddress_A41120_Applicable
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.Applicable;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNSUIPAddress_A41120 field
        /// </summary>
        public bool DataWideGeneralBTDUNSUIPAddress_A41120_Valid
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.Valid;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNSUIPAddress_A41120 field
        /// </summary>
        public bool DataWideGeneralBTDUNSUIPAddress_A41120_Visible
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.Visible;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNSUIPAddress_A41120 field
        /// </summary>
        public bool DataWideGeneralBTDUNSUIPAddress_A41120_Editable
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.Editable;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralBTDUNSUIPAddress_A41120 field
        /// </summary>
        internal string DataWideGeneralBTDUNSUIPAddress_A41120_UILabel
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralBTDUNSUIPAddress_A41120 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralBTDUNSUIPAddress_A41120_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralBTDUNSUIPAddress_A41120_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralBTDUNSUIPAddress_A41120.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralBTDUNSUIPAddress_A41120_HasDiffs
        {
            get
            {
                return this.dataWideGeneralBTDUNSUIPAddress_A41120._HasDiffs;
            }
        }
        public long DataWideGeneralBTDUNPeerIPAddress_A41123Value
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.Value;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type long for the UI Set method
        /// This is the value that is on the UI in the UI format.  Example AA.BB.CC.DD is an IP with each XX
        /// representing a hex value for an octet.  Set takes the AA.BB.CC.DD with each being a string bound to the UI, parses it 
        /// together and produces a long hex value that it submits to the BP
        /// Get does the opposite, takes the hex value and converts it to a string (in this case) and format it using the 
        /// method code provided or will provide.
        /// </summary>
        public string DataWideGeneralBTDUNPeerIPAddress_A41123_UIValue
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.UIValue;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralBTDUNPeerIPAddress_A41123
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpIPAddressField DataWideGeneralBTDUNPeerIPAddress_A41123
        {
            get
            {
                return dataWideGeneralBTDUNPeerIPAddress_A41123;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddress_A41123 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddress_A41123_Applicable
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.Applicable;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddress_A41123 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddress_A41123_Valid
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.Valid;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddress_A41123 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddress_A41123_Visible
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.Visible;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddress_A41123 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddress_A41123_Editable
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.Editable;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralBTDUNPeerIPAddress_A41123 field
        /// </summary>
        internal string DataWideGeneralBTDUNPeerIPAddress_A41123_UILabel
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralBTDUNPeerIPAddress_A41123 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralBTDUNPeerIPAddress_A41123_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralBTDUNPeerIPAddress_A41123_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddress_A41123.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralBTDUNPeerIPAddress_A41123_HasDiffs
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddress_A41123._HasDiffs;
            }
        }
        public int DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124Value
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Value;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Value = value;
            }
        }
        /// <summary>
        /// String representation of the BP type int for the UI Set method
        /// </summary>
        public string DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_UIValue
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.UIValue;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpListField DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124
        {
            get
            {
                return dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Applicable
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Applicable;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Valid
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Valid;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Visible
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Visible;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 field
        /// </summary>
        public bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Editable
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Editable;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 field
        /// </summary>
        internal string DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_UILabel
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_HasDiffs
        {
            get
            {
                return this.dataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124._HasDiffs;
            }
        }
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308Value
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Value;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralDeleteMessagesOnSessionEnd_41308
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> DataWideGeneralDeleteMessagesOnSessionEnd_41308
        {
            get
            {
                return dataWideGeneralDeleteMessagesOnSessionEnd_41308;
            }
        }
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_UIValue
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Value;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Value = value;
            }
        }
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_Applicable
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Applicable;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralDeleteMessagesOnSessionEnd_41308 field
        /// </summary>
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_Valid
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Valid;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralDeleteMessagesOnSessionEnd_41308 field
        /// </summary>
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_Visible
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Visible;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralDeleteMessagesOnSessionEnd_41308 field
        /// </summary>
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_Editable
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Editable;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralDeleteMessagesOnSessionEnd_41308 field
        /// </summary>
        internal string DataWideGeneralDeleteMessagesOnSessionEnd_41308_UILabel
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralDeleteMessagesOnSessionEnd_41308 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralDeleteMessagesOnSessionEnd_41308.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralDeleteMessagesOnSessionEnd_41308_HasDiffs
        {
            get
            {
                return this.dataWideGeneralDeleteMessagesOnSessionEnd_41308._HasDiffs;
            }
        }
        public long DataWideGeneralDVRIPAddress_A41818Value
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.Value;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.Value = value;
            }
        }

        /// <summary>
        /// String representation of the BP type long for the UI Set method
        /// This is the value that is on the UI in the UI format.  Example AA.BB.CC.DD is an IP with each XX
        /// representing a hex value for an octet.  Set takes the AA.BB.CC.DD with each being a string bound to the UI, parses it 
        /// together and produces a long hex value that it submits to the BP
        /// Get does the opposite, takes the hex value and converts it to a string (in this case) and format it using the 
        /// method code provided or will provide.
        /// </summary>
        public string DataWideGeneralDVRIPAddress_A41818_UIValue
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.UIValue;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralDVRIPAddress_A41818
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpIPAddressField DataWideGeneralDVRIPAddress_A41818
        {
            get
            {
                return dataWideGeneralDVRIPAddress_A41818;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralDVRIPAddress_A41818 field
        /// </summary>
        public bool DataWideGeneralDVRIPAddress_A41818_Applicable
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.Applicable;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralDVRIPAddress_A41818 field
        /// </summary>
        public bool DataWideGeneralDVRIPAddress_A41818_Valid
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.Valid;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralDVRIPAddress_A41818 field
        /// </summary>
        public bool DataWideGeneralDVRIPAddress_A41818_Visible
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.Visible;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralDVRIPAddress_A41818 field
        /// </summary>
        public bool DataWideGeneralDVRIPAddress_A41818_Editable
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.Editable;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralDVRIPAddress_A41818 field
        /// </summary>
        internal string DataWideGeneralDVRIPAddress_A41818_UILabel
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralDVRIPAddress_A41818 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralDVRIPAddress_A41818_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralDVRIPAddress_A41818_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralDVRIPAddress_A41818.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralDVRIPAddress_A41818_HasDiffs
        {
            get
            {
                return this.dataWideGeneralDVRIPAddress_A41818._HasDiffs;
            }
        }
        public long DataWideGeneralMobileSubIPAddress_A41819Value
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.Value;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.Value = value;
            }
        }

        /// <summary>
        /// String representation of the BP type long for the UI Set method
        /// This is the value that is on the UI in the UI format.  Example AA.BB.CC.DD is an IP with each XX
        /// representing a hex value for an octet.  Set takes the AA.BB.CC.DD with each being a string bound to the UI, parses it 
        /// together and produces a long hex value that it submits to the BP
        /// Get does the opposite, takes the hex value and converts it to a string (in this case) and format it using the 
        /// method code provided or will provide.
        /// </summary>
        public string DataWideGeneralMobileSubIPAddress_A41819_UIValue
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.UIValue;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.UIValue = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralMobileSubIPAddress_A41819
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpIPAddressField DataWideGeneralMobileSubIPAddress_A41819
        {
            get
            {
                return dataWideGeneralMobileSubIPAddress_A41819;
            }
        }

        /// <summary>
        /// Property for the IsApplicable ReadOnly attribute("Read_Only_1") for the DataWideGeneralMobileSubIPAddress_A41819 field
        /// </summary>
        public bool DataWideGeneralMobileSubIPAddress_A41819_Applicable
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.Applicable;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralMobileSubIPAddress_A41819 field
        /// </summary>
        public bool DataWideGeneralMobileSubIPAddress_A41819_Valid
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.Valid;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralMobileSubIPAddress_A41819 field
        /// </summary>
        public bool DataWideGeneralMobileSubIPAddress_A41819_Visible
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.Visible;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralMobileSubIPAddress_A41819 field
        /// </summary>
        public bool DataWideGeneralMobileSubIPAddress_A41819_Editable
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.Editable;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralMobileSubIPAddress_A41819 field
        /// </summary>
        internal string DataWideGeneralMobileSubIPAddress_A41819_UILabel
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralMobileSubIPAddress_A41819 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralMobileSubIPAddress_A41819_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralMobileSubIPAddress_A41819_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralMobileSubIPAddress_A41819.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralMobileSubIPAddress_A41819_HasDiffs
        {
            get
            {
                return this.dataWideGeneralMobileSubIPAddress_A41819._HasDiffs;
            }
        }
        public long DataWideGeneralInternalRadioSubnet_A42073Value
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.Value;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralInternalRadioSubnet_A42073
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpFieldX<long, string> DataWideGeneralInternalRadioSubnet_A42073
        {
            get
            {
                return dataWideGeneralInternalRadioSubnet_A42073;
            }
        }
        public string DataWideGeneralInternalRadioSubnet_A42073_UIValue
        {
            get
            {
                // The ConvertSubnetAddress converter given in Init turns the long value into this
                // string and back.
                return dataWideGeneralInternalRadioSubnet_A42073.UIValue;
            }
            set
            {
                dataWideGeneralInternalRadioSubnet_A42073.UIValue = value;
            }
        }
        public bool DataWideGeneralInternalRadioSubnet_A42073_Applicable
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.Applicable;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralInternalRadioSubnet_A42073 field
        /// </summary>
        public bool DataWideGeneralInternalRadioSubnet_A42073_Valid
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.Valid;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralInternalRadioSubnet_A42073 field
        /// </summary>
        public bool DataWideGeneralInternalRadioSubnet_A42073_Visible
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.Visible;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralInternalRadioSubnet_A42073 field
        /// </summary>
        public bool DataWideGeneralInternalRadioSubnet_A42073_Editable
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.Editable;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralInternalRadioSubnet_A42073 field
        /// </summary>
        internal string DataWideGeneralInternalRadioSubnet_A42073_UILabel
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralInternalRadioSubnet_A42073 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralInternalRadioSubnet_A42073_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralInternalRadioSubnet_A42073_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralInternalRadioSubnet_A42073.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralInternalRadioSubnet_A42073_HasDiffs
        {
            get
            {
                return this.dataWideGeneralInternalRadioSubnet_A42073._HasDiffs;
            }
        }
        public int DataWideLTEAPCOAvalancheTime_A42204Value
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Value;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideLTEAPCOAvalancheTime_A42204
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField DataWideLTEAPCOAvalancheTime_A42204
        {
            get
            {
                return dataWideLTEAPCOAvalancheTime_A42204;
            }
        }
        public string DataWideLTEAPCOAvalancheTime_A42204_UIValue
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.UIValue;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step pass straight through to the range field. Changing them here changes
        /// the limits the field enforces.
        /// </summary>
        internal int DataWideLTEAPCOAvalancheTime_A42204Min
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Min;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Min = value;
            }
        }
        internal int DataWideLTEAPCOAvalancheTime_A42204Max
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Max;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Max = value;
            }
        }
        internal int DataWideLTEAPCOAvalancheTime_A42204Step
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.StepSize;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.StepSize = value;
            }
        }
        public bool DataWideLTEAPCOAvalancheTime_A42204_Applicable
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Applicable;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideLTEAPCOAvalancheTime_A42204 field
        /// </summary>
        public bool DataWideLTEAPCOAvalancheTime_A42204_Valid
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Valid;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideLTEAPCOAvalancheTime_A42204 field
        /// </summary>
        public bool DataWideLTEAPCOAvalancheTime_A42204_Visible
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Visible;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideLTEAPCOAvalancheTime_A42204 field
        /// </summary>
        public bool DataWideLTEAPCOAvalancheTime_A42204_Editable
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.Editable;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideLTEAPCOAvalancheTime_A42204 field
        /// </summary>
        internal string DataWideLTEAPCOAvalancheTime_A42204_UILabel
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideLTEAPCOAvalancheTime_A42204 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideLTEAPCOAvalancheTime_A42204_HiddenStatic
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.HiddenStatic;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.HiddenStatic = value;
            }
        }
        internal bool DataWideLTEAPCOAvalancheTime_A42204_HiddenDynamic
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204.HiddenDynamic;
            }
            set
            {
                this.dataWideLTEAPCOAvalancheTime_A42204.HiddenDynamic = value;
            }
        }
        public bool DataWideLTEAPCOAvalancheTime_A42204_HasDiffs
        {
            get
            {
                return this.dataWideLTEAPCOAvalancheTime_A42204._HasDiffs;
            }
        }
        public bool DirectTMSContentDisplay_42323Value
        {
            get
            {
                return this.directTMSContentDisplay_42323.Value;
            }
            set
            {
                this.directTMSContentDisplay_42323.Value = value;
            }
        }

        /// <summary>
        /// Property for DirectTMSContentDisplay_42323
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> DirectTMSContentDisplay_42323
        {
            get
            {
                return directTMSContentDisplay_42323;
            }
        }
        public bool DirectTMSContentDisplay_42323_UIValue
        {
            get
            {
                return this.directTMSContentDisplay_42323.Value;
            }
            set
            {
                this.directTMSContentDisplay_42323.Value = value;
            }
        }
        public bool DirectTMSContentDisplay_42323_Applicable
        {
            get
            {
                return this.directTMSContentDisplay_42323.Applicable;
            }
            set
            {
                this.directTMSContentDisplay_42323.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DirectTMSContentDisplay_42323 field
        /// </summary>
        public bool DirectTMSContentDisplay_42323_Valid
        {
            get
            {
                return this.directTMSContentDisplay_42323.Valid;
            }
            set
            {
                this.directTMSContentDisplay_42323.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DirectTMSContentDisplay_42323 field
        /// </summary>
        public bool DirectTMSContentDisplay_42323_Visible
        {
            get
            {
                return this.directTMSContentDisplay_42323.Visible;
            }
            set
            {
                this.directTMSContentDisplay_42323.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DirectTMSContentDisplay_42323 field
        /// </summary>
        public bool DirectTMSContentDisplay_42323_Editable
        {
            get
            {
                return this.directTMSContentDisplay_42323.Editable;
            }
            set
            {
                this.directTMSContentDisplay_42323.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DirectTMSContentDisplay_42323 field
        /// </summary>
        internal string DirectTMSContentDisplay_42323_UILabel
        {
            get
            {
                return this.directTMSContentDisplay_42323.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DirectTMSContentDisplay_42323 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DirectTMSContentDisplay_42323_HiddenStatic
        {
            get
            {
                return this.directTMSContentDisplay_42323.HiddenStatic;
            }
            set
            {
                this.directTMSContentDisplay_42323.HiddenStatic = value;
            }
        }
        internal bool DirectTMSContentDisplay_42323_HiddenDynamic
        {
            get
            {
                return this.directTMSContentDisplay_42323.HiddenDynamic;
            }
            set
            {
                this.directTMSContentDisplay_42323.HiddenDynamic = value;
            }
        }
        public bool DirectTMSContentDisplay_42323_HasDiffs
        {
            get
            {
                return this.directTMSContentDisplay_42323._HasDiffs;
            }
        }
        public bool DataWideExternalTextMessagingBroadcast_42418Value
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.Value;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideExternalTextMessagingBroadcast_42418
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> DataWideExternalTextMessagingBroadcast_42418
        {
            get
            {
                return dataWideExternalTextMessagingBroadcast_42418;
            }
        }
        public bool DataWideExternalTextMessagingBroadcast_42418_UIValue
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.Value;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.Value = value;
            }
        }
        public bool DataWideExternalTextMessagingBroadcast_42418_Applicable
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.Applicable;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideExternalTextMessagingBroadcast_42418 field
        /// </summary>
        public bool DataWideExternalTextMessagingBroadcast_42418_Valid
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.Valid;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideExternalTextMessagingBroadcast_42418 field
        /// </summary>
        public bool DataWideExternalTextMessagingBroadcast_42418_Visible
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.Visible;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideExternalTextMessagingBroadcast_42418 field
        /// </summary>
        public bool DataWideExternalTextMessagingBroadcast_42418_Editable
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.Editable;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideExternalTextMessagingBroadcast_42418 field
        /// </summary>
        internal string DataWideExternalTextMessagingBroadcast_42418_UILabel
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideExternalTextMessagingBroadcast_42418 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideExternalTextMessagingBroadcast_42418_HiddenStatic
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.HiddenStatic;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.HiddenStatic = value;
            }
        }
        internal bool DataWideExternalTextMessagingBroadcast_42418_HiddenDynamic
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418.HiddenDynamic;
            }
            set
            {
                this.dataWideExternalTextMessagingBroadcast_42418.HiddenDynamic = value;
            }
        }
        public bool DataWideExternalTextMessagingBroadcast_42418_HasDiffs
        {
            get
            {
                return this.dataWideExternalTextMessagingBroadcast_42418._HasDiffs;
            }
        }
        public int DataWideGeneralBroadbandCheckbackTime_A42862Value
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Value;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Value = value;
            }
        }

        /// <summary>
        /// Property for DataWideGeneralBroadbandCheckbackTime_A42862
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField DataWideGeneralBroadbandCheckbackTime_A42862
        {
            get
            {
                return dataWideGeneralBroadbandCheckbackTime_A42862;
            }
        }
        public string DataWideGeneralBroadbandCheckbackTime_A42862_UIValue
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.UIValue;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.UIValue = value;
            }
        }
        internal int DataWideGeneralBroadbandCheckbackTime_A42862Min
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Min;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Min = value;
            }
        }
        internal int DataWideGeneralBroadbandCheckbackTime_A42862Max
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Max;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Max = value;
            }
        }
        internal int DataWideGeneralBroadbandCheckbackTime_A42862Step
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.StepSize;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.StepSize = value;
            }
        }
        public bool DataWideGeneralBroadbandCheckbackTime_A42862_Applicable
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Applicable;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the DataWideGeneralBroadbandCheckbackTime_A42862 field
        /// </summary>
        public bool DataWideGeneralBroadbandCheckbackTime_A42862_Valid
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Valid;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the DataWideGeneralBroadbandCheckbackTime_A42862 field
        /// </summary>
        public bool DataWideGeneralBroadbandCheckbackTime_A42862_Visible
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Visible;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the DataWideGeneralBroadbandCheckbackTime_A42862 field
        /// </summary>
        public bool DataWideGeneralBroadbandCheckbackTime_A42862_Editable
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.Editable;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the DataWideGeneralBroadbandCheckbackTime_A42862 field
        /// </summary>
        internal string DataWideGeneralBroadbandCheckbackTime_A42862_UILabel
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the DataWideGeneralBroadbandCheckbackTime_A42862 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool DataWideGeneralBroadbandCheckbackTime_A42862_HiddenStatic
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.HiddenStatic;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.HiddenStatic = value;
            }
        }
        internal bool DataWideGeneralBroadbandCheckbackTime_A42862_HiddenDynamic
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862.HiddenDynamic;
            }
            set
            {
                this.dataWideGeneralBroadbandCheckbackTime_A42862.HiddenDynamic = value;
            }
        }
        public bool DataWideGeneralBroadbandCheckbackTime_A42862_HasDiffs
        {
            get
            {
                return this.dataWideGeneralBroadbandCheckbackTime_A42862._HasDiffs;
            }
        }
        public bool SensorMeasurementReporting_A43021Value
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.Value;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.Value = value;
            }
        }

        /// <summary>
        /// Property for SensorMeasurementReporting_A43021
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> SensorMeasurementReporting_A43021
        {
            get
            {
                return sensorMeasurementReporting_A43021;
            }
        }
        public bool SensorMeasurementReporting_A43021_UIValue
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.Value;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.Value = value;
            }
        }
        public bool SensorMeasurementReporting_A43021_Applicable
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.Applicable;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the SensorMeasurementReporting_A43021 field
        /// </summary>
        public bool SensorMeasurementReporting_A43021_Valid
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.Valid;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the SensorMeasurementReporting_A43021 field
        /// </summary>
        public bool SensorMeasurementReporting_A43021_Visible
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.Visible;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the SensorMeasurementReporting_A43021 field
        /// </summary>
        public bool SensorMeasurementReporting_A43021_Editable
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.Editable;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the SensorMeasurementReporting_A43021 field
        /// </summary>
        internal string SensorMeasurementReporting_A43021_UILabel
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the SensorMeasurementReporting_A43021 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool SensorMeasurementReporting_A43021_HiddenStatic
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.HiddenStatic;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.HiddenStatic = value;
            }
        }
        internal bool SensorMeasurementReporting_A43021_HiddenDynamic
        {
            get
            {
                return this.sensorMeasurementReporting_A43021.HiddenDynamic;
            }
            set
            {
                this.sensorMeasurementReporting_A43021.HiddenDynamic = value;
            }
        }
        public bool SensorMeasurementReporting_A43021_HasDiffs
        {
            get
            {
                return this.sensorMeasurementReporting_A43021._HasDiffs;
            }
        }
        public bool AcknowledgedGunHolsterStateReportingEnable_43551Value
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.Value;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.Value = value;
            }
        }

        /// <summary>
        /// Property for AcknowledgedGunHolsterStateReportingEnable_43551
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> AcknowledgedGunHolsterStateReportingEnable_43551
        {
            get
            {
                return acknowledgedGunHolsterStateReportingEnable_43551;
            }
        }
        public bool AcknowledgedGunHolsterStateReportingEnable_43551_UIValue
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.Value;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.Value = value;
            }
        }
        public bool AcknowledgedGunHolsterStateReportingEnable_43551_Applicable
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.Applicable;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the AcknowledgedGunHolsterStateReportingEnable_43551 field
        /// </summary>
        public bool AcknowledgedGunHolsterStateReportingEnable_43551_Valid
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.Valid;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the AcknowledgedGunHolsterStateReportingEnable_43551 field
        /// </summary>
        public bool AcknowledgedGunHolsterStateReportingEnable_43551_Visible
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.Visible;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the AcknowledgedGunHolsterStateReportingEnable_43551 field
        /// </summary>
        public bool AcknowledgedGunHolsterStateReportingEnable_43551_Editable
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.Editable;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the AcknowledgedGunHolsterStateReportingEnable_43551 field
        /// </summary>
        internal string AcknowledgedGunHolsterStateReportingEnable_43551_UILabel
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the AcknowledgedGunHolsterStateReportingEnable_43551 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool AcknowledgedGunHolsterStateReportingEnable_43551_HiddenStatic
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.HiddenStatic;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.HiddenStatic = value;
            }
        }
        internal bool AcknowledgedGunHolsterStateReportingEnable_43551_HiddenDynamic
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551.HiddenDynamic;
            }
            set
            {
                this.acknowledgedGunHolsterStateReportingEnable_43551.HiddenDynamic = value;
            }
        }
        public bool AcknowledgedGunHolsterStateReportingEnable_43551_HasDiffs
        {
            get
            {
                return this.acknowledgedGunHolsterStateReportingEnable_43551._HasDiffs;
            }
        }
        public bool AcknowledgedStunGunStateReportingEnable_43552Value
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.Value;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.Value = value;
            }
        }

        /// <summary>
        /// Property for AcknowledgedStunGunStateReportingEnable_43552
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> AcknowledgedStunGunStateReportingEnable_43552
        {
            get
            {
                return acknowledgedStunGunStateReportingEnable_43552;
            }
        }
        public bool AcknowledgedStunGunStateReportingEnable_43552_UIValue
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.Value;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.Value = value;
            }
        }
        public bool AcknowledgedStunGunStateReportingEnable_43552_Applicable
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.Applicable;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the AcknowledgedStunGunStateReportingEnable_43552 field
        /// </summary>
        public bool AcknowledgedStunGunStateReportingEnable_43552_Valid
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.Valid;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the AcknowledgedStunGunStateReportingEnable_43552 field
        /// </summary>
        public bool AcknowledgedStunGunStateReportingEnable_43552_Visible
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.Visible;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the AcknowledgedStunGunStateReportingEnable_43552 field
        /// </summary>
        public bool AcknowledgedStunGunStateReportingEnable_43552_Editable
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.Editable;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the AcknowledgedStunGunStateReportingEnable_43552 field
        /// </summary>
        internal string AcknowledgedStunGunStateReportingEnable_43552_UILabel
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the AcknowledgedStunGunStateReportingEnable_43552 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool AcknowledgedStunGunStateReportingEnable_43552_HiddenStatic
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.HiddenStatic;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.HiddenStatic = value;
            }
        }
        internal bool AcknowledgedStunGunStateReportingEnable_43552_HiddenDynamic
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552.HiddenDynamic;
            }
            set
            {
                this.acknowledgedStunGunStateReportingEnable_43552.HiddenDynamic = value;
            }
        }
        public bool AcknowledgedStunGunStateReportingEnable_43552_HasDiffs
        {
            get
            {
                return this.acknowledgedStunGunStateReportingEnable_43552._HasDiffs;
            }
        }
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582Value
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.Value;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.Value = value;
            }
        }

        /// <summary>
        /// Property for AcknowledgedWeaponFiredEventReportingEnable_43582
        /// It provides you access to the Business Layer object field
        /// </summary>
        public AcpBusinessLayer.AcpField<bool> AcknowledgedWeaponFiredEventReportingEnable_43582
        {
            get
            {
                return acknowledgedWeaponFiredEventReportingEnable_43582;
            }
        }
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582_UIValue
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.Value;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.Value = value;
            }
        }
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582_Applicable
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.Applicable;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.Applicable = value;
            }
        }

        /// <summary>
        /// Property for the IsValid ReadOnly attribute("Read_Only_1") for the AcknowledgedWeaponFiredEventReportingEnable_43582 field
        /// </summary>
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582_Valid
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.Valid;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.Valid = value;
            }
        }

        /// <summary>
        /// Property for the IsVisible ReadOnly attribute("Read_Only_1") for the AcknowledgedWeaponFiredEventReportingEnable_43582 field
        /// </summary>
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582_Visible
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.Visible;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.Visible = value;
            }
        }

        /// <summary>
        /// Property for the IsEditable ReadOnly attribute("Read_Only_1") for the AcknowledgedWeaponFiredEventReportingEnable_43582 field
        /// </summary>
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582_Editable
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.Editable;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.Editable = value;
            }
        }

        /// <summary>
        /// Property for the UIName UIText attribute("UI_Text_1") for the AcknowledgedWeaponFiredEventReportingEnable_43582 field
        /// </summary>
        internal string AcknowledgedWeaponFiredEventReportingEnable_43582_UILabel
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.UIName;
            }
        }

        /// <summary>
        /// Property for the HiddenStatic Attribute("Hidden_Static") for the AcknowledgedWeaponFiredEventReportingEnable_43582 field
        /// Hides the field at a static level through user preferences, this is for use when something should but cen't be hidden
        /// </summary>
        internal bool AcknowledgedWeaponFiredEventReportingEnable_43582_HiddenStatic
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.HiddenStatic;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.HiddenStatic = value;
            }
        }
        internal bool AcknowledgedWeaponFiredEventReportingEnable_43582_HiddenDynamic
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582.HiddenDynamic;
            }
            set
            {
                this.acknowledgedWeaponFiredEventReportingEnable_43582.HiddenDynamic = value;
            }
        }
        public bool AcknowledgedWeaponFiredEventReportingEnable_43582_HasDiffs
        {
            get
            {
                return this.acknowledgedWeaponFiredEventReportingEnable_43582._HasDiffs;
            }
        }
        #endregion

        #region Refrences

        /// <summary>
        /// This allows you to access the feature that you saved off
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                // FeatureManager.GetFeature(2045)[0] is looked up on every access, not cached. It
                // throws if the list is empty. The as cast yields null if the feature has another
                // type.
                return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }

        /// <summary>
        /// This allows you to access the feature that you saved off
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                // The same lookup pattern as RefRadioWide, with feature id 4142.
                return SeldeTro.FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This allows you to large quantity access to another feature if your indexOf is the same in both the feature you need access to and this one, both features will have the same indexOf
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // This returns null when there is no parent recordset or container document, so
            // callers must handle null.
            SeldeTro.IAcpRecordset features = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                features = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return features;
        }
        private static class ConstraintInstances
        {
            //# Constraint/value setter instances go here
            public static SeldeTro.StateConstraint State1;
            public static SeldeTro.StateConstraint State2;
            public static SeldeTro.StateConstraint State3;
            public static SeldeTro.ValueSetterConstraint ValueSetter1;
            public static SeldeTro.StateConstraint State4;
            public static SeldeTro.ValueSetterConstraint ValueSetter2;
            public static SeldeTro.ValueSetterConstraint ValueSetter3;
            public static SeldeTro.StateConstraint State5;
            public static SeldeTro.StateConstraint State6;
            public static SeldeTro.StateConstraint State7;
            public static SeldeTro.ValueSetterConstraint ValueSetter4;
            public static SeldeTro.StateConstraint State8;
            public static SeldeTro.StateConstraint State9;
            public static SeldeTro.ValueSetterConstraint ValueSetter5;
            public static SeldeTro.ValueSetterConstraint ValueSetter6;
            public static SeldeTro.StateConstraint State10;
            public static SeldeTro.StateConstraint State11;
            public static SeldeTro.StateConstraint State12;
            public static SeldeTro.ValueSetterConstraint ValueSetter7;
            public static SeldeTro.StateConstraint State13;
            public static SeldeTro.StateConstraint State14;
        }
        #endregion
    }//class
}//namespace
