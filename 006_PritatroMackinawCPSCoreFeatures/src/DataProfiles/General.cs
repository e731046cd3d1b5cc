using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    /// <summary>
    /// The General section (10121) of a data profile: its name and type, packet data mode and the
    /// serial link and Bluetooth dial-up addresses. Fields, labels and lists follow the names the
    /// constraints, the pack layouts (117) and LOVs use.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        private AcpKeyField dataProfGeneralkeyofDataProfiles_A19446;
        private AcpListField dataProfGeneralDataProfileType_A21320;
        private AcpIPAddressField dataProfGeneralSubscriberAirInterfaceIPAddress_A9220;
        private AcpIPAddressField dataProfGeneralMobileComputerIPAddress_A8523;
        private AcpListField dataProfGeneralPacketDataMode_A8689;
        private AcpField<bool> dataProfGeneralLimitedBroadcast_A8431;
        private AcpField<bool> dataConfigDataProfIPHeaderCompressionEnable_A36190;
        private AcpField<bool> trkSysLabtoolRxVoiceInterruptsData_A9043;
        private AcpField<bool> dataProfGeneralAutoGenerateIPAddress_A19320;
        private AcpListField dataWideGeneralPeerIPAddressAssignmentType_A22263;
        private AcpField<bool> dataWideGeneralNATEnable_A38866;
        private AcpIPAddressField dataProfGeneralSubscriberIPAddress_A21157;
        private AcpListField dataConigurationDataProfilePacketDataRegistrationVersion_A36210;
        private AcpIPAddressField dataProfilesGeneralBTDUNSUIPAddress_A41126;
        private AcpIPAddressField dataProfilesGeneralBTDUNPeerIPAddress_A41127;
        private AcpField<bool> dataProfGeneralAutoGenerateTargetIPAddress_A41697;
        private AcpListField dataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128;

        public General(FeatureNode parent) : base(parent)
        {
            Init();
        }

        protected General(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void Init()
        {
            this.dataProfGeneralkeyofDataProfiles_A19446 = new AcpKeyField(this, "DataProfGeneralkeyofDataProfiles_A19446", AcgResources.ID_DATAPROFILENAME);
            this.dataProfGeneralDataProfileType_A21320 = new AcpListField(0, this, "DataProfGeneralDataProfileType_A21320", AcgResources.ID_DATAPROFILETYPE, LOVs.DataProfGeneralDataProfileType_A21320LovStrs);
            this.dataProfGeneralSubscriberAirInterfaceIPAddress_A9220 = new AcpIPAddressField(0, this, "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220", AcgResources.ID_SUBSCRIBERAIRINTERFACEIPADDRESS);
            this.dataProfGeneralMobileComputerIPAddress_A8523 = new AcpIPAddressField(0, this, "DataProfGeneralMobileComputerIPAddress_A8523", AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESS);
            this.dataProfGeneralPacketDataMode_A8689 = new AcpListField(0, this, "DataProfGeneralPacketDataMode_A8689", AcgResources.ID_PACKETDATAMODE, LOVs.DataProfGeneralPacketDataMode_A8689LovStrs);
            this.dataProfGeneralLimitedBroadcast_A8431 = new AcpField<bool>(false, this, "DataProfGeneralLimitedBroadcast_A8431", AcgResources.ID_LIMITEDBROADCAST);
            this.dataProfGeneralAutoGenerateIPAddress_A19320 = new AcpField<bool>(false, this, "DataProfGeneralAutoGenerateIPAddress_A19320", AcgResources.ID_AUTOGENERATEIPADDRESS);
            this.dataWideGeneralPeerIPAddressAssignmentType_A22263 = new AcpListField(0, this, "DataWideGeneralPeerIPAddressAssignmentType_A22263", AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralPeerIPAddressAssignmentType_A22263LovStrs);
            this.dataWideGeneralNATEnable_A38866 = new AcpField<bool>(false, this, "DataWideGeneralNATEnable_A38866", AcgResources.ID_NATENABLE);
            this.dataProfGeneralSubscriberIPAddress_A21157 = new AcpIPAddressField(0, this, "DataProfGeneralSubscriberIPAddress_A21157", AcgResources.ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS);
            this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210 = new AcpListField(0, this, "DataConigurationDataProfilePacketDataRegistrationVersion_A36210", AcgResources.ID_REGISTRATIONPACKETDATAREGISTRATIONVERSION, LOVs.DataConigurationDataProfilePacketDataRegistrationVersion_A36210LovStrs);
            this.dataProfilesGeneralBTDUNSUIPAddress_A41126 = new AcpIPAddressField(0, this, "DataProfilesGeneralBTDUNSUIPAddress_A41126", AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESSUBSCRIBERIPADDRESS);
            this.dataProfilesGeneralBTDUNPeerIPAddress_A41127 = new AcpIPAddressField(0, this, "DataProfilesGeneralBTDUNPeerIPAddress_A41127", AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESS);
            this.dataProfGeneralAutoGenerateTargetIPAddress_A41697 = new AcpField<bool>(false, this, "DataProfGeneralAutoGenerateTargetIPAddress_A41697", AcgResources.ID_AUTOGENERATETARGETIPADDRESS);
            this.dataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128 = new AcpListField(0, this, "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128", AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128LovStrs);
            this.dataConfigDataProfIPHeaderCompressionEnable_A36190 = new AcpField<bool>(false, this, "DataConfigDataProfIPHeaderCompressionEnable_A36190", AcgResources.ID_IPHEADERCOMPRESSIONENABLE);
            this.trkSysLabtoolRxVoiceInterruptsData_A9043 = new AcpField<bool>(false, this, "TrkSysLabtoolRxVoiceInterruptsData_A9043", AcgResources.ID_RXVOICEINTERRUPTSDATA);
            InitSection();
        }

        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("DataProfGeneralkeyofDataProfiles_A19446"))
                {
                    this.dataProfGeneralkeyofDataProfiles_A19446 = new AcpKeyField(this, "DataProfGeneralkeyofDataProfiles_A19446", AcgResources.ID_DATAPROFILENAME);
                }
                if (producerFields.Contains("DataProfGeneralDataProfileType_A21320"))
                {
                    this.dataProfGeneralDataProfileType_A21320 = new AcpListField(0, this, "DataProfGeneralDataProfileType_A21320", AcgResources.ID_DATAPROFILETYPE, LOVs.DataProfGeneralDataProfileType_A21320LovStrs);
                }
                if (producerFields.Contains("DataProfGeneralSubscriberAirInterfaceIPAddress_A9220"))
                {
                    this.dataProfGeneralSubscriberAirInterfaceIPAddress_A9220 = new AcpIPAddressField(0, this, "DataProfGeneralSubscriberAirInterfaceIPAddress_A9220", AcgResources.ID_SUBSCRIBERAIRINTERFACEIPADDRESS);
                }
                if (producerFields.Contains("DataProfGeneralMobileComputerIPAddress_A8523"))
                {
                    this.dataProfGeneralMobileComputerIPAddress_A8523 = new AcpIPAddressField(0, this, "DataProfGeneralMobileComputerIPAddress_A8523", AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESS);
                }
                if (producerFields.Contains("DataProfGeneralPacketDataMode_A8689"))
                {
                    this.dataProfGeneralPacketDataMode_A8689 = new AcpListField(0, this, "DataProfGeneralPacketDataMode_A8689", AcgResources.ID_PACKETDATAMODE, LOVs.DataProfGeneralPacketDataMode_A8689LovStrs);
                }
                if (producerFields.Contains("DataProfGeneralLimitedBroadcast_A8431"))
                {
                    this.dataProfGeneralLimitedBroadcast_A8431 = new AcpField<bool>(false, this, "DataProfGeneralLimitedBroadcast_A8431", AcgResources.ID_LIMITEDBROADCAST);
                }
                if (producerFields.Contains("DataProfGeneralAutoGenerateIPAddress_A19320"))
                {
                    this.dataProfGeneralAutoGenerateIPAddress_A19320 = new AcpField<bool>(false, this, "DataProfGeneralAutoGenerateIPAddress_A19320", AcgResources.ID_AUTOGENERATEIPADDRESS);
                }
                if (producerFields.Contains("DataWideGeneralPeerIPAddressAssignmentType_A22263"))
                {
                    this.dataWideGeneralPeerIPAddressAssignmentType_A22263 = new AcpListField(0, this, "DataWideGeneralPeerIPAddressAssignmentType_A22263", AcgResources.ID_SERIALLINK1ADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataWideGeneralPeerIPAddressAssignmentType_A22263LovStrs);
                }
                if (producerFields.Contains("DataWideGeneralNATEnable_A38866"))
                {
                    this.dataWideGeneralNATEnable_A38866 = new AcpField<bool>(false, this, "DataWideGeneralNATEnable_A38866", AcgResources.ID_NATENABLE);
                }
                if (producerFields.Contains("DataProfGeneralSubscriberIPAddress_A21157"))
                {
                    this.dataProfGeneralSubscriberIPAddress_A21157 = new AcpIPAddressField(0, this, "DataProfGeneralSubscriberIPAddress_A21157", AcgResources.ID_SERIALLINK1ADDRESSESSUBSCRIBERIPADDRESS);
                }
                if (producerFields.Contains("DataConigurationDataProfilePacketDataRegistrationVersion_A36210"))
                {
                    this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210 = new AcpListField(0, this, "DataConigurationDataProfilePacketDataRegistrationVersion_A36210", AcgResources.ID_REGISTRATIONPACKETDATAREGISTRATIONVERSION, LOVs.DataConigurationDataProfilePacketDataRegistrationVersion_A36210LovStrs);
                }
                if (producerFields.Contains("DataProfilesGeneralBTDUNSUIPAddress_A41126"))
                {
                    this.dataProfilesGeneralBTDUNSUIPAddress_A41126 = new AcpIPAddressField(0, this, "DataProfilesGeneralBTDUNSUIPAddress_A41126", AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESSUBSCRIBERIPADDRESS);
                }
                if (producerFields.Contains("DataProfilesGeneralBTDUNPeerIPAddress_A41127"))
                {
                    this.dataProfilesGeneralBTDUNPeerIPAddress_A41127 = new AcpIPAddressField(0, this, "DataProfilesGeneralBTDUNPeerIPAddress_A41127", AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESS);
                }
                if (producerFields.Contains("DataProfGeneralAutoGenerateTargetIPAddress_A41697"))
                {
                    this.dataProfGeneralAutoGenerateTargetIPAddress_A41697 = new AcpField<bool>(false, this, "DataProfGeneralAutoGenerateTargetIPAddress_A41697", AcgResources.ID_AUTOGENERATETARGETIPADDRESS);
                }
                if (producerFields.Contains("DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128"))
                {
                    this.dataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128 = new AcpListField(0, this, "DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128", AcgResources.ID_BLUETOOTHDIALUPNETWORKINGADDRESSESPEERIPADDRESSASSIGNMENTTYPE, LOVs.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128LovStrs);
                }
                if (producerFields.Contains("DataConfigDataProfIPHeaderCompressionEnable_A36190"))
                {
                    this.dataConfigDataProfIPHeaderCompressionEnable_A36190 = new AcpField<bool>(false, this, "DataConfigDataProfIPHeaderCompressionEnable_A36190", AcgResources.ID_IPHEADERCOMPRESSIONENABLE);
                }
                if (producerFields.Contains("TrkSysLabtoolRxVoiceInterruptsData_A9043"))
                {
                    this.trkSysLabtoolRxVoiceInterruptsData_A9043 = new AcpField<bool>(false, this, "TrkSysLabtoolRxVoiceInterruptsData_A9043", AcgResources.ID_RXVOICEINTERRUPTSDATA);
                }
            }
            InitSection();
        }

        private void InitSection()
        {
            this.FeatureSectionName = "General";
            this.Id = 10121;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        public override void PopulateReferences()
        {
        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            this.dataProfGeneralDataProfileType_A21320.IsIndexValid = DataProfilesConstraints.ConDataProfDataTypeValid;
            this.dataProfGeneralDataProfileType_A21320.ValueSetter = DataProfilesConstraints.conSetDataPrfPeerIpSubIpPeerIpAssignTypeValue;
            this.dataProfGeneralPacketDataMode_A8689.IsApplicable = DataProfilesConstraints.ConDataProfileTypeIsConventional;
            this.dataProfGeneralPacketDataMode_A8689.IsIndexValid = DataProfilesConstraints.ConPacketDataModeValid;
            this.dataProfGeneralAutoGenerateIPAddress_A19320.IsApplicable = DataProfilesConstraints.conAutoGenerateIPAddressIsApplicable;
            this.dataProfGeneralAutoGenerateTargetIPAddress_A41697.IsApplicable = DataProfilesConstraints.conAutoGenerateTargetIPAddressIsApplicable;
            this.dataProfGeneralSubscriberIPAddress_A21157.IsEditable = DataProfilesConstraints.conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl;
            this.dataProfGeneralSubscriberIPAddress_A21157.IsValid = DataProfilesConstraints.conEnsureSubscriberIPAddressDifferentIpAddress;
            this.dataProfGeneralMobileComputerIPAddress_A8523.IsEditable = DataProfilesConstraints.conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl;
            this.dataProfGeneralMobileComputerIPAddress_A8523.IsValid = DataProfilesConstraints.conEnsureSameSubnetBetweenSubscriberAndPeerIP;
            this.dataProfGeneralSubscriberAirInterfaceIPAddress_A9220.IsValid = DataProfilesConstraints.conEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress;
            this.dataWideGeneralNATEnable_A38866.IsApplicable = DataProfilesConstraints.ConNATEableAvaliable;
            this.dataWideGeneralNATEnable_A38866.IsValid = DataProfilesConstraints.ConDataProfNATEableValid;
            this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210.IsIndexValid = DataProfilesConstraints.conPackDataRegVerValid;
            this.dataProfilesGeneralBTDUNSUIPAddress_A41126.IsValid = DataProfilesConstraints.ConDataProBTDUNSUIPAddressesIsValid;
            this.dataProfilesGeneralBTDUNPeerIPAddress_A41127.IsApplicable = DataProfilesConstraints.ConDataProBTDUNPeerIPAddressesIsApplicable;
            this.dataProfilesGeneralBTDUNPeerIPAddress_A41127.IsValid = DataProfilesConstraints.ConDataProBTDUNPeerIPAddressesIsValid;
        }

        public override void SetupDependencies()
        {
            // The profile type and address generation decide which addresses apply and are
            // editable.
            this.dataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataProfGeneralPacketDataMode_A8689);
            this.dataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataProfGeneralAutoGenerateIPAddress_A19320);
            this.dataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataProfGeneralSubscriberIPAddress_A21157);
            this.dataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataProfGeneralMobileComputerIPAddress_A8523);
            this.dataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataWideGeneralNATEnable_A38866);
            this.dataProfGeneralDataProfileType_A21320.AddDependentObject(this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210);
            this.dataProfGeneralAutoGenerateIPAddress_A19320.AddDependentObject(this.dataProfGeneralSubscriberIPAddress_A21157);
            this.dataProfGeneralAutoGenerateIPAddress_A19320.AddDependentObject(this.dataProfGeneralMobileComputerIPAddress_A8523);
            this.dataProfGeneralSubscriberIPAddress_A21157.AddDependentObject(this.dataProfGeneralMobileComputerIPAddress_A8523);
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public AcpKeyField DataProfGeneralkeyofDataProfiles_A19446
        {
            get { return this.dataProfGeneralkeyofDataProfiles_A19446; }
        }

        public string DataProfGeneralkeyofDataProfiles_A19446Value
        {
            get { return this.dataProfGeneralkeyofDataProfiles_A19446.Value; }
            set { this.dataProfGeneralkeyofDataProfiles_A19446.Value = value; }
        }

        public AcpListField DataProfGeneralDataProfileType_A21320
        {
            get { return this.dataProfGeneralDataProfileType_A21320; }
        }

        public int DataProfGeneralDataProfileType_A21320Value
        {
            get { return this.dataProfGeneralDataProfileType_A21320.Value; }
            set { this.dataProfGeneralDataProfileType_A21320.Value = value; }
        }

        public AcpIPAddressField DataProfGeneralSubscriberAirInterfaceIPAddress_A9220
        {
            get { return this.dataProfGeneralSubscriberAirInterfaceIPAddress_A9220; }
        }

        public long DataProfGeneralSubscriberAirInterfaceIPAddress_A9220Value
        {
            get { return this.dataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value; }
            set { this.dataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value = value; }
        }

        public AcpIPAddressField DataProfGeneralMobileComputerIPAddress_A8523
        {
            get { return this.dataProfGeneralMobileComputerIPAddress_A8523; }
        }

        public long DataProfGeneralMobileComputerIPAddress_A8523Value
        {
            get { return this.dataProfGeneralMobileComputerIPAddress_A8523.Value; }
            set { this.dataProfGeneralMobileComputerIPAddress_A8523.Value = value; }
        }

        public AcpListField DataProfGeneralPacketDataMode_A8689
        {
            get { return this.dataProfGeneralPacketDataMode_A8689; }
        }

        public int DataProfGeneralPacketDataMode_A8689Value
        {
            get { return this.dataProfGeneralPacketDataMode_A8689.Value; }
            set { this.dataProfGeneralPacketDataMode_A8689.Value = value; }
        }

        public AcpField<bool> DataProfGeneralLimitedBroadcast_A8431
        {
            get { return this.dataProfGeneralLimitedBroadcast_A8431; }
        }

        public bool DataProfGeneralLimitedBroadcast_A8431Value
        {
            get { return this.dataProfGeneralLimitedBroadcast_A8431.Value; }
            set { this.dataProfGeneralLimitedBroadcast_A8431.Value = value; }
        }

        public AcpField<bool> DataProfGeneralAutoGenerateIPAddress_A19320
        {
            get { return this.dataProfGeneralAutoGenerateIPAddress_A19320; }
        }

        public bool DataProfGeneralAutoGenerateIPAddress_A19320Value
        {
            get { return this.dataProfGeneralAutoGenerateIPAddress_A19320.Value; }
            set { this.dataProfGeneralAutoGenerateIPAddress_A19320.Value = value; }
        }

        public AcpListField DataWideGeneralPeerIPAddressAssignmentType_A22263
        {
            get { return this.dataWideGeneralPeerIPAddressAssignmentType_A22263; }
        }

        public int DataWideGeneralPeerIPAddressAssignmentType_A22263Value
        {
            get { return this.dataWideGeneralPeerIPAddressAssignmentType_A22263.Value; }
            set { this.dataWideGeneralPeerIPAddressAssignmentType_A22263.Value = value; }
        }

        public AcpField<bool> DataWideGeneralNATEnable_A38866
        {
            get { return this.dataWideGeneralNATEnable_A38866; }
        }

        public bool DataWideGeneralNATEnable_A38866Value
        {
            get { return this.dataWideGeneralNATEnable_A38866.Value; }
            set { this.dataWideGeneralNATEnable_A38866.Value = value; }
        }

        public AcpIPAddressField DataProfGeneralSubscriberIPAddress_A21157
        {
            get { return this.dataProfGeneralSubscriberIPAddress_A21157; }
        }

        public long DataProfGeneralSubscriberIPAddress_A21157Value
        {
            get { return this.dataProfGeneralSubscriberIPAddress_A21157.Value; }
            set { this.dataProfGeneralSubscriberIPAddress_A21157.Value = value; }
        }

        public AcpListField DataConigurationDataProfilePacketDataRegistrationVersion_A36210
        {
            get { return this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210; }
        }

        public int DataConigurationDataProfilePacketDataRegistrationVersion_A36210Value
        {
            get { return this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210.Value; }
            set { this.dataConigurationDataProfilePacketDataRegistrationVersion_A36210.Value = value; }
        }

        public AcpIPAddressField DataProfilesGeneralBTDUNSUIPAddress_A41126
        {
            get { return this.dataProfilesGeneralBTDUNSUIPAddress_A41126; }
        }

        public long DataProfilesGeneralBTDUNSUIPAddress_A41126Value
        {
            get { return this.dataProfilesGeneralBTDUNSUIPAddress_A41126.Value; }
            set { this.dataProfilesGeneralBTDUNSUIPAddress_A41126.Value = value; }
        }

        public AcpIPAddressField DataProfilesGeneralBTDUNPeerIPAddress_A41127
        {
            get { return this.dataProfilesGeneralBTDUNPeerIPAddress_A41127; }
        }

        public long DataProfilesGeneralBTDUNPeerIPAddress_A41127Value
        {
            get { return this.dataProfilesGeneralBTDUNPeerIPAddress_A41127.Value; }
            set { this.dataProfilesGeneralBTDUNPeerIPAddress_A41127.Value = value; }
        }

        public AcpField<bool> DataProfGeneralAutoGenerateTargetIPAddress_A41697
        {
            get { return this.dataProfGeneralAutoGenerateTargetIPAddress_A41697; }
        }

        public bool DataProfGeneralAutoGenerateTargetIPAddress_A41697Value
        {
            get { return this.dataProfGeneralAutoGenerateTargetIPAddress_A41697.Value; }
            set { this.dataProfGeneralAutoGenerateTargetIPAddress_A41697.Value = value; }
        }

        public AcpListField DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128
        {
            get { return this.dataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128; }
        }

        public int DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128Value
        {
            get { return this.dataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128.Value; }
            set { this.dataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128.Value = value; }
        }

        public AcpField<bool> TrkSysLabtoolRxVoiceInterruptsData_A9043
        {
            get { return this.trkSysLabtoolRxVoiceInterruptsData_A9043; }
        }

        public AcpField<bool> DataConfigDataProfIPHeaderCompressionEnable_A36190
        {
            get { return this.dataConfigDataProfIPHeaderCompressionEnable_A36190; }
        }

        public bool DataConfigDataProfIPHeaderCompressionEnable_A36190Value
        {
            get { return this.dataConfigDataProfIPHeaderCompressionEnable_A36190.Value; }
            set { this.dataConfigDataProfIPHeaderCompressionEnable_A36190.Value = value; }
        }

        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        {
            get { return SeldeTro.FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation; }
        }

        public Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide RefDataWide
        {
            get { return SeldeTro.FeatureManager.GetFeature(2028)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide; }
        }
    }
}
