/*
 * Models the External Data Modem feature section of a configuration document as thirteen field
 * objects. Each field has a default, a display resource, the SupportAdministrator view and a
 * transfer order, and the section itself carries a name, Id 10849 and order 12. The public
 * constructor links a DataModemTableInnerRecset as the embedded recordset and calls Init() to
 * build every field. The deserialization constructor lets the base restore its state, then only
 * ensures an embedded recordset exists; field objects come later from Init(List<string>), which
 * rebuilds just the fields the producer names. SetConstraints attaches DataWideConstraints
 * delegates, and SetupDependencies registers ten fields as dependents of the modem-type field;
 * both dereference the field objects, so they must run after the fields exist. Warning 1591 is
 * disabled for the file, so the many public wrapper properties compile without XML doc comments.
 */
#pragma warning disable 1591

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide {

    using System;


    /// <summary>
    /// Serializable pairs with the protected (SerializationInfo, StreamingContext) constructor
    /// below. On deserialization that constructor runs instead of the public one, so Init() is not
    /// called on that path and field objects are not rebuilt there.
    /// </summary>
    [Serializable()]
    public class ExternalDataModem : AcpBusinessLayer.FeatureSection {

        // INNER RECORDSETS
        private DataModemTableInnerRecset innerRecset;

        // FIELDS
        private AcpBusinessLayer.AcpListField dataWideExternalDataModemType_42843;

        /// <summary>
        /// Unlike the other fields it is an AcpFieldX&lt;string, string&gt; constructed with a
        /// DataModemPasswordEncryptDecryptConverter, and both Init overloads build it with the same
        /// default string and converter.
        /// </summary>
        private AcpBusinessLayer.AcpFieldX<string, string> dataWideDataModemPassword_A42848;

        /// <summary>
        /// Integer range field; Init() gives it default 2332 within bounds 0 to 65535.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataWideExternalDataModemPort_42851;

        /// <summary>
        /// Init() sets default 60 inside bounds 60 to 3600, so the default sits exactly on the
        /// lower bound and any value of 59 or less lies below Min.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataWideExternalDataModemOutOfRangeThreshold_42853;

        /// <summary>
        /// Init() bounds 1 to 300 with default 60; it shares its applicability delegate with the
        /// open guard time below.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataWideExternalDataModemPowerupMaxGuardTime_42855;

        /// <summary>
        /// Init() bounds 1 to 255 with default 30, a lower ceiling than the 300 used by both
        /// power-up guard times.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataWideExternalDataModemOpenMaxGuardTime_42856;

        /// <summary>
        /// Init() bounds 1 to 5 with default 1, the lowest allowed value.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataWideExternalDataModemVPNTunnel_43024;

        /// <summary>
        /// List field indexed into LOVs.ModemConnectionType_43350LovStrs with default index 0. It
        /// is the only field that receives an index validator and a value setter in SetConstraints
        /// instead of an applicability delegate, and it is not registered as a dependent of the
        /// modem type.
        /// </summary>
        private AcpBusinessLayer.AcpListField modemConnectionType_43350;

        /// <summary>
        /// The only field whose name string carries no numeric suffix; the literal in both Init
        /// overloads must match the producer's field name exactly for Init(List&lt;string&gt;) to
        /// rebuild it. Init() gives bounds 1 to 300 and default 120.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataWideExternalDataModemWifiPowerupGuardTime;

        /// <summary>
        /// Declared as AcpField&lt;string&gt; but constructed as AcpStringField, so the wrappers
        /// below see only the AcpField&lt;string&gt; members. Its default is an empty string.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> dataWideExternalDataModemVPNFriendlyName_43774;

        /// <summary>
        /// Defaults to "LTE" whichever Init overload builds it.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> dataWideExternalDataModemLTEFriendlyName_43775;

        /// <summary>
        /// Defaults to "SAT"; its applicability delegate is the only one in this section that names
        /// the satellite-enabled setting.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> dataWideExternalDataModemMG90SatelliteFriendlyName_43776;

        /// <summary>
        /// Boolean field defaulting to false; SetConstraints gives it an applicability delegate but
        /// no IsValid delegate.
        /// </summary>
        private AcpBusinessLayer.AcpField<bool> dataWideExternalDataModemMG90SatelliteEnabled_43777;

        /// <summary>
        /// Builds a fully initialised section: the embedded recordset is created and linked first,
        /// then Init() constructs all thirteen field objects so the wrappers, SetConstraints and
        /// SetupDependencies have non-null fields to work on.
        /// </summary>
        public ExternalDataModem(AcpBusinessLayer.FeatureNode parent) : 
                base(parent) {

            // INNER RECORDSETS
            innerRecset = new DataModemTableInnerRecset();
            // The base class holds the recordset through EmbeddedRecset; innerRecset keeps a typed
            // reference to the same object for this section.
            base.EmbeddedRecset = innerRecset;
            // Back-link from the recordset to its owning section; no other code in this section
            // sets it.
            innerRecset.ParentSection = this;
            // Without this call every field reference stays null and the first wrapper,
            // SetConstraints or SetupDependencies call throws NullReferenceException.
            this.Init();
        }

        /// <summary>
        /// Deserialization constructor: the base restores its serialized state first, then
        /// PreDeserializerConstructor ensures the embedded recordset. Init() is not called here, so
        /// field objects are expected from Init(List&lt;string&gt;) afterwards, as the note in
        /// PreDeserializerConstructor states.
        /// </summary>
        protected ExternalDataModem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {

            // Process any inner recordsets & fields marked NonSerialized.
            PreDeserializerConstructor(info, context);
        }

        /// <summary>
        /// Creates every field with its default, display resource id, view and transfer order, then
        /// sets the section metadata. Calling it again replaces each field with a fresh object, and
        /// delegates and dependents that SetConstraints and SetupDependencies attached to the old
        /// objects are not carried over by this method, so those two would have to run again.
        /// </summary>
        public override void Init() {
            // Default 0 is an index into the LOV string list, not a value from it, so the list's
            // first entry is the initial selection.
            dataWideExternalDataModemType_42843 = new AcpBusinessLayer.AcpListField(0, this, "DataWideExternalDataModemType_42843", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMTYPE, LOVs.DataWideExternalDataModemType_42843LovStrs);
            // Every field in this section gets the SupportAdministrator view, in this overload and
            // in Init(List<string>) alike.
            dataWideExternalDataModemType_42843.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            // Field transfer orders in this section run from -1 to 91; 71 opens the block 71 to 78
            // shared by the modem type, port, threshold, both wired guard times and the VPN
            // tunnel.
            dataWideExternalDataModemType_42843.DataTransferOrder = 71;
            // The first argument is the default value handed to the field together with the
            // converter; Init(List<string>) passes the same pair.
            dataWideDataModemPassword_A42848 = new AcpBusinessLayer.AcpFieldX<string, string>("<ENCRYPTED_DEFAULT_MODEM_PASSWORD>", new DataModemPasswordEncryptDecryptConverter(), this, "DataWideDataModemPassword_A42848", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPASSWORD);
            // The password is the only field in this section with IgnoreOnCompare set, in both
            // Init overloads.
            dataWideDataModemPassword_A42848.IgnoreOnCompare = true;
            // The password is also the only field that sets IsMasked at all, and it sets it to
            // false.
            dataWideDataModemPassword_A42848.IsMasked = false;
            dataWideDataModemPassword_A42848.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            // -1 is the only negative transfer order in the section; every other field uses a
            // positive value.
            dataWideDataModemPassword_A42848.DataTransferOrder = -1;
            // The two arguments after the resource id are the bounds, 0 and 65535, with 2332 as
            // the default between them. Init(List<string>) passes null for both bounds instead.
            dataWideExternalDataModemPort_42851 = new AcpBusinessLayer.AcpSimpleRangeField(2332, this, "DataWideExternalDataModemPort_42851", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPORT, 0, 65535);
            dataWideExternalDataModemPort_42851.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemPort_42851.DataTransferOrder = 72;
            // ShowHexValue is cleared on all six range fields in both Init overloads; the list,
            // string and bool fields do not set it.
            dataWideExternalDataModemPort_42851.ShowHexValue = false;
            // Bounds 60 and 3600 with default 60: the default equals Min, so 60 itself is in range
            // while 59 is not.
            dataWideExternalDataModemOutOfRangeThreshold_42853 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "DataWideExternalDataModemOutOfRangeThreshold_42853", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMOUTOFRANGETHRESHOLDSEC, 60, 3600);
            dataWideExternalDataModemOutOfRangeThreshold_42853.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            // 74 follows the port's 72; no field in this section uses 73.
            dataWideExternalDataModemOutOfRangeThreshold_42853.DataTransferOrder = 74;
            dataWideExternalDataModemOutOfRangeThreshold_42853.ShowHexValue = false;
            // Same bounds 1 to 300 as the wireless power-up guard time, but with default 60
            // instead of 120.
            dataWideExternalDataModemPowerupMaxGuardTime_42855 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "DataWideExternalDataModemPowerupMaxGuardTime_42855", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPOWERUPMAXGUARDTIMESEC, 1, 300);
            dataWideExternalDataModemPowerupMaxGuardTime_42855.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemPowerupMaxGuardTime_42855.DataTransferOrder = 75;
            dataWideExternalDataModemPowerupMaxGuardTime_42855.ShowHexValue = false;
            // Bounds 1 to 255 with default 30, a tighter ceiling than the 300 of the two power-up
            // guard times.
            dataWideExternalDataModemOpenMaxGuardTime_42856 = new AcpBusinessLayer.AcpSimpleRangeField(30, this, "DataWideExternalDataModemOpenMaxGuardTime_42856", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMOPENMAXGUARDTIMESEC, 1, 255);
            dataWideExternalDataModemOpenMaxGuardTime_42856.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemOpenMaxGuardTime_42856.DataTransferOrder = 76;
            dataWideExternalDataModemOpenMaxGuardTime_42856.ShowHexValue = false;
            // Bounds 1 to 5 with default 1: five selectable values, starting at the first.
            dataWideExternalDataModemVPNTunnel_43024 = new AcpBusinessLayer.AcpSimpleRangeField(1, this, "DataWideExternalDataModemVPNTunnel_43024", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMVPNTUNNEL, 1, 5);
            dataWideExternalDataModemVPNTunnel_43024.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            // 78 leaves 77 unused between the open guard time (76) and this field.
            dataWideExternalDataModemVPNTunnel_43024.DataTransferOrder = 78;
            dataWideExternalDataModemVPNTunnel_43024.ShowHexValue = false;
            // Default index 0 into LOVs.ModemConnectionType_43350LovStrs; list fields take no
            // bounds.
            modemConnectionType_43350 = new AcpBusinessLayer.AcpListField(0, this, "ModemConnectionType_43350", CommonResources.AcgResources.ID_MODEMCONNECTIONTYPE, LOVs.ModemConnectionType_43350LovStrs);
            modemConnectionType_43350.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            // Order 1 is the lowest positive transfer order in the section, ahead of the wireless
            // guard time's 3 and the block starting at 71.
            modemConnectionType_43350.DataTransferOrder = 1;
            // Bounds 1 to 300 and default 120, with the wireless display resource
            // ID_WIRELESSPOWERUPMAXGUARDTIMESEC where the other range fields use wired-modem
            // resources.
            dataWideExternalDataModemWifiPowerupGuardTime = new AcpBusinessLayer.AcpSimpleRangeField(120, this, "DataWideExternalDataModemWifiPowerupGuardTime", CommonResources.AcgResources.ID_WIRELESSPOWERUPMAXGUARDTIMESEC, 1, 300);
            dataWideExternalDataModemWifiPowerupGuardTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemWifiPowerupGuardTime.DataTransferOrder = 3;
            dataWideExternalDataModemWifiPowerupGuardTime.ShowHexValue = false;
            // Empty default with 128 as the final constructor argument, the same trailing value
            // the LTE and satellite name fields receive.
            dataWideExternalDataModemVPNFriendlyName_43774 = new AcpBusinessLayer.AcpStringField(string.Empty, this, "DataWideExternalDataModemVPNFriendlyName_43774", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONVPNFRIENDLYNAME, 128);
            dataWideExternalDataModemVPNFriendlyName_43774.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemVPNFriendlyName_43774.DataTransferOrder = 83;
            // Literal default "LTE"; once SetConstraints has run, validity comes from
            // ConModemLTEFriendlyNameIsValid.
            dataWideExternalDataModemLTEFriendlyName_43775 = new AcpBusinessLayer.AcpStringField("LTE", this, "DataWideExternalDataModemLTEFriendlyName_43775", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMLTEFRIENDLYNAME, 128);
            dataWideExternalDataModemLTEFriendlyName_43775.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemLTEFriendlyName_43775.DataTransferOrder = 89;
            // Literal default "SAT", order 91, the highest field order in the section.
            dataWideExternalDataModemMG90SatelliteFriendlyName_43776 = new AcpBusinessLayer.AcpStringField("SAT", this, "DataWideExternalDataModemMG90SatelliteFriendlyName_43776", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMG90SATELLITEFRIENDLYNAME, 128);
            dataWideExternalDataModemMG90SatelliteFriendlyName_43776.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            dataWideExternalDataModemMG90SatelliteFriendlyName_43776.DataTransferOrder = 91;
            // Generic AcpField<bool> with default false; unlike the string fields it takes no
            // trailing numeric argument.
            dataWideExternalDataModemMG90SatelliteEnabled_43777 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideExternalDataModemMG90SatelliteEnabled_43777", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMG90SATELLITEENABLED);
            dataWideExternalDataModemMG90SatelliteEnabled_43777.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
            // Declared after the satellite friendly name but given 90, one below that field's 91,
            // so by transfer order it comes first.
            dataWideExternalDataModemMG90SatelliteEnabled_43777.DataTransferOrder = 90;
            // Section-level metadata; Init(List<string>) assigns the same four values whether or
            // not it rebuilds any field.
            FeatureSectionName = "External Data Modem";
            // Id 10849 is identical in both Init overloads, so either path identifies the section
            // the same way.
            Id = 10849;
            UIName = CommonResources.AcgResources.ID_EXTERNALDATAMODEM;
            // Section transfer order 12, separate from the per-field orders set above.
            DataTransferOrder = 12;
        }

        /// <summary>
        /// Rebuild path driven by a list of producer field names. When the application is in a drop
        /// operation and the list is non-null, each field whose exact name is in the list is
        /// recreated with its defaults; fields not named are left untouched. For example, a list
        /// holding only "ModemConnectionType_43350" rebuilds that one field and nothing else.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields) {
            // When DropOperation is false no field is constructed and execution drops straight to
            // the section metadata below.
            if (SeldeTro.AppInfoManager.DropOperation) {
                // A null list is handled like an empty one: no field is rebuilt.
                if ((producerFields != null)) {
                    // List<string>.Contains uses the default string comparer, which is ordinal and
                    // case-sensitive, so "datawideexternaldatamodemtype_42843" in lower case would
                    // not match and the field would not be rebuilt.
                    if (producerFields.Contains("DataWideExternalDataModemType_42843")) {
                        // Recreated with the same default index, LOV list, view and order as in
                        // Init().
                        dataWideExternalDataModemType_42843 = new AcpBusinessLayer.AcpListField(0, this, "DataWideExternalDataModemType_42843", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMTYPE, LOVs.DataWideExternalDataModemType_42843LovStrs);
                        dataWideExternalDataModemType_42843.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemType_42843.DataTransferOrder = 71;
                    }
                    if (producerFields.Contains("DataWideDataModemPassword_A42848")) {
                        // Same default and converter as Init(); the password keeps order -1 and
                        // its compare and mask settings on this path too.
                        dataWideDataModemPassword_A42848 = new AcpBusinessLayer.AcpFieldX<string, string>("<ENCRYPTED_DEFAULT_MODEM_PASSWORD>", new DataModemPasswordEncryptDecryptConverter(), this, "DataWideDataModemPassword_A42848", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPASSWORD);
                        dataWideDataModemPassword_A42848.IgnoreOnCompare = true;
                        dataWideDataModemPassword_A42848.IsMasked = false;
                        dataWideDataModemPassword_A42848.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideDataModemPassword_A42848.DataTransferOrder = -1;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemPort_42851")) {
                        // Unlike Init(), both range bounds are passed as null here; the default
                        // 2332, view, order and ShowHexValue match.
                        dataWideExternalDataModemPort_42851 = new AcpBusinessLayer.AcpSimpleRangeField(2332, this, "DataWideExternalDataModemPort_42851", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPORT, null, null);
                        dataWideExternalDataModemPort_42851.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemPort_42851.DataTransferOrder = 72;
                        dataWideExternalDataModemPort_42851.ShowHexValue = false;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemOutOfRangeThreshold_42853")) {
                        // Null bounds again, where Init() uses 60 and 3600; default 60 is
                        // unchanged.
                        dataWideExternalDataModemOutOfRangeThreshold_42853 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "DataWideExternalDataModemOutOfRangeThreshold_42853", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMOUTOFRANGETHRESHOLDSEC, null, null);
                        dataWideExternalDataModemOutOfRangeThreshold_42853.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemOutOfRangeThreshold_42853.DataTransferOrder = 74;
                        dataWideExternalDataModemOutOfRangeThreshold_42853.ShowHexValue = false;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemPowerupMaxGuardTime_42855")) {
                        // Null bounds here versus 1 to 300 in Init(); default 60 is unchanged.
                        dataWideExternalDataModemPowerupMaxGuardTime_42855 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "DataWideExternalDataModemPowerupMaxGuardTime_42855", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMPOWERUPMAXGUARDTIMESEC, null, null);
                        dataWideExternalDataModemPowerupMaxGuardTime_42855.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemPowerupMaxGuardTime_42855.DataTransferOrder = 75;
                        dataWideExternalDataModemPowerupMaxGuardTime_42855.ShowHexValue = false;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemOpenMaxGuardTime_42856")) {
                        // Null bounds here versus 1 to 255 in Init(); default 30 is unchanged.
                        dataWideExternalDataModemOpenMaxGuardTime_42856 = new AcpBusinessLayer.AcpSimpleRangeField(30, this, "DataWideExternalDataModemOpenMaxGuardTime_42856", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMOPENMAXGUARDTIMESEC, null, null);
                        dataWideExternalDataModemOpenMaxGuardTime_42856.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemOpenMaxGuardTime_42856.DataTransferOrder = 76;
                        dataWideExternalDataModemOpenMaxGuardTime_42856.ShowHexValue = false;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemVPNTunnel_43024")) {
                        // Null bounds here versus 1 to 5 in Init(); default 1 is unchanged.
                        dataWideExternalDataModemVPNTunnel_43024 = new AcpBusinessLayer.AcpSimpleRangeField(1, this, "DataWideExternalDataModemVPNTunnel_43024", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMVPNTUNNEL, null, null);
                        dataWideExternalDataModemVPNTunnel_43024.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemVPNTunnel_43024.DataTransferOrder = 78;
                        dataWideExternalDataModemVPNTunnel_43024.ShowHexValue = false;
                    }
                    // Rebuilt with the same LOV list, default index 0 and order 1 as in Init().
                    if (producerFields.Contains("ModemConnectionType_43350")) {
                        modemConnectionType_43350 = new AcpBusinessLayer.AcpListField(0, this, "ModemConnectionType_43350", CommonResources.AcgResources.ID_MODEMCONNECTIONTYPE, LOVs.ModemConnectionType_43350LovStrs);
                        modemConnectionType_43350.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        modemConnectionType_43350.DataTransferOrder = 1;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemWifiPowerupGuardTime")) {
                        // Null bounds here versus 1 to 300 in Init(); default 120 is unchanged.
                        dataWideExternalDataModemWifiPowerupGuardTime = new AcpBusinessLayer.AcpSimpleRangeField(120, this, "DataWideExternalDataModemWifiPowerupGuardTime", CommonResources.AcgResources.ID_WIRELESSPOWERUPMAXGUARDTIMESEC, null, null);
                        dataWideExternalDataModemWifiPowerupGuardTime.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemWifiPowerupGuardTime.DataTransferOrder = 3;
                        dataWideExternalDataModemWifiPowerupGuardTime.ShowHexValue = false;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemVPNFriendlyName_43774")) {
                        // The string fields keep their 128 argument on this path, so among all
                        // fields only the six range fields differ from Init().
                        dataWideExternalDataModemVPNFriendlyName_43774 = new AcpBusinessLayer.AcpStringField(string.Empty, this, "DataWideExternalDataModemVPNFriendlyName_43774", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONVPNFRIENDLYNAME, 128);
                        dataWideExternalDataModemVPNFriendlyName_43774.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemVPNFriendlyName_43774.DataTransferOrder = 83;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemLTEFriendlyName_43775")) {
                        dataWideExternalDataModemLTEFriendlyName_43775 = new AcpBusinessLayer.AcpStringField("LTE", this, "DataWideExternalDataModemLTEFriendlyName_43775", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMODEMLTEFRIENDLYNAME, 128);
                        dataWideExternalDataModemLTEFriendlyName_43775.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemLTEFriendlyName_43775.DataTransferOrder = 89;
                    }
                    if (producerFields.Contains("DataWideExternalDataModemMG90SatelliteFriendlyName_43776")) {
                        dataWideExternalDataModemMG90SatelliteFriendlyName_43776 = new AcpBusinessLayer.AcpStringField("SAT", this, "DataWideExternalDataModemMG90SatelliteFriendlyName_43776", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMG90SATELLITEFRIENDLYNAME, 128);
                        dataWideExternalDataModemMG90SatelliteFriendlyName_43776.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemMG90SatelliteFriendlyName_43776.DataTransferOrder = 91;
                    }
                    // Checked after the satellite friendly name, following declaration order
                    // rather than transfer order.
                    if (producerFields.Contains("DataWideExternalDataModemMG90SatelliteEnabled_43777")) {
                        dataWideExternalDataModemMG90SatelliteEnabled_43777 = new AcpBusinessLayer.AcpField<bool>(false, this, "DataWideExternalDataModemMG90SatelliteEnabled_43777", CommonResources.AcgResources.ID_WIREDMODEMCONFIGURATIONMG90SATELLITEENABLED);
                        dataWideExternalDataModemMG90SatelliteEnabled_43777.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SupportAdministrator;
                        dataWideExternalDataModemMG90SatelliteEnabled_43777.DataTransferOrder = 90;
                    }
                }
            }
            // Reached whether or not any field was rebuilt, so the section name, Id, UI name and
            // order are set on every call to this overload.
            FeatureSectionName = "External Data Modem";
            Id = 10849;
            UIName = CommonResources.AcgResources.ID_EXTERNALDATAMODEM;
            DataTransferOrder = 12;
        }

        /// <summary>
        /// Empty override; this section has no cross-feature references to resolve, so calling it
        /// changes nothing.
        /// </summary>
        public override void PopulateReferences() {
        }

        /// <summary>
        /// Empty override matching PopulateReferences; there is nothing to release.
        /// </summary>
        public override void DropReferences() {
        }

        /// <summary>
        /// Attaches DataWideConstraints delegates: IsApplicable on every field except the
        /// connection type, IsValid on the password and the three friendly names, and IsIndexValid
        /// plus ValueSetter on the connection type. All thirteen fields are dereferenced, so this
        /// must follow Init() or an Init(List&lt;string&gt;) that rebuilt every one of them.
        /// </summary>
        public override void SetConstraints() {
            // The modem type's own applicability comes from ConActionExternalDataModemWired, while
            // the ten fields depending on it use other delegates.
            dataWideExternalDataModemType_42843.IsApplicable = DataWideConstraints.ConActionExternalDataModemWired;
            // Password and VPN tunnel share ConModemTypeIsSierralWirelessGXESLSSeries, so both are
            // governed by the same applicability test.
            dataWideDataModemPassword_A42848.IsApplicable = DataWideConstraints.ConModemTypeIsSierralWirelessGXESLSSeries;
            // Besides the three friendly names, the password is the only field given an IsValid
            // delegate.
            dataWideDataModemPassword_A42848.IsValid = DataWideConstraints.ConDataModemPasswordIsValid;
            // The port uses its own delegate, separate from the
            // ConConnTypeIsWiredAndModemTypeIsEnabledAndCompatible used by the threshold on the
            // next line.
            dataWideExternalDataModemPort_42851.IsApplicable = DataWideConstraints.ConModemConnTypeIsWiredAndModemTypeCompatible;
            dataWideExternalDataModemOutOfRangeThreshold_42853.IsApplicable = DataWideConstraints.ConConnTypeIsWiredAndModemTypeIsEnabledAndCompatible;
            // Both wired guard times share ConDataModemIsEnabled, so one test governs the
            // applicability of the pair.
            dataWideExternalDataModemPowerupMaxGuardTime_42855.IsApplicable = DataWideConstraints.ConDataModemIsEnabled;
            dataWideExternalDataModemOpenMaxGuardTime_42856.IsApplicable = DataWideConstraints.ConDataModemIsEnabled;
            dataWideExternalDataModemVPNTunnel_43024.IsApplicable = DataWideConstraints.ConModemTypeIsSierralWirelessGXESLSSeries;
            // The connection type gets an index validator rather than IsApplicable, so this method
            // never sets its applicability.
            modemConnectionType_43350.IsIndexValid = DataWideConstraints.IsDataModemConnectionTypeValid;
            // ModemConnectionTypeChanged is the only ValueSetter attached in this section.
            modemConnectionType_43350.ValueSetter = DataWideConstraints.ModemConnectionTypeChanged;
            // The wireless guard time uses ConActionExternalDataModemType, while the modem-type
            // field above uses ConActionExternalDataModemWired.
            dataWideExternalDataModemWifiPowerupGuardTime.IsApplicable = DataWideConstraints.ConActionExternalDataModemType;
            // VPN name, LTE name and the satellite-enabled flag share
            // ConConnTypeIsWiredAndModemTypeIsCompatible as their applicability test.
            dataWideExternalDataModemVPNFriendlyName_43774.IsApplicable = DataWideConstraints.ConConnTypeIsWiredAndModemTypeIsCompatible;
            dataWideExternalDataModemVPNFriendlyName_43774.IsValid = DataWideConstraints.ConModemVPNFriendlyNameIsValid;
            dataWideExternalDataModemLTEFriendlyName_43775.IsApplicable = DataWideConstraints.ConConnTypeIsWiredAndModemTypeIsCompatible;
            dataWideExternalDataModemLTEFriendlyName_43775.IsValid = DataWideConstraints.ConModemLTEFriendlyNameIsValid;
            // Only the satellite name uses a delegate that names the satellite-enabled setting
            // alongside wired mode and modem type.
            dataWideExternalDataModemMG90SatelliteFriendlyName_43776.IsApplicable = DataWideConstraints.ConMG90SatelliteEnabledAndWiredModeAndModemTypeIsCompatible;
            dataWideExternalDataModemMG90SatelliteFriendlyName_43776.IsValid = DataWideConstraints.ConMG90SatelliteFriendlyNameIsValid;
            dataWideExternalDataModemMG90SatelliteEnabled_43777.IsApplicable = DataWideConstraints.ConConnTypeIsWiredAndModemTypeIsCompatible;
        }

        /// <summary>
        /// Registers ten of the twelve other fields as dependents of the modem type; the connection
        /// type and the wireless guard time are left out. Like SetConstraints, it dereferences
        /// every field it names, so those fields must already be constructed.
        /// </summary>
        public override void SetupDependencies() {
            // The modem type is the only source in this method; no other field receives dependents
            // here.
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideDataModemPassword_A42848);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemPort_42851);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemOutOfRangeThreshold_42853);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemPowerupMaxGuardTime_42855);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemOpenMaxGuardTime_42856);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemVPNTunnel_43024);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemVPNFriendlyName_43774);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemLTEFriendlyName_43775);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemMG90SatelliteFriendlyName_43776);
            dataWideExternalDataModemType_42843.AddDependentObject(dataWideExternalDataModemMG90SatelliteEnabled_43777);
        }

        /// <summary>
        /// Section-level difference flag read from the base; each field region below exposes its
        /// own _HasDiffs flag.
        /// </summary>
        public bool HasDiffs {
            get {
                return base._HasDiffs;
            }
        }

        #region ==================== External Data Modem : DataWideExternalDataModemType_42843
        /// <summary>
        /// Value is the selected LOV index as an int; the string-typed _UIValue property below is
        /// the other view of the same field.
        /// </summary>
        public int DataWideExternalDataModemType_42843Value {
            get {
                return dataWideExternalDataModemType_42843.Value;
            }
            set {
                dataWideExternalDataModemType_42843.Value = value;
            }
        }

        /// <summary>
        /// String counterpart of the index above, forwarded to the list field's UIValue.
        /// </summary>
        public string DataWideExternalDataModemType_42843_UIValue {
            get {
                return dataWideExternalDataModemType_42843.UIValue;
            }
            set {
                dataWideExternalDataModemType_42843.UIValue = value;
            }
        }

        /// <summary>
        /// Exposes the field object itself so callers can reach members not wrapped here; it is
        /// null until an Init overload has built it.
        /// </summary>
        public AcpBusinessLayer.AcpListField DataWideExternalDataModemType_42843 {
            get {
                return (dataWideExternalDataModemType_42843);
            }
        }

        /// <summary>
        /// Besides the IsApplicable delegate set in SetConstraints, the flag can be written
        /// directly through this setter.
        /// </summary>
        public bool DataWideExternalDataModemType_42843_Applicable {
            get {
                return dataWideExternalDataModemType_42843.Applicable;
            }
            set {
                dataWideExternalDataModemType_42843.Applicable = value;
            }
        }

        /// <summary>
        /// No IsValid delegate is attached to the modem type in SetConstraints; this property just
        /// forwards the field's flag.
        /// </summary>
        public bool DataWideExternalDataModemType_42843_Valid {
            get {
                return dataWideExternalDataModemType_42843.Valid;
            }
            set {
                dataWideExternalDataModemType_42843.Valid = value;
            }
        }

        /// <summary>
        /// Visible and Editable below are plain pass-throughs; no code in this section sets either.
        /// </summary>
        public bool DataWideExternalDataModemType_42843_Visible {
            get {
                return dataWideExternalDataModemType_42843.Visible;
            }
            set {
                dataWideExternalDataModemType_42843.Visible = value;
            }
        }

        public bool DataWideExternalDataModemType_42843_Editable {
            get {
                return dataWideExternalDataModemType_42843.Editable;
            }
            set {
                dataWideExternalDataModemType_42843.Editable = value;
            }
        }

        /// <summary>
        /// Internal and get-only: the field's UIName can be read through the section but not
        /// changed.
        /// </summary>
        internal string DataWideExternalDataModemType_42843_UILabel {
            get {
                return dataWideExternalDataModemType_42843.UIName;
            }
        }

        /// <summary>
        /// Hidden state is split into static and dynamic flags that are forwarded independently;
        /// this section never writes either itself.
        /// </summary>
        internal bool DataWideExternalDataModemType_42843_HiddenStatic {
            get {
                return dataWideExternalDataModemType_42843.HiddenStatic;
            }
            set {
                dataWideExternalDataModemType_42843.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemType_42843_HiddenDynamic {
            get {
                return dataWideExternalDataModemType_42843.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemType_42843.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field counterpart of the section's HasDiffs, read straight from the field's
        /// _HasDiffs.
        /// </summary>
        public bool DataWideExternalDataModemType_42843_HasDiffs {
            get {
                return dataWideExternalDataModemType_42843._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideDataModemPassword_A42848
        /// <summary>
        /// Value and UIValue are both strings for the password, unlike the list fields where Value
        /// is an int index.
        /// </summary>
        public string DataWideDataModemPassword_A42848Value {
            get {
                return dataWideDataModemPassword_A42848.Value;
            }
            set {
                dataWideDataModemPassword_A42848.Value = value;
            }
        }

        /// <summary>
        /// Returns the field object with its full AcpFieldX&lt;string, string&gt; type; null until
        /// an Init overload has built it.
        /// </summary>
        public AcpBusinessLayer.AcpFieldX<string, string> DataWideDataModemPassword_A42848 {
            get {
                return (dataWideDataModemPassword_A42848);
            }
        }

        public string DataWideDataModemPassword_A42848_UIValue {
            get {
                return dataWideDataModemPassword_A42848.UIValue;
            }
            set {
                dataWideDataModemPassword_A42848.UIValue = value;
            }
        }

        /// <summary>
        /// Once SetConstraints runs, applicability follows
        /// ConModemTypeIsSierralWirelessGXESLSSeries; this setter writes the flag directly.
        /// </summary>
        public bool DataWideDataModemPassword_A42848_Applicable {
            get {
                return dataWideDataModemPassword_A42848.Applicable;
            }
            set {
                dataWideDataModemPassword_A42848.Applicable = value;
            }
        }

        /// <summary>
        /// Forwards the Valid flag of the field whose IsValid delegate is
        /// ConDataModemPasswordIsValid.
        /// </summary>
        public bool DataWideDataModemPassword_A42848_Valid {
            get {
                return dataWideDataModemPassword_A42848.Valid;
            }
            set {
                dataWideDataModemPassword_A42848.Valid = value;
            }
        }

        public bool DataWideDataModemPassword_A42848_Visible {
            get {
                return dataWideDataModemPassword_A42848.Visible;
            }
            set {
                dataWideDataModemPassword_A42848.Visible = value;
            }
        }

        public bool DataWideDataModemPassword_A42848_Editable {
            get {
                return dataWideDataModemPassword_A42848.Editable;
            }
            set {
                dataWideDataModemPassword_A42848.Editable = value;
            }
        }

        internal string DataWideDataModemPassword_A42848_UILabel {
            get {
                return dataWideDataModemPassword_A42848.UIName;
            }
        }

        internal bool DataWideDataModemPassword_A42848_HiddenStatic {
            get {
                return dataWideDataModemPassword_A42848.HiddenStatic;
            }
            set {
                dataWideDataModemPassword_A42848.HiddenStatic = value;
            }
        }

        internal bool DataWideDataModemPassword_A42848_HiddenDynamic {
            get {
                return dataWideDataModemPassword_A42848.HiddenDynamic;
            }
            set {
                dataWideDataModemPassword_A42848.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Reports the field's _HasDiffs as stored; the field also carries IgnoreOnCompare from
        /// Init.
        /// </summary>
        public bool DataWideDataModemPassword_A42848_HasDiffs {
            get {
                return dataWideDataModemPassword_A42848._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemPort_42851
        /// <summary>
        /// Forwards the integer unchanged; checking against the 0 to 65535 bounds is left to
        /// AcpSimpleRangeField.
        /// </summary>
        public int DataWideExternalDataModemPort_42851Value {
            get {
                return dataWideExternalDataModemPort_42851.Value;
            }
            set {
                dataWideExternalDataModemPort_42851.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField DataWideExternalDataModemPort_42851 {
            get {
                return (dataWideExternalDataModemPort_42851);
            }
        }

        /// <summary>
        /// String form of the port, forwarded to the range field's UIValue.
        /// </summary>
        public string DataWideExternalDataModemPort_42851_UIValue {
            get {
                return dataWideExternalDataModemPort_42851.UIValue;
            }
            set {
                dataWideExternalDataModemPort_42851.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step are internal and settable, so code in the same assembly can change the
        /// bounds after Init. On the Init(List&lt;string&gt;) path the constructor received null
        /// for both bounds.
        /// </summary>
        internal int DataWideExternalDataModemPort_42851Min {
            get {
                return dataWideExternalDataModemPort_42851.Min;
            }
            set {
                dataWideExternalDataModemPort_42851.Min = value;
            }
        }
        internal int DataWideExternalDataModemPort_42851Max {
            get {
                return dataWideExternalDataModemPort_42851.Max;
            }
            set {
                dataWideExternalDataModemPort_42851.Max = value;
            }
        }
        /// <summary>
        /// Step maps to StepSize, which neither Init overload sets, so it keeps the range field's
        /// own default.
        /// </summary>
        internal int DataWideExternalDataModemPort_42851Step {
            get {
                return dataWideExternalDataModemPort_42851.StepSize;
            }
            set {
                dataWideExternalDataModemPort_42851.StepSize = value;
            }
        }

        /// <summary>
        /// After SetConstraints, applicability comes from
        /// ConModemConnTypeIsWiredAndModemTypeCompatible.
        /// </summary>
        public bool DataWideExternalDataModemPort_42851_Applicable {
            get {
                return dataWideExternalDataModemPort_42851.Applicable;
            }
            set {
                dataWideExternalDataModemPort_42851.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemPort_42851_Valid {
            get {
                return dataWideExternalDataModemPort_42851.Valid;
            }
            set {
                dataWideExternalDataModemPort_42851.Valid = value;
            }
        }

        public bool DataWideExternalDataModemPort_42851_Visible {
            get {
                return dataWideExternalDataModemPort_42851.Visible;
            }
            set {
                dataWideExternalDataModemPort_42851.Visible = value;
            }
        }

        public bool DataWideExternalDataModemPort_42851_Editable {
            get {
                return dataWideExternalDataModemPort_42851.Editable;
            }
            set {
                dataWideExternalDataModemPort_42851.Editable = value;
            }
        }

        internal string DataWideExternalDataModemPort_42851_UILabel {
            get {
                return dataWideExternalDataModemPort_42851.UIName;
            }
        }

        internal bool DataWideExternalDataModemPort_42851_HiddenStatic {
            get {
                return dataWideExternalDataModemPort_42851.HiddenStatic;
            }
            set {
                dataWideExternalDataModemPort_42851.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemPort_42851_HiddenDynamic {
            get {
                return dataWideExternalDataModemPort_42851.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemPort_42851.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemPort_42851_HasDiffs {
            get {
                return dataWideExternalDataModemPort_42851._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemOutOfRangeThreshold_42853
        /// <summary>
        /// Forwards the threshold integer; with the Init() bounds 60 to 3600, a value of 30 lies
        /// below Min.
        /// </summary>
        public int DataWideExternalDataModemOutOfRangeThreshold_42853Value {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Value;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField DataWideExternalDataModemOutOfRangeThreshold_42853 {
            get {
                return (dataWideExternalDataModemOutOfRangeThreshold_42853);
            }
        }

        public string DataWideExternalDataModemOutOfRangeThreshold_42853_UIValue {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.UIValue;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.UIValue = value;
            }
        }
        /// <summary>
        /// After Init(), Min reads 60 and Max 3600 until changed through these setters.
        /// </summary>
        internal int DataWideExternalDataModemOutOfRangeThreshold_42853Min {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Min;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Min = value;
            }
        }
        internal int DataWideExternalDataModemOutOfRangeThreshold_42853Max {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Max;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Max = value;
            }
        }
        internal int DataWideExternalDataModemOutOfRangeThreshold_42853Step {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.StepSize;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.StepSize = value;
            }
        }

        /// <summary>
        /// Applicability is driven by ConConnTypeIsWiredAndModemTypeIsEnabledAndCompatible once
        /// constraints are set.
        /// </summary>
        public bool DataWideExternalDataModemOutOfRangeThreshold_42853_Applicable {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Applicable;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemOutOfRangeThreshold_42853_Valid {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Valid;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Valid = value;
            }
        }

        public bool DataWideExternalDataModemOutOfRangeThreshold_42853_Visible {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Visible;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Visible = value;
            }
        }

        public bool DataWideExternalDataModemOutOfRangeThreshold_42853_Editable {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.Editable;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.Editable = value;
            }
        }

        internal string DataWideExternalDataModemOutOfRangeThreshold_42853_UILabel {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.UIName;
            }
        }

        internal bool DataWideExternalDataModemOutOfRangeThreshold_42853_HiddenStatic {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.HiddenStatic;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemOutOfRangeThreshold_42853_HiddenDynamic {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemOutOfRangeThreshold_42853.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemOutOfRangeThreshold_42853_HasDiffs {
            get {
                return dataWideExternalDataModemOutOfRangeThreshold_42853._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemPowerupMaxGuardTime_42855
        /// <summary>
        /// Forwards the power-up guard time; Init() bounds are 1 to 300 with default 60.
        /// </summary>
        public int DataWideExternalDataModemPowerupMaxGuardTime_42855Value {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Value;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField DataWideExternalDataModemPowerupMaxGuardTime_42855 {
            get {
                return (dataWideExternalDataModemPowerupMaxGuardTime_42855);
            }
        }

        public string DataWideExternalDataModemPowerupMaxGuardTime_42855_UIValue {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.UIValue;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.UIValue = value;
            }
        }
        /// <summary>
        /// After Init(), Min reads 1 and Max 300, whereas the open guard time's Max is 255.
        /// </summary>
        internal int DataWideExternalDataModemPowerupMaxGuardTime_42855Min {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Min;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Min = value;
            }
        }
        internal int DataWideExternalDataModemPowerupMaxGuardTime_42855Max {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Max;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Max = value;
            }
        }
        internal int DataWideExternalDataModemPowerupMaxGuardTime_42855Step {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.StepSize;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.StepSize = value;
            }
        }

        /// <summary>
        /// Shares ConDataModemIsEnabled with the open guard time, so both are governed by the same
        /// applicability test.
        /// </summary>
        public bool DataWideExternalDataModemPowerupMaxGuardTime_42855_Applicable {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Applicable;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemPowerupMaxGuardTime_42855_Valid {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Valid;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Valid = value;
            }
        }

        public bool DataWideExternalDataModemPowerupMaxGuardTime_42855_Visible {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Visible;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Visible = value;
            }
        }

        public bool DataWideExternalDataModemPowerupMaxGuardTime_42855_Editable {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.Editable;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.Editable = value;
            }
        }

        internal string DataWideExternalDataModemPowerupMaxGuardTime_42855_UILabel {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.UIName;
            }
        }

        internal bool DataWideExternalDataModemPowerupMaxGuardTime_42855_HiddenStatic {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.HiddenStatic;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemPowerupMaxGuardTime_42855_HiddenDynamic {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemPowerupMaxGuardTime_42855.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemPowerupMaxGuardTime_42855_HasDiffs {
            get {
                return dataWideExternalDataModemPowerupMaxGuardTime_42855._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemOpenMaxGuardTime_42856
        /// <summary>
        /// Forwards the open guard time; Init() bounds are 1 to 255 with default 30.
        /// </summary>
        public int DataWideExternalDataModemOpenMaxGuardTime_42856Value {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Value;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField DataWideExternalDataModemOpenMaxGuardTime_42856 {
            get {
                return (dataWideExternalDataModemOpenMaxGuardTime_42856);
            }
        }

        public string DataWideExternalDataModemOpenMaxGuardTime_42856_UIValue {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.UIValue;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.UIValue = value;
            }
        }
        /// <summary>
        /// After Init(), Min reads 1 and Max 255.
        /// </summary>
        internal int DataWideExternalDataModemOpenMaxGuardTime_42856Min {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Min;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Min = value;
            }
        }
        internal int DataWideExternalDataModemOpenMaxGuardTime_42856Max {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Max;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Max = value;
            }
        }
        internal int DataWideExternalDataModemOpenMaxGuardTime_42856Step {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.StepSize;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.StepSize = value;
            }
        }

        public bool DataWideExternalDataModemOpenMaxGuardTime_42856_Applicable {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Applicable;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemOpenMaxGuardTime_42856_Valid {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Valid;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Valid = value;
            }
        }

        public bool DataWideExternalDataModemOpenMaxGuardTime_42856_Visible {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Visible;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Visible = value;
            }
        }

        public bool DataWideExternalDataModemOpenMaxGuardTime_42856_Editable {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.Editable;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.Editable = value;
            }
        }

        internal string DataWideExternalDataModemOpenMaxGuardTime_42856_UILabel {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.UIName;
            }
        }

        internal bool DataWideExternalDataModemOpenMaxGuardTime_42856_HiddenStatic {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.HiddenStatic;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemOpenMaxGuardTime_42856_HiddenDynamic {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemOpenMaxGuardTime_42856.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemOpenMaxGuardTime_42856_HasDiffs {
            get {
                return dataWideExternalDataModemOpenMaxGuardTime_42856._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemVPNTunnel_43024
        /// <summary>
        /// Forwards the tunnel number; with the Init() bounds, 6 is above Max 5 and 0 is below Min
        /// 1.
        /// </summary>
        public int DataWideExternalDataModemVPNTunnel_43024Value {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Value;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField DataWideExternalDataModemVPNTunnel_43024 {
            get {
                return (dataWideExternalDataModemVPNTunnel_43024);
            }
        }

        public string DataWideExternalDataModemVPNTunnel_43024_UIValue {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.UIValue;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.UIValue = value;
            }
        }
        /// <summary>
        /// After Init(), Min reads 1 and Max 5, giving five values in all.
        /// </summary>
        internal int DataWideExternalDataModemVPNTunnel_43024Min {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Min;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Min = value;
            }
        }
        internal int DataWideExternalDataModemVPNTunnel_43024Max {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Max;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Max = value;
            }
        }
        internal int DataWideExternalDataModemVPNTunnel_43024Step {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.StepSize;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.StepSize = value;
            }
        }

        /// <summary>
        /// Applicability shares its delegate with the password field.
        /// </summary>
        public bool DataWideExternalDataModemVPNTunnel_43024_Applicable {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Applicable;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemVPNTunnel_43024_Valid {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Valid;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Valid = value;
            }
        }

        public bool DataWideExternalDataModemVPNTunnel_43024_Visible {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Visible;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Visible = value;
            }
        }

        public bool DataWideExternalDataModemVPNTunnel_43024_Editable {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.Editable;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.Editable = value;
            }
        }

        internal string DataWideExternalDataModemVPNTunnel_43024_UILabel {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.UIName;
            }
        }

        internal bool DataWideExternalDataModemVPNTunnel_43024_HiddenStatic {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.HiddenStatic;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemVPNTunnel_43024_HiddenDynamic {
            get {
                return dataWideExternalDataModemVPNTunnel_43024.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemVPNTunnel_43024.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemVPNTunnel_43024_HasDiffs {
            get {
                return dataWideExternalDataModemVPNTunnel_43024._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : ModemConnectionType_43350
        /// <summary>
        /// Selected index into the connection-type LOV list; the field also carries the
        /// ModemConnectionTypeChanged ValueSetter attached in SetConstraints.
        /// </summary>
        public int ModemConnectionType_43350Value {
            get {
                return modemConnectionType_43350.Value;
            }
            set {
                modemConnectionType_43350.Value = value;
            }
        }

        /// <summary>
        /// String form of the selected connection type, forwarded to the list field's UIValue.
        /// </summary>
        public string ModemConnectionType_43350_UIValue {
            get {
                return modemConnectionType_43350.UIValue;
            }
            set {
                modemConnectionType_43350.UIValue = value;
            }
        }

        public AcpBusinessLayer.AcpListField ModemConnectionType_43350 {
            get {
                return (modemConnectionType_43350);
            }
        }

        /// <summary>
        /// SetConstraints attaches no IsApplicable delegate to this field, so within this section
        /// only this setter writes the flag.
        /// </summary>
        public bool ModemConnectionType_43350_Applicable {
            get {
                return modemConnectionType_43350.Applicable;
            }
            set {
                modemConnectionType_43350.Applicable = value;
            }
        }

        /// <summary>
        /// SetConstraints attaches IsIndexValid, not IsValid, to this field.
        /// </summary>
        public bool ModemConnectionType_43350_Valid {
            get {
                return modemConnectionType_43350.Valid;
            }
            set {
                modemConnectionType_43350.Valid = value;
            }
        }

        public bool ModemConnectionType_43350_Visible {
            get {
                return modemConnectionType_43350.Visible;
            }
            set {
                modemConnectionType_43350.Visible = value;
            }
        }

        public bool ModemConnectionType_43350_Editable {
            get {
                return modemConnectionType_43350.Editable;
            }
            set {
                modemConnectionType_43350.Editable = value;
            }
        }

        internal string ModemConnectionType_43350_UILabel {
            get {
                return modemConnectionType_43350.UIName;
            }
        }

        internal bool ModemConnectionType_43350_HiddenStatic {
            get {
                return modemConnectionType_43350.HiddenStatic;
            }
            set {
                modemConnectionType_43350.HiddenStatic = value;
            }
        }

        internal bool ModemConnectionType_43350_HiddenDynamic {
            get {
                return modemConnectionType_43350.HiddenDynamic;
            }
            set {
                modemConnectionType_43350.HiddenDynamic = value;
            }
        }

        public bool ModemConnectionType_43350_HasDiffs {
            get {
                return modemConnectionType_43350._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemWifiPowerupGuardTime
        /// <summary>
        /// Forwards the wireless guard time; Init() bounds are 1 to 300 with default 120.
        /// </summary>
        public int DataWideExternalDataModemWifiPowerupGuardTimeValue {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Value;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Value = value;
            }
        }

        public AcpBusinessLayer.AcpSimpleRangeField DataWideExternalDataModemWifiPowerupGuardTime {
            get {
                return (dataWideExternalDataModemWifiPowerupGuardTime);
            }
        }

        public string DataWideExternalDataModemWifiPowerupGuardTime_UIValue {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.UIValue;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.UIValue = value;
            }
        }
        /// <summary>
        /// After Init(), Min reads 1 and Max 300, the same bounds as the wired power-up guard time.
        /// </summary>
        internal int DataWideExternalDataModemWifiPowerupGuardTimeMin {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Min;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Min = value;
            }
        }
        internal int DataWideExternalDataModemWifiPowerupGuardTimeMax {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Max;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Max = value;
            }
        }
        internal int DataWideExternalDataModemWifiPowerupGuardTimeStep {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.StepSize;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.StepSize = value;
            }
        }

        /// <summary>
        /// Not a dependent of the modem type; its applicability comes from
        /// ConActionExternalDataModemType alone.
        /// </summary>
        public bool DataWideExternalDataModemWifiPowerupGuardTime_Applicable {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Applicable;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemWifiPowerupGuardTime_Valid {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Valid;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Valid = value;
            }
        }

        public bool DataWideExternalDataModemWifiPowerupGuardTime_Visible {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Visible;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Visible = value;
            }
        }

        public bool DataWideExternalDataModemWifiPowerupGuardTime_Editable {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.Editable;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.Editable = value;
            }
        }

        internal string DataWideExternalDataModemWifiPowerupGuardTime_UILabel {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.UIName;
            }
        }

        internal bool DataWideExternalDataModemWifiPowerupGuardTime_HiddenStatic {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.HiddenStatic;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemWifiPowerupGuardTime_HiddenDynamic {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemWifiPowerupGuardTime.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemWifiPowerupGuardTime_HasDiffs {
            get {
                return dataWideExternalDataModemWifiPowerupGuardTime._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemVPNFriendlyName_43774
        /// <summary>
        /// Plain string value of a field built as AcpStringField with default empty string.
        /// </summary>
        public string DataWideExternalDataModemVPNFriendlyName_43774Value {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.Value;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<string> DataWideExternalDataModemVPNFriendlyName_43774 {
            get {
                return (dataWideExternalDataModemVPNFriendlyName_43774);
            }
        }

        /// <summary>
        /// Both getter and setter use Value, not a separate UIValue, so this property and the Value
        /// property above read and write the same data.
        /// </summary>
        public string DataWideExternalDataModemVPNFriendlyName_43774_UIValue {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.Value;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.Value = value;
            }
        }

        /// <summary>
        /// Applicability is shared with the LTE name and the satellite-enabled flag.
        /// </summary>
        public bool DataWideExternalDataModemVPNFriendlyName_43774_Applicable {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.Applicable;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.Applicable = value;
            }
        }

        /// <summary>
        /// Validity is driven by ConModemVPNFriendlyNameIsValid once constraints are set.
        /// </summary>
        public bool DataWideExternalDataModemVPNFriendlyName_43774_Valid {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.Valid;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.Valid = value;
            }
        }

        public bool DataWideExternalDataModemVPNFriendlyName_43774_Visible {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.Visible;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.Visible = value;
            }
        }

        public bool DataWideExternalDataModemVPNFriendlyName_43774_Editable {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.Editable;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.Editable = value;
            }
        }

        internal string DataWideExternalDataModemVPNFriendlyName_43774_UILabel {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.UIName;
            }
        }

        internal bool DataWideExternalDataModemVPNFriendlyName_43774_HiddenStatic {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.HiddenStatic;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemVPNFriendlyName_43774_HiddenDynamic {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemVPNFriendlyName_43774.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemVPNFriendlyName_43774_HasDiffs {
            get {
                return dataWideExternalDataModemVPNFriendlyName_43774._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemLTEFriendlyName_43775
        /// <summary>
        /// Holds "LTE" after whichever Init overload builds the field, until changed.
        /// </summary>
        public string DataWideExternalDataModemLTEFriendlyName_43775Value {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.Value;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<string> DataWideExternalDataModemLTEFriendlyName_43775 {
            get {
                return (dataWideExternalDataModemLTEFriendlyName_43775);
            }
        }

        /// <summary>
        /// As with the VPN name, the UI value is the stored Value itself.
        /// </summary>
        public string DataWideExternalDataModemLTEFriendlyName_43775_UIValue {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.Value;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.Value = value;
            }
        }

        public bool DataWideExternalDataModemLTEFriendlyName_43775_Applicable {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.Applicable;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemLTEFriendlyName_43775_Valid {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.Valid;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.Valid = value;
            }
        }

        public bool DataWideExternalDataModemLTEFriendlyName_43775_Visible {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.Visible;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.Visible = value;
            }
        }

        public bool DataWideExternalDataModemLTEFriendlyName_43775_Editable {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.Editable;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.Editable = value;
            }
        }

        internal string DataWideExternalDataModemLTEFriendlyName_43775_UILabel {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.UIName;
            }
        }

        internal bool DataWideExternalDataModemLTEFriendlyName_43775_HiddenStatic {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.HiddenStatic;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemLTEFriendlyName_43775_HiddenDynamic {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemLTEFriendlyName_43775.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemLTEFriendlyName_43775_HasDiffs {
            get {
                return dataWideExternalDataModemLTEFriendlyName_43775._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemMG90SatelliteFriendlyName_43776
        /// <summary>
        /// Holds "SAT" after whichever Init overload builds the field, until changed.
        /// </summary>
        public string DataWideExternalDataModemMG90SatelliteFriendlyName_43776Value {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Value;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<string> DataWideExternalDataModemMG90SatelliteFriendlyName_43776 {
            get {
                return (dataWideExternalDataModemMG90SatelliteFriendlyName_43776);
            }
        }

        /// <summary>
        /// The UI value is again the stored Value itself.
        /// </summary>
        public string DataWideExternalDataModemMG90SatelliteFriendlyName_43776_UIValue {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Value;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Value = value;
            }
        }

        /// <summary>
        /// Applicability uses the only delegate in the section that also names the
        /// satellite-enabled setting.
        /// </summary>
        public bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_Applicable {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Applicable;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_Valid {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Valid;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Valid = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_Visible {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Visible;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Visible = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_Editable {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Editable;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.Editable = value;
            }
        }

        internal string DataWideExternalDataModemMG90SatelliteFriendlyName_43776_UILabel {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.UIName;
            }
        }

        internal bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_HiddenStatic {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.HiddenStatic;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_HiddenDynamic {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemMG90SatelliteFriendlyName_43776.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteFriendlyName_43776_HasDiffs {
            get {
                return dataWideExternalDataModemMG90SatelliteFriendlyName_43776._HasDiffs;
            }
        }

        #endregion

        #region ==================== External Data Modem : DataWideExternalDataModemMG90SatelliteEnabled_43777
        /// <summary>
        /// Boolean flag, false after construction.
        /// </summary>
        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777Value {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.Value;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.Value = value;
            }
        }

        public AcpBusinessLayer.AcpField<bool> DataWideExternalDataModemMG90SatelliteEnabled_43777 {
            get {
                return (dataWideExternalDataModemMG90SatelliteEnabled_43777);
            }
        }

        /// <summary>
        /// Typed bool rather than string, unlike every other _UIValue property here, and backed by
        /// Value.
        /// </summary>
        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777_UIValue {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.Value;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.Value = value;
            }
        }

        /// <summary>
        /// Applicability is shared with the VPN and LTE names.
        /// </summary>
        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777_Applicable {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.Applicable;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.Applicable = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777_Valid {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.Valid;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.Valid = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777_Visible {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.Visible;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.Visible = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777_Editable {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.Editable;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.Editable = value;
            }
        }

        internal string DataWideExternalDataModemMG90SatelliteEnabled_43777_UILabel {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.UIName;
            }
        }

        internal bool DataWideExternalDataModemMG90SatelliteEnabled_43777_HiddenStatic {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.HiddenStatic;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.HiddenStatic = value;
            }
        }

        internal bool DataWideExternalDataModemMG90SatelliteEnabled_43777_HiddenDynamic {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777.HiddenDynamic;
            }
            set {
                dataWideExternalDataModemMG90SatelliteEnabled_43777.HiddenDynamic = value;
            }
        }

        public bool DataWideExternalDataModemMG90SatelliteEnabled_43777_HasDiffs {
            get {
                return dataWideExternalDataModemMG90SatelliteEnabled_43777._HasDiffs;
            }
        }

        #endregion

        /// <summary>
        /// Looks up another feature by id through the parent recordset's container document.
        /// Returns null when there is no parent recordset or it has no container document, so
        /// callers must handle a null result.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id) {
            SeldeTro.IAcpRecordset feature = null;
            // The && short-circuits, so ContainerDoc is read only when ParentRecset is non-null.
            if (this.ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        /// <summary>
        /// Private, so in this class it runs only from the deserialization constructor; it restores
        /// the inner recordset and builds no fields, as the note below explains.
        /// </summary>
        private void PreDeserializerConstructor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {

            // Inner Recordsets
            CreateDataModemTable(info, context);

            // NOTE: we can't get pointers to fields for constraints/actions until after published
            // fields are assigned.  Fields are the UIFields of which the produced document consists.
            // It's a waste of time to attempt to construct them here, because they get overwritten
            // by the Init(List<string> producerFields) method.  It's just mentioned here in case you
            // were looking for that method to get constructed.
        }

        /// <summary>
        /// Ensures base.EmbeddedRecset exists, creating a new DataModemTableInnerRecset only when
        /// base deserialization left it null; an existing recordset is kept as it is. Unlike the
        /// public constructor, it does not set ParentSection or the innerRecset field.
        /// </summary>
        private void CreateDataModemTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            if ((base.EmbeddedRecset == null)) {
                base.EmbeddedRecset = new DataModemTableInnerRecset();
            }
        }

    }
}
