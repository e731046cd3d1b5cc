/*
 * Holds one feature section of general radio-wide settings as typed field objects: two sparse list
 * fields, five other list fields, four booleans, four numeric range fields and three string
 * fields. Each field gets a user-view level and a data-transfer order. Init() builds every field
 * and then the section's own name, Id, UI name and order. Init(producerFields) rebuilds only the
 * named fields, and only during a drop operation. SetConstraints() attaches editability and
 * visibility rules, and SetupDependencies() ties the owner key type to the owner WACN and system
 * ID fields. Most of what follows is pass-through properties over one field object each, with no
 * null checks, so Init() must run before any of them.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Windows;
using System.Security.Cryptography;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// The attribute pairs with the protected constructor that takes SerializationInfo and
    /// StreamingContext. That constructor only forwards to the base and never calls Init(), so on
    /// that path nothing in this class creates or resets the field objects.
    /// </summary>
    [Serializable()]
    public class General : AcpBusinessLayer.FeatureSection
    {
        //----------------------------------------------------------------------
        // Declaration Section
        //----------------------------------------------------------------------
        private AcpBusinessLayer.AcpListField radWideGeneralDateFormat_A7802;
        /// <summary>
        /// Declared as AcpListField, yet Init() stores an AcpSparseLOVField here, which compiles
        /// only because that type derives from or converts to AcpListField. The public accessor
        /// also exposes it as AcpListField. The date format field uses the same arrangement. SUP
        /// view, transfer order 28.
        /// </summary>
        private AcpBusinessLayer.AcpListField radWideAdvancedMaximumTxDeviation_A8480;
        /// <summary>
        /// Boolean built with false as its first argument, with PRG view and transfer order -1.
        /// SetConstraints() gives it AcpAlwaysNonEditable, but the Value and _UIValue setters below
        /// still write it, because neither of them tests editability.
        /// </summary>
        private AcpBusinessLayer.AcpField<System.Boolean> radInfoGeneralMotorcycleRadio_A8546;
        /// <summary>
        /// List field built with 1 as its first argument, DVL view and transfer order 40. Unlike
        /// the date format it gets no SparseConverter, so it is a plain AcpListField.
        /// </summary>
        private AcpBusinessLayer.AcpListField radWideGeneralTimeFormat_A9377;
        /// <summary>
        /// List field with first argument 1, OEM view and transfer order 42. No constraint or
        /// dependency in this class touches it.
        /// </summary>
        private AcpBusinessLayer.AcpListField radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592;
        /// <summary>
        /// Declared among the early fields but created near the end of Init(), after the
        /// programming path. Its transfer order 164 sits between the DNS-SD port (163) and the
        /// recent-call delete flag (166). Its name has no numeric suffix, and Init(producerFields)
        /// matches it by the exact string "RadErgoWideAdvancedModeSelTxName".
        /// </summary>
        private AcpBusinessLayer.AcpListField radErgoWideAdvancedModeSelTxName;
        /// <summary>
        /// Boolean with PRG view. Its transfer order 14 is the lowest positive order among this
        /// section's fields, ahead of the date format's 21.
        /// </summary>
        private AcpBusinessLayer.AcpField<System.Boolean> radWideGeneralLogDisp_A9756;
        /// <summary>
        /// Boolean whose visibility SetConstraints() ties to
        /// RadioWideConstraints.ConIsNotCxfEditMode rather than to the key type. For that reason it
        /// is not among the key type's registered dependents.
        /// </summary>
        private AcpBusinessLayer.AcpField<System.Boolean> radWideGeneralASKRequired_A37152;
        /// <summary>
        /// Range field from 0 to 65535 with ShowHexValue set, so it also offers a hex text form;
        /// 65535 is 0xFFFF. Its visibility follows ConAdvancedKeyTypeIsASK, and it is a registered
        /// dependent of the key type field.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radWideGeneralOwnerSystemID_A37153;
        /// <summary>
        /// Range field from 0 to 1048574 (0xFFFFE) with hex display, visible under
        /// ConAdvancedKeyTypeIsAWK. That rule is the counterpart of the ASK rule on the system ID,
        /// and this field is likewise a dependent of the key type.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radWideGeneralOwnerWACNID_A38656;
        /// <summary>
        /// List field with first argument 0 and transfer order 148. SetupDependencies() adds both
        /// the WACN field and the system ID field to it as dependents.
        /// </summary>
        private AcpBusinessLayer.AcpListField radWideGeneralOwnerAdvancedKeyType_A38663;
        /// <summary>
        /// String field that starts from string.Empty, with a final constructor argument of 16. SUP
        /// view, transfer order 159.
        /// </summary>
        private AcpBusinessLayer.AcpStringField radWideGeneralPskId_44840;
        /// <summary>
        /// String field whose default is a 32-character string and whose final constructor argument
        /// is also 32. SUP view, transfer order 160.
        /// </summary>
        private AcpBusinessLayer.AcpStringField radWideGeneralTlsPsk_44841;
        /// <summary>
        /// Range field from 0 to 65535, built with 8053 as its first argument. SUP view, transfer
        /// order 161.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radWideGeneralTlsPskPort_44842;
        private AcpBusinessLayer.AcpStringField radWideGeneralDnsSdAddress_44843;
        /// <summary>
        /// Range field from 0 to 65535, built with 5353 as its first argument. SUP view, transfer
        /// order 163. It pairs by name with the address field above, but no constraint here links
        /// the two.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField radWideGeneralDnsSdPort_44844;
        /// <summary>
        /// List field with OEM view and transfer order -1. Its entries come from
        /// LOVs.RadWideGeneralProgrammingPathLovStrs and its UI resource is
        /// ID_ONPREM_CDA_OnPremOnlyFlag_FLD. SetConstraints() makes it non-editable.
        /// </summary>
        private AcpBusinessLayer.AcpListField radWideGeneralProgrammingPath_44845;
        /// <summary>
        /// Boolean built with false and PRG view. It carries the highest transfer order in the
        /// section, 166.
        /// </summary>
        private AcpBusinessLayer.AcpField<System.Boolean> radWideRecentCallListDeleteEnable;

        //----------------------------------------------------------------------
        // Constructor Section
        //----------------------------------------------------------------------
        public General(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Runs after the base constructor has taken the FeatureNode parent, so every field
            // exists before the new object is returned. Init() is an override and therefore
            // virtual, so a subclass that overrides it again would have that version run here.
            Init();
        }
        //----------------------------------------------------------------------
        // Serialization Constructor
        //----------------------------------------------------------------------
        protected General(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }

        //----------------------------------------------------------------------
        // Init() Function
        //---------------------------------------------------------------------- 
        public override void Init()
        {
            // Builds the date format as a sparse list field. The SparseConverter is given the
            // index table and the id table from LOVs, and the entry strings come from
            // LOVs.RadWideGeneralDateFormat_A7802LovStrs. The first argument is 1 here and 0 for
            // the maximum deviation field, the only other sparse field.
            radWideGeneralDateFormat_A7802 = new AcpBusinessLayer.AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadWideGeneralDateFormat_A7802LovStrs, LOVs.idRadWideGeneralDateFormat_A7802LovStrs),this, "RadWideGeneralDateFormat_A7802", CommonResources.AcgResources.ID_DATEFORMAT, LOVs.RadWideGeneralDateFormat_A7802LovStrs);
            // The date format and the time format are the only two fields given the DVL view.
            radWideGeneralDateFormat_A7802.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.DVL;
            // All field transfer orders in this section differ from one another, except that two
            // fields share -1. The section itself gets order 6 at the end of this method.
            radWideGeneralDateFormat_A7802.DataTransferOrder =  21;
            // The second and last sparse list field. It follows the date format's pattern, but
            // with its own index and id tables and 0 as the first argument.
            radWideAdvancedMaximumTxDeviation_A8480 = new AcpBusinessLayer.AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideAdvancedMaximumTxDeviation_A8480LovStrs, LOVs.idRadWideAdvancedMaximumTxDeviation_A8480LovStrs),this, "RadWideAdvancedMaximumTxDeviation_A8480", CommonResources.AcgResources.ID_MAXIMUMTXDEVIATION, LOVs.RadWideAdvancedMaximumTxDeviation_A8480LovStrs);
            // One of six SUP-view fields. The other five are the PSK ID, the TLS PSK, the TLS PSK
            // port, and the DNS-SD address and port.
            radWideAdvancedMaximumTxDeviation_A8480.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
            radWideAdvancedMaximumTxDeviation_A8480.DataTransferOrder =  28;
            // Boolean field built with false and with ID_MOTORCYCLERADIO as its UI resource.
            radInfoGeneralMotorcycleRadio_A8546 = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadInfoGeneralMotorcycleRadio_A8546", CommonResources.AcgResources.ID_MOTORCYCLERADIO);
            radInfoGeneralMotorcycleRadio_A8546.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            // The value -1 is shared only with the programming path field. Those two are also the
            // only fields that SetConstraints() marks non-editable.
            radInfoGeneralMotorcycleRadio_A8546.DataTransferOrder = -1;
            // A plain list field: only the LOV string table is passed, with no converter.
            radWideGeneralTimeFormat_A9377 = new AcpBusinessLayer.AcpListField(1, this, "RadWideGeneralTimeFormat_A9377", CommonResources.AcgResources.ID_TIMEFORMAT, LOVs.RadWideGeneralTimeFormat_A9377LovStrs);
            radWideGeneralTimeFormat_A9377.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.DVL;
            radWideGeneralTimeFormat_A9377.DataTransferOrder =  40;
            radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592 = new AcpBusinessLayer.AcpListField(1, this, "RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592", CommonResources.AcgResources.ID_ULTRANARROWINTERMEDIATEFREQFILTER, LOVs.RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592LovStrs);
            // OEM view, which this field shares with the programming path and mode-select fields,
            // the three OEM fields of the section.
            radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OEM;
            radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.DataTransferOrder =  42;
            // Boolean built with false, using ID_LOGDISPATCHCALLSENABLE as its UI resource.
            radWideGeneralLogDisp_A9756 = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadWideGeneralLogDisp_A9756", CommonResources.AcgResources.ID_LOGDISPATCHCALLSENABLE);
            radWideGeneralLogDisp_A9756.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            radWideGeneralLogDisp_A9756.DataTransferOrder =  14;
            // Boolean built with false. Visibility is attached later, in SetConstraints(), not
            // here.
            radWideGeneralASKRequired_A37152 = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadWideGeneralASKRequired_A37152", CommonResources.AcgResources.ID_ASKREQUIRED);
            radWideGeneralASKRequired_A37152.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            radWideGeneralASKRequired_A37152.DataTransferOrder =  147;
            // Range layout: the first argument 0, then the UI resource, then the bounds 0 and
            // 65535, then two null trailing arguments. The two port fields use the same layout
            // with other first arguments.
            radWideGeneralOwnerSystemID_A37153 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "RadWideGeneralOwnerSystemID_A37153", CommonResources.AcgResources.ID_OWNERSYSTEMID, 0, 65535, null, null);
            radWideGeneralOwnerSystemID_A37153.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            radWideGeneralOwnerSystemID_A37153.DataTransferOrder =  157;
            // ShowHexValue is set on the object after construction, so a replacement object from
            // Init(producerFields) has it only because that path sets it again.
            radWideGeneralOwnerSystemID_A37153.ShowHexValue = true;
            // Upper bound 1048574 (hex FFFFE) is wider than the system ID's 65535. The first
            // argument and the lower bound are both 0, as for the system ID.
            radWideGeneralOwnerWACNID_A38656 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "RadWideGeneralOwnerWACNID_A38656", CommonResources.AcgResources.ID_OWNERWACNID, 0, 1048574, null, null);
            radWideGeneralOwnerWACNID_A38656.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            radWideGeneralOwnerWACNID_A38656.DataTransferOrder =  158;
            radWideGeneralOwnerWACNID_A38656.ShowHexValue = true;
            // Key type list built with 0 as first argument. Its entries come from
            // LOVs.RadWideGeneralOwnerAdvancedKeyType_A38663LovStrs.
            radWideGeneralOwnerAdvancedKeyType_A38663 = new AcpBusinessLayer.AcpListField(0, this, "RadWideGeneralOwnerAdvancedKeyType_A38663", CommonResources.AcgResources.ID_OWNERADVANCEDKEYTYPE, LOVs.RadWideGeneralOwnerAdvancedKeyType_A38663LovStrs);
            radWideGeneralOwnerAdvancedKeyType_A38663.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            radWideGeneralOwnerAdvancedKeyType_A38663.DataTransferOrder =  148;
            // PSK ID string field started from string.Empty, with UI resource
            // ID_ONPREM_CDA_PSKID_FLD.
            radWideGeneralPskId_44840 = new AcpBusinessLayer.AcpStringField(string.Empty, this, "RadWideGeneralPskId_44840", CommonResources.AcgResources.ID_ONPREM_CDA_PSKID_FLD, 16);
            radWideGeneralPskId_44840.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
            radWideGeneralPskId_44840.DataTransferOrder =  159;
            // The default text and the final argument agree at 32 characters.
            radWideGeneralTlsPsk_44841 = new AcpBusinessLayer.AcpStringField("00000000000000000000000000000000", this, "RadWideGeneralTlsPsk_44841", CommonResources.AcgResources.ID_ONPREM_CDA_PSKDATA_FLD, 32);
            radWideGeneralTlsPsk_44841.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
            radWideGeneralTlsPsk_44841.DataTransferOrder =  160;
            // Port field whose first argument, 8053, lies inside its own 0 to 65535 bounds.
            radWideGeneralTlsPskPort_44842 = new AcpBusinessLayer.AcpSimpleRangeField(8053, this, "RadWideGeneralTlsPskPort_44842", CommonResources.AcgResources.ID_ONPREM_CDA_TLSPSK_PORT_FLD, 0, 65535, null, null);
            radWideGeneralTlsPskPort_44842.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
            radWideGeneralTlsPskPort_44842.DataTransferOrder =  161;
            // Address string field. Its final argument 255 is larger than the PSK ID's 16 and the
            // TLS PSK's 32.
            radWideGeneralDnsSdAddress_44843 = new AcpBusinessLayer.AcpStringField("224.0.0.251", this, "RadWideGeneralDnsSdAddress_44843", CommonResources.AcgResources.ID_ONPREM_CDA_DNSSD_ADDRESS_FLD, 255);
            radWideGeneralDnsSdAddress_44843.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
            radWideGeneralDnsSdAddress_44843.DataTransferOrder =  162;
            // Second port field, first argument 5353, same 0 to 65535 bounds as the TLS PSK port.
            radWideGeneralDnsSdPort_44844 = new AcpBusinessLayer.AcpSimpleRangeField(5353, this, "RadWideGeneralDnsSdPort_44844", CommonResources.AcgResources.ID_ONPREM_CDA_DNSSDPORT_FLD, 0, 65535, null, null);
            radWideGeneralDnsSdPort_44844.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
            radWideGeneralDnsSdPort_44844.DataTransferOrder =  163;
            // The LOV table name carries no _44845 suffix, unlike the field and its string name,
            // so the two names do not line up by pattern.
            radWideGeneralProgrammingPath_44845 = new AcpBusinessLayer.AcpListField(0, this, "RadWideGeneralProgrammingPath_44845", CommonResources.AcgResources.ID_ONPREM_CDA_OnPremOnlyFlag_FLD, LOVs.RadWideGeneralProgrammingPathLovStrs);
            radWideGeneralProgrammingPath_44845.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OEM;
            // Transfer order -1, the value the motorcycle field also uses.
            radWideGeneralProgrammingPath_44845.DataTransferOrder = -1;
            // Built after the programming path even though it is declared earlier in the field
            // list. Its transfer order is set explicitly to 164.
            radErgoWideAdvancedModeSelTxName = new AcpBusinessLayer.AcpListField(0, this, "RadErgoWideAdvancedModeSelTxName", CommonResources.AcgResources.ID_MODESELTXNAME, LOVs.RadErgoWideAdvancedModeSelTxNameLovStrs);
            radErgoWideAdvancedModeSelTxName.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OEM;
            radErgoWideAdvancedModeSelTxName.DataTransferOrder = 164;
            // Last field created. Boolean built with false, UI resource ID_RECENTCALLDELENABLE.
            radWideRecentCallListDeleteEnable = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadWideRecentCallListDeleteEnable", CommonResources.AcgResources.ID_RECENTCALLDELENABLE);
            radWideRecentCallListDeleteEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
            radWideRecentCallListDeleteEnable.DataTransferOrder = 166;
            // Runs only after all fields exist. It stamps the section's own identity: name
            // "General", then Id, UI name and transfer order. Init(producerFields) ends with the
            // same four assignments, so both paths leave the same identity.
            this.FeatureSectionName = "General";
            this.Id = 10099;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder =  6;
        }//------------ End Init() Function -------------------------

        //----------------------------------------------------------------------
        // Init(values[]) Function
        //---------------------------------------------------------------------- 
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // Rebuilds happen only when the application-wide DropOperation flag is true and a list
            // was passed. With a null list, or outside a drop operation, no field object is
            // touched and only the four section assignments at the end run. Fields not named keep
            // their existing objects, so this overload relies on Init() having created them first.
            if ((SeldeTro.AppInfoManager.DropOperation) && (producerFields != null))
            {
                // List<string>.Contains scans the list with ordinal, case-sensitive equality. A
                // name listed twice still causes one rebuild, a name in other casing causes none,
                // and an empty list rebuilds nothing. Each field is checked on its own, so any
                // subset can be rebuilt.
                if (producerFields.Contains("RadWideGeneralDateFormat_A7802"))
                {
                    // Creates a fresh object rather than resetting the old one. A value a caller
                    // wrote into the previous date format object is gone; the new object carries
                    // only the construction arguments, with first argument 1.
                    radWideGeneralDateFormat_A7802 = new AcpBusinessLayer.AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexRadWideGeneralDateFormat_A7802LovStrs, LOVs.idRadWideGeneralDateFormat_A7802LovStrs),this, "RadWideGeneralDateFormat_A7802", CommonResources.AcgResources.ID_DATEFORMAT, LOVs.RadWideGeneralDateFormat_A7802LovStrs);
                    radWideGeneralDateFormat_A7802.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.DVL;
                    radWideGeneralDateFormat_A7802.DataTransferOrder =  21;
                }
                // Same construction as in Init(): a sparse converter over the maximum deviation
                // index and id tables, with first argument 0.
                if (producerFields.Contains("RadWideAdvancedMaximumTxDeviation_A8480"))
                {
                    radWideAdvancedMaximumTxDeviation_A8480 = new AcpBusinessLayer.AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexRadWideAdvancedMaximumTxDeviation_A8480LovStrs, LOVs.idRadWideAdvancedMaximumTxDeviation_A8480LovStrs),this, "RadWideAdvancedMaximumTxDeviation_A8480", CommonResources.AcgResources.ID_MAXIMUMTXDEVIATION, LOVs.RadWideAdvancedMaximumTxDeviation_A8480LovStrs);
                    radWideAdvancedMaximumTxDeviation_A8480.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
                    radWideAdvancedMaximumTxDeviation_A8480.DataTransferOrder =  28;
                }
                // The new motorcycle object does not carry the AcpAlwaysNonEditable assignment
                // that SetConstraints() made on the old one. This class gives it that constraint
                // again only if SetConstraints() runs again.
                if (producerFields.Contains("RadInfoGeneralMotorcycleRadio_A8546"))
                {
                    radInfoGeneralMotorcycleRadio_A8546 = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadInfoGeneralMotorcycleRadio_A8546", CommonResources.AcgResources.ID_MOTORCYCLERADIO);
                    radInfoGeneralMotorcycleRadio_A8546.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radInfoGeneralMotorcycleRadio_A8546.DataTransferOrder = -1;
                }
                // Time format rebuild, with first argument 1, DVL view and order 40, matching
                // Init().
                if (producerFields.Contains("RadWideGeneralTimeFormat_A9377"))
                {
                    radWideGeneralTimeFormat_A9377 = new AcpBusinessLayer.AcpListField(1, this, "RadWideGeneralTimeFormat_A9377", CommonResources.AcgResources.ID_TIMEFORMAT, LOVs.RadWideGeneralTimeFormat_A9377LovStrs);
                    radWideGeneralTimeFormat_A9377.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.DVL;
                    radWideGeneralTimeFormat_A9377.DataTransferOrder =  40;
                }
                // Filter rebuild with the same first argument 1, OEM view and order 42 as Init().
                if (producerFields.Contains("RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592"))
                {
                    radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592 = new AcpBusinessLayer.AcpListField(1, this, "RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592", CommonResources.AcgResources.ID_ULTRANARROWINTERMEDIATEFREQFILTER, LOVs.RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592LovStrs);
                    radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OEM;
                    radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.DataTransferOrder =  42;
                }
                // Log-dispatch boolean rebuilt as false. Any earlier true value on the replaced
                // object is lost.
                if (producerFields.Contains("RadWideGeneralLogDisp_A9756"))
                {
                    radWideGeneralLogDisp_A9756 = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadWideGeneralLogDisp_A9756", CommonResources.AcgResources.ID_LOGDISPATCHCALLSENABLE);
                    radWideGeneralLogDisp_A9756.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radWideGeneralLogDisp_A9756.DataTransferOrder =  14;
                }
                // The new ASK-required object lacks the ConIsNotCxfEditMode visibility rule until
                // SetConstraints() is called again.
                if (producerFields.Contains("RadWideGeneralASKRequired_A37152"))
                {
                    radWideGeneralASKRequired_A37152 = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadWideGeneralASKRequired_A37152", CommonResources.AcgResources.ID_ASKREQUIRED);
                    radWideGeneralASKRequired_A37152.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radWideGeneralASKRequired_A37152.DataTransferOrder =  147;
                }
                if (producerFields.Contains("RadWideGeneralOwnerSystemID_A37153"))
                {
                    // This rebuild passes the same 0 to 65535 range as the one in Init().
                    radWideGeneralOwnerSystemID_A37153 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "RadWideGeneralOwnerSystemID_A37153", CommonResources.AcgResources.ID_OWNERSYSTEMID, 0, 65535, null, null);
                    radWideGeneralOwnerSystemID_A37153.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radWideGeneralOwnerSystemID_A37153.DataTransferOrder =  157;
                    radWideGeneralOwnerSystemID_A37153.ShowHexValue = true;
                }
                if (producerFields.Contains("RadWideGeneralOwnerWACNID_A38656"))
                {
                    // Like the owner system ID above, this rebuild passes the 0 to 1048574 range
                    // set in Init().
                    radWideGeneralOwnerWACNID_A38656 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "RadWideGeneralOwnerWACNID_A38656", CommonResources.AcgResources.ID_OWNERWACNID, 0, 1048574, null, null);
                    radWideGeneralOwnerWACNID_A38656.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radWideGeneralOwnerWACNID_A38656.DataTransferOrder =  158;
                    radWideGeneralOwnerWACNID_A38656.ShowHexValue = true;
                }
                // The new key type object has no dependents from this class. SetupDependencies()
                // added the WACN and system ID fields to the old object, so the new object's
                // dependent list, as this class fills it, stays empty until SetupDependencies()
                // runs again.
                if (producerFields.Contains("RadWideGeneralOwnerAdvancedKeyType_A38663"))
                {
                    radWideGeneralOwnerAdvancedKeyType_A38663 = new AcpBusinessLayer.AcpListField(0, this, "RadWideGeneralOwnerAdvancedKeyType_A38663", CommonResources.AcgResources.ID_OWNERADVANCEDKEYTYPE, LOVs.RadWideGeneralOwnerAdvancedKeyType_A38663LovStrs);
                    radWideGeneralOwnerAdvancedKeyType_A38663.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radWideGeneralOwnerAdvancedKeyType_A38663.DataTransferOrder =  148;
                }
                // The PSK ID restarts from string.Empty, with final argument 16.
                if (producerFields.Contains("RadWideGeneralPskId_44840"))
                {
                    radWideGeneralPskId_44840 = new AcpBusinessLayer.AcpStringField(string.Empty, this, "RadWideGeneralPskId_44840", CommonResources.AcgResources.ID_ONPREM_CDA_PSKID_FLD, 16);
                    radWideGeneralPskId_44840.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
                    radWideGeneralPskId_44840.DataTransferOrder =  159;
                }
                // The TLS PSK restarts from its 32-character default, with final argument 32.
                if (producerFields.Contains("RadWideGeneralTlsPsk_44841"))
                {
                    radWideGeneralTlsPsk_44841 = new AcpBusinessLayer.AcpStringField("00000000000000000000000000000000", this, "RadWideGeneralTlsPsk_44841", CommonResources.AcgResources.ID_ONPREM_CDA_PSKDATA_FLD, 32);
                    radWideGeneralTlsPsk_44841.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
                    radWideGeneralTlsPsk_44841.DataTransferOrder =  160;
                }
                // Port rebuilt with first argument 8053 and bounds 0 to 65535. Any bounds changed
                // through the internal Min, Max or Step accessors go back to these literals.
                if (producerFields.Contains("RadWideGeneralTlsPskPort_44842"))
                {
                    radWideGeneralTlsPskPort_44842 = new AcpBusinessLayer.AcpSimpleRangeField(8053, this, "RadWideGeneralTlsPskPort_44842", CommonResources.AcgResources.ID_ONPREM_CDA_TLSPSK_PORT_FLD, 0, 65535, null, null);
                    radWideGeneralTlsPskPort_44842.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
                    radWideGeneralTlsPskPort_44842.DataTransferOrder =  161;
                }
                if (producerFields.Contains("RadWideGeneralDnsSdAddress_44843"))
                {
                    radWideGeneralDnsSdAddress_44843 = new AcpBusinessLayer.AcpStringField("224.0.0.251", this, "RadWideGeneralDnsSdAddress_44843", CommonResources.AcgResources.ID_ONPREM_CDA_DNSSD_ADDRESS_FLD, 255);
                    radWideGeneralDnsSdAddress_44843.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
                    radWideGeneralDnsSdAddress_44843.DataTransferOrder =  162;
                }
                // Port rebuilt with first argument 5353; earlier bound or step changes do not
                // survive.
                if (producerFields.Contains("RadWideGeneralDnsSdPort_44844"))
                {
                    radWideGeneralDnsSdPort_44844 = new AcpBusinessLayer.AcpSimpleRangeField(5353, this, "RadWideGeneralDnsSdPort_44844", CommonResources.AcgResources.ID_ONPREM_CDA_DNSSDPORT_FLD, 0, 65535, null, null);
                    radWideGeneralDnsSdPort_44844.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.SUP;
                    radWideGeneralDnsSdPort_44844.DataTransferOrder =  163;
                }
                // The new programming path object lacks the non-editable constraint until
                // SetConstraints() is called again.
                if (producerFields.Contains("RadWideGeneralProgrammingPath_44845"))
                {
                    radWideGeneralProgrammingPath_44845 = new AcpBusinessLayer.AcpListField(0, this, "RadWideGeneralProgrammingPath_44845", CommonResources.AcgResources.ID_ONPREM_CDA_OnPremOnlyFlag_FLD, LOVs.RadWideGeneralProgrammingPathLovStrs);
                    radWideGeneralProgrammingPath_44845.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OEM;
                    radWideGeneralProgrammingPath_44845.DataTransferOrder = -1;
                }
                // Rebuilds the mode-select field with first argument 0, OEM view and order 164.
                if (producerFields.Contains("RadErgoWideAdvancedModeSelTxName"))
                {
                    radErgoWideAdvancedModeSelTxName = new AcpBusinessLayer.AcpListField(0, this, "RadErgoWideAdvancedModeSelTxName", CommonResources.AcgResources.ID_MODESELTXNAME, LOVs.RadErgoWideAdvancedModeSelTxNameLovStrs);
                    radErgoWideAdvancedModeSelTxName.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.OEM;
                    radErgoWideAdvancedModeSelTxName.DataTransferOrder = 164;
                }
                // Recent-call delete flag rebuilt as false with order 166.
                if (producerFields.Contains("RadWideRecentCallListDeleteEnable"))
                {
                    radWideRecentCallListDeleteEnable = new AcpBusinessLayer.AcpField<System.Boolean>(false, this, "RadWideRecentCallListDeleteEnable", CommonResources.AcgResources.ID_RECENTCALLDELENABLE);
                    radWideRecentCallListDeleteEnable.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.PRG;
                    radWideRecentCallListDeleteEnable.DataTransferOrder = 166;
                }
            }
            // Runs on every call, whatever the flag and the list, so even a call that rebuilds
            // nothing still re-stamps the section identity.
            this.FeatureSectionName = "General";
            this.Id = 10099;
            this.UIName = CommonResources.AcgResources.ID_GENERAL;
            this.DataTransferOrder =  6;
        }//----------- End Init(values[]) Function -------------------------
        
        /// <summary>
        /// Empty override. Nothing is resolved here, and since the body does not call
        /// base.PopulateReferences(), no base behaviour runs from this call either.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        /// <summary>
        /// Empty override as well. It does not call base.DropReferences(), so dropping references
        /// on this section does nothing.
        /// </summary>
        public override void DropReferences()
        {
        }

        //----------------------------------------------------------------------
        // SetConstraints() Function
        //---------------------------------------------------------------------- 
        public override void SetConstraints()
        {
            // Stores the shared AcpConstraints.AcpAlwaysNonEditable object in IsEditable. Every
            // field dereferenced here must already exist, or a NullReferenceException follows.
            radInfoGeneralMotorcycleRadio_A8546.IsEditable =  AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
            // Stores a RadioWideConstraints object rather than a computed true or false; this
            // method evaluates no visibility itself. The ASK rule here is paired with the AWK rule
            // on the WACN field.
            radWideGeneralOwnerSystemID_A37153.IsVisible=RadioWideConstraints.ConAdvancedKeyTypeIsASK;
            // The ASK-required flag's visibility hinges on the editing mode rather than on the key
            // type.
            radWideGeneralASKRequired_A37152.IsVisible=RadioWideConstraints.ConIsNotCxfEditMode;  
            // WACN visibility uses the AWK rule. Together with the ASK rule above, the key type
            // value decides which owner identifier is shown.
            radWideGeneralOwnerWACNID_A38656.IsVisible=RadioWideConstraints.ConAdvancedKeyTypeIsAWK;
            // Second and last non-editable field, matching the transfer order -1 it shares with
            // the motorcycle field.
            radWideGeneralProgrammingPath_44845.IsEditable =  AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;

        }

        //----------------------------------------------------------------------
        // SetupDependencies() Function
        //----------------------------------------------------------------------
        public override void SetupDependencies()
        {
            // Registers the WACN ID and the owner system ID as dependents of the key type. A
            // change of key type then re-evaluates the visibility of both.
            radWideGeneralOwnerAdvancedKeyType_A38663.AddDependentObject(radWideGeneralOwnerWACNID_A38656);
            // Both calls use the objects currently stored in the fields, so they must run after
            // Init() has created them, and again after Init(producerFields) replaces any of the
            // three.
            radWideGeneralOwnerAdvancedKeyType_A38663.AddDependentObject(radWideGeneralOwnerSystemID_A37153);
        }

        //--------------------------------------------------------------
        // HasDiffs
        //--------------------------------------------------------------
        public bool HasDiffs 
        { 
            get 
            { 
               // Returns the section's inherited _HasDiffs. It does not combine the fields' own
               // _HasDiffs flags, which the per-field *_HasDiffs properties below expose one at a
               // time.
               return _HasDiffs; 
            } 
        }

// FieldAccessor BEGIN
        // Field: RadWideGeneralDateFormat_A7802, Type: AcpBusinessLayer.AcpSparseLOVField, FieldAccessor: RadWideGeneralDateFormat_A7802  
        // FieldAccessor: RadWideGeneralDateFormat_A7802Value, Type: Int32
        public int RadWideGeneralDateFormat_A7802Value
        {
            get
            {
                // Reads the int Value. Nothing is converted in this accessor; any work by the
                // sparse converter happens inside the field object.
                return this.radWideGeneralDateFormat_A7802.Value;
            }

            set
            {
                // Writes straight into the field object, with no list or range check in this
                // class. It throws a NullReferenceException if Init() has not created the field.
                this.radWideGeneralDateFormat_A7802.Value = value;
            }
        } // end of public int RadWideGeneralDateFormat_A7802Value
        // FieldAccessor: RadWideGeneralDateFormat_A7802_UIValue, Type: String
        public string RadWideGeneralDateFormat_A7802_UIValue
        {
            get
            {
                // Returns the field's string UIValue, the text counterpart of the int Value above;
                // both reach the same object.
                return this.radWideGeneralDateFormat_A7802.UIValue;
            }

            set
            {
                this.radWideGeneralDateFormat_A7802.UIValue = value;
            }
        } /// end of public string RadWideGeneralDateFormat_A7802_UIValue
        // FieldAccessor: RadWideGeneralDateFormat_A7802 (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadWideGeneralDateFormat_A7802
        {
            get
            {
                // Returns the live object, typed as AcpListField although it holds an
                // AcpSparseLOVField. Callers can change any of its properties, and after a rebuild
                // by Init(producerFields) this returns the new object, not one a caller kept
                // earlier.
                return this.radWideGeneralDateFormat_A7802;
            }
        }




        // FieldAccessor: RadWideGeneralDateFormat_A7802_Applicable, Type: Boolean
        public Boolean RadWideGeneralDateFormat_A7802_Applicable
        {
            get
            {
                // Applicable is passed through unchanged; this class never sets it itself.
                return this.radWideGeneralDateFormat_A7802.Applicable;
            }
            set
            {
                this.radWideGeneralDateFormat_A7802.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralDateFormat_A7802_Applicable

        // FieldAccessor: RadWideGeneralDateFormat_A7802_Valid, Type: Bool
        public Boolean RadWideGeneralDateFormat_A7802_Valid
        {
            get
            {
                // Valid can be set from outside; this class neither computes nor checks it.
                return this.radWideGeneralDateFormat_A7802.Valid;
            }
            set
            {
                this.radWideGeneralDateFormat_A7802.Valid = value;
            }
        } // end o public Boolean RadWideGeneralDateFormat_A7802_Valid
        // FieldAccessor: RadWideGeneralDateFormat_A7802_Visible, Type: Bool
        public Boolean RadWideGeneralDateFormat_A7802_Visible
        {
            get
            {
                // SetConstraints() assigns no visibility rule to the date format, so only outside
                // writers or the field's own defaults decide this value.
                return this.radWideGeneralDateFormat_A7802.Visible;
            }
            set
            {
                this.radWideGeneralDateFormat_A7802.Visible = value;
            }
        } // end o public Boolean RadWideGeneralDateFormat_A7802_Visible
        // FieldAccessor: RadWideGeneralDateFormat_A7802_Editable, Type: Bool
        public Boolean RadWideGeneralDateFormat_A7802_Editable
        {
            get
            {
                // Reads Editable, a different property name from the IsEditable that
                // SetConstraints() assigns on other fields; this class does not connect the two.
                return this.radWideGeneralDateFormat_A7802.Editable;
            }
            set
            {
                this.radWideGeneralDateFormat_A7802.Editable = value;
            }
        } // end o public Boolean RadWideGeneralDateFormat_A7802_Editable

        //  FieldAccessor: RadWideGeneralDateFormat_A7802_UILabel, Type: String
        internal string RadWideGeneralDateFormat_A7802_UILabel
        {
            get
            {
                // Internal and get-only. It returns the field's UIName under the name UILabel.
                return this.radWideGeneralDateFormat_A7802.UIName;
            }
        } // end o string RadWideGeneralDateFormat_A7802_UILabel

        //  FieldAccessor: RadWideGeneralDateFormat_A7802_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralDateFormat_A7802_HiddenStatic
        {
            get
            {
                // HiddenStatic and HiddenDynamic are internal, so only code in the same assembly
                // can read or change them.
                return this.radWideGeneralDateFormat_A7802.HiddenStatic;
            }
            set
            {
                this.radWideGeneralDateFormat_A7802.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralDateFormat_A7802_HiddenStatic
        //FieldAccessor: RadWideGeneralDateFormat_A7802_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralDateFormat_A7802_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralDateFormat_A7802.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralDateFormat_A7802.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralDateFormat_A7802_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralDateFormat_A7802_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralDateFormat_A7802_HasDiffs
        {
            get
            {
                // Read-only view of the field's own _HasDiffs; there is no setter, so this class
                // cannot clear it.
                return this.radWideGeneralDateFormat_A7802._HasDiffs;
            }
        } // end of RadWideGeneralDateFormat_A7802_HasDiffs 




        //----------------------- Field BEGIN: RadWideAdvancedMaximumTxDeviation_A8480------------------------------


        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480Value, Type: Int32
        public int RadWideAdvancedMaximumTxDeviation_A8480Value
        {
            get
            {
                // The int value of the second sparse field, with the same int interface as the
                // date format.
                return this.radWideAdvancedMaximumTxDeviation_A8480.Value;
            }

            set
            {
                // No validation here; the value goes straight into the sparse field object.
                this.radWideAdvancedMaximumTxDeviation_A8480.Value = value;
            }
        } // end of public int RadWideAdvancedMaximumTxDeviation_A8480Value
        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_UIValue, Type: String
        public string RadWideAdvancedMaximumTxDeviation_A8480_UIValue
        {
            get
            {
                // Text form of the maximum deviation entry, read from the field's UIValue.
                return this.radWideAdvancedMaximumTxDeviation_A8480.UIValue;
            }

            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.UIValue = value;
            }
        } /// end of public string RadWideAdvancedMaximumTxDeviation_A8480_UIValue
        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480 (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadWideAdvancedMaximumTxDeviation_A8480
        {
            get
            {
                // Same live-object rule as the date format: a rebuild replaces the object this
                // property returns.
                return this.radWideAdvancedMaximumTxDeviation_A8480;
            }
        }




        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_Applicable, Type: Boolean
        public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Applicable
        {
            get
            {
                // None of this section's constraints target the maximum deviation field, so its
                // four flags change only through these setters or inside the field.
                return this.radWideAdvancedMaximumTxDeviation_A8480.Applicable;
            }
            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.Applicable = value;
            }
        } // end o public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Applicable

        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_Valid, Type: Bool
        public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Valid
        {
            get
            {
                return this.radWideAdvancedMaximumTxDeviation_A8480.Valid;
            }
            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.Valid = value;
            }
        } // end o public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Valid
        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_Visible, Type: Bool
        public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Visible
        {
            get
            {
                return this.radWideAdvancedMaximumTxDeviation_A8480.Visible;
            }
            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.Visible = value;
            }
        } // end o public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Visible
        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_Editable, Type: Bool
        public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Editable
        {
            get
            {
                return this.radWideAdvancedMaximumTxDeviation_A8480.Editable;
            }
            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.Editable = value;
            }
        } // end o public Boolean RadWideAdvancedMaximumTxDeviation_A8480_Editable

        //  FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_UILabel, Type: String
        internal string RadWideAdvancedMaximumTxDeviation_A8480_UILabel
        {
            get
            {
                // Reads UIName from the field.
                return this.radWideAdvancedMaximumTxDeviation_A8480.UIName;
            }
        } // end o string RadWideAdvancedMaximumTxDeviation_A8480_UILabel

        //  FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_HiddenStatic, Type: Bool
        internal Boolean RadWideAdvancedMaximumTxDeviation_A8480_HiddenStatic
        {
            get
            {
                return this.radWideAdvancedMaximumTxDeviation_A8480.HiddenStatic;
            }
            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.HiddenStatic = value;
            }
        } // end o Boolean RadWideAdvancedMaximumTxDeviation_A8480_HiddenStatic
        //FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_HiddenDynamic, Type: Bool
        internal Boolean RadWideAdvancedMaximumTxDeviation_A8480_HiddenDynamic
        {
            get
            {
                // Dynamic hiding is stored separately from HiddenStatic; this class never writes
                // either of them.
                return this.radWideAdvancedMaximumTxDeviation_A8480.HiddenDynamic;
            }
            set
            {
                this.radWideAdvancedMaximumTxDeviation_A8480.HiddenDynamic = value;
            }
        } // end o Boolean RadWideAdvancedMaximumTxDeviation_A8480_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideAdvancedMaximumTxDeviation_A8480_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideAdvancedMaximumTxDeviation_A8480_HasDiffs
        {
            get
            {
                // Reports only this field's difference flag.
                return this.radWideAdvancedMaximumTxDeviation_A8480._HasDiffs;
            }
        } // end of RadWideAdvancedMaximumTxDeviation_A8480_HasDiffs 


// end of section Field: RadWideAdvancedMaximumTxDeviation_A8480


        //----------------------- Field BEGIN: RadInfoGeneralMotorcycleRadio_A8546------------------------------


        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546Value, Type: Boolean
        public Boolean RadInfoGeneralMotorcycleRadio_A8546Value
        {
            get
            {
                // A plain Boolean built as false.
                return this.radInfoGeneralMotorcycleRadio_A8546.Value;
            }

            set
            {
                // This setter has no editability test, so code calling it still changes the value
                // even though SetConstraints() made the field always non-editable.
                this.radInfoGeneralMotorcycleRadio_A8546.Value = value;
            }
        } // end of public Boolean RadInfoGeneralMotorcycleRadio_A8546Value
        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546 (Class), Type: AcpBusinessLayer.AcpField<Boolean>
        public AcpBusinessLayer.AcpField<Boolean> RadInfoGeneralMotorcycleRadio_A8546
        {
            get
            {
                // Exposes the AcpField<Boolean> itself, so callers can also reach IsEditable and
                // the other members not wrapped here.
                return this.radInfoGeneralMotorcycleRadio_A8546;
            }
        }
        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_UIValue, Type: Bool
        public Boolean RadInfoGeneralMotorcycleRadio_A8546_UIValue
        {
            get
            {
                // For boolean fields _UIValue is not a text form: it reads the same Value as the
                // accessor above, so both return the same result.
                return this.radInfoGeneralMotorcycleRadio_A8546.Value;
            }
            set
            {
                // Setting _UIValue is the very same write as setting Value.
                this.radInfoGeneralMotorcycleRadio_A8546.Value = value;
            }

        } // end o public Boolean RadInfoGeneralMotorcycleRadio_A8546_UIValue




        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_Applicable, Type: Boolean
        public Boolean RadInfoGeneralMotorcycleRadio_A8546_Applicable
        {
            get
            {
                return this.radInfoGeneralMotorcycleRadio_A8546.Applicable;
            }
            set
            {
                this.radInfoGeneralMotorcycleRadio_A8546.Applicable = value;
            }
        } // end o public Boolean RadInfoGeneralMotorcycleRadio_A8546_Applicable

        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_Valid, Type: Bool
        public Boolean RadInfoGeneralMotorcycleRadio_A8546_Valid
        {
            get
            {
                return this.radInfoGeneralMotorcycleRadio_A8546.Valid;
            }
            set
            {
                this.radInfoGeneralMotorcycleRadio_A8546.Valid = value;
            }
        } // end o public Boolean RadInfoGeneralMotorcycleRadio_A8546_Valid
        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_Visible, Type: Bool
        public Boolean RadInfoGeneralMotorcycleRadio_A8546_Visible
        {
            get
            {
                return this.radInfoGeneralMotorcycleRadio_A8546.Visible;
            }
            set
            {
                this.radInfoGeneralMotorcycleRadio_A8546.Visible = value;
            }
        } // end o public Boolean RadInfoGeneralMotorcycleRadio_A8546_Visible
        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_Editable, Type: Bool
        public Boolean RadInfoGeneralMotorcycleRadio_A8546_Editable
        {
            get
            {
                // Reads Editable, not the IsEditable constraint object that SetConstraints()
                // stores on this field; this class does not connect the two.
                return this.radInfoGeneralMotorcycleRadio_A8546.Editable;
            }
            set
            {
                this.radInfoGeneralMotorcycleRadio_A8546.Editable = value;
            }
        } // end o public Boolean RadInfoGeneralMotorcycleRadio_A8546_Editable

        //  FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_UILabel, Type: String
        internal string RadInfoGeneralMotorcycleRadio_A8546_UILabel
        {
            get
            {
                return this.radInfoGeneralMotorcycleRadio_A8546.UIName;
            }
        } // end o string RadInfoGeneralMotorcycleRadio_A8546_UILabel

        //  FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_HiddenStatic, Type: Bool
        internal Boolean RadInfoGeneralMotorcycleRadio_A8546_HiddenStatic
        {
            get
            {
                return this.radInfoGeneralMotorcycleRadio_A8546.HiddenStatic;
            }
            set
            {
                this.radInfoGeneralMotorcycleRadio_A8546.HiddenStatic = value;
            }
        } // end o Boolean RadInfoGeneralMotorcycleRadio_A8546_HiddenStatic
        //FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_HiddenDynamic, Type: Bool
        internal Boolean RadInfoGeneralMotorcycleRadio_A8546_HiddenDynamic
        {
            get
            {
                return this.radInfoGeneralMotorcycleRadio_A8546.HiddenDynamic;
            }
            set
            {
                this.radInfoGeneralMotorcycleRadio_A8546.HiddenDynamic = value;
            }
        } // end o Boolean RadInfoGeneralMotorcycleRadio_A8546_HiddenDynamic
        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadInfoGeneralMotorcycleRadio_A8546_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadInfoGeneralMotorcycleRadio_A8546_HasDiffs
        {
            get
            {
                // Read-only difference flag of the motorcycle field.
                return this.radInfoGeneralMotorcycleRadio_A8546._HasDiffs;
            }
        } // end of RadInfoGeneralMotorcycleRadio_A8546_HasDiffs 


// end of section Field: RadInfoGeneralMotorcycleRadio_A8546


        //----------------------- Field BEGIN: RadWideGeneralTimeFormat_A9377------------------------------


        // FieldAccessor: RadWideGeneralTimeFormat_A9377Value, Type: Int32
        public int RadWideGeneralTimeFormat_A9377Value
        {
            get
            {
                // Int value of a plain list field; there is no sparse converter behind it.
                return this.radWideGeneralTimeFormat_A9377.Value;
            }

            set
            {
                this.radWideGeneralTimeFormat_A9377.Value = value;
            }
        } // end of public int RadWideGeneralTimeFormat_A9377Value
        // FieldAccessor: RadWideGeneralTimeFormat_A9377_UIValue, Type: String
        public string RadWideGeneralTimeFormat_A9377_UIValue
        {
            get
            {
                // Text form of the time format entry.
                return this.radWideGeneralTimeFormat_A9377.UIValue;
            }

            set
            {
                this.radWideGeneralTimeFormat_A9377.UIValue = value;
            }
        } /// end of public string RadWideGeneralTimeFormat_A9377_UIValue
        // FieldAccessor: RadWideGeneralTimeFormat_A9377 (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadWideGeneralTimeFormat_A9377
        {
            get
            {
                // Returns the live AcpListField for the time format.
                return this.radWideGeneralTimeFormat_A9377;
            }
        }




        // FieldAccessor: RadWideGeneralTimeFormat_A9377_Applicable, Type: Boolean
        public Boolean RadWideGeneralTimeFormat_A9377_Applicable
        {
            get
            {
                return this.radWideGeneralTimeFormat_A9377.Applicable;
            }
            set
            {
                this.radWideGeneralTimeFormat_A9377.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralTimeFormat_A9377_Applicable

        // FieldAccessor: RadWideGeneralTimeFormat_A9377_Valid, Type: Bool
        public Boolean RadWideGeneralTimeFormat_A9377_Valid
        {
            get
            {
                // Valid is stored on the field; this class never evaluates it.
                return this.radWideGeneralTimeFormat_A9377.Valid;
            }
            set
            {
                this.radWideGeneralTimeFormat_A9377.Valid = value;
            }
        } // end o public Boolean RadWideGeneralTimeFormat_A9377_Valid
        // FieldAccessor: RadWideGeneralTimeFormat_A9377_Visible, Type: Bool
        public Boolean RadWideGeneralTimeFormat_A9377_Visible
        {
            get
            {
                return this.radWideGeneralTimeFormat_A9377.Visible;
            }
            set
            {
                this.radWideGeneralTimeFormat_A9377.Visible = value;
            }
        } // end o public Boolean RadWideGeneralTimeFormat_A9377_Visible
        // FieldAccessor: RadWideGeneralTimeFormat_A9377_Editable, Type: Bool
        public Boolean RadWideGeneralTimeFormat_A9377_Editable
        {
            get
            {
                return this.radWideGeneralTimeFormat_A9377.Editable;
            }
            set
            {
                this.radWideGeneralTimeFormat_A9377.Editable = value;
            }
        } // end o public Boolean RadWideGeneralTimeFormat_A9377_Editable

        //  FieldAccessor: RadWideGeneralTimeFormat_A9377_UILabel, Type: String
        internal string RadWideGeneralTimeFormat_A9377_UILabel
        {
            get
            {
                // UI label from the field's UIName.
                return this.radWideGeneralTimeFormat_A9377.UIName;
            }
        } // end o string RadWideGeneralTimeFormat_A9377_UILabel

        //  FieldAccessor: RadWideGeneralTimeFormat_A9377_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralTimeFormat_A9377_HiddenStatic
        {
            get
            {
                return this.radWideGeneralTimeFormat_A9377.HiddenStatic;
            }
            set
            {
                this.radWideGeneralTimeFormat_A9377.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralTimeFormat_A9377_HiddenStatic
        //FieldAccessor: RadWideGeneralTimeFormat_A9377_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralTimeFormat_A9377_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralTimeFormat_A9377.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralTimeFormat_A9377.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralTimeFormat_A9377_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralTimeFormat_A9377_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralTimeFormat_A9377_HasDiffs
        {
            get
            {
                // Difference flag of the time format only.
                return this.radWideGeneralTimeFormat_A9377._HasDiffs;
            }
        } // end of RadWideGeneralTimeFormat_A9377_HasDiffs 




        //----------------------- Field BEGIN: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592------------------------------


        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592Value, Type: Int32
        public int RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592Value
        {
            get
            {
                // Int value of the filter list, built with first argument 1.
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Value;
            }

            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Value = value;
            }
        } // end of public int RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592Value
        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_UIValue, Type: String
        public string RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_UIValue
        {
            get
            {
                // Text form from the field's UIValue.
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.UIValue;
            }

            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.UIValue = value;
            }
        } /// end of public string RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_UIValue
        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592 (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592
        {
            get
            {
                // Returns the live filter field object.
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592;
            }
        }




        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Applicable, Type: Boolean
        public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Applicable
        {
            get
            {
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Applicable;
            }
            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Applicable = value;
            }
        } // end o public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Applicable

        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Valid, Type: Bool
        public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Valid
        {
            get
            {
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Valid;
            }
            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Valid = value;
            }
        } // end o public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Valid
        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Visible, Type: Bool
        public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Visible
        {
            get
            {
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Visible;
            }
            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Visible = value;
            }
        } // end o public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Visible
        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Editable, Type: Bool
        public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Editable
        {
            get
            {
                // No constraint here targets this OEM field's editability, so the getter reflects
                // only the field's own state and outside writes.
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Editable;
            }
            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.Editable = value;
            }
        } // end o public Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_Editable

        //  FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_UILabel, Type: String
        internal string RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_UILabel
        {
            get
            {
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.UIName;
            }
        } // end o string RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_UILabel

        //  FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HiddenStatic, Type: Bool
        internal Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HiddenStatic
        {
            get
            {
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.HiddenStatic;
            }
            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.HiddenStatic = value;
            }
        } // end o Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HiddenStatic
        //FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HiddenDynamic, Type: Bool
        internal Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HiddenDynamic
        {
            get
            {
                // Internal dynamic-hidden flag of the filter field.
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.HiddenDynamic;
            }
            set
            {
                this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592.HiddenDynamic = value;
            }
        } // end o Boolean RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HasDiffs
        {
            get
            {
                // Difference flag of the filter field.
                return this.radWideAdvancedUltraNarrowIntermediateFreqFilter_A9592._HasDiffs;
            }
        } // end of RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592_HasDiffs 


// end of section Field: RadWideAdvancedUltraNarrowIntermediateFreqFilter_A9592


        //----------------------- Field BEGIN: RadErgoWideAdvancedModeSelTxName------------------------------


        // FieldAccessor: RadErgoWideAdvancedModeSelTxNameValue, Type: Int32
        public int RadErgoWideAdvancedModeSelTxNameValue
        {
            get
            {
                // Int value of the mode-select list, built with first argument 0.
                return this.radErgoWideAdvancedModeSelTxName.Value;
            }

            set
            {
                this.radErgoWideAdvancedModeSelTxName.Value = value;
            }
        } // end of public int RadErgoWideAdvancedModeSelTxNameValue
        // FieldAccessor: RadErgoWideAdvancedModeSelTxName_UIValue, Type: String
        public string RadErgoWideAdvancedModeSelTxName_UIValue
        {
            get
            {
                // Text form of the mode-select entry.
                return this.radErgoWideAdvancedModeSelTxName.UIValue;
            }

            set
            {
                this.radErgoWideAdvancedModeSelTxName.UIValue = value;
            }
        } /// end of public string RadErgoWideAdvancedModeSelTxName_UIValue
        // FieldAccessor: RadErgoWideAdvancedModeSelTxName (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadErgoWideAdvancedModeSelTxName
        {
            get
            {
                // Live object; its property name matches the string name Init(producerFields)
                // looks for.
                return this.radErgoWideAdvancedModeSelTxName;
            }
        }




        // FieldAccessor: RadErgoWideAdvancedModeSelTxName_Applicable, Type: Boolean
        public Boolean RadErgoWideAdvancedModeSelTxName_Applicable
        {
            get
            {
                return this.radErgoWideAdvancedModeSelTxName.Applicable;
            }
            set
            {
                this.radErgoWideAdvancedModeSelTxName.Applicable = value;
            }
        } // end o public Boolean RadErgoWideAdvancedModeSelTxName_Applicable

        // FieldAccessor: RadErgoWideAdvancedModeSelTxName_Valid, Type: Bool
        public Boolean RadErgoWideAdvancedModeSelTxName_Valid
        {
            get
            {
                // Valid is passed through with no checks.
                return this.radErgoWideAdvancedModeSelTxName.Valid;
            }
            set
            {
                this.radErgoWideAdvancedModeSelTxName.Valid = value;
            }
        } // end o public Boolean RadErgoWideAdvancedModeSelTxName_Valid
        // FieldAccessor: RadErgoWideAdvancedModeSelTxName_Visible, Type: Bool
        public Boolean RadErgoWideAdvancedModeSelTxName_Visible
        {
            get
            {
                return this.radErgoWideAdvancedModeSelTxName.Visible;
            }
            set
            {
                this.radErgoWideAdvancedModeSelTxName.Visible = value;
            }
        } // end o public Boolean RadErgoWideAdvancedModeSelTxName_Visible
        // FieldAccessor: RadErgoWideAdvancedModeSelTxName_Editable, Type: Bool
        public Boolean RadErgoWideAdvancedModeSelTxName_Editable
        {
            get
            {
                return this.radErgoWideAdvancedModeSelTxName.Editable;
            }
            set
            {
                this.radErgoWideAdvancedModeSelTxName.Editable = value;
            }
        } // end o public Boolean RadErgoWideAdvancedModeSelTxName_Editable

        //  FieldAccessor: RadErgoWideAdvancedModeSelTxName_UILabel, Type: String
        internal string RadErgoWideAdvancedModeSelTxName_UILabel
        {
            get
            {
                // Label read from UIName.
                return this.radErgoWideAdvancedModeSelTxName.UIName;
            }
        } // end o string RadErgoWideAdvancedModeSelTxName_UILabel

        //  FieldAccessor: RadErgoWideAdvancedModeSelTxName_HiddenStatic, Type: Bool
        internal Boolean RadErgoWideAdvancedModeSelTxName_HiddenStatic
        {
            get
            {
                return this.radErgoWideAdvancedModeSelTxName.HiddenStatic;
            }
            set
            {
                this.radErgoWideAdvancedModeSelTxName.HiddenStatic = value;
            }
        } // end o Boolean RadErgoWideAdvancedModeSelTxName_HiddenStatic
        //FieldAccessor: RadErgoWideAdvancedModeSelTxName_HiddenDynamic, Type: Bool
        internal Boolean RadErgoWideAdvancedModeSelTxName_HiddenDynamic
        {
            get
            {
                return this.radErgoWideAdvancedModeSelTxName.HiddenDynamic;
            }
            set
            {
                this.radErgoWideAdvancedModeSelTxName.HiddenDynamic = value;
            }
        } // end o Boolean RadErgoWideAdvancedModeSelTxName_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadErgoWideAdvancedModeSelTxName_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadErgoWideAdvancedModeSelTxName_HasDiffs
        {
            get
            {
                // Difference flag of the mode-select field.
                return this.radErgoWideAdvancedModeSelTxName._HasDiffs;
            }
        } // end of RadErgoWideAdvancedModeSelTxName_HasDiffs 


// end of section Field: RadErgoWideAdvancedModeSelTxName


        //----------------------- Field BEGIN: RadWideGeneralLogDisp_A9756------------------------------


        // FieldAccessor: RadWideGeneralLogDisp_A9756Value, Type: Boolean
        public Boolean RadWideGeneralLogDisp_A9756Value
        {
            get
            {
                // Boolean value of the log-dispatch flag, built as false.
                return this.radWideGeneralLogDisp_A9756.Value;
            }

            set
            {
                this.radWideGeneralLogDisp_A9756.Value = value;
            }
        } // end of public Boolean RadWideGeneralLogDisp_A9756Value
        // FieldAccessor: RadWideGeneralLogDisp_A9756 (Class), Type: AcpBusinessLayer.AcpField<Boolean>
        public AcpBusinessLayer.AcpField<Boolean> RadWideGeneralLogDisp_A9756
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756;
            }
        }
        // FieldAccessor: RadWideGeneralLogDisp_A9756_UIValue, Type: Bool
        public Boolean RadWideGeneralLogDisp_A9756_UIValue
        {
            get
            {
                // Same Value as the accessor above; the boolean _UIValue adds no text form.
                return this.radWideGeneralLogDisp_A9756.Value;
            }
            set
            {
                // Writes the same Value as the plain setter.
                this.radWideGeneralLogDisp_A9756.Value = value;
            }

        } // end o public Boolean RadWideGeneralLogDisp_A9756_UIValue




        // FieldAccessor: RadWideGeneralLogDisp_A9756_Applicable, Type: Boolean
        public Boolean RadWideGeneralLogDisp_A9756_Applicable
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.Applicable;
            }
            set
            {
                this.radWideGeneralLogDisp_A9756.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralLogDisp_A9756_Applicable

        // FieldAccessor: RadWideGeneralLogDisp_A9756_Valid, Type: Bool
        public Boolean RadWideGeneralLogDisp_A9756_Valid
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.Valid;
            }
            set
            {
                this.radWideGeneralLogDisp_A9756.Valid = value;
            }
        } // end o public Boolean RadWideGeneralLogDisp_A9756_Valid
        // FieldAccessor: RadWideGeneralLogDisp_A9756_Visible, Type: Bool
        public Boolean RadWideGeneralLogDisp_A9756_Visible
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.Visible;
            }
            set
            {
                // The setter writes Visible directly; no RadioWideConstraints rule is attached to
                // this field.
                this.radWideGeneralLogDisp_A9756.Visible = value;
            }
        } // end o public Boolean RadWideGeneralLogDisp_A9756_Visible
        // FieldAccessor: RadWideGeneralLogDisp_A9756_Editable, Type: Bool
        public Boolean RadWideGeneralLogDisp_A9756_Editable
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.Editable;
            }
            set
            {
                this.radWideGeneralLogDisp_A9756.Editable = value;
            }
        } // end o public Boolean RadWideGeneralLogDisp_A9756_Editable

        //  FieldAccessor: RadWideGeneralLogDisp_A9756_UILabel, Type: String
        internal string RadWideGeneralLogDisp_A9756_UILabel
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.UIName;
            }
        } // end o string RadWideGeneralLogDisp_A9756_UILabel

        //  FieldAccessor: RadWideGeneralLogDisp_A9756_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralLogDisp_A9756_HiddenStatic
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.HiddenStatic;
            }
            set
            {
                this.radWideGeneralLogDisp_A9756.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralLogDisp_A9756_HiddenStatic
        //FieldAccessor: RadWideGeneralLogDisp_A9756_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralLogDisp_A9756_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralLogDisp_A9756.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralLogDisp_A9756.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralLogDisp_A9756_HiddenDynamic
        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralLogDisp_A9756_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralLogDisp_A9756_HasDiffs
        {
            get
            {
                // Difference flag of the log-dispatch field.
                return this.radWideGeneralLogDisp_A9756._HasDiffs;
            }
        } // end of RadWideGeneralLogDisp_A9756_HasDiffs 


// end of section Field: RadWideGeneralLogDisp_A9756


        //----------------------- Field BEGIN: RadWideGeneralASKRequired_A37152------------------------------


        // FieldAccessor: RadWideGeneralASKRequired_A37152Value, Type: Boolean
        public Boolean RadWideGeneralASKRequired_A37152Value
        {
            get
            {
                // Boolean value of the ASK-required flag, built as false.
                return this.radWideGeneralASKRequired_A37152.Value;
            }

            set
            {
                this.radWideGeneralASKRequired_A37152.Value = value;
            }
        } // end of public Boolean RadWideGeneralASKRequired_A37152Value
        // FieldAccessor: RadWideGeneralASKRequired_A37152 (Class), Type: AcpBusinessLayer.AcpField<Boolean>
        public AcpBusinessLayer.AcpField<Boolean> RadWideGeneralASKRequired_A37152
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152;
            }
        }
        // FieldAccessor: RadWideGeneralASKRequired_A37152_UIValue, Type: Bool
        public Boolean RadWideGeneralASKRequired_A37152_UIValue
        {
            get
            {
                // Reads the same Value as the accessor above.
                return this.radWideGeneralASKRequired_A37152.Value;
            }
            set
            {
                this.radWideGeneralASKRequired_A37152.Value = value;
            }

        } // end o public Boolean RadWideGeneralASKRequired_A37152_UIValue




        // FieldAccessor: RadWideGeneralASKRequired_A37152_Applicable, Type: Boolean
        public Boolean RadWideGeneralASKRequired_A37152_Applicable
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152.Applicable;
            }
            set
            {
                this.radWideGeneralASKRequired_A37152.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralASKRequired_A37152_Applicable

        // FieldAccessor: RadWideGeneralASKRequired_A37152_Valid, Type: Bool
        public Boolean RadWideGeneralASKRequired_A37152_Valid
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152.Valid;
            }
            set
            {
                this.radWideGeneralASKRequired_A37152.Valid = value;
            }
        } // end o public Boolean RadWideGeneralASKRequired_A37152_Valid
        // FieldAccessor: RadWideGeneralASKRequired_A37152_Visible, Type: Bool
        public Boolean RadWideGeneralASKRequired_A37152_Visible
        {
            get
            {
                // Reads Visible, while SetConstraints() stores the ConIsNotCxfEditMode rule in
                // IsVisible. This class does not link the two properties.
                return this.radWideGeneralASKRequired_A37152.Visible;
            }
            set
            {
                // A caller writing Visible here goes around nothing in this class; what the stored
                // rule does afterwards is up to the field.
                this.radWideGeneralASKRequired_A37152.Visible = value;
            }
        } // end o public Boolean RadWideGeneralASKRequired_A37152_Visible
        // FieldAccessor: RadWideGeneralASKRequired_A37152_Editable, Type: Bool
        public Boolean RadWideGeneralASKRequired_A37152_Editable
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152.Editable;
            }
            set
            {
                this.radWideGeneralASKRequired_A37152.Editable = value;
            }
        } // end o public Boolean RadWideGeneralASKRequired_A37152_Editable

        //  FieldAccessor: RadWideGeneralASKRequired_A37152_UILabel, Type: String
        internal string RadWideGeneralASKRequired_A37152_UILabel
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152.UIName;
            }
        } // end o string RadWideGeneralASKRequired_A37152_UILabel

        //  FieldAccessor: RadWideGeneralASKRequired_A37152_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralASKRequired_A37152_HiddenStatic
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152.HiddenStatic;
            }
            set
            {
                this.radWideGeneralASKRequired_A37152.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralASKRequired_A37152_HiddenStatic
        //FieldAccessor: RadWideGeneralASKRequired_A37152_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralASKRequired_A37152_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralASKRequired_A37152.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralASKRequired_A37152.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralASKRequired_A37152_HiddenDynamic
        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralASKRequired_A37152_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralASKRequired_A37152_HasDiffs
        {
            get
            {
                // Difference flag of the ASK-required field.
                return this.radWideGeneralASKRequired_A37152._HasDiffs;
            }
        } // end of RadWideGeneralASKRequired_A37152_HasDiffs 


// end of section Field: RadWideGeneralASKRequired_A37152


        //----------------------- Field BEGIN: RadWideGeneralOwnerSystemID_A37153------------------------------


        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153Value, Type: Int32
        public int RadWideGeneralOwnerSystemID_A37153Value
        {
            get
            {
                // Int value of the owner system ID within the 0 to 65535 bounds set in Init().
                return this.radWideGeneralOwnerSystemID_A37153.Value;
            }

            set
            {
                // No bounds check in this accessor; any enforcement of 0 to 65535 lies in
                // AcpSimpleRangeField.
                this.radWideGeneralOwnerSystemID_A37153.Value = value;
            }
        } // end of public int RadWideGeneralOwnerSystemID_A37153Value
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153 (Class), Type: AcpBusinessLayer.AcpSimpleRangeField
        public AcpBusinessLayer.AcpSimpleRangeField RadWideGeneralOwnerSystemID_A37153
        {
            get
            {
                // Exposes the range field itself, including members not wrapped here.
                return this.radWideGeneralOwnerSystemID_A37153;
            }
        }
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_UIValue, Type: String
        public string RadWideGeneralOwnerSystemID_A37153_UIValue
        {
            get
            {
                // Decimal-style UI text from the field's UIValue, separate from the hex text
                // below.
                return this.radWideGeneralOwnerSystemID_A37153.UIValue;
            }

            set
            {
                this.radWideGeneralOwnerSystemID_A37153.UIValue = value;
            }
        } /// end of public string RadWideGeneralOwnerSystemID_A37153_UIValue

        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_HexUIValue, Type: String
        public string RadWideGeneralOwnerSystemID_A37153_HexUIValue
        {
            get
            {
                // Hex text of the value. It exists alongside UIValue because Init() sets
                // ShowHexValue; for 65535 the hex form is FFFF.
                return this.radWideGeneralOwnerSystemID_A37153.HexUIValue;
            }
            set
            {
                // Writing hex text reaches the same field value as the decimal UIValue setter and
                // the int setter.
                this.radWideGeneralOwnerSystemID_A37153.HexUIValue = value;
            }
        }            /// end of public string RadWideGeneralOwnerSystemID_A37153_HexUIValue
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153Min, Type: int
        internal int RadWideGeneralOwnerSystemID_A37153Min
        {
            get
            {
                // Internal lower bound, 0 after Init().
                return this.radWideGeneralOwnerSystemID_A37153.Min;
            }
            set
            {
                // Changing Min here lasts only until Init(producerFields) rebuilds this field,
                // which restores the literal 0.
                this.radWideGeneralOwnerSystemID_A37153.Min = value;
            }
        }            /// end of internal int RadWideGeneralOwnerSystemID_A37153Min
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153Max, Type: int
        internal int RadWideGeneralOwnerSystemID_A37153Max
        {
            get
            {
                // Internal upper bound, 65535 after Init().
                return this.radWideGeneralOwnerSystemID_A37153.Max;
            }
            set
            {
                // A lowered Max, for example 4095, holds until a rebuild restores 65535.
                this.radWideGeneralOwnerSystemID_A37153.Max = value;
            }
        }            /// end of internal int RadWideGeneralOwnerSystemID_A37153Max
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153Step, Type: int
        internal int RadWideGeneralOwnerSystemID_A37153Step
        {
            get
            {
                // Step comes from the field's StepSize. Init() passes none explicitly, so its
                // starting value is the field class's default.
                return this.radWideGeneralOwnerSystemID_A37153.StepSize;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.StepSize = value;
            }
        }            /// end of internal int RadWideGeneralOwnerSystemID_A37153Step



        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_Applicable, Type: Boolean
        public Boolean RadWideGeneralOwnerSystemID_A37153_Applicable
        {
            get
            {
                return this.radWideGeneralOwnerSystemID_A37153.Applicable;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralOwnerSystemID_A37153_Applicable

        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_Valid, Type: Bool
        public Boolean RadWideGeneralOwnerSystemID_A37153_Valid
        {
            get
            {
                return this.radWideGeneralOwnerSystemID_A37153.Valid;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.Valid = value;
            }
        } // end o public Boolean RadWideGeneralOwnerSystemID_A37153_Valid
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_Visible, Type: Bool
        public Boolean RadWideGeneralOwnerSystemID_A37153_Visible
        {
            get
            {
                // Reads Visible; the ASK rule that SetConstraints() stores in IsVisible is a
                // separate property.
                return this.radWideGeneralOwnerSystemID_A37153.Visible;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.Visible = value;
            }
        } // end o public Boolean RadWideGeneralOwnerSystemID_A37153_Visible
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_Editable, Type: Bool
        public Boolean RadWideGeneralOwnerSystemID_A37153_Editable
        {
            get
            {
                return this.radWideGeneralOwnerSystemID_A37153.Editable;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.Editable = value;
            }
        } // end o public Boolean RadWideGeneralOwnerSystemID_A37153_Editable

        //  FieldAccessor: RadWideGeneralOwnerSystemID_A37153_UILabel, Type: String
        internal string RadWideGeneralOwnerSystemID_A37153_UILabel
        {
            get
            {
                return this.radWideGeneralOwnerSystemID_A37153.UIName;
            }
        } // end o string RadWideGeneralOwnerSystemID_A37153_UILabel

        //  FieldAccessor: RadWideGeneralOwnerSystemID_A37153_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralOwnerSystemID_A37153_HiddenStatic
        {
            get
            {
                return this.radWideGeneralOwnerSystemID_A37153.HiddenStatic;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralOwnerSystemID_A37153_HiddenStatic
        //FieldAccessor: RadWideGeneralOwnerSystemID_A37153_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralOwnerSystemID_A37153_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralOwnerSystemID_A37153.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralOwnerSystemID_A37153.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralOwnerSystemID_A37153_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralOwnerSystemID_A37153_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralOwnerSystemID_A37153_HasDiffs
        {
            get
            {
                // Difference flag of the owner system ID.
                return this.radWideGeneralOwnerSystemID_A37153._HasDiffs;
            }
        } // end of RadWideGeneralOwnerSystemID_A37153_HasDiffs 


// end of section Field: RadWideGeneralOwnerSystemID_A37153


        //----------------------- Field BEGIN: RadWideGeneralOwnerWACNID_A38656------------------------------


        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656Value, Type: Int32
        public int RadWideGeneralOwnerWACNID_A38656Value
        {
            get
            {
                // Int value of the WACN within 0 to 1048574. 1048574 still fits easily in an int.
                return this.radWideGeneralOwnerWACNID_A38656.Value;
            }

            set
            {
                // Straight write with no bounds test here.
                this.radWideGeneralOwnerWACNID_A38656.Value = value;
            }
        } // end of public int RadWideGeneralOwnerWACNID_A38656Value
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656 (Class), Type: AcpBusinessLayer.AcpSimpleRangeField
        public AcpBusinessLayer.AcpSimpleRangeField RadWideGeneralOwnerWACNID_A38656
        {
            get
            {
                // Live range field for the WACN.
                return this.radWideGeneralOwnerWACNID_A38656;
            }
        }
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_UIValue, Type: String
        public string RadWideGeneralOwnerWACNID_A38656_UIValue
        {
            get
            {
                // Plain UI text of the WACN value.
                return this.radWideGeneralOwnerWACNID_A38656.UIValue;
            }

            set
            {
                this.radWideGeneralOwnerWACNID_A38656.UIValue = value;
            }
        } /// end of public string RadWideGeneralOwnerWACNID_A38656_UIValue

        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_HexUIValue, Type: String
        public string RadWideGeneralOwnerWACNID_A38656_HexUIValue
        {
            get
            {
                // Hex text; the largest allowed value, 1048574, reads FFFFE in hex.
                return this.radWideGeneralOwnerWACNID_A38656.HexUIValue;
            }
            set
            {
                // Writing hex text sets the same value as the other setters.
                this.radWideGeneralOwnerWACNID_A38656.HexUIValue = value;
            }
        }            /// end of public string RadWideGeneralOwnerWACNID_A38656_HexUIValue
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656Min, Type: int
        internal int RadWideGeneralOwnerWACNID_A38656Min
        {
            get
            {
                // Internal lower bound, 0 after Init().
                return this.radWideGeneralOwnerWACNID_A38656.Min;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.Min = value;
            }
        }            /// end of internal int RadWideGeneralOwnerWACNID_A38656Min
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656Max, Type: int
        internal int RadWideGeneralOwnerWACNID_A38656Max
        {
            get
            {
                // Internal upper bound, 1048574 after Init(); a rebuild restores it.
                return this.radWideGeneralOwnerWACNID_A38656.Max;
            }
            set
            {
                // Raising Max above 1048574 here takes effect only on this object and is lost on a
                // rebuild.
                this.radWideGeneralOwnerWACNID_A38656.Max = value;
            }
        }            /// end of internal int RadWideGeneralOwnerWACNID_A38656Max
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656Step, Type: int
        internal int RadWideGeneralOwnerWACNID_A38656Step
        {
            get
            {
                // StepSize pass-through; Init() gives no explicit step.
                return this.radWideGeneralOwnerWACNID_A38656.StepSize;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.StepSize = value;
            }
        }            /// end of internal int RadWideGeneralOwnerWACNID_A38656Step

        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_Applicable, Type: Boolean
        public Boolean RadWideGeneralOwnerWACNID_A38656_Applicable
        {
            get
            {
                return this.radWideGeneralOwnerWACNID_A38656.Applicable;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralOwnerWACNID_A38656_Applicable

        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_Valid, Type: Bool
        public Boolean RadWideGeneralOwnerWACNID_A38656_Valid
        {
            get
            {
                return this.radWideGeneralOwnerWACNID_A38656.Valid;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.Valid = value;
            }
        } // end o public Boolean RadWideGeneralOwnerWACNID_A38656_Valid
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_Visible, Type: Bool
        public Boolean RadWideGeneralOwnerWACNID_A38656_Visible
        {
            get
            {
                // Reads Visible, while the AWK rule is stored in IsVisible by SetConstraints().
                return this.radWideGeneralOwnerWACNID_A38656.Visible;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.Visible = value;
            }
        } // end o public Boolean RadWideGeneralOwnerWACNID_A38656_Visible
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_Editable, Type: Bool
        public Boolean RadWideGeneralOwnerWACNID_A38656_Editable
        {
            get
            {
                return this.radWideGeneralOwnerWACNID_A38656.Editable;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.Editable = value;
            }
        } // end o public Boolean RadWideGeneralOwnerWACNID_A38656_Editable

        //  FieldAccessor: RadWideGeneralOwnerWACNID_A38656_UILabel, Type: String
        internal string RadWideGeneralOwnerWACNID_A38656_UILabel
        {
            get
            {
                return this.radWideGeneralOwnerWACNID_A38656.UIName;
            }
        } // end o string RadWideGeneralOwnerWACNID_A38656_UILabel

        //  FieldAccessor: RadWideGeneralOwnerWACNID_A38656_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralOwnerWACNID_A38656_HiddenStatic
        {
            get
            {
                return this.radWideGeneralOwnerWACNID_A38656.HiddenStatic;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralOwnerWACNID_A38656_HiddenStatic
        //FieldAccessor: RadWideGeneralOwnerWACNID_A38656_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralOwnerWACNID_A38656_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralOwnerWACNID_A38656.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralOwnerWACNID_A38656.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralOwnerWACNID_A38656_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralOwnerWACNID_A38656_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralOwnerWACNID_A38656_HasDiffs
        {
            get
            {
                // Difference flag of the WACN field.
                return this.radWideGeneralOwnerWACNID_A38656._HasDiffs;
            }
        } // end of RadWideGeneralOwnerWACNID_A38656_HasDiffs 


// end of section Field: RadWideGeneralOwnerWACNID_A38656


        //----------------------- Field BEGIN: RadWideGeneralOwnerAdvancedKeyType_A38663------------------------------


        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663Value, Type: Int32
        public int RadWideGeneralOwnerAdvancedKeyType_A38663Value
        {
            get
            {
                // Int value of the key type list, built with 0 as its first argument.
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.Value;
            }

            set
            {
                // An ordinary Value write. This accessor calls nothing on the dependent WACN and
                // system ID fields; any re-evaluation through the dependent list happens inside
                // the field.
                this.radWideGeneralOwnerAdvancedKeyType_A38663.Value = value;
            }
        } // end of public int RadWideGeneralOwnerAdvancedKeyType_A38663Value
        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_UIValue, Type: String
        public string RadWideGeneralOwnerAdvancedKeyType_A38663_UIValue
        {
            get
            {
                // Text form of the key type entry.
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.UIValue;
            }

            set
            {
                // Writing the text form reaches the same field as the int setter.
                this.radWideGeneralOwnerAdvancedKeyType_A38663.UIValue = value;
            }
        } /// end of public string RadWideGeneralOwnerAdvancedKeyType_A38663_UIValue
        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663 (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadWideGeneralOwnerAdvancedKeyType_A38663
        {
            get
            {
                // Returns the object that holds the registered dependents; after a rebuild it is a
                // new object with none from this class.
                return this.radWideGeneralOwnerAdvancedKeyType_A38663;
            }
        }




        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_Applicable, Type: Boolean
        public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Applicable
        {
            get
            {
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.Applicable;
            }
            set
            {
                this.radWideGeneralOwnerAdvancedKeyType_A38663.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Applicable

        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_Valid, Type: Bool
        public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Valid
        {
            get
            {
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.Valid;
            }
            set
            {
                this.radWideGeneralOwnerAdvancedKeyType_A38663.Valid = value;
            }
        } // end o public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Valid
        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_Visible, Type: Bool
        public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Visible
        {
            get
            {
                // No visibility rule here is attached to the key type itself, only to the fields
                // that depend on it.
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.Visible;
            }
            set
            {
                this.radWideGeneralOwnerAdvancedKeyType_A38663.Visible = value;
            }
        } // end o public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Visible
        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_Editable, Type: Bool
        public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Editable
        {
            get
            {
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.Editable;
            }
            set
            {
                this.radWideGeneralOwnerAdvancedKeyType_A38663.Editable = value;
            }
        } // end o public Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_Editable

        //  FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_UILabel, Type: String
        internal string RadWideGeneralOwnerAdvancedKeyType_A38663_UILabel
        {
            get
            {
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.UIName;
            }
        } // end o string RadWideGeneralOwnerAdvancedKeyType_A38663_UILabel

        //  FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_HiddenStatic
        {
            get
            {
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.HiddenStatic;
            }
            set
            {
                this.radWideGeneralOwnerAdvancedKeyType_A38663.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_HiddenStatic
        //FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralOwnerAdvancedKeyType_A38663.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralOwnerAdvancedKeyType_A38663.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralOwnerAdvancedKeyType_A38663_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralOwnerAdvancedKeyType_A38663_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralOwnerAdvancedKeyType_A38663_HasDiffs
        {
            get
            {
                // Difference flag of the key type alone, not of its dependents.
                return this.radWideGeneralOwnerAdvancedKeyType_A38663._HasDiffs;
            }
        } // end of RadWideGeneralOwnerAdvancedKeyType_A38663_HasDiffs 


// end of section Field: RadWideGeneralOwnerAdvancedKeyType_A38663


        //----------------------- Field BEGIN: RadWideGeneralPskId_44840------------------------------


        // FieldAccessor: RadWideGeneralPskId_44840Value, Type: String
        public string RadWideGeneralPskId_44840Value
        {
            get
            {
                // String value of the PSK ID, string.Empty after Init().
                return this.radWideGeneralPskId_44840.Value;
            }

            set
            {
                this.radWideGeneralPskId_44840.Value = value;
            }
        } // end of public string RadWideGeneralPskId_44840Value
        // FieldAccessor: RadWideGeneralPskId_44840_UIValue, Type: String
        public string RadWideGeneralPskId_44840_UIValue
        {
            get
            {
                // _UIValue reads the same Value, so string fields offer no separate display text
                // here.
                return this.radWideGeneralPskId_44840.Value;
            }

            set
            {
                // Writes Value directly. Whether strings longer than 16 are refused is decided by
                // AcpStringField, not here.
                this.radWideGeneralPskId_44840.Value = value;
            }
        } /// end of public string RadWideGeneralPskId_44840_UIValue
        // FieldAccessor: RadWideGeneralPskId_44840 (Class), Type: AcpBusinessLayer.AcpStringField
        public AcpBusinessLayer.AcpStringField RadWideGeneralPskId_44840
        {
            get
            {
                // Live AcpStringField for the PSK ID.
                return this.radWideGeneralPskId_44840;
            }
        }




        // FieldAccessor: RadWideGeneralPskId_44840_Applicable, Type: Boolean
        public Boolean RadWideGeneralPskId_44840_Applicable
        {
            get
            {
                return this.radWideGeneralPskId_44840.Applicable;
            }
            set
            {
                this.radWideGeneralPskId_44840.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralPskId_44840_Applicable

        // FieldAccessor: RadWideGeneralPskId_44840_Valid, Type: Bool
        public Boolean RadWideGeneralPskId_44840_Valid
        {
            get
            {
                return this.radWideGeneralPskId_44840.Valid;
            }
            set
            {
                this.radWideGeneralPskId_44840.Valid = value;
            }
        } // end o public Boolean RadWideGeneralPskId_44840_Valid
        // FieldAccessor: RadWideGeneralPskId_44840_Visible, Type: Bool
        public Boolean RadWideGeneralPskId_44840_Visible
        {
            get
            {
                return this.radWideGeneralPskId_44840.Visible;
            }
            set
            {
                this.radWideGeneralPskId_44840.Visible = value;
            }
        } // end o public Boolean RadWideGeneralPskId_44840_Visible
        // FieldAccessor: RadWideGeneralPskId_44840_Editable, Type: Bool
        public Boolean RadWideGeneralPskId_44840_Editable
        {
            get
            {
                return this.radWideGeneralPskId_44840.Editable;
            }
            set
            {
                this.radWideGeneralPskId_44840.Editable = value;
            }
        } // end o public Boolean RadWideGeneralPskId_44840_Editable

        //  FieldAccessor: RadWideGeneralPskId_44840_UILabel, Type: String
        internal string RadWideGeneralPskId_44840_UILabel
        {
            get
            {
                return this.radWideGeneralPskId_44840.UIName;
            }
        } // end o string RadWideGeneralPskId_44840_UILabel

        //  FieldAccessor: RadWideGeneralPskId_44840_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralPskId_44840_HiddenStatic
        {
            get
            {
                return this.radWideGeneralPskId_44840.HiddenStatic;
            }
            set
            {
                this.radWideGeneralPskId_44840.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralPskId_44840_HiddenStatic
        //FieldAccessor: RadWideGeneralPskId_44840_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralPskId_44840_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralPskId_44840.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralPskId_44840.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralPskId_44840_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralPskId_44840_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralPskId_44840_HasDiffs
        {
            get
            {
                // Difference flag of the PSK ID.
                return this.radWideGeneralPskId_44840._HasDiffs;
            }
        } // end of RadWideGeneralPskId_44840_HasDiffs 


// end of section Field: RadWideGeneralPskId_44840


        //----------------------- Field BEGIN: RadWideGeneralTlsPsk_44841------------------------------


        // FieldAccessor: RadWideGeneralTlsPsk_44841Value, Type: System.String
        public string RadWideGeneralTlsPsk_44841Value
        {
            get
            {
                // String value of the TLS PSK.
                return this.radWideGeneralTlsPsk_44841.Value;
            }

            set
            {
                this.radWideGeneralTlsPsk_44841.Value = value;
            }
        } // end of public string RadWideGeneralTlsPsk_44841Value
        // FieldAccessor: RadWideGeneralTlsPsk_44841_UIValue, Type: System.String
        public string RadWideGeneralTlsPsk_44841_UIValue
        {
            get
            {
                // Same Value as the accessor above.
                return this.radWideGeneralTlsPsk_44841.Value;
            }

            set
            {
                // A straight write with no length or character check in this accessor.
                this.radWideGeneralTlsPsk_44841.Value = value;
            }
        } /// end of public string RadWideGeneralTlsPsk_44841_UIValue
        // FieldAccessor: RadWideGeneralTlsPsk_44841 (Class), Type: AcpBusinessLayer.AcpStringField
        public AcpBusinessLayer.AcpStringField RadWideGeneralTlsPsk_44841
        {
            get
            {
                // Live AcpStringField for the TLS PSK.
                return this.radWideGeneralTlsPsk_44841;
            }
        }




        // FieldAccessor: RadWideGeneralTlsPsk_44841_Applicable, Type: Boolean
        public Boolean RadWideGeneralTlsPsk_44841_Applicable
        {
            get
            {
                return this.radWideGeneralTlsPsk_44841.Applicable;
            }
            set
            {
                this.radWideGeneralTlsPsk_44841.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralTlsPsk_44841_Applicable

        // FieldAccessor: RadWideGeneralTlsPsk_44841_Valid, Type: Bool
        public Boolean RadWideGeneralTlsPsk_44841_Valid
        {
            get
            {
                return this.radWideGeneralTlsPsk_44841.Valid;
            }
            set
            {
                this.radWideGeneralTlsPsk_44841.Valid = value;
            }
        } // end o public Boolean RadWideGeneralTlsPsk_44841_Valid
        // FieldAccessor: RadWideGeneralTlsPsk_44841_Visible, Type: Bool
        public Boolean RadWideGeneralTlsPsk_44841_Visible
        {
            get
            {
                return this.radWideGeneralTlsPsk_44841.Visible;
            }
            set
            {
                this.radWideGeneralTlsPsk_44841.Visible = value;
            }
        } // end o public Boolean RadWideGeneralTlsPsk_44841_Visible
        // FieldAccessor: RadWideGeneralTlsPsk_44841_Editable, Type: Bool
        public Boolean RadWideGeneralTlsPsk_44841_Editable
        {
            get
            {
                // Editable pass-through; no constraint in this class targets this field.
                return this.radWideGeneralTlsPsk_44841.Editable;
            }
            set
            {
                this.radWideGeneralTlsPsk_44841.Editable = value;
            }
        } // end o public Boolean RadWideGeneralTlsPsk_44841_Editable

        //  FieldAccessor: RadWideGeneralTlsPsk_44841_UILabel, Type: String
        internal string RadWideGeneralTlsPsk_44841_UILabel
        {
            get
            {
                return this.radWideGeneralTlsPsk_44841.UIName;
            }
        } // end o string RadWideGeneralTlsPsk_44841_UILabel

        //  FieldAccessor: RadWideGeneralTlsPsk_44841_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralTlsPsk_44841_HiddenStatic
        {
            get
            {
                return this.radWideGeneralTlsPsk_44841.HiddenStatic;
            }
            set
            {
                this.radWideGeneralTlsPsk_44841.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralTlsPsk_44841_HiddenStatic
        //FieldAccessor: RadWideGeneralTlsPsk_44841_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralTlsPsk_44841_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralTlsPsk_44841.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralTlsPsk_44841.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralTlsPsk_44841_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralTlsPsk_44841_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralTlsPsk_44841_HasDiffs
        {
            get
            {
                // Difference flag of the TLS PSK.
                return this.radWideGeneralTlsPsk_44841._HasDiffs;
            }
        } // end of RadWideGeneralTlsPsk_44841_HasDiffs 


// end of section Field: RadWideGeneralTlsPsk_44841


        //----------------------- Field BEGIN: RadWideGeneralTlsPskPort_44842------------------------------


        // FieldAccessor: RadWideGeneralTlsPskPort_44842Value, Type: Int32
        public int RadWideGeneralTlsPskPort_44842Value
        {
            get
            {
                // Int port value, 8053 after Init().
                return this.radWideGeneralTlsPskPort_44842.Value;
            }

            set
            {
                this.radWideGeneralTlsPskPort_44842.Value = value;
            }
        } // end of public int RadWideGeneralTlsPskPort_44842Value
        // FieldAccessor: RadWideGeneralTlsPskPort_44842_UIValue, Type: Int32
        public int RadWideGeneralTlsPskPort_44842_UIValue
        {
            get
            {
                // Unlike the list and ID range fields, this _UIValue is an int and reads Value
                // directly; there is no text form.
                return this.radWideGeneralTlsPskPort_44842.Value;
            }

            set
            {
                // Same write as the Value setter.
                this.radWideGeneralTlsPskPort_44842.Value = value;
            }
        } /// end of public int RadWideGeneralTlsPskPort_44842_UIValue
        // FieldAccessor: RadWideGeneralTlsPskPort_44842 (Class), Type: AcpBusinessLayer.AcpSimpleRangeField
        public AcpBusinessLayer.AcpSimpleRangeField RadWideGeneralTlsPskPort_44842
        {
            get
            {
                // Live range field for the TLS PSK port.
                return this.radWideGeneralTlsPskPort_44842;
            }
        }
        // FieldAccessor: RadWideGeneralTlsPskPort_44842Min, Type: int
        internal int RadWideGeneralTlsPskPort_44842Min
        {
            get
            {
                // Internal Min, 0 after Init().
                return this.radWideGeneralTlsPskPort_44842.Min;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.Min = value;
            }
        }            /// end of internal int RadWideGeneralTlsPskPort_44842Min
        // FieldAccessor: RadWideGeneralTlsPskPort_44842Max, Type: int
        internal int RadWideGeneralTlsPskPort_44842Max
        {
            get
            {
                // Internal Max, 65535 after Init(); a rebuild restores it.
                return this.radWideGeneralTlsPskPort_44842.Max;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.Max = value;
            }
        }            /// end of internal int RadWideGeneralTlsPskPort_44842Max
        // FieldAccessor: RadWideGeneralTlsPskPort_44842Step, Type: int
        internal int RadWideGeneralTlsPskPort_44842Step
        {
            get
            {
                // StepSize pass-through; no step is given at construction.
                return this.radWideGeneralTlsPskPort_44842.StepSize;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.StepSize = value;
            }
        }            /// end of internal int RadWideGeneralTlsPskPort_44842Step



        // FieldAccessor: RadWideGeneralTlsPskPort_44842_Applicable, Type: Boolean
        public Boolean RadWideGeneralTlsPskPort_44842_Applicable
        {
            get
            {
                return this.radWideGeneralTlsPskPort_44842.Applicable;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralTlsPskPort_44842_Applicable

        // FieldAccessor: RadWideGeneralTlsPskPort_44842_Valid, Type: Bool
        public Boolean RadWideGeneralTlsPskPort_44842_Valid
        {
            get
            {
                return this.radWideGeneralTlsPskPort_44842.Valid;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.Valid = value;
            }
        } // end o public Boolean RadWideGeneralTlsPskPort_44842_Valid
        // FieldAccessor: RadWideGeneralTlsPskPort_44842_Visible, Type: Bool
        public Boolean RadWideGeneralTlsPskPort_44842_Visible
        {
            get
            {
                // Visible pass-through; no visibility rule is set for this port.
                return this.radWideGeneralTlsPskPort_44842.Visible;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.Visible = value;
            }
        } // end o public Boolean RadWideGeneralTlsPskPort_44842_Visible
        // FieldAccessor: RadWideGeneralTlsPskPort_44842_Editable, Type: Bool
        public Boolean RadWideGeneralTlsPskPort_44842_Editable
        {
            get
            {
                return this.radWideGeneralTlsPskPort_44842.Editable;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.Editable = value;
            }
        } // end o public Boolean RadWideGeneralTlsPskPort_44842_Editable

        //  FieldAccessor: RadWideGeneralTlsPskPort_44842_UILabel, Type: String
        internal string RadWideGeneralTlsPskPort_44842_UILabel
        {
            get
            {
                return this.radWideGeneralTlsPskPort_44842.UIName;
            }
        } // end o string RadWideGeneralTlsPskPort_44842_UILabel

        //  FieldAccessor: RadWideGeneralTlsPskPort_44842_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralTlsPskPort_44842_HiddenStatic
        {
            get
            {
                return this.radWideGeneralTlsPskPort_44842.HiddenStatic;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralTlsPskPort_44842_HiddenStatic
        //FieldAccessor: RadWideGeneralTlsPskPort_44842_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralTlsPskPort_44842_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralTlsPskPort_44842.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralTlsPskPort_44842.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralTlsPskPort_44842_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralTlsPskPort_44842_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralTlsPskPort_44842_HasDiffs
        {
            get
            {
                // Difference flag of the TLS PSK port.
                return this.radWideGeneralTlsPskPort_44842._HasDiffs;
            }
        } // end of RadWideGeneralTlsPskPort_44842_HasDiffs 


// end of section Field: RadWideGeneralTlsPskPort_44842


        //----------------------- Field BEGIN: RadWideGeneralDnsSdAddress_44843------------------------------


        // FieldAccessor: RadWideGeneralDnsSdAddress_44843Value, Type: System.String
        public string RadWideGeneralDnsSdAddress_44843Value
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.Value;
            }

            set
            {
                this.radWideGeneralDnsSdAddress_44843.Value = value;
            }
        } // end of public string RadWideGeneralDnsSdAddress_44843Value
        // FieldAccessor: RadWideGeneralDnsSdAddress_44843_UIValue, Type: System.String
        public string RadWideGeneralDnsSdAddress_44843_UIValue
        {
            get
            {
                // Reads the same Value as the accessor above.
                return this.radWideGeneralDnsSdAddress_44843.Value;
            }

            set
            {
                // Writes Value; the limit tied to the final argument 255 is up to AcpStringField.
                this.radWideGeneralDnsSdAddress_44843.Value = value;
            }
        } /// end of public string RadWideGeneralDnsSdAddress_44843_UIValue
        // FieldAccessor: RadWideGeneralDnsSdAddress_44843 (Class), Type: AcpBusinessLayer.AcpStringField
        public AcpBusinessLayer.AcpStringField RadWideGeneralDnsSdAddress_44843
        {
            get
            {
                // Live AcpStringField for the address.
                return this.radWideGeneralDnsSdAddress_44843;
            }
        }




        // FieldAccessor: RadWideGeneralDnsSdAddress_44843_Applicable, Type: Boolean
        public Boolean RadWideGeneralDnsSdAddress_44843_Applicable
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.Applicable;
            }
            set
            {
                this.radWideGeneralDnsSdAddress_44843.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdAddress_44843_Applicable

        // FieldAccessor: RadWideGeneralDnsSdAddress_44843_Valid, Type: Bool
        public Boolean RadWideGeneralDnsSdAddress_44843_Valid
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.Valid;
            }
            set
            {
                this.radWideGeneralDnsSdAddress_44843.Valid = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdAddress_44843_Valid
        // FieldAccessor: RadWideGeneralDnsSdAddress_44843_Visible, Type: Bool
        public Boolean RadWideGeneralDnsSdAddress_44843_Visible
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.Visible;
            }
            set
            {
                this.radWideGeneralDnsSdAddress_44843.Visible = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdAddress_44843_Visible
        // FieldAccessor: RadWideGeneralDnsSdAddress_44843_Editable, Type: Bool
        public Boolean RadWideGeneralDnsSdAddress_44843_Editable
        {
            get
            {
                // Editable pass-through for the address.
                return this.radWideGeneralDnsSdAddress_44843.Editable;
            }
            set
            {
                this.radWideGeneralDnsSdAddress_44843.Editable = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdAddress_44843_Editable

        //  FieldAccessor: RadWideGeneralDnsSdAddress_44843_UILabel, Type: String
        internal string RadWideGeneralDnsSdAddress_44843_UILabel
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.UIName;
            }
        } // end o string RadWideGeneralDnsSdAddress_44843_UILabel

        //  FieldAccessor: RadWideGeneralDnsSdAddress_44843_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralDnsSdAddress_44843_HiddenStatic
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.HiddenStatic;
            }
            set
            {
                this.radWideGeneralDnsSdAddress_44843.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralDnsSdAddress_44843_HiddenStatic
        //FieldAccessor: RadWideGeneralDnsSdAddress_44843_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralDnsSdAddress_44843_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralDnsSdAddress_44843.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralDnsSdAddress_44843.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralDnsSdAddress_44843_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralDnsSdAddress_44843_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralDnsSdAddress_44843_HasDiffs
        {
            get
            {
                // Difference flag of the address field.
                return this.radWideGeneralDnsSdAddress_44843._HasDiffs;
            }
        } // end of RadWideGeneralDnsSdAddress_44843_HasDiffs 


// end of section Field: RadWideGeneralDnsSdAddress_44843


        //----------------------- Field BEGIN: RadWideGeneralDnsSdPort_44844------------------------------


        // FieldAccessor: RadWideGeneralDnsSdPort_44844Value, Type: Int32
        public int RadWideGeneralDnsSdPort_44844Value
        {
            get
            {
                // Int port value, 5353 after Init().
                return this.radWideGeneralDnsSdPort_44844.Value;
            }

            set
            {
                this.radWideGeneralDnsSdPort_44844.Value = value;
            }
        } // end of public int RadWideGeneralDnsSdPort_44844Value
        // FieldAccessor: RadWideGeneralDnsSdPort_44844_UIValue, Type: Int32
        public int RadWideGeneralDnsSdPort_44844_UIValue
        {
            get
            {
                // Int _UIValue that mirrors Value, as for the TLS PSK port.
                return this.radWideGeneralDnsSdPort_44844.Value;
            }

            set
            {
                this.radWideGeneralDnsSdPort_44844.Value = value;
            }
        } /// end of public int RadWideGeneralDnsSdPort_44844_UIValue
        // FieldAccessor: RadWideGeneralDnsSdPort_44844 (Class), Type: AcpBusinessLayer.AcpSimpleRangeField
        public AcpBusinessLayer.AcpSimpleRangeField RadWideGeneralDnsSdPort_44844
        {
            get
            {
                // Live range field for the DNS-SD port.
                return this.radWideGeneralDnsSdPort_44844;
            }
        }
        // FieldAccessor: RadWideGeneralDnsSdPort_44844Min, Type: int
        internal int RadWideGeneralDnsSdPort_44844Min
        {
            get
            {
                // Internal Min, 0 after Init().
                return this.radWideGeneralDnsSdPort_44844.Min;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.Min = value;
            }
        }            /// end of internal int RadWideGeneralDnsSdPort_44844Min
        // FieldAccessor: RadWideGeneralDnsSdPort_44844Max, Type: int
        internal int RadWideGeneralDnsSdPort_44844Max
        {
            get
            {
                // Internal Max, 65535 after Init().
                return this.radWideGeneralDnsSdPort_44844.Max;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.Max = value;
            }
        }            /// end of internal int RadWideGeneralDnsSdPort_44844Max
        // FieldAccessor: RadWideGeneralDnsSdPort_44844Step, Type: int
        internal int RadWideGeneralDnsSdPort_44844Step
        {
            get
            {
                // StepSize pass-through.
                return this.radWideGeneralDnsSdPort_44844.StepSize;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.StepSize = value;
            }
        }            /// end of internal int RadWideGeneralDnsSdPort_44844Step



        // FieldAccessor: RadWideGeneralDnsSdPort_44844_Applicable, Type: Boolean
        public Boolean RadWideGeneralDnsSdPort_44844_Applicable
        {
            get
            {
                return this.radWideGeneralDnsSdPort_44844.Applicable;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdPort_44844_Applicable

        // FieldAccessor: RadWideGeneralDnsSdPort_44844_Valid, Type: Bool
        public Boolean RadWideGeneralDnsSdPort_44844_Valid
        {
            get
            {
                return this.radWideGeneralDnsSdPort_44844.Valid;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.Valid = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdPort_44844_Valid
        // FieldAccessor: RadWideGeneralDnsSdPort_44844_Visible, Type: Bool
        public Boolean RadWideGeneralDnsSdPort_44844_Visible
        {
            get
            {
                // Visible pass-through.
                return this.radWideGeneralDnsSdPort_44844.Visible;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.Visible = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdPort_44844_Visible
        // FieldAccessor: RadWideGeneralDnsSdPort_44844_Editable, Type: Bool
        public Boolean RadWideGeneralDnsSdPort_44844_Editable
        {
            get
            {
                return this.radWideGeneralDnsSdPort_44844.Editable;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.Editable = value;
            }
        } // end o public Boolean RadWideGeneralDnsSdPort_44844_Editable

        //  FieldAccessor: RadWideGeneralDnsSdPort_44844_UILabel, Type: String
        internal string RadWideGeneralDnsSdPort_44844_UILabel
        {
            get
            {
                return this.radWideGeneralDnsSdPort_44844.UIName;
            }
        } // end o string RadWideGeneralDnsSdPort_44844_UILabel

        //  FieldAccessor: RadWideGeneralDnsSdPort_44844_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralDnsSdPort_44844_HiddenStatic
        {
            get
            {
                return this.radWideGeneralDnsSdPort_44844.HiddenStatic;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralDnsSdPort_44844_HiddenStatic
        //FieldAccessor: RadWideGeneralDnsSdPort_44844_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralDnsSdPort_44844_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralDnsSdPort_44844.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralDnsSdPort_44844.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralDnsSdPort_44844_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralDnsSdPort_44844_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralDnsSdPort_44844_HasDiffs
        {
            get
            {
                // Difference flag of the DNS-SD port.
                return this.radWideGeneralDnsSdPort_44844._HasDiffs;
            }
        } // end of RadWideGeneralDnsSdPort_44844_HasDiffs 


// end of section Field: RadWideGeneralDnsSdPort_44844


        //----------------------- Field BEGIN: RadWideGeneralProgrammingPath_44845------------------------------


        // FieldAccessor: RadWideGeneralProgrammingPath_44845Value, Type: Int32
        public int RadWideGeneralProgrammingPath_44845Value
        {
            get
            {
                // Int value of the programming path list, built with 0.
                return this.radWideGeneralProgrammingPath_44845.Value;
            }

            set
            {
                // This setter does not consult the non-editable constraint set in
                // SetConstraints(), so code can still change the value through it.
                this.radWideGeneralProgrammingPath_44845.Value = value;
            }
        } // end of public int RadWideGeneralProgrammingPath_44845Value
        // FieldAccessor: RadWideGeneralProgrammingPath_44845_UIValue, Type: String
        public string RadWideGeneralProgrammingPath_44845_UIValue
        {
            get
            {
                // Text form of the programming path entry.
                return this.radWideGeneralProgrammingPath_44845.UIValue;
            }

            set
            {
                this.radWideGeneralProgrammingPath_44845.UIValue = value;
            }
        } /// end of public string RadWideGeneralProgrammingPath_44845_UIValue
        // FieldAccessor: RadWideGeneralProgrammingPath_44845 (Class), Type: AcpBusinessLayer.AcpListField
        public AcpBusinessLayer.AcpListField RadWideGeneralProgrammingPath_44845
        {
            get
            {
                // Live list field for the programming path.
                return this.radWideGeneralProgrammingPath_44845;
            }
        }




        // FieldAccessor: RadWideGeneralProgrammingPath_44845_Applicable, Type: Boolean
        public Boolean RadWideGeneralProgrammingPath_44845_Applicable
        {
            get
            {
                return this.radWideGeneralProgrammingPath_44845.Applicable;
            }
            set
            {
                this.radWideGeneralProgrammingPath_44845.Applicable = value;
            }
        } // end o public Boolean RadWideGeneralProgrammingPath_44845_Applicable

        // FieldAccessor: RadWideGeneralProgrammingPath_44845_Valid, Type: Bool
        public Boolean RadWideGeneralProgrammingPath_44845_Valid
        {
            get
            {
                return this.radWideGeneralProgrammingPath_44845.Valid;
            }
            set
            {
                this.radWideGeneralProgrammingPath_44845.Valid = value;
            }
        } // end o public Boolean RadWideGeneralProgrammingPath_44845_Valid
        // FieldAccessor: RadWideGeneralProgrammingPath_44845_Visible, Type: Bool
        public Boolean RadWideGeneralProgrammingPath_44845_Visible
        {
            get
            {
                return this.radWideGeneralProgrammingPath_44845.Visible;
            }
            set
            {
                this.radWideGeneralProgrammingPath_44845.Visible = value;
            }
        } // end o public Boolean RadWideGeneralProgrammingPath_44845_Visible
        // FieldAccessor: RadWideGeneralProgrammingPath_44845_Editable, Type: Bool
        public Boolean RadWideGeneralProgrammingPath_44845_Editable
        {
            get
            {
                // Reads Editable, which is distinct from the IsEditable constraint object stored
                // on this field.
                return this.radWideGeneralProgrammingPath_44845.Editable;
            }
            set
            {
                this.radWideGeneralProgrammingPath_44845.Editable = value;
            }
        } // end o public Boolean RadWideGeneralProgrammingPath_44845_Editable

        //  FieldAccessor: RadWideGeneralProgrammingPath_44845_UILabel, Type: String
        internal string RadWideGeneralProgrammingPath_44845_UILabel
        {
            get
            {
                return this.radWideGeneralProgrammingPath_44845.UIName;
            }
        } // end o string RadWideGeneralProgrammingPath_44845_UILabel

        //  FieldAccessor: RadWideGeneralProgrammingPath_44845_HiddenStatic, Type: Bool
        internal Boolean RadWideGeneralProgrammingPath_44845_HiddenStatic
        {
            get
            {
                return this.radWideGeneralProgrammingPath_44845.HiddenStatic;
            }
            set
            {
                this.radWideGeneralProgrammingPath_44845.HiddenStatic = value;
            }
        } // end o Boolean RadWideGeneralProgrammingPath_44845_HiddenStatic
        //FieldAccessor: RadWideGeneralProgrammingPath_44845_HiddenDynamic, Type: Bool
        internal Boolean RadWideGeneralProgrammingPath_44845_HiddenDynamic
        {
            get
            {
                return this.radWideGeneralProgrammingPath_44845.HiddenDynamic;
            }
            set
            {
                this.radWideGeneralProgrammingPath_44845.HiddenDynamic = value;
            }
        } // end o Boolean RadWideGeneralProgrammingPath_44845_HiddenDynamic

        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideGeneralProgrammingPath_44845_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideGeneralProgrammingPath_44845_HasDiffs
        {
            get
            {
                // Difference flag of the programming path.
                return this.radWideGeneralProgrammingPath_44845._HasDiffs;
            }
        } // end of RadWideGeneralProgrammingPath_44845_HasDiffs 


// end of section Field: RadWideGeneralProgrammingPath_44845


        //----------------------- Field BEGIN: RadWideRecentCallListDeleteEnable------------------------------


        // FieldAccessor: RadWideRecentCallListDeleteEnableValue, Type: Boolean
        public Boolean RadWideRecentCallListDeleteEnableValue
        {
            get
            {
                // Boolean value, false after Init().
                return this.radWideRecentCallListDeleteEnable.Value;
            }

            set
            {
                this.radWideRecentCallListDeleteEnable.Value = value;
            }
        } // end of public Boolean RadWideRecentCallListDeleteEnableValue
        // FieldAccessor: RadWideRecentCallListDeleteEnable (Class), Type: AcpBusinessLayer.AcpField<Boolean>
        public AcpBusinessLayer.AcpField<Boolean> RadWideRecentCallListDeleteEnable
        {
            get
            {
                // Live AcpField<Boolean> for the recent-call delete flag.
                return this.radWideRecentCallListDeleteEnable;
            }
        }
        // FieldAccessor: RadWideRecentCallListDeleteEnable_UIValue, Type: Bool
        public Boolean RadWideRecentCallListDeleteEnable_UIValue
        {
            get
            {
                // Boolean _UIValue reads the same Value.
                return this.radWideRecentCallListDeleteEnable.Value;
            }
            set
            {
                // Same write as the Value setter.
                this.radWideRecentCallListDeleteEnable.Value = value;
            }

        } // end o public Boolean RadWideRecentCallListDeleteEnable_UIValue




        // FieldAccessor: RadWideRecentCallListDeleteEnable_Applicable, Type: Boolean
        public Boolean RadWideRecentCallListDeleteEnable_Applicable
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.Applicable;
            }
            set
            {
                this.radWideRecentCallListDeleteEnable.Applicable = value;
            }
        } // end o public Boolean RadWideRecentCallListDeleteEnable_Applicable

        // FieldAccessor: RadWideRecentCallListDeleteEnable_Valid, Type: Bool
        public Boolean RadWideRecentCallListDeleteEnable_Valid
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.Valid;
            }
            set
            {
                this.radWideRecentCallListDeleteEnable.Valid = value;
            }
        } // end o public Boolean RadWideRecentCallListDeleteEnable_Valid
        // FieldAccessor: RadWideRecentCallListDeleteEnable_Visible, Type: Bool
        public Boolean RadWideRecentCallListDeleteEnable_Visible
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.Visible;
            }
            set
            {
                this.radWideRecentCallListDeleteEnable.Visible = value;
            }
        } // end o public Boolean RadWideRecentCallListDeleteEnable_Visible
        // FieldAccessor: RadWideRecentCallListDeleteEnable_Editable, Type: Bool
        public Boolean RadWideRecentCallListDeleteEnable_Editable
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.Editable;
            }
            set
            {
                this.radWideRecentCallListDeleteEnable.Editable = value;
            }
        } // end o public Boolean RadWideRecentCallListDeleteEnable_Editable

        //  FieldAccessor: RadWideRecentCallListDeleteEnable_UILabel, Type: String
        internal string RadWideRecentCallListDeleteEnable_UILabel
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.UIName;
            }
        } // end o string RadWideRecentCallListDeleteEnable_UILabel

        //  FieldAccessor: RadWideRecentCallListDeleteEnable_HiddenStatic, Type: Bool
        internal Boolean RadWideRecentCallListDeleteEnable_HiddenStatic
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.HiddenStatic;
            }
            set
            {
                this.radWideRecentCallListDeleteEnable.HiddenStatic = value;
            }
        } // end o Boolean RadWideRecentCallListDeleteEnable_HiddenStatic
        //FieldAccessor: RadWideRecentCallListDeleteEnable_HiddenDynamic, Type: Bool
        internal Boolean RadWideRecentCallListDeleteEnable_HiddenDynamic
        {
            get
            {
                return this.radWideRecentCallListDeleteEnable.HiddenDynamic;
            }
            set
            {
                this.radWideRecentCallListDeleteEnable.HiddenDynamic = value;
            }
        } // end o Boolean RadWideRecentCallListDeleteEnable_HiddenDynamic
        //-------------------------------------------------------------------------------------    
        // FieldAccessor: RadWideRecentCallListDeleteEnable_HasDiffs, Type: BOOL            
        //--------------------------------------------------------------------------------------
        public bool RadWideRecentCallListDeleteEnable_HasDiffs
        {
            get
            {
                // Difference flag of the recent-call delete flag, the last field of the section.
                return this.radWideRecentCallListDeleteEnable._HasDiffs;
            }
        } // end of RadWideRecentCallListDeleteEnable_HasDiffs 


        /// <summary>
        /// Private helper that looks up another feature's recordset by id through the parent
        /// recordset's container document. It returns null when either link is missing, so a caller
        /// must handle a null result.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
	        SeldeTro.IAcpRecordset retRecset = null;
	        // The && short-circuits, so ContainerDoc is never read when ParentRecset is null.
	        if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
	        {
		        // Delegates the lookup. What an unknown id yields is decided by
		        // ContainerDoc.GetFeature.
		        retRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
	        }
	        // Still null here if either check failed.
	        return retRecset;
        }

}
}
