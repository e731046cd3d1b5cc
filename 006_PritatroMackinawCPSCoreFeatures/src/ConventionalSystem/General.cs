/*
 * Holds the General settings section of a conventional system record as twenty-six framework field
 * objects, each built with a default, a name string, a resource label and, for numeric fields,
 * bounds and sometimes a value converter. Init builds every field, and Init(producerFields)
 * rebuilds only the named ones during a drop operation; both then stamp the section name, Id and
 * transfer order. PopulateReferences points the two record-reference fields at recordsets,
 * SetConstraints attaches visibility, validity, applicability, editability and value-setter
 * delegates, and SetupDependencies registers which fields depend on which, across this section,
 * the parent's Labtool and other features. The long tail of properties forwards each field's
 * state.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Resources;
using System.Security.AccessControl;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    /// <summary>
    /// Marked serializable to go with the protected (SerializationInfo, StreamingContext)
    /// constructor below; runtime serialization of this type needs both the attribute and that
    /// constructor.
    /// </summary>
    [Serializable()]
    public class General : FeatureSection
    {
        /// <summary>
        /// Change pre-timer with ACK preambles to 2.5ms accuracy.
        /// </summary>
        AcpRangeField<int, string> cnvSysGeneralAckPretimems_A7393;
        /// <summary>
        /// Change pre-timer without ACK preambles to 2.5ms accuracy.
        /// </summary>
        AcpRangeField<int, string> cnvSysGeneralInterPacketTimems_A8312;
        /// <summary>
        /// Manage Push-To-Talk ID.
        /// </summary>
        AcpListField cnvSysGeneralPTTID_A8427;
        /// <summary>
        /// Adjusts the amount of time a radio transmits before transmit interrupt.
        /// </summary>
        AcpSimpleRangeField cnvSysGeneralLimitedPatiencesec_A8433;
        /// <summary>
        /// Range field to set a user configurable number of MDC preambles.
        /// </summary>
        AcpSimpleRangeField cnvSysGeneralPreambles_A8731;
        /// <summary>
        /// Change pre-timer to 2.5ms accuracy.
        /// </summary>
        AcpRangeField<int, string> cnvSysGeneralRepeaterAccessPretimems_A8741;
        /// <summary>
        /// Manage the MDC primary ID.
        /// </summary>
        AcpRangeField<int, string> cnvSysGeneralMDCPrimaryID_A8744;
        /// <summary>
        /// sidetones feature selection
        /// </summary>
        AcpListField cnvSysGeneralSidetones_A8774;
        /// <summary>
        /// This feature manages the MDC secondary ID.
        /// </summary>
        AcpRangeField<int, string> cnvSysGeneralSecondaryID_A9065;
        /// <summary>
        /// The value of the total preamble time in milliseconds. When this parameter is set to override (use gui logic) the quantity of preambles is calculated to be equal to or greater
        /// than the pretime value programmed into the radio. This parameter is valid for MDC system types only.
        /// </summary>
        AcpSimpleRangeField cnvSysGeneralSystemPretimems2_A9246;
        /// <summary>
        /// System wide talkgroup hang time.
        /// </summary>
        AcpRangeField<int, string> astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279;
        /// <summary>
        /// Feature control is used to manage the existing MDC variable ID option available.
        /// </summary>
        AcpRangeField<int, string> cnvSysGeneralVariableID_A9612;
        /// <summary>
        /// Define the conventional system type as Standard or RSI.
        /// </summary>
        AcpListField cnvSysGeneralSystemType_A13262;
        /// <summary>
        /// Data profile selection feature
        /// </summary>
        AcpRecRefField cnvSysGeneralDataProfileSelection_A13266;
        /// <summary>
        /// Emergency Profile Selection
        /// </summary>
        AcpRecRefField cnvSysGeneralEmergencyProfileSelection_A19421;
        /// <summary>
        /// This feature manages the Preamble Enable check box.
        /// </summary>
        AcpField<bool> cnvSysLabtoolPreambleEnable_A19576;
        /// <summary>
        /// Feature to manage MDC conventional system.
        /// </summary>
        AcpKeyField cnvSysGeneralKeyofConventionalSystem_A20482;
        /// <summary>
        /// Describe the system configuration as the group number the radio belongs to.
        /// </summary>
        AcpSimpleRangeField cnvSysGeneralSystemGroupNumber_A21960;
        /// <summary>
        /// This feature is a feature complement to the Preamble Length Labtool feature.
        /// </summary>
        AcpSimpleRangeField cnvSysGeneralPreambleLength_A8721;
        /// <summary>
        /// IND ID
        /// </summary>
        AcpSimpleRangeField cnvSysGeneralIndividualID_A8287;
        /// <summary>
        /// System key present, to be accessed from RMC (used by RMC).
        /// </summary>
        AcpField<bool> cnvSysGeneralSystemKeyPresent_A40120;
        /// <summary>
        /// Home WACN ID
        /// </summary>
        AcpCustomRangeField cnvSysGeneralHomeWACNID_A40121;
        /// <summary>
        /// Provide a custom range for the System ID.
        /// </summary>
        AcpCustomRangeField cnvSysGeneralSystemID_A40122;
        /// <summary>
        /// Enable additional MDC primary IDs
        /// </summary>
        AcpField<bool> cnvSysGeneralAdditionalMDCPID_A41761;
        /// <summary>
        /// Use this feature to identify and manage the RSI mode conventional Analog and 900 DMR systems.
        /// </summary>
        AcpField<bool> convConfigConvSystemFeatRSISys_A41838;
        /// <summary>
        /// CourtesyTone
        /// </summary>
        AcpField<bool> cnvSysGeneralCourtesyTone_43584;
        /// <summary>
        /// Creates a fresh section under its parent node and fills every field with defaults
        /// through Init. Record references, constraint delegates and dependency links are not
        /// attached by this constructor; PopulateReferences, SetConstraints and SetupDependencies
        /// supply them.
        /// </summary>
        public General(FeatureNode parent) :
            base(parent)
        {
            // Runs in the constructor body, so base(parent) has completed first; every field
            // constructor in Init receives this section as its owner.
            Init();
        }
        /// <summary>
        /// Deserialization path: the base constructor reads the serialized state, and Init is not
        /// called here, so this constructor does not recreate the field objects with their
        /// defaults.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        /// <summary>
        /// Builds all twenty-six fields, replacing any field objects that already exist, then
        /// stamps the section identity. Each statement line follows one pattern: construct the
        /// field, then set DifferentiatedUserView and DataTransferOrder, and for numeric fields
        /// ShowHexValue or other display flags. The name string passed to each constructor is the
        /// one Init(producerFields) matches against. If one side is renamed without the other, that
        /// field is no longer rebuilt on a drop.
        /// </summary>
        public override void Init()
        {
            // Ack pretime: default 37, bounds 1 to 255, trailing argument 2, its own
            // UnpackAndpackPretimeAndPreambles converter instance and the RadioManagement view
            // tag. It is one of four fields whose ValueSetter in SetConstraints is
            // conSetNumberOfPreamblesRac.
            cnvSysGeneralAckPretimems_A7393 = new AcpRangeField<int, string>(37, new UnpackAndpackPretimeAndPreambles(), this, "CnvSysGeneralAckPretimems_A7393", AcgResources.ID_MDCACKPRETIMEMS, 1, 255, 2); cnvSysGeneralAckPretimems_A7393.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralAckPretimems_A7393.DataTransferOrder = 38; cnvSysGeneralAckPretimems_A7393.ShowHexValue = false;
            // Inter-packet time has the same bounds, trailing argument and converter type as the
            // ack pretime, with default 5. Each pretime field gets a new converter object instead
            // of sharing one.
            cnvSysGeneralInterPacketTimems_A8312 = new AcpRangeField<int, string>(5, new UnpackAndpackPretimeAndPreambles(), this, "CnvSysGeneralInterPacketTimems_A8312", AcgResources.ID_INTERPACKETTIMEMS, 1, 255, 2); cnvSysGeneralInterPacketTimems_A8312.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralInterPacketTimems_A8312.DataTransferOrder = 44; cnvSysGeneralInterPacketTimems_A8312.ShowHexValue = false;
            // PTT ID list field starts at 0 with choices from
            // LOVs.CnvSysGeneralPTTID_A8427LovStrs. List fields take no bounds and set no
            // ShowHexValue. Sidetones and courtesy tone are later registered as its dependents.
            cnvSysGeneralPTTID_A8427 = new AcpListField(0, this, "CnvSysGeneralPTTID_A8427", AcgResources.ID_PTTID, LOVs.CnvSysGeneralPTTID_A8427LovStrs); cnvSysGeneralPTTID_A8427.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralPTTID_A8427.DataTransferOrder = 11;
            // Limited patience is the only simple range field here that passes a resource,
            // AcgResources.ID_INFINITE, in the slot where the others pass null. Its default 53
            // sits inside the 0 to 255 bounds, and it carries the Both view tag.
            cnvSysGeneralLimitedPatiencesec_A8433 = new AcpSimpleRangeField(53, this, "CnvSysGeneralLimitedPatiencesec_A8433", AcgResources.ID_LIMITEDPATIENCESEC, 0, 255, AcgResources.ID_INFINITE, null, 0, 1); cnvSysGeneralLimitedPatiencesec_A8433.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralLimitedPatiencesec_A8433.DataTransferOrder = 63; cnvSysGeneralLimitedPatiencesec_A8433.ShowHexValue = false;
            // Preambles count: default 1, bounds 0 to 255. It has no ValueSetter of its own.
            // SetupDependencies registers the ack pretime, inter-packet time, repeater access
            // pretime and preamble enable fields as its dependents.
            cnvSysGeneralPreambles_A8731 = new AcpSimpleRangeField(1, this, "CnvSysGeneralPreambles_A8731", AcgResources.ID_PREAMBLES, 0, 255, null, null, 0, 1); cnvSysGeneralPreambles_A8731.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralPreambles_A8731.DataTransferOrder = 57; cnvSysGeneralPreambles_A8731.ShowHexValue = false;
            // Repeater access pretime mirrors the ack pretime construction with default 9 and
            // transfer order 10, lower than the other two pretime fields (38 and 44).
            cnvSysGeneralRepeaterAccessPretimems_A8741 = new AcpRangeField<int, string>(9, new UnpackAndpackPretimeAndPreambles(), this, "CnvSysGeneralRepeaterAccessPretimems_A8741", AcgResources.ID_REPEATERACCESSPRETIMEMS, 1, 255, 2); cnvSysGeneralRepeaterAccessPretimems_A8741.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralRepeaterAccessPretimems_A8741.DataTransferOrder = 10; cnvSysGeneralRepeaterAccessPretimems_A8741.ShowHexValue = false;
            // MDC primary ID holds a decimal int between 1 and 65534 and is built with an
            // UnpackDecToHexPackHexToDec converter. ShowHexValue stays false, and unlike the four
            // hex-display fields it gets no HexUIValue property further down.
            cnvSysGeneralMDCPrimaryID_A8744 = new AcpRangeField<int, string>(1, new UnpackDecToHexPackHexToDec(), this, "CnvSysGeneralMDCPrimaryID_A8744", AcgResources.ID_MDCPRIMARYIDHEX, 1, 65534, 1); cnvSysGeneralMDCPrimaryID_A8744.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralMDCPrimaryID_A8744.DataTransferOrder = 75; cnvSysGeneralMDCPrimaryID_A8744.ShowHexValue = false;
            // Sidetones list defaults to 0 of its own string table. Its applicability comes from a
            // PTT ID constraint, which is why SetupDependencies makes the PTT ID field one of its
            // sources.
            cnvSysGeneralSidetones_A8774 = new AcpListField(0, this, "CnvSysGeneralSidetones_A8774", AcgResources.ID_SIDETONES, LOVs.CnvSysGeneralSidetones_A8774LovStrs); cnvSysGeneralSidetones_A8774.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSidetones_A8774.DataTransferOrder = 32;
            // Secondary ID uses the same converter type as the primary ID, with default 0, lower
            // bound 0 instead of 1, and upper bound 250539758.
            cnvSysGeneralSecondaryID_A9065 = new AcpRangeField<int, string>(0, new UnpackDecToHexPackHexToDec(), this, "CnvSysGeneralSecondaryID_A9065", AcgResources.ID_SECONDARYIDHEX, 0, 250539758, 1); cnvSysGeneralSecondaryID_A9065.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSecondaryID_A9065.DataTransferOrder = 33; cnvSysGeneralSecondaryID_A9065.ShowHexValue = false;
            // System pretime: default 10 within 0 to 127. Its last argument is 50 where every
            // other simple range field passes 1. Its ValueSetter is
            // ConSetTotalPretimeAndNumberOfPreamblesSys, not the conSetNumberOfPreamblesRac setter
            // shared by the pretime range fields.
            cnvSysGeneralSystemPretimems2_A9246 = new AcpSimpleRangeField(10, this, "CnvSysGeneralSystemPretimems2_A9246", AcgResources.ID_MDCSYSTEMPRETIMEMS, 0, 127, null, null, 0, 50); cnvSysGeneralSystemPretimems2_A9246.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemPretimems2_A9246.DataTransferOrder = 49; cnvSysGeneralSystemPretimems2_A9246.ShowHexValue = false;
            // Talkgroup hang time uses an UnpackAndpackRangeValueToLogicalIndexForTlkHangTime
            // converter over bounds 0 to 255, with default 0 and the Both view tag.
            astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279 = new AcpRangeField<int, string>(0, new UnpackAndpackRangeValueToLogicalIndexForTlkHangTime(), this, "AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279", AcgResources.ID_SYSTEMWIDETALKGROUPHANGTIMESEC, 0, 255, 1); astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.DataTransferOrder = 36; astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.ShowHexValue = false;
            // Variable ID: decimal 0 to 3822 through the dec/hex converter type. Its applicability
            // delegate reads the additional MDC ID checkbox, and that checkbox is registered as
            // one of its sources.
            cnvSysGeneralVariableID_A9612 = new AcpRangeField<int, string>(0, new UnpackDecToHexPackHexToDec(), this, "CnvSysGeneralVariableID_A9612", AcgResources.ID_VARIABLEIDHEX, 0, 3822, 1); cnvSysGeneralVariableID_A9612.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralVariableID_A9612.DataTransferOrder = 80; cnvSysGeneralVariableID_A9612.ShowHexValue = false;
            // System type is the hub of this section: transfer order 1 and EvaluateRecRefs set.
            // SetupDependencies registers almost every other field as its dependent, so a change
            // here reaches most of the section.
            cnvSysGeneralSystemType_A13262 = new AcpListField(0, this, "CnvSysGeneralSystemType_A13262", AcgResources.ID_SYSTEMTYPE, LOVs.CnvSysGeneralSystemType_A13262LovStrs); cnvSysGeneralSystemType_A13262.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemType_A13262.DataTransferOrder = 1; cnvSysGeneralSystemType_A13262.EvaluateRecRefs = true;
            // Data profile reference field. The parallel arrays pair the extra label
            // ID_DATADISABLED with value 0, one label per value. The recordset it refers to is
            // attached later, in PopulateReferences. It is one of five fields with EvaluateRecRefs
            // set.
            cnvSysGeneralDataProfileSelection_A13266 = new AcpRecRefField(this, "CnvSysGeneralDataProfileSelection_A13266", AcgResources.ID_DATAPROFILESELECTION, new string[] { AcgResources.ID_DATADISABLED }, new int[] { 0 }, true, false); cnvSysGeneralDataProfileSelection_A13266.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralDataProfileSelection_A13266.DataTransferOrder = 3; cnvSysGeneralDataProfileSelection_A13266.EvaluateRecRefs = true;
            // Emergency profile reference field follows the same pattern, pairing
            // ID_EMERGENCYTXDISABLED_1 with 0. It uses the Studio view tag, where the data profile
            // field uses RadioManagement.
            cnvSysGeneralEmergencyProfileSelection_A19421 = new AcpRecRefField(this, "CnvSysGeneralEmergencyProfileSelection_A19421", AcgResources.ID_EMERGENCYPROFILESELECTION, new string[] { AcgResources.ID_EMERGENCYTXDISABLED_1 }, new int[] { 0 }, true, false); cnvSysGeneralEmergencyProfileSelection_A19421.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralEmergencyProfileSelection_A19421.DataTransferOrder = 14; cnvSysGeneralEmergencyProfileSelection_A19421.EvaluateRecRefs = true;
            // Preamble enable defaults to false and belongs to this section. It shares
            // conSetNumberOfPreamblesRac as ValueSetter with the three pretime range fields and
            // appears in each of their dependency sets.
            cnvSysLabtoolPreambleEnable_A19576 = new AcpField<bool>(false, this, "CnvSysLabtoolPreambleEnable_A19576", AcgResources.ID_PREAMBLEENABLE); cnvSysLabtoolPreambleEnable_A19576.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysLabtoolPreambleEnable_A19576.DataTransferOrder = 15;
            // Key field holding the conventional system name, built with argument 14.
            // SetConstraints and SetupDependencies give it no delegate and no dependency link. Its
            // Value property trims input and ignores empty input.
            cnvSysGeneralKeyofConventionalSystem_A20482 = new AcpKeyField(this, "CnvSysGeneralKeyofConventionalSystem_A20482", AcgResources.ID_CONVENTIONALSYSTEMNAME, 14); cnvSysGeneralKeyofConventionalSystem_A20482.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralKeyofConventionalSystem_A20482.DataTransferOrder = 16;
            // System group number: default 1 within 1 to 65535 with ShowHexValue true. It is one
            // of the four fields that also expose a HexUIValue property.
            cnvSysGeneralSystemGroupNumber_A21960 = new AcpSimpleRangeField(1, this, "CnvSysGeneralSystemGroupNumber_A21960", AcgResources.ID_SYSTEMGROUPNUMBER, 1, 65535, null, null, 0, 1); cnvSysGeneralSystemGroupNumber_A21960.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemGroupNumber_A21960.DataTransferOrder = 17; cnvSysGeneralSystemGroupNumber_A21960.ShowHexValue = true;
            // Preamble length defaults to 80 within 0 to 1275. Its visibility delegate is
            // ConSystemTypeIsAstroOrDVRS, while the preambles count above uses the MDC test.
            cnvSysGeneralPreambleLength_A8721 = new AcpSimpleRangeField(80, this, "CnvSysGeneralPreambleLength_A8721", AcgResources.ID_PREAMBLELENGTH, 0, 1275, null, null, 0, 1); cnvSysGeneralPreambleLength_A8721.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralPreambleLength_A8721.DataTransferOrder = 30; cnvSysGeneralPreambleLength_A8721.ShowHexValue = false;
            // Individual ID: default 1 within 1 to 16777211, hex display on. SetConstraints adds
            // ConIndividualIDRangeCheck as IsValid on top of these constructor bounds.
            cnvSysGeneralIndividualID_A8287 = new AcpSimpleRangeField(1, this, "CnvSysGeneralIndividualID_A8287", AcgResources.ID_INDIVIDUALID, 1, 16777211, null, null, 0, 1); cnvSysGeneralIndividualID_A8287.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralIndividualID_A8287.DataTransferOrder = 28; cnvSysGeneralIndividualID_A8287.ShowHexValue = true;
            // System key present defaults to true and is the only field marked IgnoreOnCompare. It
            // uses the WdViewOnlyHidden view tag and transfer order -1, and SetConstraints makes
            // it non-editable.
            cnvSysGeneralSystemKeyPresent_A40120 = new AcpField<bool>(true, this, "CnvSysGeneralSystemKeyPresent_A40120", AcgResources.ID_SYSTEMKEYPRESENT); cnvSysGeneralSystemKeyPresent_A40120.IgnoreOnCompare = true; cnvSysGeneralSystemKeyPresent_A40120.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.WdViewOnlyHidden; cnvSysGeneralSystemKeyPresent_A40120.DataTransferOrder = -1;
            // Home WACN ID is a custom range field over 0 to 1048574 with transfer order 204, and
            // with both hex display and leading zeros enabled.
            cnvSysGeneralHomeWACNID_A40121 = new AcpCustomRangeField(0, this, "CnvSysGeneralHomeWACNID_A40121", AcgResources.ID_HOMEWACNID, 0, 1048574, 1, null, null); cnvSysGeneralHomeWACNID_A40121.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralHomeWACNID_A40121.DataTransferOrder = 204; cnvSysGeneralHomeWACNID_A40121.ShowHexValue = true; cnvSysGeneralHomeWACNID_A40121.ShowLeadingZeros = true;
            // System ID is built like the WACN ID, with bounds 0 to 4094 and transfer order 205.
            // Both get their visibility from the ConSystemTypeIsDVRS delegate.
            cnvSysGeneralSystemID_A40122 = new AcpCustomRangeField(0, this, "CnvSysGeneralSystemID_A40122", AcgResources.ID_SYSTEMID, 0, 4094, 1, null, null); cnvSysGeneralSystemID_A40122.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemID_A40122.DataTransferOrder = 205; cnvSysGeneralSystemID_A40122.ShowHexValue = true; cnvSysGeneralSystemID_A40122.ShowLeadingZeros = true;
            // Additional MDC primary ID checkbox defaults to false with EvaluateRecRefs set. It is
            // a dependency source for the primary ID, the variable ID and a field in the MDC OTAR
            // feature.
            cnvSysGeneralAdditionalMDCPID_A41761 = new AcpField<bool>(false, this, "CnvSysGeneralAdditionalMDCPID_A41761", AcgResources.ID_EXPANDEDMDCIDRANGE); cnvSysGeneralAdditionalMDCPID_A41761.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralAdditionalMDCPID_A41761.DataTransferOrder = 70; cnvSysGeneralAdditionalMDCPID_A41761.EvaluateRecRefs = true;
            // RSI checkbox defaults to false, with transfer order 2 and EvaluateRecRefs set.
            // SetupDependencies registers it and the system type as dependents of each other, and
            // both share the ConSetValueFalseOnRSISystem value setter.
            convConfigConvSystemFeatRSISys_A41838 = new AcpField<bool>(false, this, "ConvConfigConvSystemFeatRSISys_A41838", AcgResources.ID_REMOTESITEINTERFACESYSTEM); convConfigConvSystemFeatRSISys_A41838.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; convConfigConvSystemFeatRSISys_A41838.DataTransferOrder = 2; convConfigConvSystemFeatRSISys_A41838.EvaluateRecRefs = true;
            // Courtesy tone: boolean defaulting to false, transfer order 103. Its name string has
            // no A before the number, and Init(producerFields) matches that exact spelling.
            cnvSysGeneralCourtesyTone_43584 = new AcpField<bool>(false, this, "CnvSysGeneralCourtesyTone_43584", AcgResources.ID_COURTESYTONE); cnvSysGeneralCourtesyTone_43584.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralCourtesyTone_43584.DataTransferOrder = 103;
            // Section identity is stamped after the fields: name General, Id 10118, label
            // ID_GENERAL and section transfer order 2. The same four assignments close
            // Init(producerFields) and must stay in step with these.
            this.FeatureSectionName = @"General";
            this.Id = 10118;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 2;
        }
        /// <summary>
        /// Partial re-initialization during a drop operation. Each field whose name string is in
        /// producerFields is rebuilt with its default, and every other field object stays as it is.
        /// List&lt;string&gt;.Contains compares ordinally and case-sensitively, so the list entries
        /// must match the constructor name strings exactly.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions must hold. Outside a drop operation, or with a null list, no field
            // is touched and only the section identity below is reset. An empty list passes this
            // test but rebuilds nothing.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields!=null)
            {
                // Example: with producerFields holding only CnvSysGeneralAckPretimems_A7393, this
                // block replaces the ack pretime field with a new one at default 37, and the other
                // twenty-five fields keep their objects and values. Range constructors in this
                // path take fewer arguments than in Init, without the explicit bounds and trailing
                // argument. SetConstraints and SetupDependencies made their assignments on the
                // replaced objects, and this method does not repeat them.
                if(producerFields.Contains("CnvSysGeneralAckPretimems_A7393"))
                {
                    cnvSysGeneralAckPretimems_A7393 = new AcpRangeField<int, string>(37, new UnpackAndpackPretimeAndPreambles(), this, "CnvSysGeneralAckPretimems_A7393", AcgResources.ID_MDCACKPRETIMEMS); cnvSysGeneralAckPretimems_A7393.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralAckPretimems_A7393.DataTransferOrder = 38; cnvSysGeneralAckPretimems_A7393.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralInterPacketTimems_A8312"))
                {
                    cnvSysGeneralInterPacketTimems_A8312 = new AcpRangeField<int, string>(5, new UnpackAndpackPretimeAndPreambles(), this, "CnvSysGeneralInterPacketTimems_A8312", AcgResources.ID_INTERPACKETTIMEMS); cnvSysGeneralInterPacketTimems_A8312.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralInterPacketTimems_A8312.DataTransferOrder = 44; cnvSysGeneralInterPacketTimems_A8312.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralPTTID_A8427"))
                {
                    cnvSysGeneralPTTID_A8427 = new AcpListField(0, this, "CnvSysGeneralPTTID_A8427", AcgResources.ID_PTTID, LOVs.CnvSysGeneralPTTID_A8427LovStrs); cnvSysGeneralPTTID_A8427.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralPTTID_A8427.DataTransferOrder = 11;
                }
                if(producerFields.Contains("CnvSysGeneralLimitedPatiencesec_A8433"))
                {
                    // Limited patience here keeps the ID_INFINITE resource argument, but the 0 to
                    // 255 bounds passed in Init are not given.
                    cnvSysGeneralLimitedPatiencesec_A8433 = new AcpSimpleRangeField(53, this, "CnvSysGeneralLimitedPatiencesec_A8433", AcgResources.ID_LIMITEDPATIENCESEC, AcgResources.ID_INFINITE, null, 0, 1); cnvSysGeneralLimitedPatiencesec_A8433.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralLimitedPatiencesec_A8433.DataTransferOrder = 63; cnvSysGeneralLimitedPatiencesec_A8433.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralPreambles_A8731"))
                {
                    cnvSysGeneralPreambles_A8731 = new AcpSimpleRangeField(1, this, "CnvSysGeneralPreambles_A8731", AcgResources.ID_PREAMBLES, null, null, 0, 1); cnvSysGeneralPreambles_A8731.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralPreambles_A8731.DataTransferOrder = 57; cnvSysGeneralPreambles_A8731.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralRepeaterAccessPretimems_A8741"))
                {
                    cnvSysGeneralRepeaterAccessPretimems_A8741 = new AcpRangeField<int, string>(9, new UnpackAndpackPretimeAndPreambles(), this, "CnvSysGeneralRepeaterAccessPretimems_A8741", AcgResources.ID_REPEATERACCESSPRETIMEMS); cnvSysGeneralRepeaterAccessPretimems_A8741.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralRepeaterAccessPretimems_A8741.DataTransferOrder = 10; cnvSysGeneralRepeaterAccessPretimems_A8741.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralMDCPrimaryID_A8744"))
                {
                    cnvSysGeneralMDCPrimaryID_A8744 = new AcpRangeField<int, string>(1, new UnpackDecToHexPackHexToDec(), this, "CnvSysGeneralMDCPrimaryID_A8744", AcgResources.ID_MDCPRIMARYIDHEX); cnvSysGeneralMDCPrimaryID_A8744.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralMDCPrimaryID_A8744.DataTransferOrder = 75; cnvSysGeneralMDCPrimaryID_A8744.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralSidetones_A8774"))
                {
                    cnvSysGeneralSidetones_A8774 = new AcpListField(0, this, "CnvSysGeneralSidetones_A8774", AcgResources.ID_SIDETONES, LOVs.CnvSysGeneralSidetones_A8774LovStrs); cnvSysGeneralSidetones_A8774.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSidetones_A8774.DataTransferOrder = 32;
                }
                if(producerFields.Contains("CnvSysGeneralSecondaryID_A9065"))
                {
                    cnvSysGeneralSecondaryID_A9065 = new AcpRangeField<int, string>(0, new UnpackDecToHexPackHexToDec(), this, "CnvSysGeneralSecondaryID_A9065", AcgResources.ID_SECONDARYIDHEX); cnvSysGeneralSecondaryID_A9065.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSecondaryID_A9065.DataTransferOrder = 33; cnvSysGeneralSecondaryID_A9065.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralSystemPretimems2_A9246"))
                {
                    // System pretime in this path keeps its final 50 argument but not the 0 to 127
                    // bounds.
                    cnvSysGeneralSystemPretimems2_A9246 = new AcpSimpleRangeField(10, this, "CnvSysGeneralSystemPretimems2_A9246", AcgResources.ID_MDCSYSTEMPRETIMEMS, null, null, 0, 50); cnvSysGeneralSystemPretimems2_A9246.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemPretimems2_A9246.DataTransferOrder = 49; cnvSysGeneralSystemPretimems2_A9246.ShowHexValue = false;
                }
                if(producerFields.Contains("AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279"))
                {
                    astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279 = new AcpRangeField<int, string>(0, new UnpackAndpackRangeValueToLogicalIndexForTlkHangTime(), this, "AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279", AcgResources.ID_SYSTEMWIDETALKGROUPHANGTIMESEC); astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.DataTransferOrder = 36; astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralVariableID_A9612"))
                {
                    cnvSysGeneralVariableID_A9612 = new AcpRangeField<int, string>(0, new UnpackDecToHexPackHexToDec(), this, "CnvSysGeneralVariableID_A9612", AcgResources.ID_VARIABLEIDHEX); cnvSysGeneralVariableID_A9612.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralVariableID_A9612.DataTransferOrder = 80; cnvSysGeneralVariableID_A9612.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralSystemType_A13262"))
                {
                    cnvSysGeneralSystemType_A13262 = new AcpListField(0, this, "CnvSysGeneralSystemType_A13262", AcgResources.ID_SYSTEMTYPE, LOVs.CnvSysGeneralSystemType_A13262LovStrs); cnvSysGeneralSystemType_A13262.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemType_A13262.DataTransferOrder = 1; cnvSysGeneralSystemType_A13262.EvaluateRecRefs = true;
                }
                if(producerFields.Contains("CnvSysGeneralDataProfileSelection_A13266"))
                {
                    // Record-reference fields are rebuilt with the same arguments as in Init. This
                    // method does not call SetRecset on the new object. The typed accessors
                    // further down read ReferencedNode from whichever object is current.
                    cnvSysGeneralDataProfileSelection_A13266 = new AcpRecRefField(this, "CnvSysGeneralDataProfileSelection_A13266", AcgResources.ID_DATAPROFILESELECTION, new string[] { AcgResources.ID_DATADISABLED }, new int[] { 0 }, true, false); cnvSysGeneralDataProfileSelection_A13266.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.RadioManagement; cnvSysGeneralDataProfileSelection_A13266.DataTransferOrder = 3; cnvSysGeneralDataProfileSelection_A13266.EvaluateRecRefs = true;
                }
                if(producerFields.Contains("CnvSysGeneralEmergencyProfileSelection_A19421"))
                {
                    cnvSysGeneralEmergencyProfileSelection_A19421 = new AcpRecRefField(this, "CnvSysGeneralEmergencyProfileSelection_A19421", AcgResources.ID_EMERGENCYPROFILESELECTION, new string[] { AcgResources.ID_EMERGENCYTXDISABLED_1 }, new int[] { 0 }, true, false); cnvSysGeneralEmergencyProfileSelection_A19421.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralEmergencyProfileSelection_A19421.DataTransferOrder = 14; cnvSysGeneralEmergencyProfileSelection_A19421.EvaluateRecRefs = true;
                }
                if(producerFields.Contains("CnvSysLabtoolPreambleEnable_A19576"))
                {
                    cnvSysLabtoolPreambleEnable_A19576 = new AcpField<bool>(false, this, "CnvSysLabtoolPreambleEnable_A19576", AcgResources.ID_PREAMBLEENABLE); cnvSysLabtoolPreambleEnable_A19576.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysLabtoolPreambleEnable_A19576.DataTransferOrder = 15;
                }
                if(producerFields.Contains("CnvSysGeneralKeyofConventionalSystem_A20482"))
                {
                    // The key field constructor takes no value argument, and this code does not
                    // copy the name held by the replaced object into the new one.
                    cnvSysGeneralKeyofConventionalSystem_A20482 = new AcpKeyField(this, "CnvSysGeneralKeyofConventionalSystem_A20482", AcgResources.ID_CONVENTIONALSYSTEMNAME, 14); cnvSysGeneralKeyofConventionalSystem_A20482.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralKeyofConventionalSystem_A20482.DataTransferOrder = 16;
                }
                if(producerFields.Contains("CnvSysGeneralSystemGroupNumber_A21960"))
                {
                    cnvSysGeneralSystemGroupNumber_A21960 = new AcpSimpleRangeField(1, this, "CnvSysGeneralSystemGroupNumber_A21960", AcgResources.ID_SYSTEMGROUPNUMBER, null, null, 0, 1); cnvSysGeneralSystemGroupNumber_A21960.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemGroupNumber_A21960.DataTransferOrder = 17; cnvSysGeneralSystemGroupNumber_A21960.ShowHexValue = true;
                }
                if(producerFields.Contains("CnvSysGeneralPreambleLength_A8721"))
                {
                    cnvSysGeneralPreambleLength_A8721 = new AcpSimpleRangeField(80, this, "CnvSysGeneralPreambleLength_A8721", AcgResources.ID_PREAMBLELENGTH, null, null, 0, 1); cnvSysGeneralPreambleLength_A8721.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralPreambleLength_A8721.DataTransferOrder = 30; cnvSysGeneralPreambleLength_A8721.ShowHexValue = false;
                }
                if(producerFields.Contains("CnvSysGeneralIndividualID_A8287"))
                {
                    cnvSysGeneralIndividualID_A8287 = new AcpSimpleRangeField(1, this, "CnvSysGeneralIndividualID_A8287", AcgResources.ID_INDIVIDUALID, null, null, 0, 1); cnvSysGeneralIndividualID_A8287.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralIndividualID_A8287.DataTransferOrder = 28; cnvSysGeneralIndividualID_A8287.ShowHexValue = true;
                }
                if(producerFields.Contains("CnvSysGeneralSystemKeyPresent_A40120"))
                {
                    // Default true and IgnoreOnCompare are set again because they belong to the
                    // field object, which is being replaced, and not to the section.
                    cnvSysGeneralSystemKeyPresent_A40120 = new AcpField<bool>(true, this, "CnvSysGeneralSystemKeyPresent_A40120", AcgResources.ID_SYSTEMKEYPRESENT); cnvSysGeneralSystemKeyPresent_A40120.IgnoreOnCompare = true; cnvSysGeneralSystemKeyPresent_A40120.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.WdViewOnlyHidden; cnvSysGeneralSystemKeyPresent_A40120.DataTransferOrder = -1;
                }
                if(producerFields.Contains("CnvSysGeneralHomeWACNID_A40121"))
                {
                    // Custom range fields in this path use the shorter constructor with two null
                    // arguments; the hex display and leading-zero flags are set again afterwards.
                    cnvSysGeneralHomeWACNID_A40121 = new AcpCustomRangeField(0, this, "CnvSysGeneralHomeWACNID_A40121", AcgResources.ID_HOMEWACNID, null, null); cnvSysGeneralHomeWACNID_A40121.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralHomeWACNID_A40121.DataTransferOrder = -1; cnvSysGeneralHomeWACNID_A40121.ShowHexValue = true; cnvSysGeneralHomeWACNID_A40121.ShowLeadingZeros = true;
                }
                if(producerFields.Contains("CnvSysGeneralSystemID_A40122"))
                {
                    cnvSysGeneralSystemID_A40122 = new AcpCustomRangeField(0, this, "CnvSysGeneralSystemID_A40122", AcgResources.ID_SYSTEMID, null, null); cnvSysGeneralSystemID_A40122.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralSystemID_A40122.DataTransferOrder = -1; cnvSysGeneralSystemID_A40122.ShowHexValue = true; cnvSysGeneralSystemID_A40122.ShowLeadingZeros = true;
                }
                if(producerFields.Contains("CnvSysGeneralAdditionalMDCPID_A41761"))
                {
                    cnvSysGeneralAdditionalMDCPID_A41761 = new AcpField<bool>(false, this, "CnvSysGeneralAdditionalMDCPID_A41761", AcgResources.ID_EXPANDEDMDCIDRANGE); cnvSysGeneralAdditionalMDCPID_A41761.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Both; cnvSysGeneralAdditionalMDCPID_A41761.DataTransferOrder = 70; cnvSysGeneralAdditionalMDCPID_A41761.EvaluateRecRefs = true;
                }
                if(producerFields.Contains("ConvConfigConvSystemFeatRSISys_A41838"))
                {
                    convConfigConvSystemFeatRSISys_A41838 = new AcpField<bool>(false, this, "ConvConfigConvSystemFeatRSISys_A41838", AcgResources.ID_REMOTESITEINTERFACESYSTEM); convConfigConvSystemFeatRSISys_A41838.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; convConfigConvSystemFeatRSISys_A41838.DataTransferOrder = 2; convConfigConvSystemFeatRSISys_A41838.EvaluateRecRefs = true;
                }
                if(producerFields.Contains("CnvSysGeneralCourtesyTone_43584"))
                {
                    cnvSysGeneralCourtesyTone_43584 = new AcpField<bool>(false, this, "CnvSysGeneralCourtesyTone_43584", AcgResources.ID_COURTESYTONE); cnvSysGeneralCourtesyTone_43584.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Studio; cnvSysGeneralCourtesyTone_43584.DataTransferOrder = 103;
                }
            }
            // Runs whether or not any field was rebuilt. A call with a null list still resets the
            // name, Id, label and transfer order to the same values Init uses.
            this.FeatureSectionName = @"General";
            this.Id = 10118;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 2;
        }
        /// <summary>
        /// Attaches the two record-reference fields to recordsets fetched by feature id through the
        /// private GetFeature helper. SetRecset is called on the current field objects, so this
        /// must run after Init has created them, and again after Init(producerFields) replaces
        /// either of them.
        /// </summary>
        public override void PopulateReferences()
        {
            // Feature id 2054 backs the data profile selection. When the section has no parent
            // recordset or container document, GetFeature returns null and null is passed to
            // SetRecset.
            cnvSysGeneralDataProfileSelection_A13266.SetRecset(GetFeature(2054));
            // Feature id 2075 backs the emergency profile selection, with the same lookup and the
            // same null case.
            cnvSysGeneralEmergencyProfileSelection_A19421.SetRecset(GetFeature(2075));
        }
        /// <summary>
        /// Has no body, so the recordsets set by PopulateReferences stay on the two fields.
        /// </summary>
        public override void DropReferences()
        {
        }
        /// <summary>
        /// Assigns delegates from ConventionalSystemConstraints to every field except the key
        /// field. IsVisible is set on all of them except the system type; IsApplicable, IsValid,
        /// IsIndexValid, IsEditable and ValueSetter are set where a field needs them. The
        /// right-hand sides are method groups, so nothing is evaluated at this point. A field
        /// rebuilt later by Init(producerFields) is a new object without these assignments.
        /// </summary>
        public override void SetConstraints()
        {
            // Ack pretime visibility comes from ConSystemTypeIsMDC. Its ValueSetter,
            // conSetNumberOfPreamblesRac, is also used by the inter-packet time, repeater access
            // pretime and preamble enable fields.
            cnvSysGeneralAckPretimems_A7393.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC; cnvSysGeneralAckPretimems_A7393.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.conSetNumberOfPreamblesRac;
            cnvSysGeneralInterPacketTimems_A8312.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC; cnvSysGeneralInterPacketTimems_A8312.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.conSetNumberOfPreamblesRac;
            // PTT ID visibility uses the MDC-or-DTMF delegate rather than the MDC-only delegate
            // used by the preamble-related fields.
            cnvSysGeneralPTTID_A8427.IsVisible = ConventionalSystemConstraints.ConSystemTypeisMDCorDTMF;
            // Limited patience uses the visibility delegate that names the most system types in
            // this method: Astro, MDC, DTMF, QCII and DVRS.
            cnvSysGeneralLimitedPatiencesec_A8433.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDTMFOrQCIIOrDVRS;
            cnvSysGeneralPreambles_A8731.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;
            cnvSysGeneralRepeaterAccessPretimems_A8741.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC; cnvSysGeneralRepeaterAccessPretimems_A8741.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.conSetNumberOfPreamblesRac;
            // Primary ID gets three delegates: validity from ConAddtionalMDCIDChecked, visibility
            // from ConSystemTypeIsMDCWithRMC, and editability from conNonEditableWhenOpenFromRMC.
            // It shares the editability delegate with the individual ID.
            cnvSysGeneralMDCPrimaryID_A8744.IsValid = ConventionalSystemConstraints.ConAddtionalMDCIDChecked; cnvSysGeneralMDCPrimaryID_A8744.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDCWithRMC; cnvSysGeneralMDCPrimaryID_A8744.IsEditable = ConventionalSystemConstraints.conNonEditableWhenOpenFromRMC;
            // Sidetones applicability reads ConBoolMdcSysLdngPttIdEnIsEnable, matching the PTT ID
            // to sidetones dependency registered in SetupDependencies.
            cnvSysGeneralSidetones_A8774.IsApplicable = ConventionalSystemConstraints.ConBoolMdcSysLdngPttIdEnIsEnable; cnvSysGeneralSidetones_A8774.IsVisible = ConventionalSystemConstraints.ConSystemTypeisMDCorDTMForQCII;
            cnvSysGeneralSecondaryID_A9065.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;
            // System pretime gets its own value setter, ConSetTotalPretimeAndNumberOfPreamblesSys,
            // besides the MDC visibility test.
            cnvSysGeneralSystemPretimems2_A9246.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC; cnvSysGeneralSystemPretimems2_A9246.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.ConSetTotalPretimeAndNumberOfPreamblesSys;
            astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstro;
            // Variable ID applicability uses ConAddtionalMDCIDIsUnchecked, while primary ID
            // validity uses ConAddtionalMDCIDChecked. The same checkbox feeds both.
            cnvSysGeneralVariableID_A9612.IsApplicable = ConventionalSystemConstraints.ConAddtionalMDCIDIsUnchecked; cnvSysGeneralVariableID_A9612.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;
            // System type gets no IsVisible delegate. Instead it gets applicability, editability
            // from ConSysTypeEditabilityByZoneClone, and the ConSetValueFalseOnRSISystem value
            // setter it shares with the RSI checkbox.
            cnvSysGeneralSystemType_A13262.IsApplicable = ConventionalSystemConstraints.ConTiggerRevertChannelApplicableForCon; cnvSysGeneralSystemType_A13262.IsEditable = ConventionalSystemConstraints.ConSysTypeEditabilityByZoneClone; cnvSysGeneralSystemType_A13262.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.ConSetValueFalseOnRSISystem;
            // Data profile selection combines applicability, an index validity check and
            // Astro-or-DVRS visibility. IsIndexValid is set only on the two record-reference
            // fields.
            cnvSysGeneralDataProfileSelection_A13266.IsApplicable = ConventionalSystemConstraints.ConRSISysEnAndDataProSelDisabled; cnvSysGeneralDataProfileSelection_A13266.IsIndexValid = ConventionalSystemConstraints.ConIsCnvSysDataProSelValid; cnvSysGeneralDataProfileSelection_A13266.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrDVRS;
            // Emergency profile selection gets its index validity from
            // ConValidateDataProfileSelectionWhenSignalingRevertChannelInvalid and its visibility
            // from the Astro-or-MDC-or-DVRS delegate.
            cnvSysGeneralEmergencyProfileSelection_A19421.IsApplicable = ConventionalSystemConstraints.ConRSISysEnAndEmerProSelDisabled; cnvSysGeneralEmergencyProfileSelection_A19421.IsIndexValid = ConventionalSystemConstraints.ConValidateDataProfileSelectionWhenSignalingRevertChannelInvalid; cnvSysGeneralEmergencyProfileSelection_A19421.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;
            cnvSysLabtoolPreambleEnable_A19576.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC; cnvSysLabtoolPreambleEnable_A19576.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.conSetNumberOfPreamblesRac;
            cnvSysGeneralSystemGroupNumber_A21960.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrMdcOrDVRS;
            cnvSysGeneralPreambleLength_A8721.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrDVRS;
            // Individual ID gets validity from ConIndividualIDRangeCheck, visibility from
            // ConSystemTypeIsAstroOrDVRSWithRMC, and the same RMC editability delegate as the
            // primary ID.
            cnvSysGeneralIndividualID_A8287.IsValid = ConventionalSystemConstraints.ConIndividualIDRangeCheck; cnvSysGeneralIndividualID_A8287.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsAstroOrDVRSWithRMC; cnvSysGeneralIndividualID_A8287.IsEditable = ConventionalSystemConstraints.conNonEditableWhenOpenFromRMC;
            // System key present is pinned non-editable with AcpConstraints.AcpAlwaysNonEditable,
            // the only delegate in this method taken from outside ConventionalSystemConstraints.
            cnvSysGeneralSystemKeyPresent_A40120.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS; cnvSysGeneralSystemKeyPresent_A40120.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            cnvSysGeneralHomeWACNID_A40121.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysGeneralSystemID_A40122.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsDVRS;
            cnvSysGeneralAdditionalMDCPID_A41761.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;
            // RSI checkbox is the only field here that gets applicability, validity, visibility
            // and a value setter all at once.
            convConfigConvSystemFeatRSISys_A41838.IsApplicable = ConventionalSystemConstraints.ConTriggerRSIModeValidity; convConfigConvSystemFeatRSISys_A41838.IsValid = ConventionalSystemConstraints.ConCnvSystemTypeIsDigitalAstroAndEn; convConfigConvSystemFeatRSISys_A41838.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDCAndRSIDisabled; convConfigConvSystemFeatRSISys_A41838.ValueSetter = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystemConstraints.ConSetValueFalseOnRSISystem;
            // Courtesy tone applicability reads ConBoolMdcSysLdngTrngPttIdEnIsEnable, and the PTT
            // ID field is registered as one of its sources.
            cnvSysGeneralCourtesyTone_43584.IsApplicable = ConventionalSystemConstraints.ConBoolMdcSysLdngTrngPttIdEnIsEnable; cnvSysGeneralCourtesyTone_43584.IsVisible = ConventionalSystemConstraints.ConSystemTypeIsMDC;
        }
        /// <summary>
        /// Each call source.AddDependentObject(target) registers target as a dependent of source.
        /// Sources include this section's fields, four fields of the parent's Labtool section, and
        /// two dual-radio fields reached through RefRadioWide. Targets include fields in other
        /// features fetched from SeldeTro.FeatureManager. The parent must be a ConventionalSystem
        /// with Labtool set, and those features must be present, or the member accesses below
        /// throw.
        /// </summary>
        public override void SetupDependencies()
        {
            // The as-cast yields null when the parent is some other node type. The Labtool
            // accesses that follow would then throw a NullReferenceException.
            ConventionalSystem convencionalSystem=this.Parent as ConventionalSystem;
            // Ack pretime gets ten sources: the labtool preambles, inter-packet preambles, ack
            // preambles and total pretime, the preambles count, the preamble enable flag, the
            // inter-packet and repeater access pretimes, the system pretime and the system type.
            convencionalSystem.Labtool.CnvSysLabtoolPreambles_A8730.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            cnvSysGeneralPreambles_A8731.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            cnvSysLabtoolPreambleEnable_A19576.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            cnvSysGeneralRepeaterAccessPretimems_A8741.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            cnvSysGeneralInterPacketTimems_A8312.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            convencionalSystem.Labtool.CnvSysLabtoolInterPacketPreambles_A8311.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            convencionalSystem.Labtool.CnvSysLabtoolAckPreambles_A7392.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            convencionalSystem.Labtool.CnvSysLabtoolCPTotalPretimeMDC_A7789.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            cnvSysGeneralSystemPretimems2_A9246.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralAckPretimems_A7393);
            // Inter-packet time gets the same ten-source set, with the ack pretime in place of
            // itself. The ack and inter-packet fields are therefore registered as dependents of
            // each other.
            convencionalSystem.Labtool.CnvSysLabtoolPreambles_A8730.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            cnvSysGeneralPreambles_A8731.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            cnvSysLabtoolPreambleEnable_A19576.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            cnvSysGeneralRepeaterAccessPretimems_A8741.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            convencionalSystem.Labtool.CnvSysLabtoolInterPacketPreambles_A8311.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            convencionalSystem.Labtool.CnvSysLabtoolAckPreambles_A7392.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            cnvSysGeneralAckPretimems_A7393.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            convencionalSystem.Labtool.CnvSysLabtoolCPTotalPretimeMDC_A7789.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            cnvSysGeneralSystemPretimems2_A9246.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralInterPacketTimems_A8312);
            // PTT ID, limited patience and the preambles count each depend on the system type
            // alone.
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralPTTID_A8427);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralLimitedPatiencesec_A8433);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralPreambles_A8731);
            // Repeater access pretime also gets the ten-source set. Together with the blocks above
            // and the preamble enable block below, each of these four fields lists the other three
            // among its sources.
            convencionalSystem.Labtool.CnvSysLabtoolPreambles_A8730.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            cnvSysGeneralPreambles_A8731.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            cnvSysLabtoolPreambleEnable_A19576.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            cnvSysGeneralInterPacketTimems_A8312.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            convencionalSystem.Labtool.CnvSysLabtoolInterPacketPreambles_A8311.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            convencionalSystem.Labtool.CnvSysLabtoolAckPreambles_A7392.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            cnvSysGeneralAckPretimems_A7393.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            convencionalSystem.Labtool.CnvSysLabtoolCPTotalPretimeMDC_A7789.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            cnvSysGeneralSystemPretimems2_A9246.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralRepeaterAccessPretimems_A8741);
            // Primary ID depends on the additional MDC ID checkbox and the system type, the same
            // two fields read by its validity and visibility delegates.
            cnvSysGeneralAdditionalMDCPID_A41761.AddDependentObject(cnvSysGeneralMDCPrimaryID_A8744);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralMDCPrimaryID_A8744);
            // Sidetones has two sources, the PTT ID and the system type.
            cnvSysGeneralPTTID_A8427.AddDependentObject(cnvSysGeneralSidetones_A8774);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralSidetones_A8774);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralSecondaryID_A9065);
            // System pretime has four sources: the system type, the labtool total pretime, the
            // labtool preambles and the preamble enable flag. The three pretime range fields are
            // not among them, although system pretime is a source for each of them.
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralSystemPretimems2_A9246);
            convencionalSystem.Labtool.CnvSysLabtoolCPTotalPretimeMDC_A7789.AddDependentObject(cnvSysGeneralSystemPretimems2_A9246);
            convencionalSystem.Labtool.CnvSysLabtoolPreambles_A8730.AddDependentObject(cnvSysGeneralSystemPretimems2_A9246);
            cnvSysLabtoolPreambleEnable_A19576.AddDependentObject(cnvSysGeneralSystemPretimems2_A9246);
            // Hang time depends only on the system type. Variable ID depends on the system type
            // and the additional MDC ID checkbox.
            cnvSysGeneralSystemType_A13262.AddDependentObject(astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralVariableID_A9612);
            cnvSysGeneralAdditionalMDCPID_A41761.AddDependentObject(cnvSysGeneralVariableID_A9612);
            // RSI checkbox becomes a source for the system type here. Further down the system type
            // becomes a source for the RSI checkbox, so each is registered as a dependent of the
            // other.
            convConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysGeneralSystemType_A13262);
            // Data profile selection has four sources. Two of them are dual-radio fields reached
            // through RefRadioWide, and each of those two lines does its own FeatureManager
            // lookup.
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralDataProfileSelection_A13266);
            convConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysGeneralDataProfileSelection_A13266);
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cnvSysGeneralDataProfileSelection_A13266);
            RefRadioWide.DualRadio.RadWideDualRadioSecRadioTransmissionCapability_A42238.AddDependentObject(cnvSysGeneralDataProfileSelection_A13266);
            // Emergency profile selection has two sources: the system type and the RSI checkbox.
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralEmergencyProfileSelection_A19421);
            convConfigConvSystemFeatRSISys_A41838.AddDependentObject(cnvSysGeneralEmergencyProfileSelection_A19421);
            // Preamble enable gets the same ten-source set as the pretime fields, with the ack
            // pretime among them in place of itself.
            convencionalSystem.Labtool.CnvSysLabtoolPreambles_A8730.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            cnvSysGeneralPreambles_A8731.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            cnvSysGeneralRepeaterAccessPretimems_A8741.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            cnvSysGeneralInterPacketTimems_A8312.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            convencionalSystem.Labtool.CnvSysLabtoolInterPacketPreambles_A8311.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            convencionalSystem.Labtool.CnvSysLabtoolAckPreambles_A7392.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            cnvSysGeneralAckPretimems_A7393.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            convencionalSystem.Labtool.CnvSysLabtoolCPTotalPretimeMDC_A7789.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            cnvSysGeneralSystemPretimems2_A9246.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysLabtoolPreambleEnable_A19576);
            // Group number through the RSI checkbox each depend only on the system type in this
            // method. Courtesy tone depends on both the system type and the PTT ID.
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralSystemGroupNumber_A21960);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralPreambleLength_A8721);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralIndividualID_A8287);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralSystemKeyPresent_A40120);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralHomeWACNID_A40121);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralSystemID_A40122);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralAdditionalMDCPID_A41761);
            cnvSysGeneralSystemType_A13262.AddDependentObject(convConfigConvSystemFeatRSISys_A41838);
            cnvSysGeneralSystemType_A13262.AddDependentObject(cnvSysGeneralCourtesyTone_43584);
            cnvSysGeneralPTTID_A8427.AddDependentObject(cnvSysGeneralCourtesyTone_43584);
            // Cross-feature link: the system type becomes a source for a field of the MDCOTAR
            // object found at index [0][10045] of feature 2021. The as-cast yields null for any
            // other object type, and the member access would then throw.
            cnvSysGeneralSystemType_A13262.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2021)[0][10045] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.MDCOTAR).SecWideMDCOTARMDCOTARSystem_A8490);
            // A second cross-feature target, a field of the UserInformationAndPasswords object at
            // [0][10102] of feature 2045, the same feature id RefRadioWide reads.
            cnvSysGeneralSystemType_A13262.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2045)[0][10102] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.UserInformationAndPasswords).RadWideConventionalDynamicIDWithPassword_A43705);
            // Additional MDC ID checkbox is a source for the same MDCOTAR field that the system
            // type was linked to two lines above.
            cnvSysGeneralAdditionalMDCPID_A41761.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2021)[0][10045] as Pritatro.MackinawCPS.CoreFeatures.SecureWide.MDCOTAR).SecWideMDCOTARMDCOTARSystem_A8490);
        }
        /// <summary>
        /// Typed view of the data profile reference. It casts ReferencedNode with as, so it returns
        /// null when nothing is referenced or the node is not a DataProfiles instance. It depends
        /// on PopulateReferences having attached a recordset.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles DataProfilesForCnvSysGeneralDataProfileSelection_A13266
        {
            get { return this.cnvSysGeneralDataProfileSelection_A13266.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles; }
        }
        /// <summary>
        /// Same pattern for the emergency profile reference. It returns null unless ReferencedNode
        /// is a ConventionalEmergencyProfiles instance.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles.ConventionalEmergencyProfiles ConventionalEmergencyProfilesForCnvSysGeneralEmergencyProfileSelection_A19421
        {
            get { return this.cnvSysGeneralEmergencyProfileSelection_A19421.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles.ConventionalEmergencyProfiles; }
        }
        /// <summary>
        /// Section-level diff flag. _HasDiffs is not declared in this class, so it comes from
        /// FeatureSection. Each field has its own _HasDiffs, read by the per-field HasDiffs
        /// properties below.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }
    
        /// <summary>
        /// From here on each field gets the same set of pass-through properties: Value, the field
        /// object, UIValue, and for numeric fields Min, Max and Step, then Applicable, Valid,
        /// Visible, Editable, UILabel, HiddenStatic, HiddenDynamic and HasDiffs. None holds state
        /// of its own. Every access reads the backing member, so after Init(producerFields)
        /// replaces a field these properties reach the new object.
        /// </summary>
        public int CnvSysGeneralAckPretimems_A7393Value
        {
            get { return cnvSysGeneralAckPretimems_A7393.Value; }
            set { cnvSysGeneralAckPretimems_A7393.Value = value; }
        }
        
        /// <summary>
        /// Returns the live field object rather than a copy. SetupDependencies on other sections
        /// can use this accessor to link the ack pretime into their own dependency graphs.
        /// </summary>
        public AcpRangeField<int, string> CnvSysGeneralAckPretimems_A7393
        {
            get { return cnvSysGeneralAckPretimems_A7393; }
        }
        
       
        /// <summary>
        /// UIValue is the string side of AcpRangeField&lt;int, string&gt;, and Value above is the
        /// int side. Converting between them is left to the field object.
        /// </summary>
        public string CnvSysGeneralAckPretimems_A7393_UIValue
        {
            get { return cnvSysGeneralAckPretimems_A7393.UIValue; }
            set { cnvSysGeneralAckPretimems_A7393.UIValue = value; }
        }
        
        /// <summary>
        /// Min, Max and Step are internal and settable, so code in this assembly can change the
        /// live range of the field after Init. Init passed bounds 1 and 255 here.
        /// </summary>
        internal int CnvSysGeneralAckPretimems_A7393Min
        {
            get { return cnvSysGeneralAckPretimems_A7393.Min; }
            set { cnvSysGeneralAckPretimems_A7393.Min = value; }
        }
        
        internal int CnvSysGeneralAckPretimems_A7393Max
        {
            get { return cnvSysGeneralAckPretimems_A7393.Max; }
            set { cnvSysGeneralAckPretimems_A7393.Max = value; }
        }
        
        internal int CnvSysGeneralAckPretimems_A7393Step
        {
            get { return cnvSysGeneralAckPretimems_A7393.StepSize; }
            set { cnvSysGeneralAckPretimems_A7393.StepSize = value; }
        }
        
        
        /// <summary>
        /// Applicable, Valid, Visible and Editable write the field's state directly. The delegates
        /// from SetConstraints are separate members (IsApplicable, IsValid, IsVisible, IsEditable),
        /// so writing here does not replace a delegate.
        /// </summary>
        public bool CnvSysGeneralAckPretimems_A7393_Applicable
        {
            get { return cnvSysGeneralAckPretimems_A7393.Applicable; }
            set { cnvSysGeneralAckPretimems_A7393.Applicable = value; }
        }
        
        public bool CnvSysGeneralAckPretimems_A7393_Valid
        {
            get { return cnvSysGeneralAckPretimems_A7393.Valid; }
            set { cnvSysGeneralAckPretimems_A7393.Valid = value; }
        }
        
        public bool CnvSysGeneralAckPretimems_A7393_Visible
        {
            get { return cnvSysGeneralAckPretimems_A7393.Visible; }
            set { cnvSysGeneralAckPretimems_A7393.Visible = value; }
        }
        
        public bool CnvSysGeneralAckPretimems_A7393_Editable
        {
            get { return cnvSysGeneralAckPretimems_A7393.Editable; }
            set { cnvSysGeneralAckPretimems_A7393.Editable = value; }
        }
        
        
        /// <summary>
        /// UILabel has no setter and returns the field's UIName, which Init filled from the
        /// resource ID_MDCACKPRETIMEMS.
        /// </summary>
        internal string CnvSysGeneralAckPretimems_A7393_UILabel
        {
            get { return cnvSysGeneralAckPretimems_A7393.UIName; }
        }
        
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal read/write flags kept on the field, separate
        /// from the Visible pass-through above.
        /// </summary>
        internal bool CnvSysGeneralAckPretimems_A7393_HiddenStatic
        {
            get { return cnvSysGeneralAckPretimems_A7393.HiddenStatic; }
            set { cnvSysGeneralAckPretimems_A7393.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralAckPretimems_A7393_HiddenDynamic
        {
            get { return cnvSysGeneralAckPretimems_A7393.HiddenDynamic; }
            set { cnvSysGeneralAckPretimems_A7393.HiddenDynamic = value; }
        }
        
        /// <summary>
        /// Read-only view of this field's own _HasDiffs. It does not consult the section-level
        /// HasDiffs property.
        /// </summary>
        public bool CnvSysGeneralAckPretimems_A7393_HasDiffs
        {
            get { return cnvSysGeneralAckPretimems_A7393._HasDiffs; }
        }

        /// <summary>
        /// Inter-packet time as the stored int, default 5. Writes go straight to the field object,
        /// which carries the conSetNumberOfPreamblesRac value setter assigned in SetConstraints.
        /// </summary>
        public int CnvSysGeneralInterPacketTimems_A8312Value
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Value; }
            set { cnvSysGeneralInterPacketTimems_A8312.Value = value; }
        }
        
        public AcpRangeField<int, string> CnvSysGeneralInterPacketTimems_A8312
        {
            get { return cnvSysGeneralInterPacketTimems_A8312; }
        }
        
       
        public string CnvSysGeneralInterPacketTimems_A8312_UIValue
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.UIValue; }
            set { cnvSysGeneralInterPacketTimems_A8312.UIValue = value; }
        }
        
        /// <summary>
        /// Internal range accessors for the inter-packet time. Init gave bounds 1 and 255, the same
        /// as the other two pretime fields.
        /// </summary>
        internal int CnvSysGeneralInterPacketTimems_A8312Min
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Min; }
            set { cnvSysGeneralInterPacketTimems_A8312.Min = value; }
        }
        
        internal int CnvSysGeneralInterPacketTimems_A8312Max
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Max; }
            set { cnvSysGeneralInterPacketTimems_A8312.Max = value; }
        }
        
        internal int CnvSysGeneralInterPacketTimems_A8312Step
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.StepSize; }
            set { cnvSysGeneralInterPacketTimems_A8312.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralInterPacketTimems_A8312_Applicable
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Applicable; }
            set { cnvSysGeneralInterPacketTimems_A8312.Applicable = value; }
        }
        
        public bool CnvSysGeneralInterPacketTimems_A8312_Valid
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Valid; }
            set { cnvSysGeneralInterPacketTimems_A8312.Valid = value; }
        }
        
        public bool CnvSysGeneralInterPacketTimems_A8312_Visible
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Visible; }
            set { cnvSysGeneralInterPacketTimems_A8312.Visible = value; }
        }
        
        public bool CnvSysGeneralInterPacketTimems_A8312_Editable
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.Editable; }
            set { cnvSysGeneralInterPacketTimems_A8312.Editable = value; }
        }
        
        
        internal string CnvSysGeneralInterPacketTimems_A8312_UILabel
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.UIName; }
        }
        
        internal bool CnvSysGeneralInterPacketTimems_A8312_HiddenStatic
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.HiddenStatic; }
            set { cnvSysGeneralInterPacketTimems_A8312.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralInterPacketTimems_A8312_HiddenDynamic
        {
            get { return cnvSysGeneralInterPacketTimems_A8312.HiddenDynamic; }
            set { cnvSysGeneralInterPacketTimems_A8312.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralInterPacketTimems_A8312_HasDiffs
        {
            get { return cnvSysGeneralInterPacketTimems_A8312._HasDiffs; }
        }

        /// <summary>
        /// PTT ID selection as an int for the list built from LOVs.CnvSysGeneralPTTID_A8427LovStrs.
        /// List fields get no Min, Max or Step properties, and here UIValue comes before the field
        /// accessor.
        /// </summary>
        public int CnvSysGeneralPTTID_A8427Value
        {
            get { return cnvSysGeneralPTTID_A8427.Value; }
            set { cnvSysGeneralPTTID_A8427.Value = value; }
        }
        
        public string CnvSysGeneralPTTID_A8427_UIValue
        {
            get { return cnvSysGeneralPTTID_A8427.UIValue; }
            set { cnvSysGeneralPTTID_A8427.UIValue = value; }
        }
        
        /// <summary>
        /// Exposes the PTT ID list field itself. In SetupDependencies it is a source for both the
        /// sidetones and the courtesy tone fields.
        /// </summary>
        public AcpListField CnvSysGeneralPTTID_A8427
        {
            get { return cnvSysGeneralPTTID_A8427; }
        }
        
       
        public bool CnvSysGeneralPTTID_A8427_Applicable
        {
            get { return cnvSysGeneralPTTID_A8427.Applicable; }
            set { cnvSysGeneralPTTID_A8427.Applicable = value; }
        }
        
        public bool CnvSysGeneralPTTID_A8427_Valid
        {
            get { return cnvSysGeneralPTTID_A8427.Valid; }
            set { cnvSysGeneralPTTID_A8427.Valid = value; }
        }
        
        public bool CnvSysGeneralPTTID_A8427_Visible
        {
            get { return cnvSysGeneralPTTID_A8427.Visible; }
            set { cnvSysGeneralPTTID_A8427.Visible = value; }
        }
        
        public bool CnvSysGeneralPTTID_A8427_Editable
        {
            get { return cnvSysGeneralPTTID_A8427.Editable; }
            set { cnvSysGeneralPTTID_A8427.Editable = value; }
        }
        
        
        internal string CnvSysGeneralPTTID_A8427_UILabel
        {
            get { return cnvSysGeneralPTTID_A8427.UIName; }
        }
        
        internal bool CnvSysGeneralPTTID_A8427_HiddenStatic
        {
            get { return cnvSysGeneralPTTID_A8427.HiddenStatic; }
            set { cnvSysGeneralPTTID_A8427.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralPTTID_A8427_HiddenDynamic
        {
            get { return cnvSysGeneralPTTID_A8427.HiddenDynamic; }
            set { cnvSysGeneralPTTID_A8427.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralPTTID_A8427_HasDiffs
        {
            get { return cnvSysGeneralPTTID_A8427._HasDiffs; }
        }

        /// <summary>
        /// Limited patience as the stored int, default 53. Init passed bounds 0 to 255 together
        /// with the ID_INFINITE resource.
        /// </summary>
        public int CnvSysGeneralLimitedPatiencesec_A8433Value
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Value; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Value = value; }
        }
        
        public AcpSimpleRangeField CnvSysGeneralLimitedPatiencesec_A8433
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433; }
        }
        
       
        public string CnvSysGeneralLimitedPatiencesec_A8433_UIValue
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.UIValue; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.UIValue = value; }
        }
        
        /// <summary>
        /// Internal range accessors for limited patience. Changing Min or Max here alters the live
        /// field, and the values Init passed are not restored unless Init runs again.
        /// </summary>
        internal int CnvSysGeneralLimitedPatiencesec_A8433Min
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Min; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Min = value; }
        }
        
        internal int CnvSysGeneralLimitedPatiencesec_A8433Max
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Max; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Max = value; }
        }
        
        internal int CnvSysGeneralLimitedPatiencesec_A8433Step
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.StepSize; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralLimitedPatiencesec_A8433_Applicable
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Applicable; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Applicable = value; }
        }
        
        public bool CnvSysGeneralLimitedPatiencesec_A8433_Valid
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Valid; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Valid = value; }
        }
        
        public bool CnvSysGeneralLimitedPatiencesec_A8433_Visible
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Visible; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Visible = value; }
        }
        
        public bool CnvSysGeneralLimitedPatiencesec_A8433_Editable
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.Editable; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.Editable = value; }
        }
        
        
        internal string CnvSysGeneralLimitedPatiencesec_A8433_UILabel
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.UIName; }
        }
        
        internal bool CnvSysGeneralLimitedPatiencesec_A8433_HiddenStatic
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.HiddenStatic; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralLimitedPatiencesec_A8433_HiddenDynamic
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433.HiddenDynamic; }
            set { cnvSysGeneralLimitedPatiencesec_A8433.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralLimitedPatiencesec_A8433_HasDiffs
        {
            get { return cnvSysGeneralLimitedPatiencesec_A8433._HasDiffs; }
        }

        /// <summary>
        /// Preambles count as the stored int, default 1 within 0 to 255. Writing it touches a
        /// source of four dependent fields in this section.
        /// </summary>
        public int CnvSysGeneralPreambles_A8731Value
        {
            get { return cnvSysGeneralPreambles_A8731.Value; }
            set { cnvSysGeneralPreambles_A8731.Value = value; }
        }
        
        public AcpSimpleRangeField CnvSysGeneralPreambles_A8731
        {
            get { return cnvSysGeneralPreambles_A8731; }
        }
        
       
        public string CnvSysGeneralPreambles_A8731_UIValue
        {
            get { return cnvSysGeneralPreambles_A8731.UIValue; }
            set { cnvSysGeneralPreambles_A8731.UIValue = value; }
        }
        
        internal int CnvSysGeneralPreambles_A8731Min
        {
            get { return cnvSysGeneralPreambles_A8731.Min; }
            set { cnvSysGeneralPreambles_A8731.Min = value; }
        }
        
        internal int CnvSysGeneralPreambles_A8731Max
        {
            get { return cnvSysGeneralPreambles_A8731.Max; }
            set { cnvSysGeneralPreambles_A8731.Max = value; }
        }
        
        internal int CnvSysGeneralPreambles_A8731Step
        {
            get { return cnvSysGeneralPreambles_A8731.StepSize; }
            set { cnvSysGeneralPreambles_A8731.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralPreambles_A8731_Applicable
        {
            get { return cnvSysGeneralPreambles_A8731.Applicable; }
            set { cnvSysGeneralPreambles_A8731.Applicable = value; }
        }
        
        public bool CnvSysGeneralPreambles_A8731_Valid
        {
            get { return cnvSysGeneralPreambles_A8731.Valid; }
            set { cnvSysGeneralPreambles_A8731.Valid = value; }
        }
        
        public bool CnvSysGeneralPreambles_A8731_Visible
        {
            get { return cnvSysGeneralPreambles_A8731.Visible; }
            set { cnvSysGeneralPreambles_A8731.Visible = value; }
        }
        
        public bool CnvSysGeneralPreambles_A8731_Editable
        {
            get { return cnvSysGeneralPreambles_A8731.Editable; }
            set { cnvSysGeneralPreambles_A8731.Editable = value; }
        }
        
        
        internal string CnvSysGeneralPreambles_A8731_UILabel
        {
            get { return cnvSysGeneralPreambles_A8731.UIName; }
        }
        
        internal bool CnvSysGeneralPreambles_A8731_HiddenStatic
        {
            get { return cnvSysGeneralPreambles_A8731.HiddenStatic; }
            set { cnvSysGeneralPreambles_A8731.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralPreambles_A8731_HiddenDynamic
        {
            get { return cnvSysGeneralPreambles_A8731.HiddenDynamic; }
            set { cnvSysGeneralPreambles_A8731.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralPreambles_A8731_HasDiffs
        {
            get { return cnvSysGeneralPreambles_A8731._HasDiffs; }
        }

        /// <summary>
        /// Repeater access pretime as the stored int, default 9. It shares its converter type and
        /// value setter with the ack and inter-packet pretimes.
        /// </summary>
        public int CnvSysGeneralRepeaterAccessPretimems_A8741Value
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Value; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Value = value; }
        }
        
        public AcpRangeField<int, string> CnvSysGeneralRepeaterAccessPretimems_A8741
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741; }
        }
        
       
        public string CnvSysGeneralRepeaterAccessPretimems_A8741_UIValue
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.UIValue; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.UIValue = value; }
        }
        
        /// <summary>
        /// Internal range accessors for the repeater access pretime, set from bounds 1 and 255 in
        /// Init.
        /// </summary>
        internal int CnvSysGeneralRepeaterAccessPretimems_A8741Min
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Min; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Min = value; }
        }
        
        internal int CnvSysGeneralRepeaterAccessPretimems_A8741Max
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Max; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Max = value; }
        }
        
        internal int CnvSysGeneralRepeaterAccessPretimems_A8741Step
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.StepSize; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralRepeaterAccessPretimems_A8741_Applicable
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Applicable; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Applicable = value; }
        }
        
        public bool CnvSysGeneralRepeaterAccessPretimems_A8741_Valid
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Valid; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Valid = value; }
        }
        
        public bool CnvSysGeneralRepeaterAccessPretimems_A8741_Visible
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Visible; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Visible = value; }
        }
        
        public bool CnvSysGeneralRepeaterAccessPretimems_A8741_Editable
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.Editable; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.Editable = value; }
        }
        
        
        internal string CnvSysGeneralRepeaterAccessPretimems_A8741_UILabel
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.UIName; }
        }
        
        internal bool CnvSysGeneralRepeaterAccessPretimems_A8741_HiddenStatic
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.HiddenStatic; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralRepeaterAccessPretimems_A8741_HiddenDynamic
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741.HiddenDynamic; }
            set { cnvSysGeneralRepeaterAccessPretimems_A8741.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralRepeaterAccessPretimems_A8741_HasDiffs
        {
            get { return cnvSysGeneralRepeaterAccessPretimems_A8741._HasDiffs; }
        }

        /// <summary>
        /// Primary ID as the stored decimal int, default 1 within 1 to 65534. Writing Value sets
        /// the int directly and skips the string UIValue path.
        /// </summary>
        public int CnvSysGeneralMDCPrimaryID_A8744Value
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Value; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Value = value; }
        }
        
        public AcpRangeField<int, string> CnvSysGeneralMDCPrimaryID_A8744
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744; }
        }
        
       
        /// <summary>
        /// String form of the primary ID, handled by the field object built with an
        /// UnpackDecToHexPackHexToDec converter.
        /// </summary>
        public string CnvSysGeneralMDCPrimaryID_A8744_UIValue
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.UIValue; }
            set { cnvSysGeneralMDCPrimaryID_A8744.UIValue = value; }
        }
        
        internal int CnvSysGeneralMDCPrimaryID_A8744Min
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Min; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Min = value; }
        }
        
        internal int CnvSysGeneralMDCPrimaryID_A8744Max
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Max; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Max = value; }
        }
        
        internal int CnvSysGeneralMDCPrimaryID_A8744Step
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.StepSize; }
            set { cnvSysGeneralMDCPrimaryID_A8744.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralMDCPrimaryID_A8744_Applicable
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Applicable; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Applicable = value; }
        }
        
        public bool CnvSysGeneralMDCPrimaryID_A8744_Valid
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Valid; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Valid = value; }
        }
        
        public bool CnvSysGeneralMDCPrimaryID_A8744_Visible
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Visible; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Visible = value; }
        }
        
        public bool CnvSysGeneralMDCPrimaryID_A8744_Editable
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.Editable; }
            set { cnvSysGeneralMDCPrimaryID_A8744.Editable = value; }
        }
        
        
        internal string CnvSysGeneralMDCPrimaryID_A8744_UILabel
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.UIName; }
        }
        
        internal bool CnvSysGeneralMDCPrimaryID_A8744_HiddenStatic
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.HiddenStatic; }
            set { cnvSysGeneralMDCPrimaryID_A8744.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralMDCPrimaryID_A8744_HiddenDynamic
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744.HiddenDynamic; }
            set { cnvSysGeneralMDCPrimaryID_A8744.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralMDCPrimaryID_A8744_HasDiffs
        {
            get { return cnvSysGeneralMDCPrimaryID_A8744._HasDiffs; }
        }

        /// <summary>
        /// Sidetones selection as an int for the list built from
        /// LOVs.CnvSysGeneralSidetones_A8774LovStrs, default 0.
        /// </summary>
        public int CnvSysGeneralSidetones_A8774Value
        {
            get { return cnvSysGeneralSidetones_A8774.Value; }
            set { cnvSysGeneralSidetones_A8774.Value = value; }
        }
        
        public string CnvSysGeneralSidetones_A8774_UIValue
        {
            get { return cnvSysGeneralSidetones_A8774.UIValue; }
            set { cnvSysGeneralSidetones_A8774.UIValue = value; }
        }
        
        public AcpListField CnvSysGeneralSidetones_A8774
        {
            get { return cnvSysGeneralSidetones_A8774; }
        }
        
       
        /// <summary>
        /// Sidetones Applicable state. SetConstraints wired its IsApplicable delegate to a PTT ID
        /// constraint.
        /// </summary>
        public bool CnvSysGeneralSidetones_A8774_Applicable
        {
            get { return cnvSysGeneralSidetones_A8774.Applicable; }
            set { cnvSysGeneralSidetones_A8774.Applicable = value; }
        }
        
        public bool CnvSysGeneralSidetones_A8774_Valid
        {
            get { return cnvSysGeneralSidetones_A8774.Valid; }
            set { cnvSysGeneralSidetones_A8774.Valid = value; }
        }
        
        public bool CnvSysGeneralSidetones_A8774_Visible
        {
            get { return cnvSysGeneralSidetones_A8774.Visible; }
            set { cnvSysGeneralSidetones_A8774.Visible = value; }
        }
        
        public bool CnvSysGeneralSidetones_A8774_Editable
        {
            get { return cnvSysGeneralSidetones_A8774.Editable; }
            set { cnvSysGeneralSidetones_A8774.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSidetones_A8774_UILabel
        {
            get { return cnvSysGeneralSidetones_A8774.UIName; }
        }
        
        internal bool CnvSysGeneralSidetones_A8774_HiddenStatic
        {
            get { return cnvSysGeneralSidetones_A8774.HiddenStatic; }
            set { cnvSysGeneralSidetones_A8774.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSidetones_A8774_HiddenDynamic
        {
            get { return cnvSysGeneralSidetones_A8774.HiddenDynamic; }
            set { cnvSysGeneralSidetones_A8774.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSidetones_A8774_HasDiffs
        {
            get { return cnvSysGeneralSidetones_A8774._HasDiffs; }
        }

        /// <summary>
        /// Secondary ID as the stored decimal int, default 0, upper bound 250539758 as passed in
        /// Init.
        /// </summary>
        public int CnvSysGeneralSecondaryID_A9065Value
        {
            get { return cnvSysGeneralSecondaryID_A9065.Value; }
            set { cnvSysGeneralSecondaryID_A9065.Value = value; }
        }
        
        public AcpRangeField<int, string> CnvSysGeneralSecondaryID_A9065
        {
            get { return cnvSysGeneralSecondaryID_A9065; }
        }
        
       
        public string CnvSysGeneralSecondaryID_A9065_UIValue
        {
            get { return cnvSysGeneralSecondaryID_A9065.UIValue; }
            set { cnvSysGeneralSecondaryID_A9065.UIValue = value; }
        }
        
        /// <summary>
        /// Internal range accessors for the secondary ID. Its lower bound is 0, unlike the primary
        /// ID's 1.
        /// </summary>
        internal int CnvSysGeneralSecondaryID_A9065Min
        {
            get { return cnvSysGeneralSecondaryID_A9065.Min; }
            set { cnvSysGeneralSecondaryID_A9065.Min = value; }
        }
        
        internal int CnvSysGeneralSecondaryID_A9065Max
        {
            get { return cnvSysGeneralSecondaryID_A9065.Max; }
            set { cnvSysGeneralSecondaryID_A9065.Max = value; }
        }
        
        internal int CnvSysGeneralSecondaryID_A9065Step
        {
            get { return cnvSysGeneralSecondaryID_A9065.StepSize; }
            set { cnvSysGeneralSecondaryID_A9065.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralSecondaryID_A9065_Applicable
        {
            get { return cnvSysGeneralSecondaryID_A9065.Applicable; }
            set { cnvSysGeneralSecondaryID_A9065.Applicable = value; }
        }
        
        public bool CnvSysGeneralSecondaryID_A9065_Valid
        {
            get { return cnvSysGeneralSecondaryID_A9065.Valid; }
            set { cnvSysGeneralSecondaryID_A9065.Valid = value; }
        }
        
        public bool CnvSysGeneralSecondaryID_A9065_Visible
        {
            get { return cnvSysGeneralSecondaryID_A9065.Visible; }
            set { cnvSysGeneralSecondaryID_A9065.Visible = value; }
        }
        
        public bool CnvSysGeneralSecondaryID_A9065_Editable
        {
            get { return cnvSysGeneralSecondaryID_A9065.Editable; }
            set { cnvSysGeneralSecondaryID_A9065.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSecondaryID_A9065_UILabel
        {
            get { return cnvSysGeneralSecondaryID_A9065.UIName; }
        }
        
        internal bool CnvSysGeneralSecondaryID_A9065_HiddenStatic
        {
            get { return cnvSysGeneralSecondaryID_A9065.HiddenStatic; }
            set { cnvSysGeneralSecondaryID_A9065.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSecondaryID_A9065_HiddenDynamic
        {
            get { return cnvSysGeneralSecondaryID_A9065.HiddenDynamic; }
            set { cnvSysGeneralSecondaryID_A9065.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSecondaryID_A9065_HasDiffs
        {
            get { return cnvSysGeneralSecondaryID_A9065._HasDiffs; }
        }

        /// <summary>
        /// System pretime as the stored int, default 10 within 0 to 127. Its ValueSetter is
        /// ConSetTotalPretimeAndNumberOfPreamblesSys.
        /// </summary>
        public int CnvSysGeneralSystemPretimems2_A9246Value
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Value; }
            set { cnvSysGeneralSystemPretimems2_A9246.Value = value; }
        }
        
        public AcpSimpleRangeField CnvSysGeneralSystemPretimems2_A9246
        {
            get { return cnvSysGeneralSystemPretimems2_A9246; }
        }
        
       
        public string CnvSysGeneralSystemPretimems2_A9246_UIValue
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.UIValue; }
            set { cnvSysGeneralSystemPretimems2_A9246.UIValue = value; }
        }
        
        internal int CnvSysGeneralSystemPretimems2_A9246Min
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Min; }
            set { cnvSysGeneralSystemPretimems2_A9246.Min = value; }
        }
        
        internal int CnvSysGeneralSystemPretimems2_A9246Max
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Max; }
            set { cnvSysGeneralSystemPretimems2_A9246.Max = value; }
        }
        
        /// <summary>
        /// Step accessor for the system pretime, the field built with last constructor argument 50
        /// where its simple range peers pass 1.
        /// </summary>
        internal int CnvSysGeneralSystemPretimems2_A9246Step
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.StepSize; }
            set { cnvSysGeneralSystemPretimems2_A9246.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralSystemPretimems2_A9246_Applicable
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Applicable; }
            set { cnvSysGeneralSystemPretimems2_A9246.Applicable = value; }
        }
        
        public bool CnvSysGeneralSystemPretimems2_A9246_Valid
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Valid; }
            set { cnvSysGeneralSystemPretimems2_A9246.Valid = value; }
        }
        
        public bool CnvSysGeneralSystemPretimems2_A9246_Visible
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Visible; }
            set { cnvSysGeneralSystemPretimems2_A9246.Visible = value; }
        }
        
        public bool CnvSysGeneralSystemPretimems2_A9246_Editable
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.Editable; }
            set { cnvSysGeneralSystemPretimems2_A9246.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSystemPretimems2_A9246_UILabel
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.UIName; }
        }
        
        internal bool CnvSysGeneralSystemPretimems2_A9246_HiddenStatic
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.HiddenStatic; }
            set { cnvSysGeneralSystemPretimems2_A9246.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSystemPretimems2_A9246_HiddenDynamic
        {
            get { return cnvSysGeneralSystemPretimems2_A9246.HiddenDynamic; }
            set { cnvSysGeneralSystemPretimems2_A9246.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSystemPretimems2_A9246_HasDiffs
        {
            get { return cnvSysGeneralSystemPretimems2_A9246._HasDiffs; }
        }

        /// <summary>
        /// Talkgroup hang time as the stored int, default 0, built over bounds 0 to 255 with the
        /// hang time converter.
        /// </summary>
        public int AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279Value
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Value; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Value = value; }
        }
        
        public AcpRangeField<int, string> AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279; }
        }
        
       
        /// <summary>
        /// String form of the hang time, produced by the field object that holds the
        /// UnpackAndpackRangeValueToLogicalIndexForTlkHangTime converter.
        /// </summary>
        public string AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_UIValue
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.UIValue; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.UIValue = value; }
        }
        
        internal int AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279Min
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Min; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Min = value; }
        }
        
        internal int AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279Max
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Max; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Max = value; }
        }
        
        internal int AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279Step
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.StepSize; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.StepSize = value; }
        }
        
        
        public bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_Applicable
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Applicable; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Applicable = value; }
        }
        
        public bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_Valid
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Valid; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Valid = value; }
        }
        
        public bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_Visible
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Visible; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Visible = value; }
        }
        
        public bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_Editable
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Editable; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.Editable = value; }
        }
        
        
        internal string AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_UILabel
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.UIName; }
        }
        
        internal bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_HiddenStatic
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.HiddenStatic; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.HiddenStatic = value; }
        }
            
        internal bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_HiddenDynamic
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.HiddenDynamic; }
            set { astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279.HiddenDynamic = value; }
        }
        
        public bool AstTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279_HasDiffs
        {
            get { return astTlkgrpLstGeneralSystemWideTalkgroupHangTimesec_A9279._HasDiffs; }
        }

        /// <summary>
        /// Variable ID as the stored decimal int, default 0 within 0 to 3822.
        /// </summary>
        public int CnvSysGeneralVariableID_A9612Value
        {
            get { return cnvSysGeneralVariableID_A9612.Value; }
            set { cnvSysGeneralVariableID_A9612.Value = value; }
        }
        
        public AcpRangeField<int, string> CnvSysGeneralVariableID_A9612
        {
            get { return cnvSysGeneralVariableID_A9612; }
        }
        
       
        public string CnvSysGeneralVariableID_A9612_UIValue
        {
            get { return cnvSysGeneralVariableID_A9612.UIValue; }
            set { cnvSysGeneralVariableID_A9612.UIValue = value; }
        }
        
        internal int CnvSysGeneralVariableID_A9612Min
        {
            get { return cnvSysGeneralVariableID_A9612.Min; }
            set { cnvSysGeneralVariableID_A9612.Min = value; }
        }
        
        internal int CnvSysGeneralVariableID_A9612Max
        {
            get { return cnvSysGeneralVariableID_A9612.Max; }
            set { cnvSysGeneralVariableID_A9612.Max = value; }
        }
        
        internal int CnvSysGeneralVariableID_A9612Step
        {
            get { return cnvSysGeneralVariableID_A9612.StepSize; }
            set { cnvSysGeneralVariableID_A9612.StepSize = value; }
        }
        
        
        /// <summary>
        /// Variable ID Applicable state. Its IsApplicable delegate reads the additional MDC ID
        /// checkbox through ConAddtionalMDCIDIsUnchecked.
        /// </summary>
        public bool CnvSysGeneralVariableID_A9612_Applicable
        {
            get { return cnvSysGeneralVariableID_A9612.Applicable; }
            set { cnvSysGeneralVariableID_A9612.Applicable = value; }
        }
        
        public bool CnvSysGeneralVariableID_A9612_Valid
        {
            get { return cnvSysGeneralVariableID_A9612.Valid; }
            set { cnvSysGeneralVariableID_A9612.Valid = value; }
        }
        
        public bool CnvSysGeneralVariableID_A9612_Visible
        {
            get { return cnvSysGeneralVariableID_A9612.Visible; }
            set { cnvSysGeneralVariableID_A9612.Visible = value; }
        }
        
        public bool CnvSysGeneralVariableID_A9612_Editable
        {
            get { return cnvSysGeneralVariableID_A9612.Editable; }
            set { cnvSysGeneralVariableID_A9612.Editable = value; }
        }
        
        
        internal string CnvSysGeneralVariableID_A9612_UILabel
        {
            get { return cnvSysGeneralVariableID_A9612.UIName; }
        }
        
        internal bool CnvSysGeneralVariableID_A9612_HiddenStatic
        {
            get { return cnvSysGeneralVariableID_A9612.HiddenStatic; }
            set { cnvSysGeneralVariableID_A9612.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralVariableID_A9612_HiddenDynamic
        {
            get { return cnvSysGeneralVariableID_A9612.HiddenDynamic; }
            set { cnvSysGeneralVariableID_A9612.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralVariableID_A9612_HasDiffs
        {
            get { return cnvSysGeneralVariableID_A9612._HasDiffs; }
        }

        /// <summary>
        /// System type selection as an int, default 0. Almost every other field in this section is
        /// registered as its dependent, along with fields in two other features.
        /// </summary>
        public int CnvSysGeneralSystemType_A13262Value
        {
            get { return cnvSysGeneralSystemType_A13262.Value; }
            set { cnvSysGeneralSystemType_A13262.Value = value; }
        }
        
        public string CnvSysGeneralSystemType_A13262_UIValue
        {
            get { return cnvSysGeneralSystemType_A13262.UIValue; }
            set { cnvSysGeneralSystemType_A13262.UIValue = value; }
        }
        
        /// <summary>
        /// Exposes the system type list field. It is the most common source passed to
        /// AddDependentObject in SetupDependencies.
        /// </summary>
        public AcpListField CnvSysGeneralSystemType_A13262
        {
            get { return cnvSysGeneralSystemType_A13262; }
        }
        
       
        public bool CnvSysGeneralSystemType_A13262_Applicable
        {
            get { return cnvSysGeneralSystemType_A13262.Applicable; }
            set { cnvSysGeneralSystemType_A13262.Applicable = value; }
        }
        
        public bool CnvSysGeneralSystemType_A13262_Valid
        {
            get { return cnvSysGeneralSystemType_A13262.Valid; }
            set { cnvSysGeneralSystemType_A13262.Valid = value; }
        }
        
        public bool CnvSysGeneralSystemType_A13262_Visible
        {
            get { return cnvSysGeneralSystemType_A13262.Visible; }
            set { cnvSysGeneralSystemType_A13262.Visible = value; }
        }
        
        /// <summary>
        /// System type Editable state. Its IsEditable delegate is ConSysTypeEditabilityByZoneClone.
        /// </summary>
        public bool CnvSysGeneralSystemType_A13262_Editable
        {
            get { return cnvSysGeneralSystemType_A13262.Editable; }
            set { cnvSysGeneralSystemType_A13262.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSystemType_A13262_UILabel
        {
            get { return cnvSysGeneralSystemType_A13262.UIName; }
        }
        
        internal bool CnvSysGeneralSystemType_A13262_HiddenStatic
        {
            get { return cnvSysGeneralSystemType_A13262.HiddenStatic; }
            set { cnvSysGeneralSystemType_A13262.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSystemType_A13262_HiddenDynamic
        {
            get { return cnvSysGeneralSystemType_A13262.HiddenDynamic; }
            set { cnvSysGeneralSystemType_A13262.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSystemType_A13262_HasDiffs
        {
            get { return cnvSysGeneralSystemType_A13262._HasDiffs; }
        }

        /// <summary>
        /// Data profile selection as an int. In Init the value 0 is paired with the ID_DATADISABLED
        /// label.
        /// </summary>
        public int CnvSysGeneralDataProfileSelection_A13266Value
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.Value; }
            set { cnvSysGeneralDataProfileSelection_A13266.Value = value; }
        }
        
        public string CnvSysGeneralDataProfileSelection_A13266_UIValue
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.UIValue; }
            set { cnvSysGeneralDataProfileSelection_A13266.UIValue = value; }
        }
        
        /// <summary>
        /// Exposes the data profile reference field, whose recordset comes from feature 2054
        /// through PopulateReferences.
        /// </summary>
        public AcpRecRefField CnvSysGeneralDataProfileSelection_A13266
        {
            get { return cnvSysGeneralDataProfileSelection_A13266; }
        }
        
       
        public bool CnvSysGeneralDataProfileSelection_A13266_Applicable
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.Applicable; }
            set { cnvSysGeneralDataProfileSelection_A13266.Applicable = value; }
        }
        
        public bool CnvSysGeneralDataProfileSelection_A13266_Valid
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.Valid; }
            set { cnvSysGeneralDataProfileSelection_A13266.Valid = value; }
        }
        
        public bool CnvSysGeneralDataProfileSelection_A13266_Visible
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.Visible; }
            set { cnvSysGeneralDataProfileSelection_A13266.Visible = value; }
        }
        
        public bool CnvSysGeneralDataProfileSelection_A13266_Editable
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.Editable; }
            set { cnvSysGeneralDataProfileSelection_A13266.Editable = value; }
        }
        
        
        internal string CnvSysGeneralDataProfileSelection_A13266_UILabel
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.UIName; }
        }
        
        internal bool CnvSysGeneralDataProfileSelection_A13266_HiddenStatic
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.HiddenStatic; }
            set { cnvSysGeneralDataProfileSelection_A13266.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralDataProfileSelection_A13266_HiddenDynamic
        {
            get { return cnvSysGeneralDataProfileSelection_A13266.HiddenDynamic; }
            set { cnvSysGeneralDataProfileSelection_A13266.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralDataProfileSelection_A13266_HasDiffs
        {
            get { return cnvSysGeneralDataProfileSelection_A13266._HasDiffs; }
        }

        /// <summary>
        /// Emergency profile selection as an int. In Init the value 0 is paired with the
        /// ID_EMERGENCYTXDISABLED_1 label.
        /// </summary>
        public int CnvSysGeneralEmergencyProfileSelection_A19421Value
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.Value; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.Value = value; }
        }
        
        public string CnvSysGeneralEmergencyProfileSelection_A19421_UIValue
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.UIValue; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.UIValue = value; }
        }
        
        /// <summary>
        /// Exposes the emergency profile reference field, whose recordset comes from feature 2075
        /// through PopulateReferences.
        /// </summary>
        public AcpRecRefField CnvSysGeneralEmergencyProfileSelection_A19421
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421; }
        }
        
       
        public bool CnvSysGeneralEmergencyProfileSelection_A19421_Applicable
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.Applicable; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.Applicable = value; }
        }
        
        public bool CnvSysGeneralEmergencyProfileSelection_A19421_Valid
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.Valid; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.Valid = value; }
        }
        
        public bool CnvSysGeneralEmergencyProfileSelection_A19421_Visible
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.Visible; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.Visible = value; }
        }
        
        public bool CnvSysGeneralEmergencyProfileSelection_A19421_Editable
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.Editable; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.Editable = value; }
        }
        
        
        internal string CnvSysGeneralEmergencyProfileSelection_A19421_UILabel
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.UIName; }
        }
        
        internal bool CnvSysGeneralEmergencyProfileSelection_A19421_HiddenStatic
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.HiddenStatic; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralEmergencyProfileSelection_A19421_HiddenDynamic
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421.HiddenDynamic; }
            set { cnvSysGeneralEmergencyProfileSelection_A19421.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralEmergencyProfileSelection_A19421_HasDiffs
        {
            get { return cnvSysGeneralEmergencyProfileSelection_A19421._HasDiffs; }
        }

        /// <summary>
        /// Preamble enable as a bool, default false. For boolean fields UIValue is also typed bool
        /// and reads the same Value, with no string conversion.
        /// </summary>
        public bool CnvSysLabtoolPreambleEnable_A19576Value
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.Value; }
            set { cnvSysLabtoolPreambleEnable_A19576.Value = value; }
        }
        
        public AcpField<bool> CnvSysLabtoolPreambleEnable_A19576
        {
            get { return cnvSysLabtoolPreambleEnable_A19576; }
        }
        
       
        /// <summary>
        /// Same getter and setter as the Value property above. It exists so boolean fields expose
        /// the same UIValue name as the other field types.
        /// </summary>
        public bool CnvSysLabtoolPreambleEnable_A19576_UIValue
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.Value; }
            set { cnvSysLabtoolPreambleEnable_A19576.Value = value; }
        }
        

        public bool CnvSysLabtoolPreambleEnable_A19576_Applicable
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.Applicable; }
            set { cnvSysLabtoolPreambleEnable_A19576.Applicable = value; }
        }
        
        public bool CnvSysLabtoolPreambleEnable_A19576_Valid
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.Valid; }
            set { cnvSysLabtoolPreambleEnable_A19576.Valid = value; }
        }
        
        public bool CnvSysLabtoolPreambleEnable_A19576_Visible
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.Visible; }
            set { cnvSysLabtoolPreambleEnable_A19576.Visible = value; }
        }
        
        public bool CnvSysLabtoolPreambleEnable_A19576_Editable
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.Editable; }
            set { cnvSysLabtoolPreambleEnable_A19576.Editable = value; }
        }
        
        
        internal string CnvSysLabtoolPreambleEnable_A19576_UILabel
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.UIName; }
        }
        
        internal bool CnvSysLabtoolPreambleEnable_A19576_HiddenStatic
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.HiddenStatic; }
            set { cnvSysLabtoolPreambleEnable_A19576.HiddenStatic = value; }
        }
            
        internal bool CnvSysLabtoolPreambleEnable_A19576_HiddenDynamic
        {
            get { return cnvSysLabtoolPreambleEnable_A19576.HiddenDynamic; }
            set { cnvSysLabtoolPreambleEnable_A19576.HiddenDynamic = value; }
        }
        
        public bool CnvSysLabtoolPreambleEnable_A19576_HasDiffs
        {
            get { return cnvSysLabtoolPreambleEnable_A19576._HasDiffs; }
        }

        /// <summary>
        /// System name as a string. The setter stores a trimmed copy and ignores input that is
        /// null, empty or whitespace only. Example: "  Alpha " is stored as "Alpha", while "   "
        /// leaves the previous name in place.
        /// </summary>
        public string CnvSysGeneralKeyofConventionalSystem_A20482Value
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.Value; }
            set {
                    // The null-conditional call turns null input into null instead of throwing, so
                    // the check below can reject it.
                    string data= value?.Trim();
                    // An empty result after trimming is not written, so the key field cannot be
                    // cleared through this property.
                    if(!string.IsNullOrEmpty(data))
                    {
                    cnvSysGeneralKeyofConventionalSystem_A20482.Value = data;
                    }
                }
        }
       
        /// <summary>
        /// Reads the same Value as the property above, but the setter writes its input without
        /// trimming or checking for empty text.
        /// </summary>
        public string CnvSysGeneralKeyofConventionalSystem_A20482_UIValue
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.Value; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.Value = value; }
        }
        
        /// <summary>
        /// Exposes the key field. Nothing in SetConstraints or SetupDependencies refers to it.
        /// </summary>
        public AcpKeyField CnvSysGeneralKeyofConventionalSystem_A20482
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482; }
        }
        
       
        public bool CnvSysGeneralKeyofConventionalSystem_A20482_Applicable
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.Applicable; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.Applicable = value; }
        }
        
        public bool CnvSysGeneralKeyofConventionalSystem_A20482_Valid
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.Valid; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.Valid = value; }
        }
        
        public bool CnvSysGeneralKeyofConventionalSystem_A20482_Visible
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.Visible; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.Visible = value; }
        }
        
        public bool CnvSysGeneralKeyofConventionalSystem_A20482_Editable
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.Editable; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.Editable = value; }
        }
        
        
        internal string CnvSysGeneralKeyofConventionalSystem_A20482_UILabel
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.UIName; }
        }
        
        internal bool CnvSysGeneralKeyofConventionalSystem_A20482_HiddenStatic
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.HiddenStatic; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralKeyofConventionalSystem_A20482_HiddenDynamic
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482.HiddenDynamic; }
            set { cnvSysGeneralKeyofConventionalSystem_A20482.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralKeyofConventionalSystem_A20482_HasDiffs
        {
            get { return cnvSysGeneralKeyofConventionalSystem_A20482._HasDiffs; }
        }

        /// <summary>
        /// Group number as the stored int, default 1 within 1 to 65535.
        /// </summary>
        public int CnvSysGeneralSystemGroupNumber_A21960Value
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Value; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Value = value; }
        }
        
        public AcpSimpleRangeField CnvSysGeneralSystemGroupNumber_A21960
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960; }
        }
        
       
        public string CnvSysGeneralSystemGroupNumber_A21960_UIValue
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.UIValue; }
            set { cnvSysGeneralSystemGroupNumber_A21960.UIValue = value; }
        }
        
        /// <summary>
        /// Hex text form of the group number, present because Init turned ShowHexValue on. The
        /// field object converts between this text and the int Value.
        /// </summary>
        public string CnvSysGeneralSystemGroupNumber_A21960_HexUIValue
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.HexUIValue; }
            set { cnvSysGeneralSystemGroupNumber_A21960.HexUIValue = value; }
        }
        
        internal int CnvSysGeneralSystemGroupNumber_A21960Min
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Min; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Min = value; }
        }
        
        internal int CnvSysGeneralSystemGroupNumber_A21960Max
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Max; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Max = value; }
        }
        
        internal int CnvSysGeneralSystemGroupNumber_A21960Step
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.StepSize; }
            set { cnvSysGeneralSystemGroupNumber_A21960.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralSystemGroupNumber_A21960_Applicable
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Applicable; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Applicable = value; }
        }
        
        public bool CnvSysGeneralSystemGroupNumber_A21960_Valid
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Valid; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Valid = value; }
        }
        
        public bool CnvSysGeneralSystemGroupNumber_A21960_Visible
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Visible; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Visible = value; }
        }
        
        public bool CnvSysGeneralSystemGroupNumber_A21960_Editable
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.Editable; }
            set { cnvSysGeneralSystemGroupNumber_A21960.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSystemGroupNumber_A21960_UILabel
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.UIName; }
        }
        
        internal bool CnvSysGeneralSystemGroupNumber_A21960_HiddenStatic
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.HiddenStatic; }
            set { cnvSysGeneralSystemGroupNumber_A21960.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSystemGroupNumber_A21960_HiddenDynamic
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960.HiddenDynamic; }
            set { cnvSysGeneralSystemGroupNumber_A21960.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSystemGroupNumber_A21960_HasDiffs
        {
            get { return cnvSysGeneralSystemGroupNumber_A21960._HasDiffs; }
        }

        /// <summary>
        /// Preamble length as the stored int, default 80 within 0 to 1275. Its visibility delegate
        /// is ConSystemTypeIsAstroOrDVRS.
        /// </summary>
        public int CnvSysGeneralPreambleLength_A8721Value
        {
            get { return cnvSysGeneralPreambleLength_A8721.Value; }
            set { cnvSysGeneralPreambleLength_A8721.Value = value; }
        }
        
        public AcpSimpleRangeField CnvSysGeneralPreambleLength_A8721
        {
            get { return cnvSysGeneralPreambleLength_A8721; }
        }
        
       
        public string CnvSysGeneralPreambleLength_A8721_UIValue
        {
            get { return cnvSysGeneralPreambleLength_A8721.UIValue; }
            set { cnvSysGeneralPreambleLength_A8721.UIValue = value; }
        }
        
        internal int CnvSysGeneralPreambleLength_A8721Min
        {
            get { return cnvSysGeneralPreambleLength_A8721.Min; }
            set { cnvSysGeneralPreambleLength_A8721.Min = value; }
        }
        
        internal int CnvSysGeneralPreambleLength_A8721Max
        {
            get { return cnvSysGeneralPreambleLength_A8721.Max; }
            set { cnvSysGeneralPreambleLength_A8721.Max = value; }
        }
        
        internal int CnvSysGeneralPreambleLength_A8721Step
        {
            get { return cnvSysGeneralPreambleLength_A8721.StepSize; }
            set { cnvSysGeneralPreambleLength_A8721.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralPreambleLength_A8721_Applicable
        {
            get { return cnvSysGeneralPreambleLength_A8721.Applicable; }
            set { cnvSysGeneralPreambleLength_A8721.Applicable = value; }
        }
        
        public bool CnvSysGeneralPreambleLength_A8721_Valid
        {
            get { return cnvSysGeneralPreambleLength_A8721.Valid; }
            set { cnvSysGeneralPreambleLength_A8721.Valid = value; }
        }
        
        public bool CnvSysGeneralPreambleLength_A8721_Visible
        {
            get { return cnvSysGeneralPreambleLength_A8721.Visible; }
            set { cnvSysGeneralPreambleLength_A8721.Visible = value; }
        }
        
        public bool CnvSysGeneralPreambleLength_A8721_Editable
        {
            get { return cnvSysGeneralPreambleLength_A8721.Editable; }
            set { cnvSysGeneralPreambleLength_A8721.Editable = value; }
        }
        
        
        internal string CnvSysGeneralPreambleLength_A8721_UILabel
        {
            get { return cnvSysGeneralPreambleLength_A8721.UIName; }
        }
        
        internal bool CnvSysGeneralPreambleLength_A8721_HiddenStatic
        {
            get { return cnvSysGeneralPreambleLength_A8721.HiddenStatic; }
            set { cnvSysGeneralPreambleLength_A8721.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralPreambleLength_A8721_HiddenDynamic
        {
            get { return cnvSysGeneralPreambleLength_A8721.HiddenDynamic; }
            set { cnvSysGeneralPreambleLength_A8721.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralPreambleLength_A8721_HasDiffs
        {
            get { return cnvSysGeneralPreambleLength_A8721._HasDiffs; }
        }

        /// <summary>
        /// Individual ID as the stored int, default 1 within 1 to 16777211. Validity also goes
        /// through ConIndividualIDRangeCheck.
        /// </summary>
        public int CnvSysGeneralIndividualID_A8287Value
        {
            get { return cnvSysGeneralIndividualID_A8287.Value; }
            set { cnvSysGeneralIndividualID_A8287.Value = value; }
        }
        
        public AcpSimpleRangeField CnvSysGeneralIndividualID_A8287
        {
            get { return cnvSysGeneralIndividualID_A8287; }
        }
        
       
        public string CnvSysGeneralIndividualID_A8287_UIValue
        {
            get { return cnvSysGeneralIndividualID_A8287.UIValue; }
            set { cnvSysGeneralIndividualID_A8287.UIValue = value; }
        }
        
        /// <summary>
        /// Hex text form of the individual ID, the second of the four fields built with
        /// ShowHexValue true.
        /// </summary>
        public string CnvSysGeneralIndividualID_A8287_HexUIValue
        {
            get { return cnvSysGeneralIndividualID_A8287.HexUIValue; }
            set { cnvSysGeneralIndividualID_A8287.HexUIValue = value; }
        }
        
        internal int CnvSysGeneralIndividualID_A8287Min
        {
            get { return cnvSysGeneralIndividualID_A8287.Min; }
            set { cnvSysGeneralIndividualID_A8287.Min = value; }
        }
        
        internal int CnvSysGeneralIndividualID_A8287Max
        {
            get { return cnvSysGeneralIndividualID_A8287.Max; }
            set { cnvSysGeneralIndividualID_A8287.Max = value; }
        }
        
        internal int CnvSysGeneralIndividualID_A8287Step
        {
            get { return cnvSysGeneralIndividualID_A8287.StepSize; }
            set { cnvSysGeneralIndividualID_A8287.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralIndividualID_A8287_Applicable
        {
            get { return cnvSysGeneralIndividualID_A8287.Applicable; }
            set { cnvSysGeneralIndividualID_A8287.Applicable = value; }
        }
        
        public bool CnvSysGeneralIndividualID_A8287_Valid
        {
            get { return cnvSysGeneralIndividualID_A8287.Valid; }
            set { cnvSysGeneralIndividualID_A8287.Valid = value; }
        }
        
        public bool CnvSysGeneralIndividualID_A8287_Visible
        {
            get { return cnvSysGeneralIndividualID_A8287.Visible; }
            set { cnvSysGeneralIndividualID_A8287.Visible = value; }
        }
        
        /// <summary>
        /// Individual ID Editable state. Its IsEditable delegate, conNonEditableWhenOpenFromRMC, is
        /// shared with the primary ID.
        /// </summary>
        public bool CnvSysGeneralIndividualID_A8287_Editable
        {
            get { return cnvSysGeneralIndividualID_A8287.Editable; }
            set { cnvSysGeneralIndividualID_A8287.Editable = value; }
        }
        
        
        internal string CnvSysGeneralIndividualID_A8287_UILabel
        {
            get { return cnvSysGeneralIndividualID_A8287.UIName; }
        }
        
        internal bool CnvSysGeneralIndividualID_A8287_HiddenStatic
        {
            get { return cnvSysGeneralIndividualID_A8287.HiddenStatic; }
            set { cnvSysGeneralIndividualID_A8287.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralIndividualID_A8287_HiddenDynamic
        {
            get { return cnvSysGeneralIndividualID_A8287.HiddenDynamic; }
            set { cnvSysGeneralIndividualID_A8287.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralIndividualID_A8287_HasDiffs
        {
            get { return cnvSysGeneralIndividualID_A8287._HasDiffs; }
        }

        /// <summary>
        /// System key present as a bool, default true. The field is flagged IgnoreOnCompare and
        /// carries transfer order -1.
        /// </summary>
        public bool CnvSysGeneralSystemKeyPresent_A40120Value
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.Value; }
            set { cnvSysGeneralSystemKeyPresent_A40120.Value = value; }
        }
        
        public AcpField<bool> CnvSysGeneralSystemKeyPresent_A40120
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120; }
        }
        
       
        public bool CnvSysGeneralSystemKeyPresent_A40120_UIValue
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.Value; }
            set { cnvSysGeneralSystemKeyPresent_A40120.Value = value; }
        }
        

        public bool CnvSysGeneralSystemKeyPresent_A40120_Applicable
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.Applicable; }
            set { cnvSysGeneralSystemKeyPresent_A40120.Applicable = value; }
        }
        
        public bool CnvSysGeneralSystemKeyPresent_A40120_Valid
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.Valid; }
            set { cnvSysGeneralSystemKeyPresent_A40120.Valid = value; }
        }
        
        public bool CnvSysGeneralSystemKeyPresent_A40120_Visible
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.Visible; }
            set { cnvSysGeneralSystemKeyPresent_A40120.Visible = value; }
        }
        
        /// <summary>
        /// System key present Editable state. SetConstraints assigned AcpAlwaysNonEditable as its
        /// IsEditable delegate.
        /// </summary>
        public bool CnvSysGeneralSystemKeyPresent_A40120_Editable
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.Editable; }
            set { cnvSysGeneralSystemKeyPresent_A40120.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSystemKeyPresent_A40120_UILabel
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.UIName; }
        }
        
        internal bool CnvSysGeneralSystemKeyPresent_A40120_HiddenStatic
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.HiddenStatic; }
            set { cnvSysGeneralSystemKeyPresent_A40120.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSystemKeyPresent_A40120_HiddenDynamic
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120.HiddenDynamic; }
            set { cnvSysGeneralSystemKeyPresent_A40120.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSystemKeyPresent_A40120_HasDiffs
        {
            get { return cnvSysGeneralSystemKeyPresent_A40120._HasDiffs; }
        }

        /// <summary>
        /// Home WACN ID as the stored int, default 0 within 0 to 1048574.
        /// </summary>
        public int CnvSysGeneralHomeWACNID_A40121Value
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Value; }
            set { cnvSysGeneralHomeWACNID_A40121.Value = value; }
        }
        
        public AcpCustomRangeField CnvSysGeneralHomeWACNID_A40121
        {
            get { return cnvSysGeneralHomeWACNID_A40121; }
        }
        
       
        public string CnvSysGeneralHomeWACNID_A40121_UIValue
        {
            get { return cnvSysGeneralHomeWACNID_A40121.UIValue; }
            set { cnvSysGeneralHomeWACNID_A40121.UIValue = value; }
        }
        
        /// <summary>
        /// Hex text of the WACN ID. The field was built with leading zeros shown as well as hex
        /// display.
        /// </summary>
        public string CnvSysGeneralHomeWACNID_A40121_HexUIValue
        {
            get { return cnvSysGeneralHomeWACNID_A40121.HexUIValue; }
            set { cnvSysGeneralHomeWACNID_A40121.HexUIValue = value; }
        }
        
        internal int CnvSysGeneralHomeWACNID_A40121Min
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Min; }
            set { cnvSysGeneralHomeWACNID_A40121.Min = value; }
        }
        
        internal int CnvSysGeneralHomeWACNID_A40121Max
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Max; }
            set { cnvSysGeneralHomeWACNID_A40121.Max = value; }
        }
        
        internal int CnvSysGeneralHomeWACNID_A40121Step
        {
            get { return cnvSysGeneralHomeWACNID_A40121.StepSize; }
            set { cnvSysGeneralHomeWACNID_A40121.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralHomeWACNID_A40121_Applicable
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Applicable; }
            set { cnvSysGeneralHomeWACNID_A40121.Applicable = value; }
        }
        
        public bool CnvSysGeneralHomeWACNID_A40121_Valid
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Valid; }
            set { cnvSysGeneralHomeWACNID_A40121.Valid = value; }
        }
        
        public bool CnvSysGeneralHomeWACNID_A40121_Visible
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Visible; }
            set { cnvSysGeneralHomeWACNID_A40121.Visible = value; }
        }
        
        public bool CnvSysGeneralHomeWACNID_A40121_Editable
        {
            get { return cnvSysGeneralHomeWACNID_A40121.Editable; }
            set { cnvSysGeneralHomeWACNID_A40121.Editable = value; }
        }
        
        
        internal string CnvSysGeneralHomeWACNID_A40121_UILabel
        {
            get { return cnvSysGeneralHomeWACNID_A40121.UIName; }
        }
        
        internal bool CnvSysGeneralHomeWACNID_A40121_HiddenStatic
        {
            get { return cnvSysGeneralHomeWACNID_A40121.HiddenStatic; }
            set { cnvSysGeneralHomeWACNID_A40121.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralHomeWACNID_A40121_HiddenDynamic
        {
            get { return cnvSysGeneralHomeWACNID_A40121.HiddenDynamic; }
            set { cnvSysGeneralHomeWACNID_A40121.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralHomeWACNID_A40121_HasDiffs
        {
            get { return cnvSysGeneralHomeWACNID_A40121._HasDiffs; }
        }

        /// <summary>
        /// System ID as the stored int, default 0 within 0 to 4094.
        /// </summary>
        public int CnvSysGeneralSystemID_A40122Value
        {
            get { return cnvSysGeneralSystemID_A40122.Value; }
            set { cnvSysGeneralSystemID_A40122.Value = value; }
        }
        
        public AcpCustomRangeField CnvSysGeneralSystemID_A40122
        {
            get { return cnvSysGeneralSystemID_A40122; }
        }
        
       
        public string CnvSysGeneralSystemID_A40122_UIValue
        {
            get { return cnvSysGeneralSystemID_A40122.UIValue; }
            set { cnvSysGeneralSystemID_A40122.UIValue = value; }
        }
        
        /// <summary>
        /// Hex text of the system ID, with leading zeros enabled in Init, as for the WACN ID.
        /// </summary>
        public string CnvSysGeneralSystemID_A40122_HexUIValue
        {
            get { return cnvSysGeneralSystemID_A40122.HexUIValue; }
            set { cnvSysGeneralSystemID_A40122.HexUIValue = value; }
        }
        
        internal int CnvSysGeneralSystemID_A40122Min
        {
            get { return cnvSysGeneralSystemID_A40122.Min; }
            set { cnvSysGeneralSystemID_A40122.Min = value; }
        }
        
        internal int CnvSysGeneralSystemID_A40122Max
        {
            get { return cnvSysGeneralSystemID_A40122.Max; }
            set { cnvSysGeneralSystemID_A40122.Max = value; }
        }
        
        internal int CnvSysGeneralSystemID_A40122Step
        {
            get { return cnvSysGeneralSystemID_A40122.StepSize; }
            set { cnvSysGeneralSystemID_A40122.StepSize = value; }
        }
        
        
        public bool CnvSysGeneralSystemID_A40122_Applicable
        {
            get { return cnvSysGeneralSystemID_A40122.Applicable; }
            set { cnvSysGeneralSystemID_A40122.Applicable = value; }
        }
        
        public bool CnvSysGeneralSystemID_A40122_Valid
        {
            get { return cnvSysGeneralSystemID_A40122.Valid; }
            set { cnvSysGeneralSystemID_A40122.Valid = value; }
        }
        
        public bool CnvSysGeneralSystemID_A40122_Visible
        {
            get { return cnvSysGeneralSystemID_A40122.Visible; }
            set { cnvSysGeneralSystemID_A40122.Visible = value; }
        }
        
        public bool CnvSysGeneralSystemID_A40122_Editable
        {
            get { return cnvSysGeneralSystemID_A40122.Editable; }
            set { cnvSysGeneralSystemID_A40122.Editable = value; }
        }
        
        
        internal string CnvSysGeneralSystemID_A40122_UILabel
        {
            get { return cnvSysGeneralSystemID_A40122.UIName; }
        }
        
        internal bool CnvSysGeneralSystemID_A40122_HiddenStatic
        {
            get { return cnvSysGeneralSystemID_A40122.HiddenStatic; }
            set { cnvSysGeneralSystemID_A40122.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralSystemID_A40122_HiddenDynamic
        {
            get { return cnvSysGeneralSystemID_A40122.HiddenDynamic; }
            set { cnvSysGeneralSystemID_A40122.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralSystemID_A40122_HasDiffs
        {
            get { return cnvSysGeneralSystemID_A40122._HasDiffs; }
        }

        /// <summary>
        /// Additional MDC ID checkbox as a bool, default false. It feeds the primary ID, the
        /// variable ID and the MDC OTAR field in SetupDependencies.
        /// </summary>
        public bool CnvSysGeneralAdditionalMDCPID_A41761Value
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.Value; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.Value = value; }
        }
        
        public AcpField<bool> CnvSysGeneralAdditionalMDCPID_A41761
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761; }
        }
        
       
        public bool CnvSysGeneralAdditionalMDCPID_A41761_UIValue
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.Value; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.Value = value; }
        }
        

        public bool CnvSysGeneralAdditionalMDCPID_A41761_Applicable
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.Applicable; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.Applicable = value; }
        }
        
        public bool CnvSysGeneralAdditionalMDCPID_A41761_Valid
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.Valid; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.Valid = value; }
        }
        
        public bool CnvSysGeneralAdditionalMDCPID_A41761_Visible
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.Visible; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.Visible = value; }
        }
        
        public bool CnvSysGeneralAdditionalMDCPID_A41761_Editable
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.Editable; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.Editable = value; }
        }
        
        
        internal string CnvSysGeneralAdditionalMDCPID_A41761_UILabel
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.UIName; }
        }
        
        internal bool CnvSysGeneralAdditionalMDCPID_A41761_HiddenStatic
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.HiddenStatic; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralAdditionalMDCPID_A41761_HiddenDynamic
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761.HiddenDynamic; }
            set { cnvSysGeneralAdditionalMDCPID_A41761.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralAdditionalMDCPID_A41761_HasDiffs
        {
            get { return cnvSysGeneralAdditionalMDCPID_A41761._HasDiffs; }
        }

        /// <summary>
        /// RSI checkbox as a bool, default false. It and the system type are registered as
        /// dependents of each other.
        /// </summary>
        public bool ConvConfigConvSystemFeatRSISys_A41838Value
        {
            get { return convConfigConvSystemFeatRSISys_A41838.Value; }
            set { convConfigConvSystemFeatRSISys_A41838.Value = value; }
        }
        
        public AcpField<bool> ConvConfigConvSystemFeatRSISys_A41838
        {
            get { return convConfigConvSystemFeatRSISys_A41838; }
        }
        
       
        public bool ConvConfigConvSystemFeatRSISys_A41838_UIValue
        {
            get { return convConfigConvSystemFeatRSISys_A41838.Value; }
            set { convConfigConvSystemFeatRSISys_A41838.Value = value; }
        }
        

        public bool ConvConfigConvSystemFeatRSISys_A41838_Applicable
        {
            get { return convConfigConvSystemFeatRSISys_A41838.Applicable; }
            set { convConfigConvSystemFeatRSISys_A41838.Applicable = value; }
        }
        
        public bool ConvConfigConvSystemFeatRSISys_A41838_Valid
        {
            // RSI Valid state. Its IsValid delegate is ConCnvSystemTypeIsDigitalAstroAndEn.
            get { return convConfigConvSystemFeatRSISys_A41838.Valid; }
            set { convConfigConvSystemFeatRSISys_A41838.Valid = value; }
        }
        
        public bool ConvConfigConvSystemFeatRSISys_A41838_Visible
        {
            get { return convConfigConvSystemFeatRSISys_A41838.Visible; }
            set { convConfigConvSystemFeatRSISys_A41838.Visible = value; }
        }
        
        public bool ConvConfigConvSystemFeatRSISys_A41838_Editable
        {
            get { return convConfigConvSystemFeatRSISys_A41838.Editable; }
            set { convConfigConvSystemFeatRSISys_A41838.Editable = value; }
        }
        
        
        internal string ConvConfigConvSystemFeatRSISys_A41838_UILabel
        {
            get { return convConfigConvSystemFeatRSISys_A41838.UIName; }
        }
        
        internal bool ConvConfigConvSystemFeatRSISys_A41838_HiddenStatic
        {
            get { return convConfigConvSystemFeatRSISys_A41838.HiddenStatic; }
            set { convConfigConvSystemFeatRSISys_A41838.HiddenStatic = value; }
        }
            
        internal bool ConvConfigConvSystemFeatRSISys_A41838_HiddenDynamic
        {
            get { return convConfigConvSystemFeatRSISys_A41838.HiddenDynamic; }
            set { convConfigConvSystemFeatRSISys_A41838.HiddenDynamic = value; }
        }
        
        public bool ConvConfigConvSystemFeatRSISys_A41838_HasDiffs
        {
            get { return convConfigConvSystemFeatRSISys_A41838._HasDiffs; }
        }

        /// <summary>
        /// Courtesy tone as a bool, default false. Its name string has no A before the number.
        /// </summary>
        public bool CnvSysGeneralCourtesyTone_43584Value
        {
            get { return cnvSysGeneralCourtesyTone_43584.Value; }
            set { cnvSysGeneralCourtesyTone_43584.Value = value; }
        }
        
        public AcpField<bool> CnvSysGeneralCourtesyTone_43584
        {
            get { return cnvSysGeneralCourtesyTone_43584; }
        }
        
       
        public bool CnvSysGeneralCourtesyTone_43584_UIValue
        {
            get { return cnvSysGeneralCourtesyTone_43584.Value; }
            set { cnvSysGeneralCourtesyTone_43584.Value = value; }
        }
        

        /// <summary>
        /// Courtesy tone Applicable state. Its IsApplicable delegate reads
        /// ConBoolMdcSysLdngTrngPttIdEnIsEnable.
        /// </summary>
        public bool CnvSysGeneralCourtesyTone_43584_Applicable
        {
            get { return cnvSysGeneralCourtesyTone_43584.Applicable; }
            set { cnvSysGeneralCourtesyTone_43584.Applicable = value; }
        }
        
        public bool CnvSysGeneralCourtesyTone_43584_Valid
        {
            get { return cnvSysGeneralCourtesyTone_43584.Valid; }
            set { cnvSysGeneralCourtesyTone_43584.Valid = value; }
        }
        
        public bool CnvSysGeneralCourtesyTone_43584_Visible
        {
            get { return cnvSysGeneralCourtesyTone_43584.Visible; }
            set { cnvSysGeneralCourtesyTone_43584.Visible = value; }
        }
        
        public bool CnvSysGeneralCourtesyTone_43584_Editable
        {
            get { return cnvSysGeneralCourtesyTone_43584.Editable; }
            set { cnvSysGeneralCourtesyTone_43584.Editable = value; }
        }
        
        
        internal string CnvSysGeneralCourtesyTone_43584_UILabel
        {
            get { return cnvSysGeneralCourtesyTone_43584.UIName; }
        }
        
        internal bool CnvSysGeneralCourtesyTone_43584_HiddenStatic
        {
            get { return cnvSysGeneralCourtesyTone_43584.HiddenStatic; }
            set { cnvSysGeneralCourtesyTone_43584.HiddenStatic = value; }
        }
            
        internal bool CnvSysGeneralCourtesyTone_43584_HiddenDynamic
        {
            get { return cnvSysGeneralCourtesyTone_43584.HiddenDynamic; }
            set { cnvSysGeneralCourtesyTone_43584.HiddenDynamic = value; }
        }
        
        public bool CnvSysGeneralCourtesyTone_43584_HasDiffs
        {
            get { return cnvSysGeneralCourtesyTone_43584._HasDiffs; }
        }

        /// <summary>
        /// Looks up feature 2045 through SeldeTro.FeatureManager on every get and takes its first
        /// entry. The as-cast returns null when that entry is not a RadioWide. SetupDependencies
        /// reads this property twice, so two lookups happen there.
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
        {
            get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
        }
        /// <summary>
        /// Resolves a recordset by feature id through the parent recordset's container document. It
        /// returns null instead of throwing when either the parent recordset or its document is
        /// missing. Unlike RefRadioWide, which uses the global FeatureManager, this lookup is
        /// scoped to the document that holds this section.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset rec = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Reached only when both ParentRecset and its ContainerDoc are non-null; the
                // document's own GetFeature result is returned unchanged.
                rec = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return rec;
        }
        
    }
}
