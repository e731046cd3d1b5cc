using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using Common;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    [Serializable]
    public class NetworkLayerSecurity : FeatureSection
    {
        #region Section Field variables.

        private AcpRecRefField dataProfNLSKeySele_A36410;
        private AcpIPAddressField dataProfNLSEncGatewayAddr_A36412;
        private AcpField<bool> dataProfNLSAllowRxClrPackData_A36414;
        private AcpListField dataProfNLSSecClrStrp_A36415;
        private AcpRecRefField dataProfNLSKMFProfSele_A36419;
        private AcpIPAddressField dataProfVPNGatewayIPAddress_A42079;
        private AcpListField dataProfVPNSecClrStrp_A42120;
        private AcpSimpleRangeField dataProfVPNMessageRetransmissionTime_A42209;
        private AcpSimpleRangeField dataProfVPNMessageRetransmissionAttempts_A42210;
        private AcpSimpleRangeField dataProfVPNDeadPeerDetectionInterval_A42211;
        private AcpSimpleRangeField dataProfVPNRekeyMargin_A42212;
        private AcpSimpleRangeField dataProfVPNRekeyAttempts_A42213;
        private AcpRecRefField dataProfVPNKeySelection_42280;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkLayerSecurity"/> class.
        /// </summary>
        /// <param name="parent">The parent Node.</param>
        public NetworkLayerSecurity(FeatureNode parent)
            : base(parent)
        {
            Init();
        }
        protected NetworkLayerSecurity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Init Methods

        /// <summary>
        /// Creates every field of the section with its default value, label, user view and data
        /// transfer order. The transfer orders are not contiguous and are not in declaration order,
        /// for example 41 to 44 and 49 for the network-layer fields and 57 to 66 for the VPN
        /// fields, so the order of transfer is set by these numbers, not by the order of these
        /// lines.
        /// </summary>
        public override void Init()
        {
            dataProfNLSKeySele_A36410 = new AcpRecRefField(this, "DataProfNLSKeySele_A36410", AcgResources.ID_PACKETDATAAPCO25KEYSELECTION, null, null, true, false);
            dataProfNLSKeySele_A36410.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfNLSKeySele_A36410.DataTransferOrder = 49;
            // The address is held as a long and starts at 0, which the non-zero validity rule in
            // SetConstraints rejects while the field is applicable.
            dataProfNLSEncGatewayAddr_A36412 = new AcpIPAddressField(0L, this, "DataProfNLSEncGatewayAddr_A36412", AcgResources.ID_PACKETDATAAPCO25ENCRYPTEDGATEWAYADDRESS);
            dataProfNLSEncGatewayAddr_A36412.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfNLSEncGatewayAddr_A36412.DataTransferOrder = 43;
            dataProfNLSAllowRxClrPackData_A36414 = new AcpField<bool>(false, this, "DataProfNLSAllowRxClrPackData_A36414", AcgResources.ID_PACKETDATAAPCO25ALLOWRXCLEARPACKETDATA);
            dataProfNLSAllowRxClrPackData_A36414.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfNLSAllowRxClrPackData_A36414.DataTransferOrder = 44;
            dataProfNLSSecClrStrp_A36415 = new AcpListField(0, this, "DataProfNLSSecClrStrp_A36415", AcgResources.ID_PACKETDATAAPCO25SECURECLEARSTRAPPING, LOVs.DataProfNLSSecClrStrp_A36415LovStrs);
            dataProfNLSSecClrStrp_A36415.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfNLSSecClrStrp_A36415.DataTransferOrder = 41;
            dataProfNLSSecClrStrp_A36415.EvaluateRecRefs = true;
            // Index 0 is shown as "Disabled", and PopulateReferences treats any value above 0 as a
            // chosen profile.
            dataProfNLSKMFProfSele_A36419 = new AcpRecRefField(this, "DataProfNLSKMFProfSele_A36419", AcgResources.ID_PACKETDATAAPCO25ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED }, new int[] { 0 }, true, false, new string[] { AcgResources.ID_PACKETDATAAPCO25KMFPROFILESELECTION });
            dataProfNLSKMFProfSele_A36419.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfNLSKMFProfSele_A36419.DataTransferOrder = 42;
            dataProfNLSKMFProfSele_A36419.EvaluateRecRefs = true;
            dataProfVPNGatewayIPAddress_A42079 = new AcpIPAddressField(0L, this, "DataProfVPNGatewayIPAddress_A42079", AcgResources.ID_VPNVPNGATEWAYIPADDRESS);
            dataProfVPNGatewayIPAddress_A42079.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfVPNGatewayIPAddress_A42079.DataTransferOrder = 57;
            dataProfVPNSecClrStrp_A42120 = new AcpListField(0, this, "DataProfVPNSecClrStrp_A42120", AcgResources.ID_VPNVPNSECURECLEARSTRAPPING, LOVs.DataProfVPNSecClrStrp_A42120LovStrs);
            dataProfVPNSecClrStrp_A42120.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfVPNSecClrStrp_A42120.DataTransferOrder = 58;
            // Default 15, range 10 to 60. The label resource marks the unit as seconds.
            dataProfVPNMessageRetransmissionTime_A42209 = new AcpSimpleRangeField(15, this, "DataProfVPNMessageRetransmissionTime_A42209", AcgResources.ID_VPNVPNMESSAGERETRANSMISSIONTIMESEC, 10, 60, null, null, 0, 1);
            dataProfVPNMessageRetransmissionTime_A42209.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            dataProfVPNMessageRetransmissionTime_A42209.DataTransferOrder = 60;
            dataProfVPNMessageRetransmissionTime_A42209.ShowHexValue = false;
            // Default 4, range 2 to 10 attempts.
            dataProfVPNMessageRetransmissionAttempts_A42210 = new AcpSimpleRangeField(4, this, "DataProfVPNMessageRetransmissionAttempts_A42210", AcgResources.ID_VPNVPNMESSAGERETRANSMISSIONATTEMPTS, 2, 10, null, null, 0, 1);
            dataProfVPNMessageRetransmissionAttempts_A42210.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            dataProfVPNMessageRetransmissionAttempts_A42210.DataTransferOrder = 61;
            dataProfVPNMessageRetransmissionAttempts_A42210.ShowHexValue = false;
            // Default 6, range 5 to 60. The label resource marks the unit as minutes.
            dataProfVPNDeadPeerDetectionInterval_A42211 = new AcpSimpleRangeField(6, this, "DataProfVPNDeadPeerDetectionInterval_A42211", AcgResources.ID_VPNVPNDEADPEERDETECTIONINTERVALMIN, 5, 60, null, null, 0, 1);
            dataProfVPNDeadPeerDetectionInterval_A42211.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            dataProfVPNDeadPeerDetectionInterval_A42211.DataTransferOrder = 63;
            dataProfVPNDeadPeerDetectionInterval_A42211.ShowHexValue = false;
            // Default 3, range 1 to 9. The label resource marks the unit as minutes.
            dataProfVPNRekeyMargin_A42212 = new AcpSimpleRangeField(3, this, "DataProfVPNRekeyMargin_A42212", AcgResources.ID_VPNVPNREKEYMARGINMIN, 1, 9, null, null, 0, 1);
            dataProfVPNRekeyMargin_A42212.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            dataProfVPNRekeyMargin_A42212.DataTransferOrder = 64;
            dataProfVPNRekeyMargin_A42212.ShowHexValue = false;
            // Default 3, range 1 to 10 attempts.
            dataProfVPNRekeyAttempts_A42213 = new AcpSimpleRangeField(3, this, "DataProfVPNRekeyAttempts_A42213", AcgResources.ID_VPNVPNREKEYATTEMPTS, 1, 10, null, null, 0, 1);
            dataProfVPNRekeyAttempts_A42213.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            dataProfVPNRekeyAttempts_A42213.DataTransferOrder = 65;
            dataProfVPNRekeyAttempts_A42213.ShowHexValue = false;
            dataProfVPNKeySelection_42280 = new AcpRecRefField(this, "DataProfVPNKeySelection_42280", AcgResources.ID_VPNVPNKEYSELECTION, null, null, true, false);
            dataProfVPNKeySelection_42280.DifferentiatedUserView = DifferentiatedUserViewType.Core;
            dataProfVPNKeySelection_42280.DataTransferOrder = 66;
            //Section Definitions
            FeatureSectionName = "Network Layer Security";
            this.Id = 10600;
            base.UIName = AcgResources.ID_NETWORKLAYERSECURITY;
            this.DataTransferOrder = 5;
        }

        /// <summary>
        /// Used by drop operations: only fields named in producerFields are created, and the rest
        /// stay null. When not dropping, or when the list is null, no field is created and only the
        /// section identity is set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            //Only create fields listed in the producerFields list.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("DataProfNLSKeySele_A36410"))
                {
                    dataProfNLSKeySele_A36410 = new AcpRecRefField(this, "DataProfNLSKeySele_A36410", AcgResources.ID_PACKETDATAAPCO25KEYSELECTION, null, null, true, false);
                    dataProfNLSKeySele_A36410.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfNLSKeySele_A36410.DataTransferOrder = 49;
                }
                if (producerFields.Contains("DataProfNLSEncGatewayAddr_A36412"))
                {
                    dataProfNLSEncGatewayAddr_A36412 = new AcpIPAddressField(0L, this, "DataProfNLSEncGatewayAddr_A36412", AcgResources.ID_PACKETDATAAPCO25ENCRYPTEDGATEWAYADDRESS);
                    dataProfNLSEncGatewayAddr_A36412.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfNLSEncGatewayAddr_A36412.DataTransferOrder = 43;
                }
                if (producerFields.Contains("DataProfNLSAllowRxClrPackData_A36414"))
                {
                    dataProfNLSAllowRxClrPackData_A36414 = new AcpField<bool>(false, this, "DataProfNLSAllowRxClrPackData_A36414", AcgResources.ID_PACKETDATAAPCO25ALLOWRXCLEARPACKETDATA);
                    dataProfNLSAllowRxClrPackData_A36414.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfNLSAllowRxClrPackData_A36414.DataTransferOrder = 44;
                }
                if (producerFields.Contains("DataProfNLSSecClrStrp_A36415"))
                {
                    dataProfNLSSecClrStrp_A36415 = new AcpListField(0, this, "DataProfNLSSecClrStrp_A36415", AcgResources.ID_PACKETDATAAPCO25SECURECLEARSTRAPPING, LOVs.DataProfNLSSecClrStrp_A36415LovStrs);
                    dataProfNLSSecClrStrp_A36415.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfNLSSecClrStrp_A36415.DataTransferOrder = 41;
                    dataProfNLSSecClrStrp_A36415.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("DataProfNLSKMFProfSele_A36419"))
                {
                    dataProfNLSKMFProfSele_A36419 = new AcpRecRefField(this, "DataProfNLSKMFProfSele_A36419", AcgResources.ID_PACKETDATAAPCO25ASTROOTARPROFILEINDEX, new string[] { AcgResources.ID_DISABLED }, new int[] { 0 }, true, false, new string[] { AcgResources.ID_PACKETDATAAPCO25KMFPROFILESELECTION });
                    dataProfNLSKMFProfSele_A36419.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfNLSKMFProfSele_A36419.DataTransferOrder = 42;
                    dataProfNLSKMFProfSele_A36419.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("DataProfVPNGatewayIPAddress_A42079"))
                {
                    dataProfVPNGatewayIPAddress_A42079 = new AcpIPAddressField(0L, this, "DataProfVPNGatewayIPAddress_A42079", AcgResources.ID_VPNVPNGATEWAYIPADDRESS);
                    dataProfVPNGatewayIPAddress_A42079.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfVPNGatewayIPAddress_A42079.DataTransferOrder = 57;
                }
                if (producerFields.Contains("DataProfVPNSecClrStrp_A42120"))
                {
                    dataProfVPNSecClrStrp_A42120 = new AcpListField(0, this, "DataProfVPNSecClrStrp_A42120", AcgResources.ID_VPNVPNSECURECLEARSTRAPPING, LOVs.DataProfVPNSecClrStrp_A42120LovStrs);
                    dataProfVPNSecClrStrp_A42120.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfVPNSecClrStrp_A42120.DataTransferOrder = 58;
                }
                if (producerFields.Contains("DataProfVPNMessageRetransmissionTime_A42209"))
                {
                    dataProfVPNMessageRetransmissionTime_A42209 = new AcpSimpleRangeField(15, this, "DataProfVPNMessageRetransmissionTime_A42209", AcgResources.ID_VPNVPNMESSAGERETRANSMISSIONTIMESEC, null, null, 0, 1);
                    dataProfVPNMessageRetransmissionTime_A42209.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    dataProfVPNMessageRetransmissionTime_A42209.DataTransferOrder = 60;
                    dataProfVPNMessageRetransmissionTime_A42209.ShowHexValue = false;
                }
                if (producerFields.Contains("DataProfVPNMessageRetransmissionAttempts_A42210"))
                {
                    dataProfVPNMessageRetransmissionAttempts_A42210 = new AcpSimpleRangeField(4, this, "DataProfVPNMessageRetransmissionAttempts_A42210", AcgResources.ID_VPNVPNMESSAGERETRANSMISSIONATTEMPTS, null, null, 0, 1);
                    dataProfVPNMessageRetransmissionAttempts_A42210.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    dataProfVPNMessageRetransmissionAttempts_A42210.DataTransferOrder = 61;
                    dataProfVPNMessageRetransmissionAttempts_A42210.ShowHexValue = false;
                }
                if (producerFields.Contains("DataProfVPNDeadPeerDetectionInterval_A42211"))
                {
                    dataProfVPNDeadPeerDetectionInterval_A42211 = new AcpSimpleRangeField(6, this, "DataProfVPNDeadPeerDetectionInterval_A42211", AcgResources.ID_VPNVPNDEADPEERDETECTIONINTERVALMIN, null, null, 0, 1);
                    dataProfVPNDeadPeerDetectionInterval_A42211.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    dataProfVPNDeadPeerDetectionInterval_A42211.DataTransferOrder = 63;
                    dataProfVPNDeadPeerDetectionInterval_A42211.ShowHexValue = false;
                }
                if (producerFields.Contains("DataProfVPNRekeyMargin_A42212"))
                {
                    dataProfVPNRekeyMargin_A42212 = new AcpSimpleRangeField(3, this, "DataProfVPNRekeyMargin_A42212", AcgResources.ID_VPNVPNREKEYMARGINMIN, null, null, 0, 1);
                    dataProfVPNRekeyMargin_A42212.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    dataProfVPNRekeyMargin_A42212.DataTransferOrder = 64;
                    dataProfVPNRekeyMargin_A42212.ShowHexValue = false;
                }
                if (producerFields.Contains("DataProfVPNRekeyAttempts_A42213"))
                {
                    dataProfVPNRekeyAttempts_A42213 = new AcpSimpleRangeField(3, this, "DataProfVPNRekeyAttempts_A42213", AcgResources.ID_VPNVPNREKEYATTEMPTS, null, null, 0, 1);
                    dataProfVPNRekeyAttempts_A42213.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    dataProfVPNRekeyAttempts_A42213.DataTransferOrder = 65;
                    dataProfVPNRekeyAttempts_A42213.ShowHexValue = false;
                }
                if (producerFields.Contains("DataProfVPNKeySelection_42280"))
                {
                    dataProfVPNKeySelection_42280 = new AcpRecRefField(this, "DataProfVPNKeySelection_42280", AcgResources.ID_VPNVPNKEYSELECTION, null, null, true, false);
                    dataProfVPNKeySelection_42280.DifferentiatedUserView = DifferentiatedUserViewType.Core;
                    dataProfVPNKeySelection_42280.DataTransferOrder = 66;
                }
            }
            //Section Definitions
            FeatureSectionName = "Network Layer Security";
            // The section id, name and transfer order must match the values set in Init() so that
            // both creation paths describe the same section.
            this.Id = 10600;
            base.UIName = AcgResources.ID_NETWORKLAYERSECURITY;
            this.DataTransferOrder = 5;
        }

        #endregion

        #region Populate References
        /// <summary>
        /// Recordsets are bound here rather than in Init because other features may still be
        /// loading while fields are created; GetFeature returns null until the container document
        /// is reachable.
        /// </summary>
        public override void PopulateReferences()
        {
            dataProfVPNKeySelection_42280.SetRecset(GetFeature(2021)[0][10040].EmbeddedRecset);
            dataProfNLSKMFProfSele_A36419.SetRecset(GetFeature(2055));
            IAcpRecordset secureHardwareEncryptionKeyListInnserRecordSet = GetFeature(2021)[0][10040].EmbeddedRecset;
            // The key-selection field draws its choices from the secure-wide key list unless a
            // key-management profile is chosen that uses an independent key list; in that case the
            // profile's own list replaces it.
            if (this.dataProfNLSKMFProfSele_A36419.Value > 0 && dataProfNLSKMFProfSele_A36419.ReferencedNode != null)
            {
                SecureKMFProfile.SecureKMFProfile secureKMFProfile = dataProfNLSKMFProfSele_A36419.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
                if (secureKMFProfile != null)
                {
                    // A missing General section yields null here, which GetValueOrDefault turns
                    // into false, so the secure-wide list stays in use.
                    bool? isIKL = secureKMFProfile.General?.SecKmfProfGenIndependentKeyList_43597.Value;
                    if (isIKL.GetValueOrDefault())
                    {
                        // Only the network-layer key selection switches lists; the VPN key
                        // selection set above always uses the secure-wide list.
                        secureHardwareEncryptionKeyListInnserRecordSet = secureKMFProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
                    }
                }
            } 
            dataProfNLSKeySele_A36410.SetRecset(secureHardwareEncryptionKeyListInnserRecordSet);
        }
        /// <summary>
        /// Nothing to release, because the recordsets bound in PopulateReferences are not held by
        /// this section.
        /// </summary>
        public override void DropReferences()
        {
        }

        #endregion

        #region Apply constraints to fields

        /// <summary>
        /// Links each field to its applicability and validity rules. The network-layer key,
        /// gateway, clear-receive and key-management fields all hang on the same "secure strapping"
        /// rule, while every VPN timing field and the VPN key selection share the VPN gateway
        /// applicability rule.
        /// </summary>
        public override void SetConstraints()
        {
            dataProfNLSKeySele_A36410.IsApplicable = DataProfilesConstraints.conSecureClearStrappingSecure;
            dataProfNLSKeySele_A36410.IsIndexValid = DataProfilesConstraints.conKeySelValid;
            dataProfNLSEncGatewayAddr_A36412.IsApplicable = DataProfilesConstraints.conSecureClearStrappingSecure;
            dataProfNLSEncGatewayAddr_A36412.IsValid = DataProfilesConstraints.conIPAddrNonZeroValid;
            dataProfNLSAllowRxClrPackData_A36414.IsApplicable = DataProfilesConstraints.conSecureClearStrappingSecure;
            dataProfNLSSecClrStrp_A36415.IsApplicable = DataProfilesConstraints.conSecureClearStrappingApplicable;
            dataProfNLSSecClrStrp_A36415.IsIndexValid = DataProfilesConstraints.conSecureClearStrappingValid;
            dataProfNLSKMFProfSele_A36419.IsApplicable = DataProfilesConstraints.conSecureClearStrappingSecure;
            dataProfNLSKMFProfSele_A36419.IsIndexValid = DataProfilesConstraints.condataProfNLSKMFProfSeleValid;
            dataProfVPNGatewayIPAddress_A42079.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
            dataProfVPNGatewayIPAddress_A42079.IsValid = DataProfilesConstraints.ConVPNGatewayIPAddrValid;
            dataProfVPNSecClrStrp_A42120.IsApplicable = DataProfilesConstraints.ConDataProfVPNSecureClearStrappingApp;
            dataProfVPNMessageRetransmissionTime_A42209.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
            dataProfVPNMessageRetransmissionAttempts_A42210.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
            dataProfVPNDeadPeerDetectionInterval_A42211.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
            dataProfVPNRekeyMargin_A42212.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
            dataProfVPNRekeyAttempts_A42213.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
            dataProfVPNKeySelection_42280.IsApplicable = DataProfilesConstraints.ConDataProfVPNGatewayIPApp;
        }

        #endregion

        #region Set up field Dependencies

        /// <summary>
        /// Registers which fields must be re-evaluated when another field changes. The rules wired
        /// up in SetConstraints read these source fields, so each rule's inputs must appear here as
        /// well, or a change will not refresh the dependent field.
        /// </summary>
        public override void SetupDependencies()
        {
            // Parent must be a DataProfiles section, because its General fields are used as
            // sources below.
            DataProfiles dataProfiles = base.Parent as DataProfiles;
            RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataProfNLSEncGatewayAddr_A36412);
            dataProfNLSSecClrStrp_A36415.AddDependentObject(dataProfNLSKeySele_A36410);
            dataProfNLSSecClrStrp_A36415.AddDependentObject(dataProfNLSEncGatewayAddr_A36412);
            dataProfNLSSecClrStrp_A36415.AddDependentObject(dataProfNLSAllowRxClrPackData_A36414);
            dataProfNLSSecClrStrp_A36415.AddDependentObject(dataProfNLSKMFProfSele_A36419);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfNLSSecClrStrp_A36415);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfNLSSecClrStrp_A36415);
            RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.AddDependentObject(dataProfNLSSecClrStrp_A36415);
            RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.AddDependentObject(dataProfNLSSecClrStrp_A36415);
            dataProfiles.General.DataConfigDataProfIPHeaderCompressionEnable_A36190.AddDependentObject(dataProfNLSSecClrStrp_A36415);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNGatewayIPAddress_A42079);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNGatewayIPAddress_A42079);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNGatewayIPAddress_A42079);
            RefRadioWide.Features.RadWideFeaturesZoneCloneEnable_43130.AddDependentObject(dataProfVPNGatewayIPAddress_A42079);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNSecClrStrp_A42120);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNSecClrStrp_A42120);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNMessageRetransmissionTime_A42209);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNMessageRetransmissionTime_A42209);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNMessageRetransmissionTime_A42209);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNMessageRetransmissionAttempts_A42210);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNMessageRetransmissionAttempts_A42210);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNMessageRetransmissionAttempts_A42210);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNDeadPeerDetectionInterval_A42211);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNDeadPeerDetectionInterval_A42211);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNDeadPeerDetectionInterval_A42211);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNRekeyMargin_A42212);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNRekeyMargin_A42212);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNRekeyMargin_A42212);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNRekeyAttempts_A42213);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNRekeyAttempts_A42213);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNRekeyAttempts_A42213);
            dataProfVPNSecClrStrp_A42120.AddDependentObject(dataProfVPNKeySelection_42280);
            RefSecureWide.General.SecWideGeneralSecureOperation_A9067.AddDependentObject(dataProfVPNKeySelection_42280);
            dataProfiles.General.DataProfGeneralDataProfileType_A21320.AddDependentObject(dataProfVPNKeySelection_42280);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null when nothing is referenced or the referenced node is not an EncryptionKeyListInner.
        /// </summary>
        public EncryptionKeyListInner EncryptionKeyListInnerSectionForDataProfNLSKeySele_A36410
        {
            get
            {
                return dataProfNLSKeySele_A36410.ReferencedNode as EncryptionKeyListInner;
            }
        }
        /// <summary>
        /// Null when the selection is Disabled or the referenced node is not a SecureKMFProfile.
        /// </summary>
        public SecureKMFProfile.SecureKMFProfile SecureKMFProfileForDataProfNLSKMFProfSele_A36419
        {
            get
            {
                return dataProfNLSKMFProfSele_A36419.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
            }
        }
        /// <summary>
        /// Null when nothing is referenced or the referenced node is not an EncryptionKeyListInner.
        /// </summary>
        public EncryptionKeyListInner EncryptionKeyListInnerSectionForDataProfVPNKeySelection_42280
        {
            get
            {
                return dataProfVPNKeySelection_42280.ReferencedNode as EncryptionKeyListInner;
            }
        }
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }


        /// <summary>
        /// Gets or sets the configuration data profiles network layer security key selection data (int).
        /// </summary>
        /// <param name="DataProfNLSKeySele_A36410">Configuration data profiles network layer security key selection data (int).</param>
        public int DataProfNLSKeySele_A36410Value
        {
            set { dataProfNLSKeySele_A36410.Value = value; }
            get { return dataProfNLSKeySele_A36410.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles network layer security key selection UI string.
        /// </summary>
        /// <param name="sDataProfNLSKeySele_A36410">sets the configuration data profiles network layer security key selection UI string.</param>
        public string DataProfNLSKeySele_A36410_UIValue
        {
            set { dataProfNLSKeySele_A36410.UIValue = value; }
            get { return dataProfNLSKeySele_A36410.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles network layer security key selection.
        /// </summary>
        public AcpRecRefField DataProfNLSKeySele_A36410
        {
            get { return dataProfNLSKeySele_A36410; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles network layer security key selection.
        /// </summary>
        public bool DataProfNLSKeySele_A36410_Applicable
        {
            get { return dataProfNLSKeySele_A36410.Applicable; }
            set { dataProfNLSKeySele_A36410.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles network layer security key selection.
        /// </summary>
        public bool DataProfNLSKeySele_A36410_Valid
        {
            get { return dataProfNLSKeySele_A36410.Valid; }
            set { dataProfNLSKeySele_A36410.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles network layer security key selection.
        /// </summary>
        public bool DataProfNLSKeySele_A36410_Visible
        {
            get { return dataProfNLSKeySele_A36410.Visible; }
            set { dataProfNLSKeySele_A36410.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles network layer security key selection.
        /// </summary>
        public bool DataProfNLSKeySele_A36410_Editable
        {
            get { return dataProfNLSKeySele_A36410.Editable; }
            set { dataProfNLSKeySele_A36410.Editable = value; }
        }
        internal string DataProfNLSKeySele_A36410_UILabel
        {
            get
            {
                return dataProfNLSKeySele_A36410.UIName;
            }
        }
        internal bool DataProfNLSKeySele_A36410_HiddenStatic
        {
            get { return dataProfNLSKeySele_A36410.HiddenStatic; }
            set { dataProfNLSKeySele_A36410.HiddenStatic = value; }
        }
        internal bool DataProfNLSKeySele_A36410_HiddenDynamic
        {
            get { return dataProfNLSKeySele_A36410.HiddenDynamic; }
            set { dataProfNLSKeySele_A36410.HiddenDynamic = value; }
        }
        public bool DataProfNLSKeySele_A36410_HasDiffs
        {
            get
            {
                return dataProfNLSKeySele_A36410._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles network layer security encrypted gateway address data (long).
        /// </summary>
        /// <param name="DataProfNLSEncGatewayAddr_A36412">Configuration data profiles network layer security encrypted gateway address data (long).</param>
        public long DataProfNLSEncGatewayAddr_A36412Value
        {
            set { dataProfNLSEncGatewayAddr_A36412.Value = value; }
            get { return dataProfNLSEncGatewayAddr_A36412.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles network layer security encrypted gateway address UI string.
        /// </summary>
        /// <param name="sDataProfNLSEncGatewayAddr_A36412">sets the configuration data profiles network layer security encrypted gateway address UI string.</param>
        public string DataProfNLSEncGatewayAddr_A36412_UIValue
        {
            set { dataProfNLSEncGatewayAddr_A36412.UIValue = value; }
            get { return dataProfNLSEncGatewayAddr_A36412.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles network layer security encrypted gateway address.
        /// </summary>
        public AcpIPAddressField DataProfNLSEncGatewayAddr_A36412
        {
            get { return dataProfNLSEncGatewayAddr_A36412; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles network layer security encrypted gateway address.
        /// </summary>
        public bool DataProfNLSEncGatewayAddr_A36412_Applicable
        {
            get { return dataProfNLSEncGatewayAddr_A36412.Applicable; }
            set { dataProfNLSEncGatewayAddr_A36412.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles network layer security encrypted gateway address.
        /// </summary>
        public bool DataProfNLSEncGatewayAddr_A36412_Valid
        {
            get { return dataProfNLSEncGatewayAddr_A36412.Valid; }
            set { dataProfNLSEncGatewayAddr_A36412.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles network layer security encrypted gateway address.
        /// </summary>
        public bool DataProfNLSEncGatewayAddr_A36412_Visible
        {
            get { return dataProfNLSEncGatewayAddr_A36412.Visible; }
            set { dataProfNLSEncGatewayAddr_A36412.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles network layer security encrypted gateway address.
        /// </summary>
        public bool DataProfNLSEncGatewayAddr_A36412_Editable
        {
            get { return dataProfNLSEncGatewayAddr_A36412.Editable; }
            set { dataProfNLSEncGatewayAddr_A36412.Editable = value; }
        }
        internal string DataProfNLSEncGatewayAddr_A36412_UILabel
        {
            get
            {
                return dataProfNLSEncGatewayAddr_A36412.UIName;
            }
        }
        internal bool DataProfNLSEncGatewayAddr_A36412_HiddenStatic
        {
            get { return dataProfNLSEncGatewayAddr_A36412.HiddenStatic; }
            set { dataProfNLSEncGatewayAddr_A36412.HiddenStatic = value; }
        }
        internal bool DataProfNLSEncGatewayAddr_A36412_HiddenDynamic
        {
            get { return dataProfNLSEncGatewayAddr_A36412.HiddenDynamic; }
            set { dataProfNLSEncGatewayAddr_A36412.HiddenDynamic = value; }
        }
        public bool DataProfNLSEncGatewayAddr_A36412_HasDiffs
        {
            get
            {
                return dataProfNLSEncGatewayAddr_A36412._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles network layer security allow rx clear packet data data (bool).
        /// </summary>
        /// <param name="DataProfNLSAllowRxClrPackData_A36414">Configuration data profiles network layer security allow rx clear packet data data (bool).</param>
        public bool DataProfNLSAllowRxClrPackData_A36414Value
        {
            set { dataProfNLSAllowRxClrPackData_A36414.Value = value; }
            get { return dataProfNLSAllowRxClrPackData_A36414.Value; }
        }
        /// <summary>
        /// Gets the configuration data profiles network layer security allow rx clear packet data.
        /// </summary>
        public AcpField<bool> DataProfNLSAllowRxClrPackData_A36414
        {
            get { return dataProfNLSAllowRxClrPackData_A36414; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles network layer security allow rx clear packet data UI bool.
        /// </summary>
        /// <param name="bDataProfNLSAllowRxClrPackData_A36414">sets the configuration data profiles network layer security allow rx clear packet data UI bool.</param>
        public bool DataProfNLSAllowRxClrPackData_A36414_UIValue
        {
            // This bool field has no separate UI string, so the UI value reads and writes the same
            // Value.
            set { dataProfNLSAllowRxClrPackData_A36414.Value = value; }
            get { return dataProfNLSAllowRxClrPackData_A36414.Value; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles network layer security allow rx clear packet data.
        /// </summary>
        public bool DataProfNLSAllowRxClrPackData_A36414_Applicable
        {
            get { return dataProfNLSAllowRxClrPackData_A36414.Applicable; }
            set { dataProfNLSAllowRxClrPackData_A36414.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles network layer security allow rx clear packet data.
        /// </summary>
        public bool DataProfNLSAllowRxClrPackData_A36414_Valid
        {
            get { return dataProfNLSAllowRxClrPackData_A36414.Valid; }
            set { dataProfNLSAllowRxClrPackData_A36414.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles network layer security allow rx clear packet data.
        /// </summary>
        public bool DataProfNLSAllowRxClrPackData_A36414_Visible
        {
            get { return dataProfNLSAllowRxClrPackData_A36414.Visible; }
            set { dataProfNLSAllowRxClrPackData_A36414.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles network layer security allow rx clear packet data.
        /// </summary>
        public bool DataProfNLSAllowRxClrPackData_A36414_Editable
        {
            get { return dataProfNLSAllowRxClrPackData_A36414.Editable; }
            set { dataProfNLSAllowRxClrPackData_A36414.Editable = value; }
        }
        internal string DataProfNLSAllowRxClrPackData_A36414_UILabel
        {
            get
            {
                return dataProfNLSAllowRxClrPackData_A36414.UIName;
            }
        }
        internal bool DataProfNLSAllowRxClrPackData_A36414_HiddenStatic
        {
            get { return dataProfNLSAllowRxClrPackData_A36414.HiddenStatic; }
            set { dataProfNLSAllowRxClrPackData_A36414.HiddenStatic = value; }
        }
        internal bool DataProfNLSAllowRxClrPackData_A36414_HiddenDynamic
        {
            get { return dataProfNLSAllowRxClrPackData_A36414.HiddenDynamic; }
            set { dataProfNLSAllowRxClrPackData_A36414.HiddenDynamic = value; }
        }
        public bool DataProfNLSAllowRxClrPackData_A36414_HasDiffs
        {
            get
            {
                return dataProfNLSAllowRxClrPackData_A36414._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles network layer security secure clear strapping data (int).
        /// </summary>
        /// <param name="DataProfNLSSecClrStrp_A36415">Configuration data profiles network layer security secure clear strapping data (int).</param>
        public int DataProfNLSSecClrStrp_A36415Value
        {
            set { dataProfNLSSecClrStrp_A36415.Value = value; }
            get { return dataProfNLSSecClrStrp_A36415.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles network layer security secure clear strapping UI string.
        /// </summary>
        /// <param name="sDataProfNLSSecClrStrp_A36415">sets the configuration data profiles network layer security secure clear strapping UI string.</param>
        public string DataProfNLSSecClrStrp_A36415_UIValue
        {
            set { dataProfNLSSecClrStrp_A36415.UIValue = value; }
            get { return dataProfNLSSecClrStrp_A36415.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles network layer security secure clear strapping.
        /// </summary>
        public AcpListField DataProfNLSSecClrStrp_A36415
        {
            get { return dataProfNLSSecClrStrp_A36415; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles network layer security secure clear strapping.
        /// </summary>
        public bool DataProfNLSSecClrStrp_A36415_Applicable
        {
            get { return dataProfNLSSecClrStrp_A36415.Applicable; }
            set { dataProfNLSSecClrStrp_A36415.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles network layer security secure clear strapping.
        /// </summary>
        public bool DataProfNLSSecClrStrp_A36415_Valid
        {
            get { return dataProfNLSSecClrStrp_A36415.Valid; }
            set { dataProfNLSSecClrStrp_A36415.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles network layer security secure clear strapping.
        /// </summary>
        public bool DataProfNLSSecClrStrp_A36415_Visible
        {
            get { return dataProfNLSSecClrStrp_A36415.Visible; }
            set { dataProfNLSSecClrStrp_A36415.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles network layer security secure clear strapping.
        /// </summary>
        public bool DataProfNLSSecClrStrp_A36415_Editable
        {
            get { return dataProfNLSSecClrStrp_A36415.Editable; }
            set { dataProfNLSSecClrStrp_A36415.Editable = value; }
        }
        internal string DataProfNLSSecClrStrp_A36415_UILabel
        {
            get
            {
                return dataProfNLSSecClrStrp_A36415.UIName;
            }
        }
        internal bool DataProfNLSSecClrStrp_A36415_HiddenStatic
        {
            get { return dataProfNLSSecClrStrp_A36415.HiddenStatic; }
            set { dataProfNLSSecClrStrp_A36415.HiddenStatic = value; }
        }
        internal bool DataProfNLSSecClrStrp_A36415_HiddenDynamic
        {
            get { return dataProfNLSSecClrStrp_A36415.HiddenDynamic; }
            set { dataProfNLSSecClrStrp_A36415.HiddenDynamic = value; }
        }
        public bool DataProfNLSSecClrStrp_A36415_HasDiffs
        {
            get
            {
                return dataProfNLSSecClrStrp_A36415._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles network layer security kmf profile selection data (int).
        /// </summary>
        /// <param name="DataProfNLSKMFProfSele_A36419">Configuration data profiles network layer security kmf profile selection data (int).</param>
        public int DataProfNLSKMFProfSele_A36419Value
        {
            set { dataProfNLSKMFProfSele_A36419.Value = value; }
            get { return dataProfNLSKMFProfSele_A36419.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles network layer security kmf profile selection UI string.
        /// </summary>
        /// <param name="sDataProfNLSKMFProfSele_A36419">sets the configuration data profiles network layer security kmf profile selection UI string.</param>
        public string DataProfNLSKMFProfSele_A36419_UIValue
        {
            set { dataProfNLSKMFProfSele_A36419.UIValue = value; }
            get { return dataProfNLSKMFProfSele_A36419.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles network layer security kmf profile selection.
        /// </summary>
        public AcpRecRefField DataProfNLSKMFProfSele_A36419
        {
            get { return dataProfNLSKMFProfSele_A36419; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles network layer security kmf profile selection.
        /// </summary>
        public bool DataProfNLSKMFProfSele_A36419_Applicable
        {
            get { return dataProfNLSKMFProfSele_A36419.Applicable; }
            set { dataProfNLSKMFProfSele_A36419.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles network layer security kmf profile selection.
        /// </summary>
        public bool DataProfNLSKMFProfSele_A36419_Valid
        {
            get { return dataProfNLSKMFProfSele_A36419.Valid; }
            set { dataProfNLSKMFProfSele_A36419.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles network layer security kmf profile selection.
        /// </summary>
        public bool DataProfNLSKMFProfSele_A36419_Visible
        {
            get { return dataProfNLSKMFProfSele_A36419.Visible; }
            set { dataProfNLSKMFProfSele_A36419.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles network layer security kmf profile selection.
        /// </summary>
        public bool DataProfNLSKMFProfSele_A36419_Editable
        {
            get { return dataProfNLSKMFProfSele_A36419.Editable; }
            set { dataProfNLSKMFProfSele_A36419.Editable = value; }
        }
        internal string DataProfNLSKMFProfSele_A36419_UILabel
        {
            get
            {
                return dataProfNLSKMFProfSele_A36419.UIName;
            }
        }
        internal bool DataProfNLSKMFProfSele_A36419_HiddenStatic
        {
            get { return dataProfNLSKMFProfSele_A36419.HiddenStatic; }
            set { dataProfNLSKMFProfSele_A36419.HiddenStatic = value; }
        }
        internal bool DataProfNLSKMFProfSele_A36419_HiddenDynamic
        {
            get { return dataProfNLSKMFProfSele_A36419.HiddenDynamic; }
            set { dataProfNLSKMFProfSele_A36419.HiddenDynamic = value; }
        }
        public bool DataProfNLSKMFProfSele_A36419_HasDiffs
        {
            get
            {
                return dataProfNLSKMFProfSele_A36419._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n gateway i p address data (long).
        /// </summary>
        /// <param name="DataProfVPNGatewayIPAddress_A42079">Configuration data profiles v p n gateway i p address data (long).</param>
        public long DataProfVPNGatewayIPAddress_A42079Value
        {
            set { dataProfVPNGatewayIPAddress_A42079.Value = value; }
            get { return dataProfVPNGatewayIPAddress_A42079.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n gateway i p address UI string.
        /// </summary>
        /// <param name="sDataProfVPNGatewayIPAddress_A42079">sets the configuration data profiles v p n gateway i p address UI string.</param>
        public string DataProfVPNGatewayIPAddress_A42079_UIValue
        {
            set { dataProfVPNGatewayIPAddress_A42079.UIValue = value; }
            get { return dataProfVPNGatewayIPAddress_A42079.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n gateway i p address.
        /// </summary>
        public AcpIPAddressField DataProfVPNGatewayIPAddress_A42079
        {
            get { return dataProfVPNGatewayIPAddress_A42079; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n gateway i p address.
        /// </summary>
        public bool DataProfVPNGatewayIPAddress_A42079_Applicable
        {
            get { return dataProfVPNGatewayIPAddress_A42079.Applicable; }
            set { dataProfVPNGatewayIPAddress_A42079.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n gateway i p address.
        /// </summary>
        public bool DataProfVPNGatewayIPAddress_A42079_Valid
        {
            get { return dataProfVPNGatewayIPAddress_A42079.Valid; }
            set { dataProfVPNGatewayIPAddress_A42079.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n gateway i p address.
        /// </summary>
        public bool DataProfVPNGatewayIPAddress_A42079_Visible
        {
            get { return dataProfVPNGatewayIPAddress_A42079.Visible; }
            set { dataProfVPNGatewayIPAddress_A42079.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n gateway i p address.
        /// </summary>
        public bool DataProfVPNGatewayIPAddress_A42079_Editable
        {
            get { return dataProfVPNGatewayIPAddress_A42079.Editable; }
            set { dataProfVPNGatewayIPAddress_A42079.Editable = value; }
        }
        internal string DataProfVPNGatewayIPAddress_A42079_UILabel
        {
            get
            {
                return dataProfVPNGatewayIPAddress_A42079.UIName;
            }
        }
        internal bool DataProfVPNGatewayIPAddress_A42079_HiddenStatic
        {
            get { return dataProfVPNGatewayIPAddress_A42079.HiddenStatic; }
            set { dataProfVPNGatewayIPAddress_A42079.HiddenStatic = value; }
        }
        internal bool DataProfVPNGatewayIPAddress_A42079_HiddenDynamic
        {
            get { return dataProfVPNGatewayIPAddress_A42079.HiddenDynamic; }
            set { dataProfVPNGatewayIPAddress_A42079.HiddenDynamic = value; }
        }
        public bool DataProfVPNGatewayIPAddress_A42079_HasDiffs
        {
            get
            {
                return dataProfVPNGatewayIPAddress_A42079._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n secure clear strapping data (int).
        /// </summary>
        /// <param name="DataProfVPNSecClrStrp_A42120">Configuration data profiles v p n secure clear strapping data (int).</param>
        public int DataProfVPNSecClrStrp_A42120Value
        {
            set { dataProfVPNSecClrStrp_A42120.Value = value; }
            get { return dataProfVPNSecClrStrp_A42120.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n secure clear strapping UI string.
        /// </summary>
        /// <param name="sDataProfVPNSecClrStrp_A42120">sets the configuration data profiles v p n secure clear strapping UI string.</param>
        public string DataProfVPNSecClrStrp_A42120_UIValue
        {
            set { dataProfVPNSecClrStrp_A42120.UIValue = value; }
            get { return dataProfVPNSecClrStrp_A42120.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n secure clear strapping.
        /// </summary>
        public AcpListField DataProfVPNSecClrStrp_A42120
        {
            get { return dataProfVPNSecClrStrp_A42120; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n secure clear strapping.
        /// </summary>
        public bool DataProfVPNSecClrStrp_A42120_Applicable
        {
            get { return dataProfVPNSecClrStrp_A42120.Applicable; }
            set { dataProfVPNSecClrStrp_A42120.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n secure clear strapping.
        /// </summary>
        public bool DataProfVPNSecClrStrp_A42120_Valid
        {
            get { return dataProfVPNSecClrStrp_A42120.Valid; }
            set { dataProfVPNSecClrStrp_A42120.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n secure clear strapping.
        /// </summary>
        public bool DataProfVPNSecClrStrp_A42120_Visible
        {
            get { return dataProfVPNSecClrStrp_A42120.Visible; }
            set { dataProfVPNSecClrStrp_A42120.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n secure clear strapping.
        /// </summary>
        public bool DataProfVPNSecClrStrp_A42120_Editable
        {
            get { return dataProfVPNSecClrStrp_A42120.Editable; }
            set { dataProfVPNSecClrStrp_A42120.Editable = value; }
        }
        internal string DataProfVPNSecClrStrp_A42120_UILabel
        {
            get
            {
                return dataProfVPNSecClrStrp_A42120.UIName;
            }
        }
        internal bool DataProfVPNSecClrStrp_A42120_HiddenStatic
        {
            get { return dataProfVPNSecClrStrp_A42120.HiddenStatic; }
            set { dataProfVPNSecClrStrp_A42120.HiddenStatic = value; }
        }
        internal bool DataProfVPNSecClrStrp_A42120_HiddenDynamic
        {
            get { return dataProfVPNSecClrStrp_A42120.HiddenDynamic; }
            set { dataProfVPNSecClrStrp_A42120.HiddenDynamic = value; }
        }
        public bool DataProfVPNSecClrStrp_A42120_HasDiffs
        {
            get
            {
                return dataProfVPNSecClrStrp_A42120._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n message retransmission time data (int).
        /// </summary>
        /// <param name="DataProfVPNMessageRetransmissionTime_A42209">Configuration data profiles v p n message retransmission time data (int).</param>
        public int DataProfVPNMessageRetransmissionTime_A42209Value
        {
            set { dataProfVPNMessageRetransmissionTime_A42209.Value = value; }
            get { return dataProfVPNMessageRetransmissionTime_A42209.Value; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n message retransmission time.
        /// </summary>
        public AcpSimpleRangeField DataProfVPNMessageRetransmissionTime_A42209
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n message retransmission time UI string (string).
        /// </summary>
        /// <param name="sDataProfVPNMessageRetransmissionTime_A42209">Sets the configuration data profiles v p n message retransmission time UI string (string).</param>
        public string DataProfVPNMessageRetransmissionTime_A42209_UIValue
        {
            set { dataProfVPNMessageRetransmissionTime_A42209.UIValue = value; }
            get { return dataProfVPNMessageRetransmissionTime_A42209.UIValue; }
        }
        internal int DataProfVPNMessageRetransmissionTime_A42209Min
        {
            set { dataProfVPNMessageRetransmissionTime_A42209.Min = value; }
            get { return dataProfVPNMessageRetransmissionTime_A42209.Min; }
        }
        internal int DataProfVPNMessageRetransmissionTime_A42209Max
        {
            set { dataProfVPNMessageRetransmissionTime_A42209.Max = value; }
            get { return dataProfVPNMessageRetransmissionTime_A42209.Max; }
        }
        internal int DataProfVPNMessageRetransmissionTime_A42209Step
        {
            set { dataProfVPNMessageRetransmissionTime_A42209.StepSize = value; }
            get { return dataProfVPNMessageRetransmissionTime_A42209.StepSize; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n message retransmission time.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionTime_A42209_Applicable
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209.Applicable; }
            set { dataProfVPNMessageRetransmissionTime_A42209.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n message retransmission time.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionTime_A42209_Valid
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209.Valid; }
            set { dataProfVPNMessageRetransmissionTime_A42209.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n message retransmission time.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionTime_A42209_Visible
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209.Visible; }
            set { dataProfVPNMessageRetransmissionTime_A42209.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n message retransmission time.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionTime_A42209_Editable
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209.Editable; }
            set { dataProfVPNMessageRetransmissionTime_A42209.Editable = value; }
        }
        internal string DataProfVPNMessageRetransmissionTime_A42209_UILabel
        {
            get
            {
                return dataProfVPNMessageRetransmissionTime_A42209.UIName;
            }
        }
        internal bool DataProfVPNMessageRetransmissionTime_A42209_HiddenStatic
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209.HiddenStatic; }
            set { dataProfVPNMessageRetransmissionTime_A42209.HiddenStatic = value; }
        }
        internal bool DataProfVPNMessageRetransmissionTime_A42209_HiddenDynamic
        {
            get { return dataProfVPNMessageRetransmissionTime_A42209.HiddenDynamic; }
            set { dataProfVPNMessageRetransmissionTime_A42209.HiddenDynamic = value; }
        }
        public bool DataProfVPNMessageRetransmissionTime_A42209_HasDiffs
        {
            get
            {
                return dataProfVPNMessageRetransmissionTime_A42209._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n message retransmission attempts data (int).
        /// </summary>
        /// <param name="DataProfVPNMessageRetransmissionAttempts_A42210">Configuration data profiles v p n message retransmission attempts data (int).</param>
        public int DataProfVPNMessageRetransmissionAttempts_A42210Value
        {
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Value = value; }
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Value; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n message retransmission attempts.
        /// </summary>
        public AcpSimpleRangeField DataProfVPNMessageRetransmissionAttempts_A42210
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n message retransmission attempts UI string (string).
        /// </summary>
        /// <param name="sDataProfVPNMessageRetransmissionAttempts_A42210">Sets the configuration data profiles v p n message retransmission attempts UI string (string).</param>
        public string DataProfVPNMessageRetransmissionAttempts_A42210_UIValue
        {
            set { dataProfVPNMessageRetransmissionAttempts_A42210.UIValue = value; }
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.UIValue; }
        }
        internal int DataProfVPNMessageRetransmissionAttempts_A42210Min
        {
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Min = value; }
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Min; }
        }
        internal int DataProfVPNMessageRetransmissionAttempts_A42210Max
        {
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Max = value; }
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Max; }
        }
        internal int DataProfVPNMessageRetransmissionAttempts_A42210Step
        {
            set { dataProfVPNMessageRetransmissionAttempts_A42210.StepSize = value; }
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.StepSize; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n message retransmission attempts.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionAttempts_A42210_Applicable
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Applicable; }
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n message retransmission attempts.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionAttempts_A42210_Valid
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Valid; }
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n message retransmission attempts.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionAttempts_A42210_Visible
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Visible; }
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n message retransmission attempts.
        /// </summary>
        public bool DataProfVPNMessageRetransmissionAttempts_A42210_Editable
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.Editable; }
            set { dataProfVPNMessageRetransmissionAttempts_A42210.Editable = value; }
        }
        internal string DataProfVPNMessageRetransmissionAttempts_A42210_UILabel
        {
            get
            {
                return dataProfVPNMessageRetransmissionAttempts_A42210.UIName;
            }
        }
        internal bool DataProfVPNMessageRetransmissionAttempts_A42210_HiddenStatic
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.HiddenStatic; }
            set { dataProfVPNMessageRetransmissionAttempts_A42210.HiddenStatic = value; }
        }
        internal bool DataProfVPNMessageRetransmissionAttempts_A42210_HiddenDynamic
        {
            get { return dataProfVPNMessageRetransmissionAttempts_A42210.HiddenDynamic; }
            set { dataProfVPNMessageRetransmissionAttempts_A42210.HiddenDynamic = value; }
        }
        public bool DataProfVPNMessageRetransmissionAttempts_A42210_HasDiffs
        {
            get
            {
                return dataProfVPNMessageRetransmissionAttempts_A42210._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n dead peer detection interval data (int).
        /// </summary>
        /// <param name="DataProfVPNDeadPeerDetectionInterval_A42211">Configuration data profiles v p n dead peer detection interval data (int).</param>
        public int DataProfVPNDeadPeerDetectionInterval_A42211Value
        {
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Value = value; }
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Value; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n dead peer detection interval.
        /// </summary>
        public AcpSimpleRangeField DataProfVPNDeadPeerDetectionInterval_A42211
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n dead peer detection interval UI string (string).
        /// </summary>
        /// <param name="sDataProfVPNDeadPeerDetectionInterval_A42211">Sets the configuration data profiles v p n dead peer detection interval UI string (string).</param>
        public string DataProfVPNDeadPeerDetectionInterval_A42211_UIValue
        {
            set { dataProfVPNDeadPeerDetectionInterval_A42211.UIValue = value; }
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.UIValue; }
        }
        internal int DataProfVPNDeadPeerDetectionInterval_A42211Min
        {
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Min = value; }
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Min; }
        }
        internal int DataProfVPNDeadPeerDetectionInterval_A42211Max
        {
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Max = value; }
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Max; }
        }
        internal int DataProfVPNDeadPeerDetectionInterval_A42211Step
        {
            set { dataProfVPNDeadPeerDetectionInterval_A42211.StepSize = value; }
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.StepSize; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n dead peer detection interval.
        /// </summary>
        public bool DataProfVPNDeadPeerDetectionInterval_A42211_Applicable
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Applicable; }
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n dead peer detection interval.
        /// </summary>
        public bool DataProfVPNDeadPeerDetectionInterval_A42211_Valid
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Valid; }
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n dead peer detection interval.
        /// </summary>
        public bool DataProfVPNDeadPeerDetectionInterval_A42211_Visible
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Visible; }
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n dead peer detection interval.
        /// </summary>
        public bool DataProfVPNDeadPeerDetectionInterval_A42211_Editable
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.Editable; }
            set { dataProfVPNDeadPeerDetectionInterval_A42211.Editable = value; }
        }
        internal string DataProfVPNDeadPeerDetectionInterval_A42211_UILabel
        {
            get
            {
                return dataProfVPNDeadPeerDetectionInterval_A42211.UIName;
            }
        }
        internal bool DataProfVPNDeadPeerDetectionInterval_A42211_HiddenStatic
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.HiddenStatic; }
            set { dataProfVPNDeadPeerDetectionInterval_A42211.HiddenStatic = value; }
        }
        internal bool DataProfVPNDeadPeerDetectionInterval_A42211_HiddenDynamic
        {
            get { return dataProfVPNDeadPeerDetectionInterval_A42211.HiddenDynamic; }
            set { dataProfVPNDeadPeerDetectionInterval_A42211.HiddenDynamic = value; }
        }
        public bool DataProfVPNDeadPeerDetectionInterval_A42211_HasDiffs
        {
            get
            {
                return dataProfVPNDeadPeerDetectionInterval_A42211._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n rekey margin data (int).
        /// </summary>
        /// <param name="DataProfVPNRekeyMargin_A42212">Configuration data profiles v p n rekey margin data (int).</param>
        public int DataProfVPNRekeyMargin_A42212Value
        {
            set { dataProfVPNRekeyMargin_A42212.Value = value; }
            get { return dataProfVPNRekeyMargin_A42212.Value; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n rekey margin.
        /// </summary>
        public AcpSimpleRangeField DataProfVPNRekeyMargin_A42212
        {
            get { return dataProfVPNRekeyMargin_A42212; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n rekey margin UI string (string).
        /// </summary>
        /// <param name="sDataProfVPNRekeyMargin_A42212">Sets the configuration data profiles v p n rekey margin UI string (string).</param>
        public string DataProfVPNRekeyMargin_A42212_UIValue
        {
            set { dataProfVPNRekeyMargin_A42212.UIValue = value; }
            get { return dataProfVPNRekeyMargin_A42212.UIValue; }
        }
        internal int DataProfVPNRekeyMargin_A42212Min
        {
            set { dataProfVPNRekeyMargin_A42212.Min = value; }
            get { return dataProfVPNRekeyMargin_A42212.Min; }
        }
        internal int DataProfVPNRekeyMargin_A42212Max
        {
            set { dataProfVPNRekeyMargin_A42212.Max = value; }
            get { return dataProfVPNRekeyMargin_A42212.Max; }
        }
        internal int DataProfVPNRekeyMargin_A42212Step
        {
            set { dataProfVPNRekeyMargin_A42212.StepSize = value; }
            get { return dataProfVPNRekeyMargin_A42212.StepSize; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n rekey margin.
        /// </summary>
        public bool DataProfVPNRekeyMargin_A42212_Applicable
        {
            get { return dataProfVPNRekeyMargin_A42212.Applicable; }
            set { dataProfVPNRekeyMargin_A42212.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n rekey margin.
        /// </summary>
        public bool DataProfVPNRekeyMargin_A42212_Valid
        {
            get { return dataProfVPNRekeyMargin_A42212.Valid; }
            set { dataProfVPNRekeyMargin_A42212.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n rekey margin.
        /// </summary>
        public bool DataProfVPNRekeyMargin_A42212_Visible
        {
            get { return dataProfVPNRekeyMargin_A42212.Visible; }
            set { dataProfVPNRekeyMargin_A42212.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n rekey margin.
        /// </summary>
        public bool DataProfVPNRekeyMargin_A42212_Editable
        {
            get { return dataProfVPNRekeyMargin_A42212.Editable; }
            set { dataProfVPNRekeyMargin_A42212.Editable = value; }
        }
        internal string DataProfVPNRekeyMargin_A42212_UILabel
        {
            get
            {
                return dataProfVPNRekeyMargin_A42212.UIName;
            }
        }
        internal bool DataProfVPNRekeyMargin_A42212_HiddenStatic
        {
            get { return dataProfVPNRekeyMargin_A42212.HiddenStatic; }
            set { dataProfVPNRekeyMargin_A42212.HiddenStatic = value; }
        }
        internal bool DataProfVPNRekeyMargin_A42212_HiddenDynamic
        {
            get { return dataProfVPNRekeyMargin_A42212.HiddenDynamic; }
            set { dataProfVPNRekeyMargin_A42212.HiddenDynamic = value; }
        }
        public bool DataProfVPNRekeyMargin_A42212_HasDiffs
        {
            get
            {
                return dataProfVPNRekeyMargin_A42212._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n rekey attempts data (int).
        /// </summary>
        /// <param name="DataProfVPNRekeyAttempts_A42213">Configuration data profiles v p n rekey attempts data (int).</param>
        public int DataProfVPNRekeyAttempts_A42213Value
        {
            set { dataProfVPNRekeyAttempts_A42213.Value = value; }
            get { return dataProfVPNRekeyAttempts_A42213.Value; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n rekey attempts.
        /// </summary>
        public AcpSimpleRangeField DataProfVPNRekeyAttempts_A42213
        {
            get { return dataProfVPNRekeyAttempts_A42213; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n rekey attempts UI string (string).
        /// </summary>
        /// <param name="sDataProfVPNRekeyAttempts_A42213">Sets the configuration data profiles v p n rekey attempts UI string (string).</param>
        public string DataProfVPNRekeyAttempts_A42213_UIValue
        {
            set { dataProfVPNRekeyAttempts_A42213.UIValue = value; }
            get { return dataProfVPNRekeyAttempts_A42213.UIValue; }
        }
        internal int DataProfVPNRekeyAttempts_A42213Min
        {
            set { dataProfVPNRekeyAttempts_A42213.Min = value; }
            get { return dataProfVPNRekeyAttempts_A42213.Min; }
        }
        internal int DataProfVPNRekeyAttempts_A42213Max
        {
            set { dataProfVPNRekeyAttempts_A42213.Max = value; }
            get { return dataProfVPNRekeyAttempts_A42213.Max; }
        }
        internal int DataProfVPNRekeyAttempts_A42213Step
        {
            set { dataProfVPNRekeyAttempts_A42213.StepSize = value; }
            get { return dataProfVPNRekeyAttempts_A42213.StepSize; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n rekey attempts.
        /// </summary>
        public bool DataProfVPNRekeyAttempts_A42213_Applicable
        {
            get { return dataProfVPNRekeyAttempts_A42213.Applicable; }
            set { dataProfVPNRekeyAttempts_A42213.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n rekey attempts.
        /// </summary>
        public bool DataProfVPNRekeyAttempts_A42213_Valid
        {
            get { return dataProfVPNRekeyAttempts_A42213.Valid; }
            set { dataProfVPNRekeyAttempts_A42213.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n rekey attempts.
        /// </summary>
        public bool DataProfVPNRekeyAttempts_A42213_Visible
        {
            get { return dataProfVPNRekeyAttempts_A42213.Visible; }
            set { dataProfVPNRekeyAttempts_A42213.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n rekey attempts.
        /// </summary>
        public bool DataProfVPNRekeyAttempts_A42213_Editable
        {
            get { return dataProfVPNRekeyAttempts_A42213.Editable; }
            set { dataProfVPNRekeyAttempts_A42213.Editable = value; }
        }
        internal string DataProfVPNRekeyAttempts_A42213_UILabel
        {
            get
            {
                return dataProfVPNRekeyAttempts_A42213.UIName;
            }
        }
        internal bool DataProfVPNRekeyAttempts_A42213_HiddenStatic
        {
            get { return dataProfVPNRekeyAttempts_A42213.HiddenStatic; }
            set { dataProfVPNRekeyAttempts_A42213.HiddenStatic = value; }
        }
        internal bool DataProfVPNRekeyAttempts_A42213_HiddenDynamic
        {
            get { return dataProfVPNRekeyAttempts_A42213.HiddenDynamic; }
            set { dataProfVPNRekeyAttempts_A42213.HiddenDynamic = value; }
        }
        public bool DataProfVPNRekeyAttempts_A42213_HasDiffs
        {
            get
            {
                return dataProfVPNRekeyAttempts_A42213._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the configuration data profiles v p n key selection data (int).
        /// </summary>
        /// <param name="DataProfVPNKeySelection_42280">Configuration data profiles v p n key selection data (int).</param>
        public int DataProfVPNKeySelection_42280Value
        {
            set { dataProfVPNKeySelection_42280.Value = value; }
            get { return dataProfVPNKeySelection_42280.Value; }
        }
        /// <summary>
        /// Gets or sets the configuration data profiles v p n key selection UI string.
        /// </summary>
        /// <param name="sDataProfVPNKeySelection_42280">sets the configuration data profiles v p n key selection UI string.</param>
        public string DataProfVPNKeySelection_42280_UIValue
        {
            set { dataProfVPNKeySelection_42280.UIValue = value; }
            get { return dataProfVPNKeySelection_42280.UIValue; }
        }
        /// <summary>
        /// Gets the configuration data profiles v p n key selection.
        /// </summary>
        public AcpRecRefField DataProfVPNKeySelection_42280
        {
            get { return dataProfVPNKeySelection_42280; }
        }
        /// <summary>
        /// Gets or sets the Applicable property of the configuration data profiles v p n key selection.
        /// </summary>
        public bool DataProfVPNKeySelection_42280_Applicable
        {
            get { return dataProfVPNKeySelection_42280.Applicable; }
            set { dataProfVPNKeySelection_42280.Applicable = value; }
        }
        /// <summary>
        /// Gets or sets the Valid property of the configuration data profiles v p n key selection.
        /// </summary>
        public bool DataProfVPNKeySelection_42280_Valid
        {
            get { return dataProfVPNKeySelection_42280.Valid; }
            set { dataProfVPNKeySelection_42280.Valid = value; }
        }
        /// <summary>
        /// Gets or sets the Visible property of the configuration data profiles v p n key selection.
        /// </summary>
        public bool DataProfVPNKeySelection_42280_Visible
        {
            get { return dataProfVPNKeySelection_42280.Visible; }
            set { dataProfVPNKeySelection_42280.Visible = value; }
        }
        /// <summary>
        /// Gets or sets the Editable property of the configuration data profiles v p n key selection.
        /// </summary>
        public bool DataProfVPNKeySelection_42280_Editable
        {
            get { return dataProfVPNKeySelection_42280.Editable; }
            set { dataProfVPNKeySelection_42280.Editable = value; }
        }
        internal string DataProfVPNKeySelection_42280_UILabel
        {
            get
            {
                return dataProfVPNKeySelection_42280.UIName;
            }
        }
        internal bool DataProfVPNKeySelection_42280_HiddenStatic
        {
            get { return dataProfVPNKeySelection_42280.HiddenStatic; }
            set { dataProfVPNKeySelection_42280.HiddenStatic = value; }
        }
        internal bool DataProfVPNKeySelection_42280_HiddenDynamic
        {
            get { return dataProfVPNKeySelection_42280.HiddenDynamic; }
            set { dataProfVPNKeySelection_42280.HiddenDynamic = value; }
        }
        public bool DataProfVPNKeySelection_42280_HasDiffs
        {
            get
            {
                return dataProfVPNKeySelection_42280._HasDiffs;
            }
        }
        /// <summary>
        /// Resolved on each access from the feature manager by id; it returns null if the first
        /// entry is not a RadioWide.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            }
        }
        /// <summary>
        /// Resolved on each access by feature id 2021, the same id PopulateReferences uses for the
        /// secure-wide key list.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide RefSecureWide
        {
            get
            {
                return FeatureManager.GetFeature(2021)[0] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide;
            }
        }

        #endregion

        /// <summary>
        /// Looks up a feature through the parent recordset's container document and returns null
        /// when there is no parent recordset or no document yet.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rs = null;

            //quit statically referencing features, which may be still loading
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                rs = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return rs;
        }

    }
}
