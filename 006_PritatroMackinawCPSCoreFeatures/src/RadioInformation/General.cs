namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation {
    using System;
    using AcpBusinessLayer;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

  /// <summary>
  /// Feature section for the general radio information page. It holds one field object per device
  /// fact, plus the editable codeplug alias and name. Every field is built in Init and constrained
  /// in SetConstraints. The accessors below only forward to those field objects, so each field must
  /// exist before any accessor is read.
  /// </summary>
  [Serializable()]
  public class @General : FeatureSection {

    private AcpField<string> radInfoGeneralInstalledTxmCertificate;
    private AcpField<string> radInfoGeneralBootloaderVersion_A7567;
    private AcpField<string> radInfoGeneralCodeplugVersion_A7683;
    private AcpField<string> radInfoGeneralDSPVersion_A7892;
    private AcpField<string> radInfoGeneralFirmwareVersion_A8124;
    private AcpField<string> radInfoGeneralModelNumber_A8539;
    private AcpField<string> radInfoGeneralNautilusVersion_A8564;
    private AcpField<string> radInfoGeneralPSDTVersion_A8768;
    private AcpField<string> radInfoGeneralSerialNumber_A9122;
    private AcpField<string> radInfoGeneralTuningVersion_A9509;
    private AcpSimpleRangeField radInfoGeneralMaximumChannels_A11479;
    private AcpField<string> radInfoGeneralPrimaryFrequencyBand_A12713;
    private AcpField<string> radInfoGeneralSecondaryFrequencyBand_A12715;
    private AcpListField radInfoGeneralRegionalGovernance_A36710;
    private AcpFieldX<string, string> radInfoGeneralWiFiRegulatoryRegion_A43772;
    private AcpField<string> radInfoGeneralUCMVersion_A9591;
    private AcpField<string> radInfoGeneralCodeplugAlias_A7684;
    private AcpField<string> radInfoGeneralElectronicSerialNumber_A41744;
    private AcpFieldX<string, string> radInfoGeneralMACAddress_A41837;
    private AcpField<string> radInfoGeneralSecureHardwareType;
    private AcpField<string> radInfoGeneralSecureHardwareVersion;
    private AcpFieldX<string, string> radInfoGeneralWiFiMACAddress_42509;
    private AcpFieldX<string, string> radInfoGeneralWiFiBTMACAddress_42510;
    private AcpField<bool> radInfoGeneralPrimaryFrequencyBand700_A42543;
    private AcpField<bool> radInfoGeneralPrimaryFrequencyBand800_A42544;
    private AcpField<bool> radInfoGeneralPrimaryFrequencyBandVHF_A42545;
    private AcpField<bool> radInfoGeneralPrimaryFrequencyBandUHF1_A42546;
    private AcpField<bool> radInfoGeneralPrimaryFrequencyBandUHF2_A42547;
    private AcpField<bool> radInfoGeneralPrimaryFrequencyBand900_A42548;
    private AcpField<bool> radInfoGeneralDisplayCodeplugAlias_43580;
    private AcpField<string> radInfoGeneralCodeplugName;

        /// <summary>
        /// A new section builds all of its fields at once. Without this call every accessor would
        /// dereference a null field.
        /// </summary>
        public @General(FeatureNode parent)
            : base(parent) {
            this.Init();
        }

        /// <summary>
        /// Serialization constructor. It does not call Init, so the fields must come back from the
        /// base deserialization. A field the stream does not restore stays null.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// <summary>
    /// Builds every field with its default value, display label and size limit, then sets the
    /// section identity. Calling it again replaces every field object, which discards current
    /// values and any constraints already attached, so SetConstraints has to run again afterwards.
    /// </summary>
    public override void Init() {
        this.radInfoGeneralBootloaderVersion_A7567 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralBootloaderVersion_A7567", global::CommonResources.AcgResources.ID_BOOTLOADERVERSION, 100);
            this.radInfoGeneralBootloaderVersion_A7567.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralBootloaderVersion_A7567.DataTransferOrder = -1;

        // Unlike the other version fields, the codeplug version defaults to a literal rather than
        // a resource string, with a 12-character limit instead of 100.
        this.radInfoGeneralCodeplugVersion_A7683 = new AcpStringField("0x1", this, "RadInfoGeneralCodeplugVersion_A7683", global::CommonResources.AcgResources.ID_CODEPLUGVERSION, 12);
            this.radInfoGeneralCodeplugVersion_A7683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralCodeplugVersion_A7683.DataTransferOrder = -1;

        this.radInfoGeneralDSPVersion_A7892 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralDSPVersion_A7892", global::CommonResources.AcgResources.ID_DSPVERSION, 100);
            this.radInfoGeneralDSPVersion_A7892.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralDSPVersion_A7892.DataTransferOrder = -1;

        this.radInfoGeneralFirmwareVersion_A8124 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralFirmwareVersion_A8124", global::CommonResources.AcgResources.ID_FIRMWAREVERSION, 100);
            this.radInfoGeneralFirmwareVersion_A8124.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralFirmwareVersion_A8124.DataTransferOrder = -1;

        // The model number is limited to 16 characters and the serial number to 10. Keep the
        // defaults within these limits.
        this.radInfoGeneralModelNumber_A8539 = new AcpStringField(global::CommonResources.AcgResources.ID_H97TGD9PW1AN, this, "RadInfoGeneralModelNumber_A8539", global::CommonResources.AcgResources.ID_MODELNUMBER, 16);
            this.radInfoGeneralModelNumber_A8539.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralModelNumber_A8539.DataTransferOrder = -1;

        this.radInfoGeneralNautilusVersion_A8564 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralNautilusVersion_A8564", global::CommonResources.AcgResources.ID_NAUTILUSVERSION, 100);
            this.radInfoGeneralNautilusVersion_A8564.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralNautilusVersion_A8564.DataTransferOrder = -1;

        this.radInfoGeneralPSDTVersion_A8768 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralPSDTVersion_A8768", global::CommonResources.AcgResources.ID_PSDTVERSION, 100);
            this.radInfoGeneralPSDTVersion_A8768.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPSDTVersion_A8768.DataTransferOrder = -1;

        this.radInfoGeneralSerialNumber_A9122 = new AcpStringField(global::CommonResources.AcgResources.ID_P_123ABC1234, this, "RadInfoGeneralSerialNumber_A9122", global::CommonResources.AcgResources.ID_SERIALNUMBER, 10);
            this.radInfoGeneralSerialNumber_A9122.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralSerialNumber_A9122.DataTransferOrder = -1;

        this.radInfoGeneralTuningVersion_A9509 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralTuningVersion_A9509", global::CommonResources.AcgResources.ID_TUNINGVERSION, 100);
            this.radInfoGeneralTuningVersion_A9509.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralTuningVersion_A9509.DataTransferOrder = -1;

        // Default 96, minimum 0, maximum 2147483646, which is one below int.MaxValue. The trailing
        // arguments pass no prefix or suffix strings, then two numeric settings of 0 and 1.
        this.radInfoGeneralMaximumChannels_A11479 = new AcpSimpleRangeField(96, this, "RadInfoGeneralMaximumChannels_A11479", global::CommonResources.AcgResources.ID_MAXIMUMCHANNELS, 0, 2147483646, null, null, 0, 1);
            this.radInfoGeneralMaximumChannels_A11479.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralMaximumChannels_A11479.DataTransferOrder = -1;
        // Shows the channel count in decimal only, with no hex form beside it.
        this.radInfoGeneralMaximumChannels_A11479.ShowHexValue = false;

        this.radInfoGeneralPrimaryFrequencyBand_A12713 = new AcpStringField(global::CommonResources.AcgResources.ID_P_700800MHZ, this, "RadInfoGeneralPrimaryFrequencyBand_A12713", global::CommonResources.AcgResources.ID_PRIMARYFREQUENCYBAND, 100);
            this.radInfoGeneralPrimaryFrequencyBand_A12713.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBand_A12713.DataTransferOrder = -1;

        this.radInfoGeneralSecondaryFrequencyBand_A12715 = new AcpStringField(global::CommonResources.AcgResources.ID_NONE, this, "RadInfoGeneralSecondaryFrequencyBand_A12715", global::CommonResources.AcgResources.ID_SECONDARYFREQUENCYBAND, 100);
            this.radInfoGeneralSecondaryFrequencyBand_A12715.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralSecondaryFrequencyBand_A12715.DataTransferOrder = -1;

        // Sparse list field whose stored value is an id rather than a dense index. The converter
        // maps between list positions and ids using the two LOVs tables, which must stay the same
        // length and order as the display strings. The initial value is 0.
        this.radInfoGeneralRegionalGovernance_A36710 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadInfoGeneralRegionalGovernance_A36710LovStrs, LOVs.idRadInfoGeneralRegionalGovernance_A36710LovStrs), this, "RadInfoGeneralRegionalGovernance_A36710", global::CommonResources.AcgResources.ID_REGIONALGOVERNANCE, LOVs.RadInfoGeneralRegionalGovernance_A36710LovStrs);
            this.radInfoGeneralRegionalGovernance_A36710.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralRegionalGovernance_A36710.DataTransferOrder = -1;

        // The stored value and the UI value differ here. The converter translates between them, so
        // the UI should read and write UIValue rather than Value.
        this.radInfoGeneralWiFiRegulatoryRegion_A43772 = new AcpFieldX<string, string>("00", new Features.Converters.PackUnpackAsciiRegion(), this, "RadInfoGeneralWiFiRegulatoryRegion_A43772", global::CommonResources.AcgResources.ID_WIFIREGULATORYREGION);
            this.radInfoGeneralWiFiRegulatoryRegion_A43772.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralWiFiRegulatoryRegion_A43772.DataTransferOrder = -1;

        this.radInfoGeneralUCMVersion_A9591 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralUCMVersion_A9591", global::CommonResources.AcgResources.ID_SECUREVERSION, 100);
            this.radInfoGeneralUCMVersion_A9591.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralUCMVersion_A9591.DataTransferOrder = -1;

        // The codeplug alias starts empty and is limited to 31 characters. It is one of the few
        // fields given a positive transfer order.
        this.radInfoGeneralCodeplugAlias_A7684 = new AcpStringField(string.Empty, this, "RadInfoGeneralCodeplugAlias_A7684", global::CommonResources.AcgResources.ID_CODEPLUGALIAS, 31);
            this.radInfoGeneralCodeplugAlias_A7684.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralCodeplugAlias_A7684.DataTransferOrder = 1;

        // The electronic serial number is shown according to the login, not always. It starts
        // empty rather than with a placeholder.
        this.radInfoGeneralElectronicSerialNumber_A41744 = new AcpStringField(string.Empty, this, "RadInfoGeneralElectronicSerialNumber_A41744", global::CommonResources.AcgResources.ID_ESNNUMBER, 100);
            this.radInfoGeneralElectronicSerialNumber_A41744.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnLogin;
            this.radInfoGeneralElectronicSerialNumber_A41744.DataTransferOrder = -1;

        // The wired MAC address is shown according to policy. Its converter formats the
        // 12-hex-digit stored string for display.
        this.radInfoGeneralMACAddress_A41837 = new AcpFieldX<string, string>("0A003E010203", new MACAddressConverter(), this, "RadInfoGeneralMACAddress_A41837", global::CommonResources.AcgResources.ID_MACADDRESS);
            this.radInfoGeneralMACAddress_A41837.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnPolicy;
            this.radInfoGeneralMACAddress_A41837.DataTransferOrder = -1;

        this.radInfoGeneralSecureHardwareType = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralSecureHardwareType", global::CommonResources.AcgResources.ID_SECUREHARDWARETYPE, 100);
            this.radInfoGeneralSecureHardwareType.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralSecureHardwareType.DataTransferOrder = -1;

        this.radInfoGeneralSecureHardwareVersion = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralSecureHardwareVersion", global::CommonResources.AcgResources.ID_SECUREHARDWAREVERSION, 100);
            this.radInfoGeneralSecureHardwareVersion.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralSecureHardwareVersion.DataTransferOrder = -1;

        // The certificate field allows 256 characters, the largest limit in this section.
        this.radInfoGeneralInstalledTxmCertificate = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralInstalledTxmCertificate", global::CommonResources.AcgResources.ID_INSTALLEDTXMCERT, 256);
            this.radInfoGeneralInstalledTxmCertificate.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralInstalledTxmCertificate.DataTransferOrder = -1;

        // The Wi-Fi and Bluetooth addresses share one converter type and an all-zero default, and
        // both are shown according to the login.
        this.radInfoGeneralWiFiMACAddress_42509 = new AcpFieldX<string, string>("000000000000", new WiFiMACAddressConverter(), this, "RadInfoGeneralWiFiMACAddress_42509", global::CommonResources.AcgResources.ID_WIFIMACADDRESS);
            this.radInfoGeneralWiFiMACAddress_42509.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnLogin;
            this.radInfoGeneralWiFiMACAddress_42509.DataTransferOrder = -1;

        this.radInfoGeneralWiFiBTMACAddress_42510 = new AcpFieldX<string, string>("000000000000", new WiFiMACAddressConverter(), this, "RadInfoGeneralWiFiBTMACAddress_42510", global::CommonResources.AcgResources.ID_BTADDRESS);
            this.radInfoGeneralWiFiBTMACAddress_42510.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnLogin;
            this.radInfoGeneralWiFiBTMACAddress_42510.DataTransferOrder = -1;

        // The six band flags all default to false. They are read-only in SetConstraints, so their
        // values come only from the radio data, not from the user.
        this.radInfoGeneralPrimaryFrequencyBand700_A42543 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBand700_A42543", global::CommonResources.AcgResources.ID_P_700MHZENABLE);
            this.radInfoGeneralPrimaryFrequencyBand700_A42543.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBand700_A42543.DataTransferOrder = -1;

        this.radInfoGeneralPrimaryFrequencyBand800_A42544 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBand800_A42544", global::CommonResources.AcgResources.ID_P_800MHZENABLE);
            this.radInfoGeneralPrimaryFrequencyBand800_A42544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBand800_A42544.DataTransferOrder = -1;

        this.radInfoGeneralPrimaryFrequencyBandVHF_A42545 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBandVHF_A42545", global::CommonResources.AcgResources.ID_VHFENABLE);
            this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.DataTransferOrder = -1;

        this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBandUHF1_A42546", global::CommonResources.AcgResources.ID_UHF1ENABLE);
            this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.DataTransferOrder = -1;

        this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBandUHF2_A42547", global::CommonResources.AcgResources.ID_UHF2ENABLE);
            this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.DataTransferOrder = -1;

        this.radInfoGeneralPrimaryFrequencyBand900_A42548 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBand900_A42548", global::CommonResources.AcgResources.ID_P_900MHZENABLE);
            this.radInfoGeneralPrimaryFrequencyBand900_A42548.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralPrimaryFrequencyBand900_A42548.DataTransferOrder = -1;

        // Transfer order 2 places this flag after the alias (1) and before the codeplug name (3).
        this.radInfoGeneralDisplayCodeplugAlias_43580 = new AcpField<bool>(false, this, "RadInfoGeneralDisplayCodeplugAlias_43580", global::CommonResources.AcgResources.ID_DISPLAYCODEPLUGALIAS);
            this.radInfoGeneralDisplayCodeplugAlias_43580.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            this.radInfoGeneralDisplayCodeplugAlias_43580.DataTransferOrder = 2;

        // The codeplug name is built through the shared helper so this path and the
        // producer-driven Init stay identical.
        this.InitRadInfoGeneralCodeplugName();

        // The section identity is set after the fields. The same four assignments end the other
        // Init overload, and the values must match in both.
        this.FeatureSectionName = "General";
        this.Id = 10108;
        this.UIName = global::CommonResources.AcgResources.ID_GENERAL;
        this.DataTransferOrder = 1;
    }

    /// <summary>
    /// Rebuilds only the fields named in producerFields, and only during a drop operation. Any
    /// field not listed keeps its current object and value. A null list, or no drop operation,
    /// rebuilds nothing, but the section identity below is still reset.
    /// </summary>
    public override void Init(List<string> producerFields) {
        /* Initialize constructor fields similar to in Init() above for only those that are on the
         * producerFields list, because they have been changed by the producer XML file  */
        if (SeldeTro.AppInfoManager.DropOperation)
        {
            // A null list means the producer changed nothing, so every field is left as it is.
            if (producerFields != null)
            {
                if (producerFields.Contains("RadInfoGeneralInstalledTxmCertificate"))
                {
                    this.radInfoGeneralInstalledTxmCertificate = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralInstalledTxmCertificate", global::CommonResources.AcgResources.ID_INSTALLEDTXMCERT, 256);
                        this.radInfoGeneralInstalledTxmCertificate.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralInstalledTxmCertificate.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralBootloaderVersion_A7567"))
                {
                    this.radInfoGeneralBootloaderVersion_A7567 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralBootloaderVersion_A7567", global::CommonResources.AcgResources.ID_BOOTLOADERVERSION, 100);
                        this.radInfoGeneralBootloaderVersion_A7567.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralBootloaderVersion_A7567.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralCodeplugVersion_A7683"))
                {
                    this.radInfoGeneralCodeplugVersion_A7683 = new AcpStringField("0x1", this, "RadInfoGeneralCodeplugVersion_A7683", global::CommonResources.AcgResources.ID_CODEPLUGVERSION, 12);
                        this.radInfoGeneralCodeplugVersion_A7683.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralCodeplugVersion_A7683.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralDSPVersion_A7892"))
                {
                    this.radInfoGeneralDSPVersion_A7892 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralDSPVersion_A7892", global::CommonResources.AcgResources.ID_DSPVERSION, 100);
                        this.radInfoGeneralDSPVersion_A7892.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralDSPVersion_A7892.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralFirmwareVersion_A8124"))
                {
                    this.radInfoGeneralFirmwareVersion_A8124 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralFirmwareVersion_A8124", global::CommonResources.AcgResources.ID_FIRMWAREVERSION, 100);
                        this.radInfoGeneralFirmwareVersion_A8124.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralFirmwareVersion_A8124.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralModelNumber_A8539"))
                {
                    this.radInfoGeneralModelNumber_A8539 = new AcpStringField(global::CommonResources.AcgResources.ID_H97TGD9PW1AN, this, "RadInfoGeneralModelNumber_A8539", global::CommonResources.AcgResources.ID_MODELNUMBER, 16);
                        this.radInfoGeneralModelNumber_A8539.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralModelNumber_A8539.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralNautilusVersion_A8564"))
                {
                    this.radInfoGeneralNautilusVersion_A8564 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralNautilusVersion_A8564", global::CommonResources.AcgResources.ID_NAUTILUSVERSION, 100);
                        this.radInfoGeneralNautilusVersion_A8564.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralNautilusVersion_A8564.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPSDTVersion_A8768"))
                {
                    this.radInfoGeneralPSDTVersion_A8768 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralPSDTVersion_A8768", global::CommonResources.AcgResources.ID_PSDTVERSION, 100);
                        this.radInfoGeneralPSDTVersion_A8768.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPSDTVersion_A8768.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralSerialNumber_A9122"))
                {
                    this.radInfoGeneralSerialNumber_A9122 = new AcpStringField(global::CommonResources.AcgResources.ID_P_123ABC1234, this, "RadInfoGeneralSerialNumber_A9122", global::CommonResources.AcgResources.ID_SERIALNUMBER, 10);
                        this.radInfoGeneralSerialNumber_A9122.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralSerialNumber_A9122.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralTuningVersion_A9509"))
                {
                    this.radInfoGeneralTuningVersion_A9509 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralTuningVersion_A9509", global::CommonResources.AcgResources.ID_TUNINGVERSION, 100);
                        this.radInfoGeneralTuningVersion_A9509.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralTuningVersion_A9509.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralMaximumChannels_A11479"))
                {
                    // This rebuild passes the same constructor arguments as Init does for the
                    // same field.
                    this.radInfoGeneralMaximumChannels_A11479 = new AcpSimpleRangeField(96, this, "RadInfoGeneralMaximumChannels_A11479", global::CommonResources.AcgResources.ID_MAXIMUMCHANNELS, 0, 2147483646, null, null, 0, 1);
                        this.radInfoGeneralMaximumChannels_A11479.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralMaximumChannels_A11479.DataTransferOrder = -1;
                    this.radInfoGeneralMaximumChannels_A11479.ShowHexValue = false;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBand_A12713"))
                {
                    this.radInfoGeneralPrimaryFrequencyBand_A12713 = new AcpStringField(global::CommonResources.AcgResources.ID_P_700800MHZ, this, "RadInfoGeneralPrimaryFrequencyBand_A12713", global::CommonResources.AcgResources.ID_PRIMARYFREQUENCYBAND, 100);
                        this.radInfoGeneralPrimaryFrequencyBand_A12713.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBand_A12713.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralSecondaryFrequencyBand_A12715"))
                {
                    this.radInfoGeneralSecondaryFrequencyBand_A12715 = new AcpStringField(global::CommonResources.AcgResources.ID_NONE, this, "RadInfoGeneralSecondaryFrequencyBand_A12715", global::CommonResources.AcgResources.ID_SECONDARYFREQUENCYBAND, 100);
                        this.radInfoGeneralSecondaryFrequencyBand_A12715.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralSecondaryFrequencyBand_A12715.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralRegionalGovernance_A36710"))
                {
                    this.radInfoGeneralRegionalGovernance_A36710 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadInfoGeneralRegionalGovernance_A36710LovStrs, LOVs.idRadInfoGeneralRegionalGovernance_A36710LovStrs), this, "RadInfoGeneralRegionalGovernance_A36710", global::CommonResources.AcgResources.ID_REGIONALGOVERNANCE, LOVs.RadInfoGeneralRegionalGovernance_A36710LovStrs);
                        this.radInfoGeneralRegionalGovernance_A36710.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralRegionalGovernance_A36710.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralWiFiRegulatoryRegion_A43772"))
                {
                    this.radInfoGeneralWiFiRegulatoryRegion_A43772 = new AcpFieldX<string, string>("00", new Features.Converters.PackUnpackAsciiRegion(), this, "RadInfoGeneralWiFiRegulatoryRegion_A43772", global::CommonResources.AcgResources.ID_WIFIREGULATORYREGION);
                        this.radInfoGeneralWiFiRegulatoryRegion_A43772.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralWiFiRegulatoryRegion_A43772.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralUCMVersion_A9591"))
                {
                    this.radInfoGeneralUCMVersion_A9591 = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralUCMVersion_A9591", global::CommonResources.AcgResources.ID_SECUREVERSION, 100);
                        this.radInfoGeneralUCMVersion_A9591.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralUCMVersion_A9591.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralCodeplugAlias_A7684"))
                {
                    this.radInfoGeneralCodeplugAlias_A7684 = new AcpStringField(string.Empty, this, "RadInfoGeneralCodeplugAlias_A7684", global::CommonResources.AcgResources.ID_CODEPLUGALIAS, 31);
                        this.radInfoGeneralCodeplugAlias_A7684.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralCodeplugAlias_A7684.DataTransferOrder = 1;
                }

                if (producerFields.Contains("RadInfoGeneralElectronicSerialNumber_A41744"))
                {
                    this.radInfoGeneralElectronicSerialNumber_A41744 = new AcpStringField(string.Empty, this, "RadInfoGeneralElectronicSerialNumber_A41744", global::CommonResources.AcgResources.ID_ESNNUMBER, 100);
                        this.radInfoGeneralElectronicSerialNumber_A41744.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnLogin;
                        this.radInfoGeneralElectronicSerialNumber_A41744.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralMACAddress_A41837"))
                {
                    this.radInfoGeneralMACAddress_A41837 = new AcpFieldX<string, string>("0A003E010203", new MACAddressConverter(), this, "RadInfoGeneralMACAddress_A41837", global::CommonResources.AcgResources.ID_MACADDRESS);
                        this.radInfoGeneralMACAddress_A41837.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnPolicy;
                        this.radInfoGeneralMACAddress_A41837.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralSecureHardwareType"))
                {
                    this.radInfoGeneralSecureHardwareType = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralSecureHardwareType", global::CommonResources.AcgResources.ID_SECUREHARDWARETYPE, 100);
                        this.radInfoGeneralSecureHardwareType.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralSecureHardwareType.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralSecureHardwareVersion"))
                {
                    this.radInfoGeneralSecureHardwareVersion = new AcpStringField(global::CommonResources.AcgResources.ID_NA, this, "RadInfoGeneralSecureHardwareVersion", global::CommonResources.AcgResources.ID_SECUREHARDWAREVERSION, 100);
                        this.radInfoGeneralSecureHardwareVersion.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralSecureHardwareVersion.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralWiFiMACAddress_42509"))
                {
                    this.radInfoGeneralWiFiMACAddress_42509 = new AcpFieldX<string, string>("000000000000", new WiFiMACAddressConverter(), this, "RadInfoGeneralWiFiMACAddress_42509", global::CommonResources.AcgResources.ID_WIFIMACADDRESS);
                        this.radInfoGeneralWiFiMACAddress_42509.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnLogin;
                        this.radInfoGeneralWiFiMACAddress_42509.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralWiFiBTMACAddress_42510"))
                {
                    this.radInfoGeneralWiFiBTMACAddress_42510 = new AcpFieldX<string, string>("000000000000", new WiFiMACAddressConverter(), this, "RadInfoGeneralWiFiBTMACAddress_42510", global::CommonResources.AcgResources.ID_BTADDRESS);
                        this.radInfoGeneralWiFiBTMACAddress_42510.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BasedOnLogin;
                        this.radInfoGeneralWiFiBTMACAddress_42510.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBand700_A42543"))
                {
                    this.radInfoGeneralPrimaryFrequencyBand700_A42543 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBand700_A42543", global::CommonResources.AcgResources.ID_P_700MHZENABLE);
                        this.radInfoGeneralPrimaryFrequencyBand700_A42543.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBand700_A42543.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBand800_A42544"))
                {
                    this.radInfoGeneralPrimaryFrequencyBand800_A42544 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBand800_A42544", global::CommonResources.AcgResources.ID_P_800MHZENABLE);
                        this.radInfoGeneralPrimaryFrequencyBand800_A42544.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBand800_A42544.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBandVHF_A42545"))
                {
                    this.radInfoGeneralPrimaryFrequencyBandVHF_A42545 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBandVHF_A42545", global::CommonResources.AcgResources.ID_VHFENABLE);
                        this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBandUHF1_A42546"))
                {
                    this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBandUHF1_A42546", global::CommonResources.AcgResources.ID_UHF1ENABLE);
                        this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBandUHF2_A42547"))
                {
                    this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBandUHF2_A42547", global::CommonResources.AcgResources.ID_UHF2ENABLE);
                        this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralPrimaryFrequencyBand900_A42548"))
                {
                    this.radInfoGeneralPrimaryFrequencyBand900_A42548 = new AcpField<bool>(false, this, "RadInfoGeneralPrimaryFrequencyBand900_A42548", global::CommonResources.AcgResources.ID_P_900MHZENABLE);
                        this.radInfoGeneralPrimaryFrequencyBand900_A42548.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralPrimaryFrequencyBand900_A42548.DataTransferOrder = -1;
                }

                if (producerFields.Contains("RadInfoGeneralDisplayCodeplugAlias_43580"))
                {
                    this.radInfoGeneralDisplayCodeplugAlias_43580 = new AcpField<bool>(false, this, "RadInfoGeneralDisplayCodeplugAlias_43580", global::CommonResources.AcgResources.ID_DISPLAYCODEPLUGALIAS);
                        this.radInfoGeneralDisplayCodeplugAlias_43580.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
                        this.radInfoGeneralDisplayCodeplugAlias_43580.DataTransferOrder = 2;
                }

                // Uses the same helper as Init so the name's default, limit and transfer order
                // cannot drift between the two paths.
                if (producerFields.Contains("RadInfoGeneralCodeplugName")) {
                    this.InitRadInfoGeneralCodeplugName();
                }
            }
        }

        // These run whether or not any field was rebuilt, so the identity is always restored.
        this.FeatureSectionName = "General";
        this.Id = 10108;
        this.UIName = global::CommonResources.AcgResources.ID_GENERAL;
        this.DataTransferOrder = 1;
    }

    /// <summary>
    /// Creates the codeplug name field with its default and a 14-character limit. The default must
    /// fit within that limit, and its transfer order is 3.
    /// </summary>
    private void InitRadInfoGeneralCodeplugName() {

        // _this is the same instance as this, so the field can be set through either.
        var _this = this;
        _this.radInfoGeneralCodeplugName = new AcpStringField("My Codeplug", this, "RadInfoGeneralCodeplugName", global::CommonResources.AcgResources.ID_RAD_APP_INFO_CDA_MULTI_CODEPLUG_NAME, 14);
            _this.radInfoGeneralCodeplugName.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.AlwaysVisible;
            _this.radInfoGeneralCodeplugName.DataTransferOrder = 3;
    }

    /// <summary>
    /// Intentionally empty: this section holds no references to other features.
    /// </summary>
    public override void PopulateReferences() {
    }

    /// <summary>
    /// Nothing to release, because PopulateReferences sets nothing.
    /// </summary>
    public override void DropReferences() {
    }

    /// <summary>
    /// Attaches editability and validity rules to the field objects that exist at call time, so it
    /// must run after Init. Any field replaced later loses its rule until this runs again. The
    /// serial number and regional governance are editable only under the depot condition. The
    /// codeplug alias, the display-alias flag and the Wi-Fi region get no rule here.
    /// </summary>
    public override void SetConstraints() {
            this.radInfoGeneralInstalledTxmCertificate.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralBootloaderVersion_A7567.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralCodeplugVersion_A7683.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralDSPVersion_A7892.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralFirmwareVersion_A8124.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralModelNumber_A8539.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralNautilusVersion_A8564.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPSDTVersion_A8768.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralSerialNumber_A9122.IsValid = RadioInformationConstraints.RadInfoGeneralSerialNumber_A9122_Check;
            this.radInfoGeneralSerialNumber_A9122.IsEditable = RadioInformationConstraints.ConDepotEditable;
            this.radInfoGeneralTuningVersion_A9509.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralMaximumChannels_A11479.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBand_A12713.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralSecondaryFrequencyBand_A12715.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
        // Validity is checked per list item, so individual governance entries can be disallowed
        // while the field itself stays in the list.
        this.radInfoGeneralRegionalGovernance_A36710.IsIndexValid = RadioInformationConstraints.ConRegionalGovernanceValid;
            this.radInfoGeneralRegionalGovernance_A36710.IsEditable = RadioInformationConstraints.ConDepotEditable;
            this.radInfoGeneralUCMVersion_A9591.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralElectronicSerialNumber_A41744.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralMACAddress_A41837.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralSecureHardwareType.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralSecureHardwareVersion.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralWiFiMACAddress_42509.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralWiFiBTMACAddress_42510.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBand700_A42543.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBand800_A42544.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralPrimaryFrequencyBand900_A42548.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            this.radInfoGeneralCodeplugName.IsValid = RadioInformationConstraints.ConCodeplugNameIsNonEmpty;
    }

        /// <summary>
        /// Intentionally empty: no field in this section recalculates when another one changes.
        /// </summary>
        public override void SetupDependencies() {
        }

    /// <summary>
    ///  Property provides access to HasDiffs indicating a Feature has changed.
    /// </summary>
    public bool HasDiffs => this._HasDiffs;

    #region Accessors

    #region RadInfoGeneralInstalledTxmCertificate accessors
    //Property provides access to the value of RadInfoGeneralInstalledTxmCertificate
    public string RadInfoGeneralInstalledTxmCertificateValue {
      // For plain string fields the Value and UIValue accessors read and write the same thing.
      // Only the converter, range and list fields have a separate UI form.
      get { return this.radInfoGeneralInstalledTxmCertificate.Value; }
      set { this.radInfoGeneralInstalledTxmCertificate.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralInstalledTxmCertificate Field object directly, if this exists
    public AcpField<string> RadInfoGeneralInstalledTxmCertificate {
          get { return this.radInfoGeneralInstalledTxmCertificate; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralInstalledTxmCertificate
    public string RadInfoGeneralInstalledTxmCertificate_UIValue {
      get { return this.radInfoGeneralInstalledTxmCertificate.Value; }
      set { this.radInfoGeneralInstalledTxmCertificate.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralInstalledTxmCertificate
    public Boolean RadInfoGeneralInstalledTxmCertificate_Applicable {
      get { return this.radInfoGeneralInstalledTxmCertificate.Applicable; }
      set { this.radInfoGeneralInstalledTxmCertificate.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralInstalledTxmCertificate's value
    public Boolean RadInfoGeneralInstalledTxmCertificate_Valid {
      get { return this.radInfoGeneralInstalledTxmCertificate.Valid; }
      set { this.radInfoGeneralInstalledTxmCertificate.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralInstalledTxmCertificate
    public Boolean RadInfoGeneralInstalledTxmCertificate_Visible {
      get { return this.radInfoGeneralInstalledTxmCertificate.Visible; }
      set { this.radInfoGeneralInstalledTxmCertificate.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralInstalledTxmCertificate
    public Boolean RadInfoGeneralInstalledTxmCertificate_Editable {
      get { return this.radInfoGeneralInstalledTxmCertificate.Editable; }
      set { this.radInfoGeneralInstalledTxmCertificate.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralInstalledTxmCertificate
    internal string RadInfoGeneralInstalledTxmCertificate_UILabel {
      // Read-only, because the label is fixed by the resource given at construction.
      get { return this.radInfoGeneralInstalledTxmCertificate.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralInstalledTxmCertificate
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralInstalledTxmCertificate_HiddenStatic {
      get { return this.radInfoGeneralInstalledTxmCertificate.HiddenStatic; }
      set { this.radInfoGeneralInstalledTxmCertificate.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralInstalledTxmCertificate
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralInstalledTxmCertificate_HiddenDynamic {
      get { return this.radInfoGeneralInstalledTxmCertificate.HiddenDynamic; }
      set { this.radInfoGeneralInstalledTxmCertificate.HiddenDynamic = value; }
    }
    
    /// <summary>
    /// This reports changes to this one field only, not to the section.
    /// </summary>
    public bool RadInfoGeneralInstalledTxmCertificate_HasDiffs {
        get { return this.radInfoGeneralInstalledTxmCertificate._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralBootloaderVersion_A7567 accessors
    //Property provides access to the value of RadInfoGeneralBootloaderVersion_A7567
    public string RadInfoGeneralBootloaderVersion_A7567Value {
      get { return this.radInfoGeneralBootloaderVersion_A7567.Value; }
      set { this.radInfoGeneralBootloaderVersion_A7567.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralBootloaderVersion_A7567 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralBootloaderVersion_A7567 {
          get { return this.radInfoGeneralBootloaderVersion_A7567; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralBootloaderVersion_A7567
    public string RadInfoGeneralBootloaderVersion_A7567_UIValue {
      get { return this.radInfoGeneralBootloaderVersion_A7567.Value; }
      set { this.radInfoGeneralBootloaderVersion_A7567.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralBootloaderVersion_A7567
    public Boolean RadInfoGeneralBootloaderVersion_A7567_Applicable {
      get { return this.radInfoGeneralBootloaderVersion_A7567.Applicable; }
      set { this.radInfoGeneralBootloaderVersion_A7567.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralBootloaderVersion_A7567's value
    public Boolean RadInfoGeneralBootloaderVersion_A7567_Valid {
      get { return this.radInfoGeneralBootloaderVersion_A7567.Valid; }
      set { this.radInfoGeneralBootloaderVersion_A7567.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralBootloaderVersion_A7567
    public Boolean RadInfoGeneralBootloaderVersion_A7567_Visible {
      get { return this.radInfoGeneralBootloaderVersion_A7567.Visible; }
      set { this.radInfoGeneralBootloaderVersion_A7567.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralBootloaderVersion_A7567
    public Boolean RadInfoGeneralBootloaderVersion_A7567_Editable {
      get { return this.radInfoGeneralBootloaderVersion_A7567.Editable; }
      set { this.radInfoGeneralBootloaderVersion_A7567.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralBootloaderVersion_A7567
    internal string RadInfoGeneralBootloaderVersion_A7567_UILabel {
      get { return this.radInfoGeneralBootloaderVersion_A7567.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralBootloaderVersion_A7567
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralBootloaderVersion_A7567_HiddenStatic {
      get { return this.radInfoGeneralBootloaderVersion_A7567.HiddenStatic; }
      set { this.radInfoGeneralBootloaderVersion_A7567.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralBootloaderVersion_A7567
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralBootloaderVersion_A7567_HiddenDynamic {
      get { return this.radInfoGeneralBootloaderVersion_A7567.HiddenDynamic; }
      set { this.radInfoGeneralBootloaderVersion_A7567.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralBootloaderVersion_A7567_HasDiffs {
        get { return this.radInfoGeneralBootloaderVersion_A7567._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralCodeplugVersion_A7683 accessors
    //Property provides access to the value of RadInfoGeneralCodeplugVersion_A7683
    public string RadInfoGeneralCodeplugVersion_A7683Value {
      get { return this.radInfoGeneralCodeplugVersion_A7683.Value; }
      set { this.radInfoGeneralCodeplugVersion_A7683.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralCodeplugVersion_A7683 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralCodeplugVersion_A7683 {
          get { return this.radInfoGeneralCodeplugVersion_A7683; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralCodeplugVersion_A7683
    public string RadInfoGeneralCodeplugVersion_A7683_UIValue {
      get { return this.radInfoGeneralCodeplugVersion_A7683.Value; }
      set { this.radInfoGeneralCodeplugVersion_A7683.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralCodeplugVersion_A7683
    public Boolean RadInfoGeneralCodeplugVersion_A7683_Applicable {
      get { return this.radInfoGeneralCodeplugVersion_A7683.Applicable; }
      set { this.radInfoGeneralCodeplugVersion_A7683.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralCodeplugVersion_A7683's value
    public Boolean RadInfoGeneralCodeplugVersion_A7683_Valid {
      get { return this.radInfoGeneralCodeplugVersion_A7683.Valid; }
      set { this.radInfoGeneralCodeplugVersion_A7683.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralCodeplugVersion_A7683
    public Boolean RadInfoGeneralCodeplugVersion_A7683_Visible {
      get { return this.radInfoGeneralCodeplugVersion_A7683.Visible; }
      set { this.radInfoGeneralCodeplugVersion_A7683.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralCodeplugVersion_A7683
    public Boolean RadInfoGeneralCodeplugVersion_A7683_Editable {
      get { return this.radInfoGeneralCodeplugVersion_A7683.Editable; }
      set { this.radInfoGeneralCodeplugVersion_A7683.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralCodeplugVersion_A7683
    internal string RadInfoGeneralCodeplugVersion_A7683_UILabel {
      get { return this.radInfoGeneralCodeplugVersion_A7683.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralCodeplugVersion_A7683
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralCodeplugVersion_A7683_HiddenStatic {
      get { return this.radInfoGeneralCodeplugVersion_A7683.HiddenStatic; }
      set { this.radInfoGeneralCodeplugVersion_A7683.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralCodeplugVersion_A7683
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralCodeplugVersion_A7683_HiddenDynamic {
      get { return this.radInfoGeneralCodeplugVersion_A7683.HiddenDynamic; }
      set { this.radInfoGeneralCodeplugVersion_A7683.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralCodeplugVersion_A7683_HasDiffs {
        get { return this.radInfoGeneralCodeplugVersion_A7683._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralDSPVersion_A7892 accessors
    //Property provides access to the value of RadInfoGeneralDSPVersion_A7892
    public string RadInfoGeneralDSPVersion_A7892Value {
      get { return this.radInfoGeneralDSPVersion_A7892.Value; }
      set { this.radInfoGeneralDSPVersion_A7892.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralDSPVersion_A7892 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralDSPVersion_A7892 {
          get { return this.radInfoGeneralDSPVersion_A7892; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralDSPVersion_A7892
    public string RadInfoGeneralDSPVersion_A7892_UIValue {
      get { return this.radInfoGeneralDSPVersion_A7892.Value; }
      set { this.radInfoGeneralDSPVersion_A7892.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralDSPVersion_A7892
    public Boolean RadInfoGeneralDSPVersion_A7892_Applicable {
      get { return this.radInfoGeneralDSPVersion_A7892.Applicable; }
      set { this.radInfoGeneralDSPVersion_A7892.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralDSPVersion_A7892's value
    public Boolean RadInfoGeneralDSPVersion_A7892_Valid {
      get { return this.radInfoGeneralDSPVersion_A7892.Valid; }
      set { this.radInfoGeneralDSPVersion_A7892.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralDSPVersion_A7892
    public Boolean RadInfoGeneralDSPVersion_A7892_Visible {
      get { return this.radInfoGeneralDSPVersion_A7892.Visible; }
      set { this.radInfoGeneralDSPVersion_A7892.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralDSPVersion_A7892
    public Boolean RadInfoGeneralDSPVersion_A7892_Editable {
      get { return this.radInfoGeneralDSPVersion_A7892.Editable; }
      set { this.radInfoGeneralDSPVersion_A7892.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralDSPVersion_A7892
    internal string RadInfoGeneralDSPVersion_A7892_UILabel {
      get { return this.radInfoGeneralDSPVersion_A7892.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralDSPVersion_A7892
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralDSPVersion_A7892_HiddenStatic {
      get { return this.radInfoGeneralDSPVersion_A7892.HiddenStatic; }
      set { this.radInfoGeneralDSPVersion_A7892.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralDSPVersion_A7892
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralDSPVersion_A7892_HiddenDynamic {
      get { return this.radInfoGeneralDSPVersion_A7892.HiddenDynamic; }
      set { this.radInfoGeneralDSPVersion_A7892.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralDSPVersion_A7892_HasDiffs {
        get { return this.radInfoGeneralDSPVersion_A7892._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralFirmwareVersion_A8124 accessors
    //Property provides access to the value of RadInfoGeneralFirmwareVersion_A8124
    public string RadInfoGeneralFirmwareVersion_A8124Value {
      get { return this.radInfoGeneralFirmwareVersion_A8124.Value; }
      set { this.radInfoGeneralFirmwareVersion_A8124.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralFirmwareVersion_A8124 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralFirmwareVersion_A8124 {
          get { return this.radInfoGeneralFirmwareVersion_A8124; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralFirmwareVersion_A8124
    public string RadInfoGeneralFirmwareVersion_A8124_UIValue {
      get { return this.radInfoGeneralFirmwareVersion_A8124.Value; }
      set { this.radInfoGeneralFirmwareVersion_A8124.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralFirmwareVersion_A8124
    public Boolean RadInfoGeneralFirmwareVersion_A8124_Applicable {
      get { return this.radInfoGeneralFirmwareVersion_A8124.Applicable; }
      set { this.radInfoGeneralFirmwareVersion_A8124.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralFirmwareVersion_A8124's value
    public Boolean RadInfoGeneralFirmwareVersion_A8124_Valid {
      get { return this.radInfoGeneralFirmwareVersion_A8124.Valid; }
      set { this.radInfoGeneralFirmwareVersion_A8124.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralFirmwareVersion_A8124
    public Boolean RadInfoGeneralFirmwareVersion_A8124_Visible {
      get { return this.radInfoGeneralFirmwareVersion_A8124.Visible; }
      set { this.radInfoGeneralFirmwareVersion_A8124.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralFirmwareVersion_A8124
    public Boolean RadInfoGeneralFirmwareVersion_A8124_Editable {
      get { return this.radInfoGeneralFirmwareVersion_A8124.Editable; }
      set { this.radInfoGeneralFirmwareVersion_A8124.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralFirmwareVersion_A8124
    internal string RadInfoGeneralFirmwareVersion_A8124_UILabel {
      get { return this.radInfoGeneralFirmwareVersion_A8124.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralFirmwareVersion_A8124
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralFirmwareVersion_A8124_HiddenStatic {
      get { return this.radInfoGeneralFirmwareVersion_A8124.HiddenStatic; }
      set { this.radInfoGeneralFirmwareVersion_A8124.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralFirmwareVersion_A8124
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralFirmwareVersion_A8124_HiddenDynamic {
      get { return this.radInfoGeneralFirmwareVersion_A8124.HiddenDynamic; }
      set { this.radInfoGeneralFirmwareVersion_A8124.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralFirmwareVersion_A8124_HasDiffs {
        get { return this.radInfoGeneralFirmwareVersion_A8124._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralModelNumber_A8539 accessors
    //Property provides access to the value of RadInfoGeneralModelNumber_A8539
    public string RadInfoGeneralModelNumber_A8539Value {
      get { return this.radInfoGeneralModelNumber_A8539.Value; }
      set { this.radInfoGeneralModelNumber_A8539.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralModelNumber_A8539 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralModelNumber_A8539 {
          get { return this.radInfoGeneralModelNumber_A8539; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralModelNumber_A8539
    public string RadInfoGeneralModelNumber_A8539_UIValue {
      get { return this.radInfoGeneralModelNumber_A8539.Value; }
      set { this.radInfoGeneralModelNumber_A8539.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralModelNumber_A8539
    public Boolean RadInfoGeneralModelNumber_A8539_Applicable {
      get { return this.radInfoGeneralModelNumber_A8539.Applicable; }
      set { this.radInfoGeneralModelNumber_A8539.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralModelNumber_A8539's value
    public Boolean RadInfoGeneralModelNumber_A8539_Valid {
      get { return this.radInfoGeneralModelNumber_A8539.Valid; }
      set { this.radInfoGeneralModelNumber_A8539.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralModelNumber_A8539
    public Boolean RadInfoGeneralModelNumber_A8539_Visible {
      get { return this.radInfoGeneralModelNumber_A8539.Visible; }
      set { this.radInfoGeneralModelNumber_A8539.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralModelNumber_A8539
    public Boolean RadInfoGeneralModelNumber_A8539_Editable {
      get { return this.radInfoGeneralModelNumber_A8539.Editable; }
      set { this.radInfoGeneralModelNumber_A8539.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralModelNumber_A8539
    internal string RadInfoGeneralModelNumber_A8539_UILabel {
      get { return this.radInfoGeneralModelNumber_A8539.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralModelNumber_A8539
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralModelNumber_A8539_HiddenStatic {
      get { return this.radInfoGeneralModelNumber_A8539.HiddenStatic; }
      set { this.radInfoGeneralModelNumber_A8539.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralModelNumber_A8539
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralModelNumber_A8539_HiddenDynamic {
      get { return this.radInfoGeneralModelNumber_A8539.HiddenDynamic; }
      set { this.radInfoGeneralModelNumber_A8539.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralModelNumber_A8539_HasDiffs {
        get { return this.radInfoGeneralModelNumber_A8539._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralNautilusVersion_A8564 accessors
    //Property provides access to the value of RadInfoGeneralNautilusVersion_A8564
    public string RadInfoGeneralNautilusVersion_A8564Value {
      get { return this.radInfoGeneralNautilusVersion_A8564.Value; }
      set { this.radInfoGeneralNautilusVersion_A8564.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralNautilusVersion_A8564 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralNautilusVersion_A8564 {
          get { return this.radInfoGeneralNautilusVersion_A8564; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralNautilusVersion_A8564
    public string RadInfoGeneralNautilusVersion_A8564_UIValue {
      get { return this.radInfoGeneralNautilusVersion_A8564.Value; }
      set { this.radInfoGeneralNautilusVersion_A8564.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralNautilusVersion_A8564
    public Boolean RadInfoGeneralNautilusVersion_A8564_Applicable {
      get { return this.radInfoGeneralNautilusVersion_A8564.Applicable; }
      set { this.radInfoGeneralNautilusVersion_A8564.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralNautilusVersion_A8564's value
    public Boolean RadInfoGeneralNautilusVersion_A8564_Valid {
      get { return this.radInfoGeneralNautilusVersion_A8564.Valid; }
      set { this.radInfoGeneralNautilusVersion_A8564.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralNautilusVersion_A8564
    public Boolean RadInfoGeneralNautilusVersion_A8564_Visible {
      get { return this.radInfoGeneralNautilusVersion_A8564.Visible; }
      set { this.radInfoGeneralNautilusVersion_A8564.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralNautilusVersion_A8564
    public Boolean RadInfoGeneralNautilusVersion_A8564_Editable {
      get { return this.radInfoGeneralNautilusVersion_A8564.Editable; }
      set { this.radInfoGeneralNautilusVersion_A8564.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralNautilusVersion_A8564
    internal string RadInfoGeneralNautilusVersion_A8564_UILabel {
      get { return this.radInfoGeneralNautilusVersion_A8564.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralNautilusVersion_A8564
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralNautilusVersion_A8564_HiddenStatic {
      get { return this.radInfoGeneralNautilusVersion_A8564.HiddenStatic; }
      set { this.radInfoGeneralNautilusVersion_A8564.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralNautilusVersion_A8564
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralNautilusVersion_A8564_HiddenDynamic {
      get { return this.radInfoGeneralNautilusVersion_A8564.HiddenDynamic; }
      set { this.radInfoGeneralNautilusVersion_A8564.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralNautilusVersion_A8564_HasDiffs {
        get { return this.radInfoGeneralNautilusVersion_A8564._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPSDTVersion_A8768 accessors
    //Property provides access to the value of RadInfoGeneralPSDTVersion_A8768
    public string RadInfoGeneralPSDTVersion_A8768Value {
      get { return this.radInfoGeneralPSDTVersion_A8768.Value; }
      set { this.radInfoGeneralPSDTVersion_A8768.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPSDTVersion_A8768 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralPSDTVersion_A8768 {
          get { return this.radInfoGeneralPSDTVersion_A8768; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPSDTVersion_A8768
    public string RadInfoGeneralPSDTVersion_A8768_UIValue {
      get { return this.radInfoGeneralPSDTVersion_A8768.Value; }
      set { this.radInfoGeneralPSDTVersion_A8768.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPSDTVersion_A8768
    public Boolean RadInfoGeneralPSDTVersion_A8768_Applicable {
      get { return this.radInfoGeneralPSDTVersion_A8768.Applicable; }
      set { this.radInfoGeneralPSDTVersion_A8768.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPSDTVersion_A8768's value
    public Boolean RadInfoGeneralPSDTVersion_A8768_Valid {
      get { return this.radInfoGeneralPSDTVersion_A8768.Valid; }
      set { this.radInfoGeneralPSDTVersion_A8768.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPSDTVersion_A8768
    public Boolean RadInfoGeneralPSDTVersion_A8768_Visible {
      get { return this.radInfoGeneralPSDTVersion_A8768.Visible; }
      set { this.radInfoGeneralPSDTVersion_A8768.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPSDTVersion_A8768
    public Boolean RadInfoGeneralPSDTVersion_A8768_Editable {
      get { return this.radInfoGeneralPSDTVersion_A8768.Editable; }
      set { this.radInfoGeneralPSDTVersion_A8768.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPSDTVersion_A8768
    internal string RadInfoGeneralPSDTVersion_A8768_UILabel {
      get { return this.radInfoGeneralPSDTVersion_A8768.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPSDTVersion_A8768
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPSDTVersion_A8768_HiddenStatic {
      get { return this.radInfoGeneralPSDTVersion_A8768.HiddenStatic; }
      set { this.radInfoGeneralPSDTVersion_A8768.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPSDTVersion_A8768
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPSDTVersion_A8768_HiddenDynamic {
      get { return this.radInfoGeneralPSDTVersion_A8768.HiddenDynamic; }
      set { this.radInfoGeneralPSDTVersion_A8768.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPSDTVersion_A8768_HasDiffs {
        get { return this.radInfoGeneralPSDTVersion_A8768._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralSerialNumber_A9122 accessors
    //Property provides access to the value of RadInfoGeneralSerialNumber_A9122
    public string RadInfoGeneralSerialNumber_A9122Value {
      get { return this.radInfoGeneralSerialNumber_A9122.Value; }
      set { this.radInfoGeneralSerialNumber_A9122.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralSerialNumber_A9122 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralSerialNumber_A9122 {
          get { return this.radInfoGeneralSerialNumber_A9122; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralSerialNumber_A9122
    public string RadInfoGeneralSerialNumber_A9122_UIValue {
      get { return this.radInfoGeneralSerialNumber_A9122.Value; }
      set { this.radInfoGeneralSerialNumber_A9122.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralSerialNumber_A9122
    public Boolean RadInfoGeneralSerialNumber_A9122_Applicable {
      get { return this.radInfoGeneralSerialNumber_A9122.Applicable; }
      set { this.radInfoGeneralSerialNumber_A9122.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralSerialNumber_A9122's value
    public Boolean RadInfoGeneralSerialNumber_A9122_Valid {
      get { return this.radInfoGeneralSerialNumber_A9122.Valid; }
      set { this.radInfoGeneralSerialNumber_A9122.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralSerialNumber_A9122
    public Boolean RadInfoGeneralSerialNumber_A9122_Visible {
      get { return this.radInfoGeneralSerialNumber_A9122.Visible; }
      set { this.radInfoGeneralSerialNumber_A9122.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralSerialNumber_A9122
    public Boolean RadInfoGeneralSerialNumber_A9122_Editable {
      get { return this.radInfoGeneralSerialNumber_A9122.Editable; }
      set { this.radInfoGeneralSerialNumber_A9122.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralSerialNumber_A9122
    internal string RadInfoGeneralSerialNumber_A9122_UILabel {
      get { return this.radInfoGeneralSerialNumber_A9122.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralSerialNumber_A9122
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSerialNumber_A9122_HiddenStatic {
      get { return this.radInfoGeneralSerialNumber_A9122.HiddenStatic; }
      set { this.radInfoGeneralSerialNumber_A9122.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralSerialNumber_A9122
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSerialNumber_A9122_HiddenDynamic {
      get { return this.radInfoGeneralSerialNumber_A9122.HiddenDynamic; }
      set { this.radInfoGeneralSerialNumber_A9122.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralSerialNumber_A9122_HasDiffs {
        get { return this.radInfoGeneralSerialNumber_A9122._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralTuningVersion_A9509 accessors
    //Property provides access to the value of RadInfoGeneralTuningVersion_A9509
    public string RadInfoGeneralTuningVersion_A9509Value {
      get { return this.radInfoGeneralTuningVersion_A9509.Value; }
      set { this.radInfoGeneralTuningVersion_A9509.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralTuningVersion_A9509 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralTuningVersion_A9509 {
          get { return this.radInfoGeneralTuningVersion_A9509; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralTuningVersion_A9509
    public string RadInfoGeneralTuningVersion_A9509_UIValue {
      get { return this.radInfoGeneralTuningVersion_A9509.Value; }
      set { this.radInfoGeneralTuningVersion_A9509.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralTuningVersion_A9509
    public Boolean RadInfoGeneralTuningVersion_A9509_Applicable {
      get { return this.radInfoGeneralTuningVersion_A9509.Applicable; }
      set { this.radInfoGeneralTuningVersion_A9509.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralTuningVersion_A9509's value
    public Boolean RadInfoGeneralTuningVersion_A9509_Valid {
      get { return this.radInfoGeneralTuningVersion_A9509.Valid; }
      set { this.radInfoGeneralTuningVersion_A9509.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralTuningVersion_A9509
    public Boolean RadInfoGeneralTuningVersion_A9509_Visible {
      get { return this.radInfoGeneralTuningVersion_A9509.Visible; }
      set { this.radInfoGeneralTuningVersion_A9509.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralTuningVersion_A9509
    public Boolean RadInfoGeneralTuningVersion_A9509_Editable {
      get { return this.radInfoGeneralTuningVersion_A9509.Editable; }
      set { this.radInfoGeneralTuningVersion_A9509.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralTuningVersion_A9509
    internal string RadInfoGeneralTuningVersion_A9509_UILabel {
      get { return this.radInfoGeneralTuningVersion_A9509.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralTuningVersion_A9509
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralTuningVersion_A9509_HiddenStatic {
      get { return this.radInfoGeneralTuningVersion_A9509.HiddenStatic; }
      set { this.radInfoGeneralTuningVersion_A9509.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralTuningVersion_A9509
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralTuningVersion_A9509_HiddenDynamic {
      get { return this.radInfoGeneralTuningVersion_A9509.HiddenDynamic; }
      set { this.radInfoGeneralTuningVersion_A9509.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralTuningVersion_A9509_HasDiffs {
        get { return this.radInfoGeneralTuningVersion_A9509._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralMaximumChannels_A11479 accessors
    //Property provides access to the value of RadInfoGeneralMaximumChannels_A11479
    public int RadInfoGeneralMaximumChannels_A11479Value {
      get { return this.radInfoGeneralMaximumChannels_A11479.Value; }
      set { this.radInfoGeneralMaximumChannels_A11479.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralMaximumChannels_A11479 Field object directly, if this exists
    public AcpSimpleRangeField RadInfoGeneralMaximumChannels_A11479 {
          get { return this.radInfoGeneralMaximumChannels_A11479; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralMaximumChannels_A11479
    public string RadInfoGeneralMaximumChannels_A11479_UIValue {
      // For the range field the UI text is separate from the int Value. Setting the UI text goes
      // through the field's own parsing and limits.
      get { return this.radInfoGeneralMaximumChannels_A11479.UIValue; }
      set { this.radInfoGeneralMaximumChannels_A11479.UIValue = value; }
    }

    /// <summary>
    /// These expose the live limits of the range field. Changing them at run time overrides the 0
    /// and 2147483646 bounds set in Init.
    /// </summary>
    internal int RadInfoGeneralMaximumChannels_A11479Min {
      get { return this.radInfoGeneralMaximumChannels_A11479.Min; }
      set { this.radInfoGeneralMaximumChannels_A11479.Min= value; }
    }
    internal int RadInfoGeneralMaximumChannels_A11479Max {
      get { return this.radInfoGeneralMaximumChannels_A11479.Max; }
      set { this.radInfoGeneralMaximumChannels_A11479.Max= value; }
    }
    internal int RadInfoGeneralMaximumChannels_A11479Step {
      get { return this.radInfoGeneralMaximumChannels_A11479.StepSize; }
      set { this.radInfoGeneralMaximumChannels_A11479.StepSize= value; }
    }

    //To query the applicability status of RadInfoGeneralMaximumChannels_A11479
    public Boolean RadInfoGeneralMaximumChannels_A11479_Applicable {
      get { return this.radInfoGeneralMaximumChannels_A11479.Applicable; }
      set { this.radInfoGeneralMaximumChannels_A11479.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralMaximumChannels_A11479's value
    public Boolean RadInfoGeneralMaximumChannels_A11479_Valid {
      get { return this.radInfoGeneralMaximumChannels_A11479.Valid; }
      set { this.radInfoGeneralMaximumChannels_A11479.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralMaximumChannels_A11479
    public Boolean RadInfoGeneralMaximumChannels_A11479_Visible {
      get { return this.radInfoGeneralMaximumChannels_A11479.Visible; }
      set { this.radInfoGeneralMaximumChannels_A11479.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralMaximumChannels_A11479
    public Boolean RadInfoGeneralMaximumChannels_A11479_Editable {
      get { return this.radInfoGeneralMaximumChannels_A11479.Editable; }
      set { this.radInfoGeneralMaximumChannels_A11479.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralMaximumChannels_A11479
    internal string RadInfoGeneralMaximumChannels_A11479_UILabel {
      get { return this.radInfoGeneralMaximumChannels_A11479.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralMaximumChannels_A11479
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralMaximumChannels_A11479_HiddenStatic {
      get { return this.radInfoGeneralMaximumChannels_A11479.HiddenStatic; }
      set { this.radInfoGeneralMaximumChannels_A11479.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralMaximumChannels_A11479
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralMaximumChannels_A11479_HiddenDynamic {
      get { return this.radInfoGeneralMaximumChannels_A11479.HiddenDynamic; }
      set { this.radInfoGeneralMaximumChannels_A11479.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralMaximumChannels_A11479_HasDiffs {
        get { return this.radInfoGeneralMaximumChannels_A11479._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBand_A12713 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBand_A12713
    public string RadInfoGeneralPrimaryFrequencyBand_A12713Value {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBand_A12713 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralPrimaryFrequencyBand_A12713 {
          get { return this.radInfoGeneralPrimaryFrequencyBand_A12713; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBand_A12713
    public string RadInfoGeneralPrimaryFrequencyBand_A12713_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBand_A12713
    public Boolean RadInfoGeneralPrimaryFrequencyBand_A12713_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBand_A12713's value
    public Boolean RadInfoGeneralPrimaryFrequencyBand_A12713_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBand_A12713
    public Boolean RadInfoGeneralPrimaryFrequencyBand_A12713_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBand_A12713
    public Boolean RadInfoGeneralPrimaryFrequencyBand_A12713_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBand_A12713
    internal string RadInfoGeneralPrimaryFrequencyBand_A12713_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBand_A12713
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand_A12713_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBand_A12713
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand_A12713_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBand_A12713.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBand_A12713.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBand_A12713_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBand_A12713._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralSecondaryFrequencyBand_A12715 accessors
    //Property provides access to the value of RadInfoGeneralSecondaryFrequencyBand_A12715
    public string RadInfoGeneralSecondaryFrequencyBand_A12715Value {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.Value; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralSecondaryFrequencyBand_A12715 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralSecondaryFrequencyBand_A12715 {
          get { return this.radInfoGeneralSecondaryFrequencyBand_A12715; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralSecondaryFrequencyBand_A12715
    public string RadInfoGeneralSecondaryFrequencyBand_A12715_UIValue {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.Value; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralSecondaryFrequencyBand_A12715
    public Boolean RadInfoGeneralSecondaryFrequencyBand_A12715_Applicable {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.Applicable; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralSecondaryFrequencyBand_A12715's value
    public Boolean RadInfoGeneralSecondaryFrequencyBand_A12715_Valid {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.Valid; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralSecondaryFrequencyBand_A12715
    public Boolean RadInfoGeneralSecondaryFrequencyBand_A12715_Visible {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.Visible; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralSecondaryFrequencyBand_A12715
    public Boolean RadInfoGeneralSecondaryFrequencyBand_A12715_Editable {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.Editable; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralSecondaryFrequencyBand_A12715
    internal string RadInfoGeneralSecondaryFrequencyBand_A12715_UILabel {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralSecondaryFrequencyBand_A12715
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSecondaryFrequencyBand_A12715_HiddenStatic {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.HiddenStatic; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralSecondaryFrequencyBand_A12715
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSecondaryFrequencyBand_A12715_HiddenDynamic {
      get { return this.radInfoGeneralSecondaryFrequencyBand_A12715.HiddenDynamic; }
      set { this.radInfoGeneralSecondaryFrequencyBand_A12715.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralSecondaryFrequencyBand_A12715_HasDiffs {
        get { return this.radInfoGeneralSecondaryFrequencyBand_A12715._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralRegionalGovernance_A36710 accessors
    //Property provides access to the value of RadInfoGeneralRegionalGovernance_A36710
    public int RadInfoGeneralRegionalGovernance_A36710Value {
      // The int value is the sparse id, not the list position. Use UIValue for the displayed text.
      get { return this.radInfoGeneralRegionalGovernance_A36710.Value; }
      set { this.radInfoGeneralRegionalGovernance_A36710.Value= value; }
    }

    //UI accessor provides access to the UI value of RadInfoGeneralRegionalGovernance_A36710
    public string RadInfoGeneralRegionalGovernance_A36710_UIValue {
      // The text is mapped through the sparse converter, so a string that is not in the LOV table
      // cannot map to an id.
      get { return this.radInfoGeneralRegionalGovernance_A36710.UIValue; }
      set { this.radInfoGeneralRegionalGovernance_A36710.UIValue = value; }
    }

    //Property accesses the value the RadInfoGeneralRegionalGovernance_A36710 Field object directly, if this exists
    public AcpListField RadInfoGeneralRegionalGovernance_A36710 {
          get { return this.radInfoGeneralRegionalGovernance_A36710; }
    }

    //To query the applicability status of RadInfoGeneralRegionalGovernance_A36710
    public Boolean RadInfoGeneralRegionalGovernance_A36710_Applicable {
      get { return this.radInfoGeneralRegionalGovernance_A36710.Applicable; }
      set { this.radInfoGeneralRegionalGovernance_A36710.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralRegionalGovernance_A36710's value
    public Boolean RadInfoGeneralRegionalGovernance_A36710_Valid {
      get { return this.radInfoGeneralRegionalGovernance_A36710.Valid; }
      set { this.radInfoGeneralRegionalGovernance_A36710.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralRegionalGovernance_A36710
    public Boolean RadInfoGeneralRegionalGovernance_A36710_Visible {
      get { return this.radInfoGeneralRegionalGovernance_A36710.Visible; }
      set { this.radInfoGeneralRegionalGovernance_A36710.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralRegionalGovernance_A36710
    public Boolean RadInfoGeneralRegionalGovernance_A36710_Editable {
      get { return this.radInfoGeneralRegionalGovernance_A36710.Editable; }
      set { this.radInfoGeneralRegionalGovernance_A36710.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralRegionalGovernance_A36710
    internal string RadInfoGeneralRegionalGovernance_A36710_UILabel {
      get { return this.radInfoGeneralRegionalGovernance_A36710.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralRegionalGovernance_A36710
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralRegionalGovernance_A36710_HiddenStatic {
      get { return this.radInfoGeneralRegionalGovernance_A36710.HiddenStatic; }
      set { this.radInfoGeneralRegionalGovernance_A36710.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralRegionalGovernance_A36710
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralRegionalGovernance_A36710_HiddenDynamic {
      get { return this.radInfoGeneralRegionalGovernance_A36710.HiddenDynamic; }
      set { this.radInfoGeneralRegionalGovernance_A36710.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralRegionalGovernance_A36710_HasDiffs {
        get { return this.radInfoGeneralRegionalGovernance_A36710._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralWiFiRegulatoryRegion_A43772 accessors
    //Property provides access to the value of RadInfoGeneralWiFiRegulatoryRegion_A43772
    public string RadInfoGeneralWiFiRegulatoryRegion_A43772Value {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.Value; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.Value= value; }
    }

    //UI accessor provides access to the UI value of RadInfoGeneralWiFiRegulatoryRegion_A43772
    public string RadInfoGeneralWiFiRegulatoryRegion_A43772_UIValue {
      // Goes through the region converter. The Value accessor above holds the stored form.
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.UIValue; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.UIValue = value; }
    }

    //Property accesses the value the RadInfoGeneralWiFiRegulatoryRegion_A43772 Field object directly, if this exists
    public AcpFieldX<string, string> RadInfoGeneralWiFiRegulatoryRegion_A43772 {
          get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772; }
    }

    //To query the applicability status of RadInfoGeneralWiFiRegulatoryRegion_A43772
    public Boolean RadInfoGeneralWiFiRegulatoryRegion_A43772_Applicable {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.Applicable; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralWiFiRegulatoryRegion_A43772's value
    public Boolean RadInfoGeneralWiFiRegulatoryRegion_A43772_Valid {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.Valid; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralWiFiRegulatoryRegion_A43772
    public Boolean RadInfoGeneralWiFiRegulatoryRegion_A43772_Visible {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.Visible; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralWiFiRegulatoryRegion_A43772
    public Boolean RadInfoGeneralWiFiRegulatoryRegion_A43772_Editable {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.Editable; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralWiFiRegulatoryRegion_A43772
    internal string RadInfoGeneralWiFiRegulatoryRegion_A43772_UILabel {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralWiFiRegulatoryRegion_A43772
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralWiFiRegulatoryRegion_A43772_HiddenStatic {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.HiddenStatic; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralWiFiRegulatoryRegion_A43772
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralWiFiRegulatoryRegion_A43772_HiddenDynamic {
      get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772.HiddenDynamic; }
      set { this.radInfoGeneralWiFiRegulatoryRegion_A43772.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralWiFiRegulatoryRegion_A43772_HasDiffs {
        get { return this.radInfoGeneralWiFiRegulatoryRegion_A43772._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralUCMVersion_A9591 accessors
    //Property provides access to the value of RadInfoGeneralUCMVersion_A9591
    public string RadInfoGeneralUCMVersion_A9591Value {
      get { return this.radInfoGeneralUCMVersion_A9591.Value; }
      set { this.radInfoGeneralUCMVersion_A9591.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralUCMVersion_A9591 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralUCMVersion_A9591 {
          get { return this.radInfoGeneralUCMVersion_A9591; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralUCMVersion_A9591
    public string RadInfoGeneralUCMVersion_A9591_UIValue {
      get { return this.radInfoGeneralUCMVersion_A9591.Value; }
      set { this.radInfoGeneralUCMVersion_A9591.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralUCMVersion_A9591
    public Boolean RadInfoGeneralUCMVersion_A9591_Applicable {
      get { return this.radInfoGeneralUCMVersion_A9591.Applicable; }
      set { this.radInfoGeneralUCMVersion_A9591.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralUCMVersion_A9591's value
    public Boolean RadInfoGeneralUCMVersion_A9591_Valid {
      get { return this.radInfoGeneralUCMVersion_A9591.Valid; }
      set { this.radInfoGeneralUCMVersion_A9591.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralUCMVersion_A9591
    public Boolean RadInfoGeneralUCMVersion_A9591_Visible {
      get { return this.radInfoGeneralUCMVersion_A9591.Visible; }
      set { this.radInfoGeneralUCMVersion_A9591.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralUCMVersion_A9591
    public Boolean RadInfoGeneralUCMVersion_A9591_Editable {
      get { return this.radInfoGeneralUCMVersion_A9591.Editable; }
      set { this.radInfoGeneralUCMVersion_A9591.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralUCMVersion_A9591
    internal string RadInfoGeneralUCMVersion_A9591_UILabel {
      get { return this.radInfoGeneralUCMVersion_A9591.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralUCMVersion_A9591
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralUCMVersion_A9591_HiddenStatic {
      get { return this.radInfoGeneralUCMVersion_A9591.HiddenStatic; }
      set { this.radInfoGeneralUCMVersion_A9591.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralUCMVersion_A9591
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralUCMVersion_A9591_HiddenDynamic {
      get { return this.radInfoGeneralUCMVersion_A9591.HiddenDynamic; }
      set { this.radInfoGeneralUCMVersion_A9591.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralUCMVersion_A9591_HasDiffs {
        get { return this.radInfoGeneralUCMVersion_A9591._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralCodeplugAlias_A7684 accessors
    //Property provides access to the value of RadInfoGeneralCodeplugAlias_A7684
    public string RadInfoGeneralCodeplugAlias_A7684Value {
      get { return this.radInfoGeneralCodeplugAlias_A7684.Value; }
      set { this.radInfoGeneralCodeplugAlias_A7684.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralCodeplugAlias_A7684 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralCodeplugAlias_A7684 {
          get { return this.radInfoGeneralCodeplugAlias_A7684; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralCodeplugAlias_A7684
    public string RadInfoGeneralCodeplugAlias_A7684_UIValue {
      get { return this.radInfoGeneralCodeplugAlias_A7684.Value; }
      set { this.radInfoGeneralCodeplugAlias_A7684.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralCodeplugAlias_A7684
    public Boolean RadInfoGeneralCodeplugAlias_A7684_Applicable {
      get { return this.radInfoGeneralCodeplugAlias_A7684.Applicable; }
      set { this.radInfoGeneralCodeplugAlias_A7684.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralCodeplugAlias_A7684's value
    public Boolean RadInfoGeneralCodeplugAlias_A7684_Valid {
      get { return this.radInfoGeneralCodeplugAlias_A7684.Valid; }
      set { this.radInfoGeneralCodeplugAlias_A7684.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralCodeplugAlias_A7684
    public Boolean RadInfoGeneralCodeplugAlias_A7684_Visible {
      get { return this.radInfoGeneralCodeplugAlias_A7684.Visible; }
      set { this.radInfoGeneralCodeplugAlias_A7684.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralCodeplugAlias_A7684
    public Boolean RadInfoGeneralCodeplugAlias_A7684_Editable {
      get { return this.radInfoGeneralCodeplugAlias_A7684.Editable; }
      set { this.radInfoGeneralCodeplugAlias_A7684.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralCodeplugAlias_A7684
    internal string RadInfoGeneralCodeplugAlias_A7684_UILabel {
      get { return this.radInfoGeneralCodeplugAlias_A7684.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralCodeplugAlias_A7684
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralCodeplugAlias_A7684_HiddenStatic {
      get { return this.radInfoGeneralCodeplugAlias_A7684.HiddenStatic; }
      set { this.radInfoGeneralCodeplugAlias_A7684.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralCodeplugAlias_A7684
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralCodeplugAlias_A7684_HiddenDynamic {
      get { return this.radInfoGeneralCodeplugAlias_A7684.HiddenDynamic; }
      set { this.radInfoGeneralCodeplugAlias_A7684.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralCodeplugAlias_A7684_HasDiffs {
        get { return this.radInfoGeneralCodeplugAlias_A7684._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralElectronicSerialNumber_A41744 accessors
    //Property provides access to the value of RadInfoGeneralElectronicSerialNumber_A41744
    public string RadInfoGeneralElectronicSerialNumber_A41744Value {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.Value; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralElectronicSerialNumber_A41744 Field object directly, if this exists
    public AcpField<string> RadInfoGeneralElectronicSerialNumber_A41744 {
          get { return this.radInfoGeneralElectronicSerialNumber_A41744; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralElectronicSerialNumber_A41744
    public string RadInfoGeneralElectronicSerialNumber_A41744_UIValue {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.Value; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralElectronicSerialNumber_A41744
    public Boolean RadInfoGeneralElectronicSerialNumber_A41744_Applicable {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.Applicable; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralElectronicSerialNumber_A41744's value
    public Boolean RadInfoGeneralElectronicSerialNumber_A41744_Valid {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.Valid; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralElectronicSerialNumber_A41744
    public Boolean RadInfoGeneralElectronicSerialNumber_A41744_Visible {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.Visible; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralElectronicSerialNumber_A41744
    public Boolean RadInfoGeneralElectronicSerialNumber_A41744_Editable {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.Editable; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralElectronicSerialNumber_A41744
    internal string RadInfoGeneralElectronicSerialNumber_A41744_UILabel {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralElectronicSerialNumber_A41744
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralElectronicSerialNumber_A41744_HiddenStatic {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.HiddenStatic; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralElectronicSerialNumber_A41744
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralElectronicSerialNumber_A41744_HiddenDynamic {
      get { return this.radInfoGeneralElectronicSerialNumber_A41744.HiddenDynamic; }
      set { this.radInfoGeneralElectronicSerialNumber_A41744.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralElectronicSerialNumber_A41744_HasDiffs {
        get { return this.radInfoGeneralElectronicSerialNumber_A41744._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralMACAddress_A41837 accessors
    //Property provides access to the value of RadInfoGeneralMACAddress_A41837
    public string RadInfoGeneralMACAddress_A41837Value {
      get { return this.radInfoGeneralMACAddress_A41837.Value; }
      set { this.radInfoGeneralMACAddress_A41837.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralMACAddress_A41837 Field object directly, if this exists
    public AcpFieldX<string, string> RadInfoGeneralMACAddress_A41837 {
          get { return this.radInfoGeneralMACAddress_A41837; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralMACAddress_A41837
    public string RadInfoGeneralMACAddress_A41837_UIValue {
      // Goes through the MAC converter, so the displayed form can differ from the stored 12-digit
      // string.
      get { return this.radInfoGeneralMACAddress_A41837.UIValue; }
      set { this.radInfoGeneralMACAddress_A41837.UIValue = value; }
    }

    //To query the applicability status of RadInfoGeneralMACAddress_A41837
    public Boolean RadInfoGeneralMACAddress_A41837_Applicable {
      get { return this.radInfoGeneralMACAddress_A41837.Applicable; }
      set { this.radInfoGeneralMACAddress_A41837.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralMACAddress_A41837's value
    public Boolean RadInfoGeneralMACAddress_A41837_Valid {
      get { return this.radInfoGeneralMACAddress_A41837.Valid; }
      set { this.radInfoGeneralMACAddress_A41837.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralMACAddress_A41837
    public Boolean RadInfoGeneralMACAddress_A41837_Visible {
      get { return this.radInfoGeneralMACAddress_A41837.Visible; }
      set { this.radInfoGeneralMACAddress_A41837.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralMACAddress_A41837
    public Boolean RadInfoGeneralMACAddress_A41837_Editable {
      get { return this.radInfoGeneralMACAddress_A41837.Editable; }
      set { this.radInfoGeneralMACAddress_A41837.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralMACAddress_A41837
    internal string RadInfoGeneralMACAddress_A41837_UILabel {
      get { return this.radInfoGeneralMACAddress_A41837.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralMACAddress_A41837
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralMACAddress_A41837_HiddenStatic {
      get { return this.radInfoGeneralMACAddress_A41837.HiddenStatic; }
      set { this.radInfoGeneralMACAddress_A41837.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralMACAddress_A41837
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralMACAddress_A41837_HiddenDynamic {
      get { return this.radInfoGeneralMACAddress_A41837.HiddenDynamic; }
      set { this.radInfoGeneralMACAddress_A41837.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralMACAddress_A41837_HasDiffs {
        get { return this.radInfoGeneralMACAddress_A41837._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralSecureHardwareType accessors
    //Property provides access to the value of RadInfoGeneralSecureHardwareType
    public string RadInfoGeneralSecureHardwareTypeValue {
      get { return this.radInfoGeneralSecureHardwareType.Value; }
      set { this.radInfoGeneralSecureHardwareType.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralSecureHardwareType Field object directly, if this exists
    public AcpField<string> RadInfoGeneralSecureHardwareType {
          get { return this.radInfoGeneralSecureHardwareType; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralSecureHardwareType
    public string RadInfoGeneralSecureHardwareType_UIValue {
      get { return this.radInfoGeneralSecureHardwareType.Value; }
      set { this.radInfoGeneralSecureHardwareType.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralSecureHardwareType
    public Boolean RadInfoGeneralSecureHardwareType_Applicable {
      get { return this.radInfoGeneralSecureHardwareType.Applicable; }
      set { this.radInfoGeneralSecureHardwareType.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralSecureHardwareType's value
    public Boolean RadInfoGeneralSecureHardwareType_Valid {
      get { return this.radInfoGeneralSecureHardwareType.Valid; }
      set { this.radInfoGeneralSecureHardwareType.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralSecureHardwareType
    public Boolean RadInfoGeneralSecureHardwareType_Visible {
      get { return this.radInfoGeneralSecureHardwareType.Visible; }
      set { this.radInfoGeneralSecureHardwareType.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralSecureHardwareType
    public Boolean RadInfoGeneralSecureHardwareType_Editable {
      get { return this.radInfoGeneralSecureHardwareType.Editable; }
      set { this.radInfoGeneralSecureHardwareType.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralSecureHardwareType
    internal string RadInfoGeneralSecureHardwareType_UILabel {
      get { return this.radInfoGeneralSecureHardwareType.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralSecureHardwareType
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSecureHardwareType_HiddenStatic {
      get { return this.radInfoGeneralSecureHardwareType.HiddenStatic; }
      set { this.radInfoGeneralSecureHardwareType.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralSecureHardwareType
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSecureHardwareType_HiddenDynamic {
      get { return this.radInfoGeneralSecureHardwareType.HiddenDynamic; }
      set { this.radInfoGeneralSecureHardwareType.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralSecureHardwareType_HasDiffs {
        get { return this.radInfoGeneralSecureHardwareType._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralSecureHardwareVersion accessors
    //Property provides access to the value of RadInfoGeneralSecureHardwareVersion
    public string RadInfoGeneralSecureHardwareVersionValue {
      get { return this.radInfoGeneralSecureHardwareVersion.Value; }
      set { this.radInfoGeneralSecureHardwareVersion.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralSecureHardwareVersion Field object directly, if this exists
    public AcpField<string> RadInfoGeneralSecureHardwareVersion {
          get { return this.radInfoGeneralSecureHardwareVersion; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralSecureHardwareVersion
    public string RadInfoGeneralSecureHardwareVersion_UIValue {
      get { return this.radInfoGeneralSecureHardwareVersion.Value; }
      set { this.radInfoGeneralSecureHardwareVersion.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralSecureHardwareVersion
    public Boolean RadInfoGeneralSecureHardwareVersion_Applicable {
      get { return this.radInfoGeneralSecureHardwareVersion.Applicable; }
      set { this.radInfoGeneralSecureHardwareVersion.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralSecureHardwareVersion's value
    public Boolean RadInfoGeneralSecureHardwareVersion_Valid {
      get { return this.radInfoGeneralSecureHardwareVersion.Valid; }
      set { this.radInfoGeneralSecureHardwareVersion.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralSecureHardwareVersion
    public Boolean RadInfoGeneralSecureHardwareVersion_Visible {
      get { return this.radInfoGeneralSecureHardwareVersion.Visible; }
      set { this.radInfoGeneralSecureHardwareVersion.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralSecureHardwareVersion
    public Boolean RadInfoGeneralSecureHardwareVersion_Editable {
      get { return this.radInfoGeneralSecureHardwareVersion.Editable; }
      set { this.radInfoGeneralSecureHardwareVersion.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralSecureHardwareVersion
    internal string RadInfoGeneralSecureHardwareVersion_UILabel {
      get { return this.radInfoGeneralSecureHardwareVersion.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralSecureHardwareVersion
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSecureHardwareVersion_HiddenStatic {
      get { return this.radInfoGeneralSecureHardwareVersion.HiddenStatic; }
      set { this.radInfoGeneralSecureHardwareVersion.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralSecureHardwareVersion
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralSecureHardwareVersion_HiddenDynamic {
      get { return this.radInfoGeneralSecureHardwareVersion.HiddenDynamic; }
      set { this.radInfoGeneralSecureHardwareVersion.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralSecureHardwareVersion_HasDiffs {
        get { return this.radInfoGeneralSecureHardwareVersion._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralWiFiMACAddress_42509 accessors
    //Property provides access to the value of RadInfoGeneralWiFiMACAddress_42509
    public string RadInfoGeneralWiFiMACAddress_42509Value {
      get { return this.radInfoGeneralWiFiMACAddress_42509.Value; }
      set { this.radInfoGeneralWiFiMACAddress_42509.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralWiFiMACAddress_42509 Field object directly, if this exists
    public AcpFieldX<string, string> RadInfoGeneralWiFiMACAddress_42509 {
          get { return this.radInfoGeneralWiFiMACAddress_42509; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralWiFiMACAddress_42509
    public string RadInfoGeneralWiFiMACAddress_42509_UIValue {
      // Goes through the Wi-Fi MAC converter, as with the Bluetooth address below.
      get { return this.radInfoGeneralWiFiMACAddress_42509.UIValue; }
      set { this.radInfoGeneralWiFiMACAddress_42509.UIValue = value; }
    }

    //To query the applicability status of RadInfoGeneralWiFiMACAddress_42509
    public Boolean RadInfoGeneralWiFiMACAddress_42509_Applicable {
      get { return this.radInfoGeneralWiFiMACAddress_42509.Applicable; }
      set { this.radInfoGeneralWiFiMACAddress_42509.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralWiFiMACAddress_42509's value
    public Boolean RadInfoGeneralWiFiMACAddress_42509_Valid {
      get { return this.radInfoGeneralWiFiMACAddress_42509.Valid; }
      set { this.radInfoGeneralWiFiMACAddress_42509.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralWiFiMACAddress_42509
    public Boolean RadInfoGeneralWiFiMACAddress_42509_Visible {
      get { return this.radInfoGeneralWiFiMACAddress_42509.Visible; }
      set { this.radInfoGeneralWiFiMACAddress_42509.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralWiFiMACAddress_42509
    public Boolean RadInfoGeneralWiFiMACAddress_42509_Editable {
      get { return this.radInfoGeneralWiFiMACAddress_42509.Editable; }
      set { this.radInfoGeneralWiFiMACAddress_42509.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralWiFiMACAddress_42509
    internal string RadInfoGeneralWiFiMACAddress_42509_UILabel {
      get { return this.radInfoGeneralWiFiMACAddress_42509.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralWiFiMACAddress_42509
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralWiFiMACAddress_42509_HiddenStatic {
      get { return this.radInfoGeneralWiFiMACAddress_42509.HiddenStatic; }
      set { this.radInfoGeneralWiFiMACAddress_42509.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralWiFiMACAddress_42509
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralWiFiMACAddress_42509_HiddenDynamic {
      get { return this.radInfoGeneralWiFiMACAddress_42509.HiddenDynamic; }
      set { this.radInfoGeneralWiFiMACAddress_42509.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralWiFiMACAddress_42509_HasDiffs {
        get { return this.radInfoGeneralWiFiMACAddress_42509._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralWiFiBTMACAddress_42510 accessors
    //Property provides access to the value of RadInfoGeneralWiFiBTMACAddress_42510
    public string RadInfoGeneralWiFiBTMACAddress_42510Value {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.Value; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralWiFiBTMACAddress_42510 Field object directly, if this exists
    public AcpFieldX<string, string> RadInfoGeneralWiFiBTMACAddress_42510 {
          get { return this.radInfoGeneralWiFiBTMACAddress_42510; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralWiFiBTMACAddress_42510
    public string RadInfoGeneralWiFiBTMACAddress_42510_UIValue {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.UIValue; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.UIValue = value; }
    }

    //To query the applicability status of RadInfoGeneralWiFiBTMACAddress_42510
    public Boolean RadInfoGeneralWiFiBTMACAddress_42510_Applicable {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.Applicable; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralWiFiBTMACAddress_42510's value
    public Boolean RadInfoGeneralWiFiBTMACAddress_42510_Valid {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.Valid; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralWiFiBTMACAddress_42510
    public Boolean RadInfoGeneralWiFiBTMACAddress_42510_Visible {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.Visible; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralWiFiBTMACAddress_42510
    public Boolean RadInfoGeneralWiFiBTMACAddress_42510_Editable {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.Editable; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralWiFiBTMACAddress_42510
    internal string RadInfoGeneralWiFiBTMACAddress_42510_UILabel {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralWiFiBTMACAddress_42510
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralWiFiBTMACAddress_42510_HiddenStatic {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.HiddenStatic; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralWiFiBTMACAddress_42510
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralWiFiBTMACAddress_42510_HiddenDynamic {
      get { return this.radInfoGeneralWiFiBTMACAddress_42510.HiddenDynamic; }
      set { this.radInfoGeneralWiFiBTMACAddress_42510.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralWiFiBTMACAddress_42510_HasDiffs {
        get { return this.radInfoGeneralWiFiBTMACAddress_42510._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBand700_A42543 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBand700_A42543
    public Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543Value {
      // The band flags are plain bools, so the value and UI accessors are interchangeable.
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBand700_A42543 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralPrimaryFrequencyBand700_A42543 {
          get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBand700_A42543
    public Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBand700_A42543
    public Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBand700_A42543's value
    public Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBand700_A42543
    public Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBand700_A42543
    public Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBand700_A42543
    internal string RadInfoGeneralPrimaryFrequencyBand700_A42543_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBand700_A42543
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBand700_A42543
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand700_A42543_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBand700_A42543.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBand700_A42543_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBand700_A42543._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBand800_A42544 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBand800_A42544
    public Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544Value {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBand800_A42544 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralPrimaryFrequencyBand800_A42544 {
          get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBand800_A42544
    public Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBand800_A42544
    public Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBand800_A42544's value
    public Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBand800_A42544
    public Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBand800_A42544
    public Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBand800_A42544
    internal string RadInfoGeneralPrimaryFrequencyBand800_A42544_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBand800_A42544
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBand800_A42544
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand800_A42544_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBand800_A42544.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBand800_A42544_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBand800_A42544._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBandVHF_A42545 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    public Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545Value {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBandVHF_A42545 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralPrimaryFrequencyBandVHF_A42545 {
          get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    public Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    public Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBandVHF_A42545's value
    public Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    public Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    public Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    internal string RadInfoGeneralPrimaryFrequencyBandVHF_A42545_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBandVHF_A42545
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBandVHF_A42545_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBandVHF_A42545.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBandVHF_A42545_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBandVHF_A42545._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBandUHF1_A42546 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546Value {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBandUHF1_A42546 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralPrimaryFrequencyBandUHF1_A42546 {
          get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546's value
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    internal string RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBandUHF1_A42546
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBandUHF1_A42546_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBandUHF1_A42546._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBandUHF2_A42547 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547Value {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBandUHF2_A42547 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralPrimaryFrequencyBandUHF2_A42547 {
          get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547's value
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    public Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    internal string RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBandUHF2_A42547
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBandUHF2_A42547_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBandUHF2_A42547._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralPrimaryFrequencyBand900_A42548 accessors
    //Property provides access to the value of RadInfoGeneralPrimaryFrequencyBand900_A42548
    public Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548Value {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralPrimaryFrequencyBand900_A42548 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralPrimaryFrequencyBand900_A42548 {
          get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralPrimaryFrequencyBand900_A42548
    public Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_UIValue {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.Value; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralPrimaryFrequencyBand900_A42548
    public Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_Applicable {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.Applicable; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralPrimaryFrequencyBand900_A42548's value
    public Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_Valid {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.Valid; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralPrimaryFrequencyBand900_A42548
    public Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_Visible {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.Visible; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralPrimaryFrequencyBand900_A42548
    public Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_Editable {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.Editable; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralPrimaryFrequencyBand900_A42548
    internal string RadInfoGeneralPrimaryFrequencyBand900_A42548_UILabel {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralPrimaryFrequencyBand900_A42548
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_HiddenStatic {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.HiddenStatic; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralPrimaryFrequencyBand900_A42548
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralPrimaryFrequencyBand900_A42548_HiddenDynamic {
      get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548.HiddenDynamic; }
      set { this.radInfoGeneralPrimaryFrequencyBand900_A42548.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralPrimaryFrequencyBand900_A42548_HasDiffs {
        get { return this.radInfoGeneralPrimaryFrequencyBand900_A42548._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralDisplayCodeplugAlias_43580 accessors
    //Property provides access to the value of RadInfoGeneralDisplayCodeplugAlias_43580
    public Boolean RadInfoGeneralDisplayCodeplugAlias_43580Value {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.Value; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralDisplayCodeplugAlias_43580 Field object directly, if this exists
    public AcpField<bool> RadInfoGeneralDisplayCodeplugAlias_43580 {
          get { return this.radInfoGeneralDisplayCodeplugAlias_43580; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralDisplayCodeplugAlias_43580
    public Boolean RadInfoGeneralDisplayCodeplugAlias_43580_UIValue {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.Value; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralDisplayCodeplugAlias_43580
    public Boolean RadInfoGeneralDisplayCodeplugAlias_43580_Applicable {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.Applicable; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralDisplayCodeplugAlias_43580's value
    public Boolean RadInfoGeneralDisplayCodeplugAlias_43580_Valid {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.Valid; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralDisplayCodeplugAlias_43580
    public Boolean RadInfoGeneralDisplayCodeplugAlias_43580_Visible {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.Visible; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralDisplayCodeplugAlias_43580
    public Boolean RadInfoGeneralDisplayCodeplugAlias_43580_Editable {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.Editable; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralDisplayCodeplugAlias_43580
    internal string RadInfoGeneralDisplayCodeplugAlias_43580_UILabel {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralDisplayCodeplugAlias_43580
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralDisplayCodeplugAlias_43580_HiddenStatic {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.HiddenStatic; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralDisplayCodeplugAlias_43580
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralDisplayCodeplugAlias_43580_HiddenDynamic {
      get { return this.radInfoGeneralDisplayCodeplugAlias_43580.HiddenDynamic; }
      set { this.radInfoGeneralDisplayCodeplugAlias_43580.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralDisplayCodeplugAlias_43580_HasDiffs {
        get { return this.radInfoGeneralDisplayCodeplugAlias_43580._HasDiffs; }
    }
    #endregion


    #region RadInfoGeneralCodeplugName accessors
    //Property provides access to the value of RadInfoGeneralCodeplugName
    public string RadInfoGeneralCodeplugNameValue {
      // Because the name must be non-empty to stay valid, setting an empty string here leaves the
      // field invalid.
      get { return this.radInfoGeneralCodeplugName.Value; }
      set { this.radInfoGeneralCodeplugName.Value= value; }
    }

    //Property accesses the value the RadInfoGeneralCodeplugName Field object directly, if this exists
    public AcpField<string> RadInfoGeneralCodeplugName {
          get { return this.radInfoGeneralCodeplugName; }
    }
    //UI accessor provides access to the UI value of RadInfoGeneralCodeplugName
    public string RadInfoGeneralCodeplugName_UIValue {
      get { return this.radInfoGeneralCodeplugName.Value; }
      set { this.radInfoGeneralCodeplugName.Value = value; }
    }

    //To query the applicability status of RadInfoGeneralCodeplugName
    public Boolean RadInfoGeneralCodeplugName_Applicable {
      get { return this.radInfoGeneralCodeplugName.Applicable; }
      set { this.radInfoGeneralCodeplugName.Applicable = value; }
    }

    //To query the validity status of RadInfoGeneralCodeplugName's value
    public Boolean RadInfoGeneralCodeplugName_Valid {
      get { return this.radInfoGeneralCodeplugName.Valid; }
      set { this.radInfoGeneralCodeplugName.Valid = value; }
    }

    //To query the visibility status of RadInfoGeneralCodeplugName
    public Boolean RadInfoGeneralCodeplugName_Visible {
      get { return this.radInfoGeneralCodeplugName.Visible; }
      set { this.radInfoGeneralCodeplugName.Visible= value; }
    }

    //To query the editability status of RadInfoGeneralCodeplugName
    public Boolean RadInfoGeneralCodeplugName_Editable {
      get { return this.radInfoGeneralCodeplugName.Editable; }
      set { this.radInfoGeneralCodeplugName.Editable= value; }
    }

    
    //To query the UI label of RadInfoGeneralCodeplugName
    internal string RadInfoGeneralCodeplugName_UILabel {
      get { return this.radInfoGeneralCodeplugName.UIName; }
    }

    //To query and set the HiddenStatic status of RadInfoGeneralCodeplugName
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralCodeplugName_HiddenStatic {
      get { return this.radInfoGeneralCodeplugName.HiddenStatic; }
      set { this.radInfoGeneralCodeplugName.HiddenStatic = value; }
    }

    //To query and set the HiddenDynamic status of RadInfoGeneralCodeplugName
    //For image handling only, NOT for End User UI State
    internal Boolean RadInfoGeneralCodeplugName_HiddenDynamic {
      get { return this.radInfoGeneralCodeplugName.HiddenDynamic; }
      set { this.radInfoGeneralCodeplugName.HiddenDynamic = value; }
    }
    
    public bool RadInfoGeneralCodeplugName_HasDiffs {
        get { return this.radInfoGeneralCodeplugName._HasDiffs; }
    }
    #endregion


      /// <summary>
      /// Looks up another feature by id in the container document. It returns null when this
      /// section has no parent recordset or that recordset has no document, so callers must handle
      /// null.
      /// </summary>
      private SeldeTro.IAcpRecordset GetFeature(int id)
      {
        SeldeTro.IAcpRecordset storedFeature = null;
        // Both links are checked because a section can exist before it is attached to a document.
        if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
        {
            storedFeature = this.ParentRecset.ContainerDoc.GetFeature(id);
        }
        return storedFeature;
      }
    #endregion

  }
}
