namespace Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile
{
    using AcpBusinessLayer;
    using SeldeTro;
    using CommonResources;
    using System.Collections.Generic;

    /// <summary>
    /// Auto-generated FeatureSection class. Please do not edit.
    /// </summary>
    [System.Serializable]
    public class General: FeatureSection
    {
        #region Fields

        // System Generated Commonality
        private AcpSimpleRangeField radErgoCfgGeneralEXPANSIONDEGREE_A22299;
        private AcpKeyField externalMicNoiseReductionProfileName_A22536;
        private AcpField<string> extMicNsRdGenDINCOUTPUTEQVECTOR_A37720;
        private AcpField<string> extMicNsRdGenDINCEPVECTOR_A37721;
        private AcpSimpleRangeField radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302;
        private AcpSimpleRangeField radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305;
        private AcpSimpleRangeField radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307;
        private AcpSimpleRangeField radErgoCfgGeneralRTHRESHDBQ8_A22308;
        private AcpSimpleRangeField radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306;
        private AcpSimpleRangeField radErgoCfgGeneralVADDETTHRESHDBQ8_A22303;
        private AcpSimpleRangeField radErgoCfgGeneralVADDETCOUNT_A22304;
        private AcpSimpleRangeField radErgoCfgGeneralMINGAIN_A22298;
        private AcpSimpleRangeField radErgoCfgGeneralDINCABFSS_A22300;
        private AcpSimpleRangeField radErgoCfgGeneralDINCEWINDNBANDS_A22301;
        private AcpField<string> radErgoCfgGeneralMAXSVECTOR_A22297;
        private AcpField<string> extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686;
        private AcpField<string> extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687;
        private AcpField<string> extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688;
        private AcpSimpleRangeField extMicNsRdGenACCESSORYPASSFILTERSTART_42689;
        #endregion

        /// <summary>
        /// Initializes an instance of the General feature
        /// </summary>
        /// <param name="parent">The XMLInterfaceNode parent of the field</param>
        public General(FeatureNode parent) : 
                base(parent)
        {
            this.Init();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo.</param>
        /// <param name="context">The StreamingContext.</param>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Initializes the general fields
        /// </summary>
        public override void Init()
        {
            this.radErgoCfgGeneralEXPANSIONDEGREE_A22299 = new AcpSimpleRangeField(0, this, "RadErgoCfgGeneralEXPANSIONDEGREE_A22299", AcgResources.ID_DWFEXPANSIONDEGREE, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.DataTransferOrder = 2;
            this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.ShowHexValue = true;

            this.externalMicNoiseReductionProfileName_A22536 = new AcpKeyField(this, "ExternalMicNoiseReductionProfileName_A22536", AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILENAME, 14, LegacyTitles.ExternalMicNoiseReductionProfileName_A22536LegacyTitles);
            this.externalMicNoiseReductionProfileName_A22536.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.externalMicNoiseReductionProfileName_A22536.DataTransferOrder = 25;

            // Note: 37720
            // The initial length is arbitrarily set next to the length constant in ProductFile, which is 124.
            this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720 = new AcpStringField("7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this, "ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720", AcgResources.ID_DINCOUTPUTEQVECTOR, 124);
            this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.DataTransferOrder = 26;

            // Note: 37721
            // The initial length is arbitrarily set next to the length constant in ProductFile, which is 64.
            this.extMicNsRdGenDINCEPVECTOR_A37721 = new AcpStringField("0200120000640000050000020000000000000000000000000000000000000000", this, "ExtMicNsRdGenDINCEPVECTOR_A37721", AcgResources.ID_DINCEPVECTOR, 64);
            this.extMicNsRdGenDINCEPVECTOR_A37721.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.extMicNsRdGenDINCEPVECTOR_A37721.DataTransferOrder = 27;

            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302 = new AcpSimpleRangeField(768, this, "RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302", AcgResources.ID_HOTBEAMDETTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.DataTransferOrder = 5;
            this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.ShowHexValue = true;

            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305 = new AcpSimpleRangeField(6144, this, "RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305", AcgResources.ID_BADMICINACTIVETHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.DataTransferOrder = 8;
            this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.ShowHexValue = true;

            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307 = new AcpSimpleRangeField(2304, this, "RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307", AcgResources.ID_BADMICNDIFFTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.DataTransferOrder = 10;
            this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.ShowHexValue = true;

            this.radErgoCfgGeneralRTHRESHDBQ8_A22308 = new AcpSimpleRangeField(62976, this, "RadErgoCfgGeneralRTHRESHDBQ8_A22308", AcgResources.ID_BADMICRTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralRTHRESHDBQ8_A22308.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralRTHRESHDBQ8_A22308.DataTransferOrder = 11;
            this.radErgoCfgGeneralRTHRESHDBQ8_A22308.ShowHexValue = true;

            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306 = new AcpSimpleRangeField(12800, this, "RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306", AcgResources.ID_BADMICSDIFFTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.DataTransferOrder = 9;
            this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.ShowHexValue = true;

            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303 = new AcpSimpleRangeField(1536, this, "RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303", AcgResources.ID_STATUSVADDETTHRESHDBQ8, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.DataTransferOrder = 6;
            this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.ShowHexValue = true;

            this.radErgoCfgGeneralVADDETCOUNT_A22304 = new AcpSimpleRangeField(9, this, "RadErgoCfgGeneralVADDETCOUNT_A22304", AcgResources.ID_STATUSVADDETCOUNT, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralVADDETCOUNT_A22304.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralVADDETCOUNT_A22304.DataTransferOrder = 7;
            this.radErgoCfgGeneralVADDETCOUNT_A22304.ShowHexValue = true;

            this.radErgoCfgGeneralMINGAIN_A22298 = new AcpSimpleRangeField(8231, this, "RadErgoCfgGeneralMINGAIN_A22298", AcgResources.ID_DWFMINGAIN, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralMINGAIN_A22298.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralMINGAIN_A22298.DataTransferOrder = 1;
            this.radErgoCfgGeneralMINGAIN_A22298.ShowHexValue = true;

            this.radErgoCfgGeneralDINCABFSS_A22300 = new AcpSimpleRangeField(819, this, "RadErgoCfgGeneralDINCABFSS_A22300", AcgResources.ID_DINCABFSS, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralDINCABFSS_A22300.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralDINCABFSS_A22300.DataTransferOrder = 3;
            this.radErgoCfgGeneralDINCABFSS_A22300.ShowHexValue = true;

            this.radErgoCfgGeneralDINCEWINDNBANDS_A22301 = new AcpSimpleRangeField(3, this, "RadErgoCfgGeneralDINCEWINDNBANDS_A22301", AcgResources.ID_EWINDDINCEWINDNBANDS, 0, 65535, null, null, 0, 1);
            this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.DataTransferOrder = 4;
            this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.ShowHexValue = true;

            // Note: 22297
            // The initial length is arbitrarily set next to the length constant in ProductFile, which is 128.
            this.radErgoCfgGeneralMAXSVECTOR_A22297 = new AcpStringField("13552A625CEB7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this, "RadErgoCfgGeneralMAXSVECTOR_A22297", AcgResources.ID_EWINDMAXSVECTOR, 128);
            this.radErgoCfgGeneralMAXSVECTOR_A22297.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.radErgoCfgGeneralMAXSVECTOR_A22297.DataTransferOrder = 24;

            // Note: 42686
            // The initial length is arbitrarily set next to the length constant in ProductFile, which is 8.
            this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686 = new AcpStringField(AcgResources.ID_BA00EC00, this, "ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTONOISEBOUNDSDBQ8, 8);
            this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.DataTransferOrder = 28;

            // Note: 42687
            // The initial length is arbitrarily set next to the length constant in ProductFile, which is 8.
            this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687 = new AcpStringField(AcgResources.ID_P_287A040C, this, "ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTOMINGAINVECTOR, 8);
            this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.DataTransferOrder = 29;

            // Note: 42688
            // The initial length is arbitrarily set next to the length constant in ProductFile, which is 4.
            this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688 = new AcpStringField(AcgResources.ID_P_000A, this, "ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTORELAXATIONBOUNDS, 4);
            this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.DataTransferOrder = 30;

            this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689 = new AcpSimpleRangeField(1750, this, "ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYPASSFILTERSTART, 1, 3999, null, null, 0, 1);
            this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
            this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.DataTransferOrder = 31;
            this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.ShowHexValue = false;

            this.FeatureSectionName = "General";
            this.Id = 10203;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Respect drop-ops when creating fields.
        /// </summary>
        /// <param name="producerFields">Fields available in the producer file.</param>
        public override void Init(List<string> producerFields)
        {
            // When in drop-op mode and the producer file provides a set of fields,
            // only create the fields present in the producer file.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadErgoCfgGeneralEXPANSIONDEGREE_A22299"))
                {
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A22299 = new AcpSimpleRangeField(0, this, "RadErgoCfgGeneralEXPANSIONDEGREE_A22299", AcgResources.ID_DWFEXPANSIONDEGREE, null, null, 0, 1);
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.DataTransferOrder = 2;
                    this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.ShowHexValue = true;
                }

                if (producerFields.Contains("ExternalMicNoiseReductionProfileName_A22536"))
                {
                    this.externalMicNoiseReductionProfileName_A22536 = new AcpKeyField(this, "ExternalMicNoiseReductionProfileName_A22536", AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILENAME, 14, LegacyTitles.ExternalMicNoiseReductionProfileName_A22536LegacyTitles);
                    this.externalMicNoiseReductionProfileName_A22536.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.externalMicNoiseReductionProfileName_A22536.DataTransferOrder = 25;
                }

                // Note: 37720
                // The initial length is arbitrarily set next to the length constant in ProductFile, which is 124.
                if (producerFields.Contains("ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720"))
                {
                    this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720 = new AcpStringField("7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this, "ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720", AcgResources.ID_DINCOUTPUTEQVECTOR, 124);
                    this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.DataTransferOrder = 26;
                }

                // Note: 37721
                // The initial length is arbitrarily set next to the length constant in ProductFile, which is 64.
                if (producerFields.Contains("ExtMicNsRdGenDINCEPVECTOR_A37721"))
                {
                    this.extMicNsRdGenDINCEPVECTOR_A37721 = new AcpStringField("0200120000640000050000020000000000000000000000000000000000000000", this, "ExtMicNsRdGenDINCEPVECTOR_A37721", AcgResources.ID_DINCEPVECTOR, 64);
                    this.extMicNsRdGenDINCEPVECTOR_A37721.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.extMicNsRdGenDINCEPVECTOR_A37721.DataTransferOrder = 27;
                }

                if (producerFields.Contains("RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302"))
                {
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302 = new AcpSimpleRangeField(768, this, "RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302", AcgResources.ID_HOTBEAMDETTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.DataTransferOrder = 5;
                    this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305"))
                {
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305 = new AcpSimpleRangeField(6144, this, "RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305", AcgResources.ID_BADMICINACTIVETHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.DataTransferOrder = 8;
                    this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307"))
                {
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307 = new AcpSimpleRangeField(2304, this, "RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307", AcgResources.ID_BADMICNDIFFTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.DataTransferOrder = 10;
                    this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralRTHRESHDBQ8_A22308"))
                {
                    this.radErgoCfgGeneralRTHRESHDBQ8_A22308 = new AcpSimpleRangeField(62976, this, "RadErgoCfgGeneralRTHRESHDBQ8_A22308", AcgResources.ID_BADMICRTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralRTHRESHDBQ8_A22308.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralRTHRESHDBQ8_A22308.DataTransferOrder = 11;
                    this.radErgoCfgGeneralRTHRESHDBQ8_A22308.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306"))
                {
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306 = new AcpSimpleRangeField(12800, this, "RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306", AcgResources.ID_BADMICSDIFFTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.DataTransferOrder = 9;
                    this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303"))
                {
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303 = new AcpSimpleRangeField(1536, this, "RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303", AcgResources.ID_STATUSVADDETTHRESHDBQ8, null, null, 0, 1);
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.DataTransferOrder = 6;
                    this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralVADDETCOUNT_A22304"))
                {
                    this.radErgoCfgGeneralVADDETCOUNT_A22304 = new AcpSimpleRangeField(9, this, "RadErgoCfgGeneralVADDETCOUNT_A22304", AcgResources.ID_STATUSVADDETCOUNT, null, null, 0, 1);
                    this.radErgoCfgGeneralVADDETCOUNT_A22304.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralVADDETCOUNT_A22304.DataTransferOrder = 7;
                    this.radErgoCfgGeneralVADDETCOUNT_A22304.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralMINGAIN_A22298"))
                {
                    this.radErgoCfgGeneralMINGAIN_A22298 = new AcpSimpleRangeField(8231, this, "RadErgoCfgGeneralMINGAIN_A22298", AcgResources.ID_DWFMINGAIN, null, null, 0, 1);
                    this.radErgoCfgGeneralMINGAIN_A22298.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralMINGAIN_A22298.DataTransferOrder = 1;
                    this.radErgoCfgGeneralMINGAIN_A22298.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralDINCABFSS_A22300"))
                {
                    this.radErgoCfgGeneralDINCABFSS_A22300 = new AcpSimpleRangeField(819, this, "RadErgoCfgGeneralDINCABFSS_A22300", AcgResources.ID_DINCABFSS, null, null, 0, 1);
                    this.radErgoCfgGeneralDINCABFSS_A22300.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralDINCABFSS_A22300.DataTransferOrder = 3;
                    this.radErgoCfgGeneralDINCABFSS_A22300.ShowHexValue = true;
                }

                if (producerFields.Contains("RadErgoCfgGeneralDINCEWINDNBANDS_A22301"))
                {
                    this.radErgoCfgGeneralDINCEWINDNBANDS_A22301 = new AcpSimpleRangeField(3, this, "RadErgoCfgGeneralDINCEWINDNBANDS_A22301", AcgResources.ID_EWINDDINCEWINDNBANDS, null, null, 0, 1);
                    this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.DataTransferOrder = 4;
                    this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.ShowHexValue = true;
                }

                // Note: 22297
                // The initial length is arbitrarily set next to the length constant in ProductFile, which is 128.
                if (producerFields.Contains("RadErgoCfgGeneralMAXSVECTOR_A22297"))
                {
                    this.radErgoCfgGeneralMAXSVECTOR_A22297 = new AcpStringField("13552A625CEB7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF7FFF", this, "RadErgoCfgGeneralMAXSVECTOR_A22297", AcgResources.ID_EWINDMAXSVECTOR, 128);
                    this.radErgoCfgGeneralMAXSVECTOR_A22297.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.radErgoCfgGeneralMAXSVECTOR_A22297.DataTransferOrder = 24;
                }

                // Note: 42686
                // The initial length is arbitrarily set next to the length constant in ProductFile, which is 8.
                if (producerFields.Contains("ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686"))
                {
                    this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686 = new AcpStringField(AcgResources.ID_BA00EC00, this, "ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTONOISEBOUNDSDBQ8, 8);
                    this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.DataTransferOrder = 28;
                }

                // Note: 42687
                // The initial length is arbitrarily set next to the length constant in ProductFile, which is 8.
                if (producerFields.Contains("ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687"))
                {
                    this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687 = new AcpStringField(AcgResources.ID_P_287A040C, this, "ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTOMINGAINVECTOR, 8);
                    this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.DataTransferOrder = 29;
                }

                // Note: 42688
                // The initial length is arbitrarily set next to the length constant in ProductFile, which is 4.
                if (producerFields.Contains("ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688"))
                {
                    this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688 = new AcpStringField(AcgResources.ID_P_000A, this, "ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYAUTORELAXATIONBOUNDS, 4);
                    this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.DataTransferOrder = 30;
                }

                if (producerFields.Contains("ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689"))
                {
                    this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689 = new AcpSimpleRangeField(1750, this, "ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689", AcgResources.ID_ADAPTIVENOISESUPPRESSIONACCESSORYPASSFILTERSTART, null, null, 0, 1);
                    this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.DifferentiatedUserView = DifferentiatedUserViewType.ProOnly;
                    this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.DataTransferOrder = 31;
                    this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.ShowHexValue = false;
                }
            }

            this.FeatureSectionName = "General";
            this.Id = 10203;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

        /// <summary>
        /// Populate any fields on this FeatureSection that reference other FeatureSections 
        /// within the Document.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drop any FeatureSection references from within this FeatureSection.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Apply constraints for this class.
        /// </summary>
        public override void SetConstraints()
        {
            this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.IsValid = ExternalMicNoiseReductionProfileConstraints.ConExtMicDincOutputEqVectorLengthEqualsTo124;
            this.extMicNsRdGenDINCEPVECTOR_A37721.IsValid = ExternalMicNoiseReductionProfileConstraints.ConExtMicDincEPVectorLengthEqualsTo64;
            this.radErgoCfgGeneralMAXSVECTOR_A22297.IsValid = ExternalMicNoiseReductionProfileConstraints.ConExtMicMaxVectorsLengthNoLessThan128;
            this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.IsValid = ExternalMicNoiseReductionProfileConstraints.ConACCAUTONSBDSDBQ8LengthEqualsTo8;
            this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.IsValid = ExternalMicNoiseReductionProfileConstraints.ConACCAUTOMINGAINVCTLengthEqualsTo8;
            this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.IsValid = ExternalMicNoiseReductionProfileConstraints.ConACCAUTORELAXATIONBDSLengthEqualsTo4;
        }

        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool HasDiffs
        {
            get
            {
                return this._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Expansion Degree.
        /// </summary>
        public int RadErgoCfgGeneralEXPANSIONDEGREE_A22299Value
        {
            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Expansion Degree
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralEXPANSIONDEGREE_A22299
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralEXPANSIONDEGREE_A22299_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralEXPANSIONDEGREE_A22299_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralEXPANSIONDEGREE_A22299Min
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Min;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralEXPANSIONDEGREE_A22299Max
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Max;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralEXPANSIONDEGREE_A22299Step
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_Valid
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Valid;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_Visible
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Visible;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_Editable
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Editable;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralEXPANSIONDEGREE_A22299_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralEXPANSIONDEGREE_A22299.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralEXPANSIONDEGREE_A22299_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralEXPANSIONDEGREE_A22299._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Accessory Noise Reduction Profile Name.
        /// </summary>
        public string ExternalMicNoiseReductionProfileName_A22536Value
        {
            set
            {
                string uiValue = value?.Trim();
                if (!string.IsNullOrEmpty(uiValue))
                {
                    this.externalMicNoiseReductionProfileName_A22536.Value = uiValue;
                }
            }

            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.Value;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExternalMicNoiseReductionProfileName_A22536_UIValue
        {
            set
            {
                this.externalMicNoiseReductionProfileName_A22536.Value = value;
            }

            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Accessory Noise Reduction Profile Name
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpKeyField ExternalMicNoiseReductionProfileName_A22536
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExternalMicNoiseReductionProfileName_A22536_Applicable
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.Applicable;
            }

            set
            {
                this.externalMicNoiseReductionProfileName_A22536.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExternalMicNoiseReductionProfileName_A22536_Valid
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.Valid;
            }

            set
            {
                this.externalMicNoiseReductionProfileName_A22536.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExternalMicNoiseReductionProfileName_A22536_Visible
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.Visible;
            }

            set
            {
                this.externalMicNoiseReductionProfileName_A22536.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExternalMicNoiseReductionProfileName_A22536_Editable
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.Editable;
            }

            set
            {
                this.externalMicNoiseReductionProfileName_A22536.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExternalMicNoiseReductionProfileName_A22536_UILabel
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExternalMicNoiseReductionProfileName_A22536_HiddenStatic
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.HiddenStatic;
            }

            set
            {
                this.externalMicNoiseReductionProfileName_A22536.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExternalMicNoiseReductionProfileName_A22536_HiddenDynamic
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536.HiddenDynamic;
            }

            set
            {
                this.externalMicNoiseReductionProfileName_A22536.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExternalMicNoiseReductionProfileName_A22536_HasDiffs
        {
            get
            {
                return this.externalMicNoiseReductionProfileName_A22536._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Adaptive Noise Suppression Acc Dincoutputeqvector.
        /// </summary>
        public string ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720Value
        {
            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Value = value;
            }

            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Adaptive Noise Suppression Acc Dincoutputeqvector
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpField<string> ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_UIValue
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Value;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_Applicable
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Applicable;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_Valid
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Valid;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_Visible
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Visible;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_Editable
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Editable;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_UILabel
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_HiddenStatic
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.HiddenStatic;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_HiddenDynamic
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.HiddenDynamic;
            }

            set
            {
                this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExtMicNsRdGenDINCOUTPUTEQVECTOR_A37720_HasDiffs
        {
            get
            {
                return this.extMicNsRdGenDINCOUTPUTEQVECTOR_A37720._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Adaptive Noise Suppression Acc Dincepvector.
        /// </summary>
        public string ExtMicNsRdGenDINCEPVECTOR_A37721Value
        {
            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.Value = value;
            }

            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Adaptive Noise Suppression Acc Dincepvector
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpField<string> ExtMicNsRdGenDINCEPVECTOR_A37721
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExtMicNsRdGenDINCEPVECTOR_A37721_UIValue
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.Value;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExtMicNsRdGenDINCEPVECTOR_A37721_Applicable
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.Applicable;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExtMicNsRdGenDINCEPVECTOR_A37721_Valid
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.Valid;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenDINCEPVECTOR_A37721_Visible
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.Visible;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenDINCEPVECTOR_A37721_Editable
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.Editable;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExtMicNsRdGenDINCEPVECTOR_A37721_UILabel
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenDINCEPVECTOR_A37721_HiddenStatic
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.HiddenStatic;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenDINCEPVECTOR_A37721_HiddenDynamic
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721.HiddenDynamic;
            }

            set
            {
                this.extMicNsRdGenDINCEPVECTOR_A37721.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExtMicNsRdGenDINCEPVECTOR_A37721_HasDiffs
        {
            get
            {
                return this.extMicNsRdGenDINCEPVECTOR_A37721._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Hotbeamdetthreshdbq8.
        /// </summary>
        public int RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302Value
        {
            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: HOTBEAMDETTHRESHDBQ8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302Min
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Min;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302Max
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Max;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302Step
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_Valid
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Valid;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_Visible
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Visible;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_Editable
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Editable;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralHOTBEAMDETTHRESHDBQ8_A22302._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Badmicinactivethreshdbq8.
        /// </summary>
        public int RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305Value
        {
            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Badmicinactivethreshdbq8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305Min
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Min;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305Max
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Max;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305Step
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_Valid
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Valid;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_Visible
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Visible;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_Editable
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Editable;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralINACTIVETHRESHDBQ8_A22305_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralINACTIVETHRESHDBQ8_A22305._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Badmicndiffthreshdbq8.
        /// </summary>
        public int RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307Value
        {
            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Badmicndiffthreshdbq8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307Min
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Min;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307Max
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Max;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307Step
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_Valid
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Valid;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_Visible
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Visible;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_Editable
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Editable;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralNDIFFTHRESHDBQ8_A22307_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralNDIFFTHRESHDBQ8_A22307._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Badmicrthreshdbq8.
        /// </summary>
        public int RadErgoCfgGeneralRTHRESHDBQ8_A22308Value
        {
            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Badmicrthreshdbq8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralRTHRESHDBQ8_A22308
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralRTHRESHDBQ8_A22308_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralRTHRESHDBQ8_A22308_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralRTHRESHDBQ8_A22308Min
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Min;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralRTHRESHDBQ8_A22308Max
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Max;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralRTHRESHDBQ8_A22308Step
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_Valid
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Valid;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_Visible
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Visible;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_Editable
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Editable;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralRTHRESHDBQ8_A22308_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralRTHRESHDBQ8_A22308.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralRTHRESHDBQ8_A22308_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralRTHRESHDBQ8_A22308._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Badmicsdiffthreshdbq8.
        /// </summary>
        public int RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306Value
        {
            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Badmicsdiffthreshdbq8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306Min
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Min;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306Max
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Max;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306Step
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_Valid
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Valid;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_Visible
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Visible;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_Editable
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Editable;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralSDIFFTHRESHDBQ8_A22306_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralSDIFFTHRESHDBQ8_A22306._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Statusvaddetthreshdbq8.
        /// </summary>
        public int RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303Value
        {
            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Statusvaddetthreshdbq8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303Min
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Min;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303Max
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Max;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303Step
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_Valid
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Valid;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_Visible
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Visible;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_Editable
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Editable;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralVADDETTHRESHDBQ8_A22303_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralVADDETTHRESHDBQ8_A22303._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Statusvaddetcount.
        /// </summary>
        public int RadErgoCfgGeneralVADDETCOUNT_A22304Value
        {
            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Statusvaddetcount
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralVADDETCOUNT_A22304
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralVADDETCOUNT_A22304_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralVADDETCOUNT_A22304_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralVADDETCOUNT_A22304Min
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Min;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralVADDETCOUNT_A22304Max
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Max;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralVADDETCOUNT_A22304Step
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralVADDETCOUNT_A22304_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralVADDETCOUNT_A22304_Valid
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Valid;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralVADDETCOUNT_A22304_Visible
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Visible;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralVADDETCOUNT_A22304_Editable
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.Editable;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralVADDETCOUNT_A22304_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralVADDETCOUNT_A22304_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralVADDETCOUNT_A22304_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralVADDETCOUNT_A22304.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralVADDETCOUNT_A22304_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralVADDETCOUNT_A22304._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Dwfmingain.
        /// </summary>
        public int RadErgoCfgGeneralMINGAIN_A22298Value
        {
            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Dwfmingain
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralMINGAIN_A22298
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralMINGAIN_A22298_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralMINGAIN_A22298_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralMINGAIN_A22298Min
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Min;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralMINGAIN_A22298Max
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Max;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralMINGAIN_A22298Step
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralMINGAIN_A22298_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralMINGAIN_A22298_Valid
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Valid;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralMINGAIN_A22298_Visible
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Visible;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralMINGAIN_A22298_Editable
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.Editable;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralMINGAIN_A22298_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralMINGAIN_A22298_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralMINGAIN_A22298_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralMINGAIN_A22298.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralMINGAIN_A22298_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralMINGAIN_A22298._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Dincabfss.
        /// </summary>
        public int RadErgoCfgGeneralDINCABFSS_A22300Value
        {
            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Dincabfss
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralDINCABFSS_A22300
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralDINCABFSS_A22300_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralDINCABFSS_A22300_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralDINCABFSS_A22300Min
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Min;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralDINCABFSS_A22300Max
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Max;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralDINCABFSS_A22300Step
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralDINCABFSS_A22300_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralDINCABFSS_A22300_Valid
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Valid;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralDINCABFSS_A22300_Visible
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Visible;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralDINCABFSS_A22300_Editable
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.Editable;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralDINCABFSS_A22300_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralDINCABFSS_A22300_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralDINCABFSS_A22300_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralDINCABFSS_A22300.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralDINCABFSS_A22300_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralDINCABFSS_A22300._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Ewinddincewinndbands.
        /// </summary>
        public int RadErgoCfgGeneralDINCEWINDNBANDS_A22301Value
        {
            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Ewinddincewinndbands
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField RadErgoCfgGeneralDINCEWINDNBANDS_A22301
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralDINCEWINDNBANDS_A22301_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.UIValue;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.UIValue = value;
            }
        }

        /// <summary>
        /// Convenient property for displaying a hex representation of the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralDINCEWINDNBANDS_A22301_HexUIValue
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.HexUIValue;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.HexUIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int RadErgoCfgGeneralDINCEWINDNBANDS_A22301Min
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Min;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int RadErgoCfgGeneralDINCEWINDNBANDS_A22301Max
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Max;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int RadErgoCfgGeneralDINCEWINDNBANDS_A22301Step
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.StepSize;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_Valid
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Valid;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_Visible
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Visible;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_Editable
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Editable;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralDINCEWINDNBANDS_A22301_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralDINCEWINDNBANDS_A22301.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralDINCEWINDNBANDS_A22301_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralDINCEWINDNBANDS_A22301._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Ewindmaxsvector.
        /// </summary>
        public string RadErgoCfgGeneralMAXSVECTOR_A22297Value
        {
            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.Value = value;
            }

            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Ewindmaxsvector
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpField<string> RadErgoCfgGeneralMAXSVECTOR_A22297
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string RadErgoCfgGeneralMAXSVECTOR_A22297_UIValue
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.Value;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool RadErgoCfgGeneralMAXSVECTOR_A22297_Applicable
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.Applicable;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool RadErgoCfgGeneralMAXSVECTOR_A22297_Valid
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.Valid;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralMAXSVECTOR_A22297_Visible
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.Visible;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool RadErgoCfgGeneralMAXSVECTOR_A22297_Editable
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.Editable;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string RadErgoCfgGeneralMAXSVECTOR_A22297_UILabel
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralMAXSVECTOR_A22297_HiddenStatic
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.HiddenStatic;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool RadErgoCfgGeneralMAXSVECTOR_A22297_HiddenDynamic
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297.HiddenDynamic;
            }

            set
            {
                this.radErgoCfgGeneralMAXSVECTOR_A22297.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool RadErgoCfgGeneralMAXSVECTOR_A22297_HasDiffs
        {
            get
            {
                return this.radErgoCfgGeneralMAXSVECTOR_A22297._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Adaptive Noise Suppression Acc Autonoiseboundsdbq8.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686Value
        {
            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Value = value;
            }

            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Adaptive Noise Suppression Acc Autonoiseboundsdbq8
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpField<string> ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_UIValue
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Value;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_Applicable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Applicable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_Valid
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Valid;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_Visible
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Visible;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_Editable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Editable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_UILabel
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_HiddenStatic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.HiddenStatic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_HiddenDynamic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.HiddenDynamic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686_HasDiffs
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTONOISEBOUNDSDBQ8_42686._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Adaptive Noise Suppression Acc Autominvct.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687Value
        {
            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Value = value;
            }

            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Adaptive Noise Suppression Acc Autominvct
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpField<string> ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_UIValue
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Value;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_Applicable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Applicable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_Valid
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Valid;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_Visible
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Visible;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_Editable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Editable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_UILabel
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_HiddenStatic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.HiddenStatic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_HiddenDynamic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.HiddenDynamic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687_HasDiffs
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTOMINGAINVECTOR_42687._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Adaptive Noise Suppression Acc Autorelaxationbounds.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688Value
        {
            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Value = value;
            }

            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Adaptive Noise Suppression Acc Autorelaxationbounds
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpField<string> ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_UIValue
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Value;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Value = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_Applicable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Applicable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_Valid
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Valid;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_Visible
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Visible;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_Editable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Editable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_UILabel
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_HiddenStatic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.HiddenStatic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_HiddenDynamic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.HiddenDynamic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688_HasDiffs
        {
            get
            {
                return this.extMicNsRdGenACCESSORYAUTORELAXTIONBOUNDS_42688._HasDiffs;
            }
        }

        /// <summary>
        /// Gets or sets the value for Adaptive Noise Suppression Acc Passfilterstart.
        /// </summary>
        public int ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689Value
        {
            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Value = value;
            }

            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Value;
            }
        }

        /// <summary>
        /// &lt;summary&gt;
        /// User View: Pro
        /// UI Label: Adaptive Noise Suppression Acc Passfilterstart
        /// &lt;/summary&gt;
        /// &lt;remarks&gt;
        /// &lt;/remarks&gt;
        /// </summary>
        public AcpSimpleRangeField ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689;
            }
        }

        /// <summary>
        /// Convenient property for getting and setting the field UI value.
        /// </summary>
        public string ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_UIValue
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.UIValue;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.UIValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the min value.
        /// </summary>
        /// <value>The min.</value>
        internal int ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689Min
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Min;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Min = value;
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max.</value>
        internal int ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689Max
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Max;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Max = value;
            }
        }

        /// <summary>
        /// Gets or sets the incremental step size.
        /// </summary>
        /// <value>The step size.</value>
        internal int ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689Step
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.StepSize;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.StepSize = value;
            }
        }

        /// <summary>
        /// Sets the Applicable value of the field.
        /// </summary>
        /// <value><c>true</c> if applicable; otherwise, <c>false</c>.</value>
        public bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_Applicable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Applicable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Applicable = value;
            }
        }

        /// <summary>
        /// Sets the Valid/Invalid value of the field.
        /// </summary>
        /// <value>
        /// True, if the value is valid; otherwise false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_Valid
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Valid;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Valid = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this field.
        /// </summary>
        //// <value>
        /// True, if this field is visible; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_Visible
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Visible;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this field is administratively editable.
        /// </summary>
        /// <value>
        /// True, if the field is administratively editable; otherwise, false.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_Editable
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Editable;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.Editable = value;
            }
        }

        /// <summary>
        /// Gets the field's UI label.
        /// </summary>
        /// <value>The UI label.</value>
        internal string ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_UILabel
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.UIName;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is statically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is statically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_HiddenStatic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.HiddenStatic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is dynamically hidden.
        /// </summary>
        /// <value>
        /// True, if the field is dynamically hidden; otherwise, false.
        /// </value>
        internal bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_HiddenDynamic
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.HiddenDynamic;
            }

            set
            {
                this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has diffs.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has diffs; otherwise, <c>false</c>.
        /// </value>
        public bool ExtMicNsRdGenACCESSORYPASSFILTERSTART_42689_HasDiffs
        {
            get
            {
                return this.extMicNsRdGenACCESSORYPASSFILTERSTART_42689._HasDiffs;
            }
        }

        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recset = null;

            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                recset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }

            return recset;
        }
    }
}
