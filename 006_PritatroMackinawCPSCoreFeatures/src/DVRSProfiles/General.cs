/*
 * Models the General section of a DVRS profile as a set of field objects. Each field object holds
 * a default value, a resource label, a user-view level and a transfer order. Init builds every
 * field. Init(List) rebuilds only the fields whose names appear in the list, and only during a
 * drop operation. Both then set the section's own name, id, label and order. SetConstraints
 * attaches applicability and validity rules from DVRSProfilesConstraints, and SetupDependencies
 * registers which fields depend on the DVRSWide feature's hardware-enable field or on sibling
 * fields. Every other property is a thin pass-through to one of those field objects, so the
 * section keeps no setting values of its own.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    /// <summary>
    /// The class is marked Serializable so a whole section can round-trip through the base class's
    /// serialization constructor. Each public or internal property below reads or writes a member
    /// of one private field object. A property used before that field has been created dereferences
    /// a null reference and throws NullReferenceException.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        #region Private fields
        /// <summary>
        /// The one list-valued setting. Init creates it with starting value 0 and takes its display
        /// strings from the LOVs table of the same name. Its Value is exposed as an int and its
        /// UIValue as a string.
        /// </summary>
        private AcpListField dVRSProfGeneralDVRSRemoteActivation_A41800;
        /// <summary>
        /// Boolean settings are held as AcpField&lt;bool&gt;. Their typed Value is also what the
        /// matching _UIValue property reads and writes.
        /// </summary>
        private AcpField<bool> dVRSProfGeneralGenStsOnDVRSModChg_A41801;
        private AcpField<bool> dVRSProfGeneralICMAllowed_A41802;
        private AcpField<bool> dVRSProfGeneralMSUSysPTTInLocalMode_A41803;
        private AcpField<bool> dVRSProfGeneralOutSysRepLocalMode_A41804;
        private AcpField<bool> dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805;
        private AcpField<bool> dVRSProfGeneralLocalTxFallback_A41806;
        /// <summary>
        /// Range settings use AcpSimpleRangeField. There are four of them (this one and the ones at
        /// the other AcpSimpleRangeField declarations). All four have ShowHexValue turned off, and
        /// each gets Min, Max and Step accessors further down.
        /// </summary>
        private AcpSimpleRangeField dVRSProfGeneralProxyTimeOutTimer_A41807;
        private AcpSimpleRangeField dVRSProfGeneralProxyLimitPatienceTimer_A41808;
        /// <summary>
        /// The profile name is an AcpKeyField rather than a plain field. Its Value setter below is
        /// the only setter in the class that filters its input.
        /// </summary>
        private AcpKeyField dVRSProfGeneralDVRSProfName_A41809;
        private AcpSimpleRangeField dVRSProfGeneralProxyRFSSReponseTimer_A41810;
        private AcpSimpleRangeField dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869;
        /// <summary>
        /// Unlike the other fields, this name has no numeric suffix. The string name passed to its
        /// constructor and tested in Init(List) matches it exactly, so a rename has to change both
        /// strings.
        /// </summary>
        private AcpField<bool> dVRSProfGeneralGenStsLegacyMode;
        private AcpField<bool> dVRSProfGeneralSuspendScanOnDVRSActive_42782;
        #endregion

        #region Constructors
        /// <summary>
        /// Runs Init straight away, so a section built from a parent node has every field object in
        /// place before SetConstraints or SetupDependencies dereference them.
        /// </summary>
        public General(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Deserialization path: it hands info and context to the base class and does not call
        /// Init, so no field object is created in this constructor.
        /// </summary>
        protected General(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
        #endregion

        #region Public methods

        /// <summary>
        /// Creates all field objects, replacing any existing ones, and then stamps the section
        /// metadata. Each field follows the same pattern: construct with default value, owner,
        /// string name and resource label, then set the user view and the DataTransferOrder, plus
        /// any extra flags. The string name given to each constructor is also the key that
        /// Init(List) looks up. The two methods must therefore agree on every name, or the
        /// selective rebuild will skip the field.
        /// </summary>
        public override void Init()
        {
            // Starts at 0 with Admin view and transfer order 2. It is one of two fields with
            // EvaluateRecRefs set to true; the other is the status-on-mode-change flag just below.
            dVRSProfGeneralDVRSRemoteActivation_A41800 = new AcpListField(0, this, "DVRSProfGeneralDVRSRemoteActivation_A41800", AcgResources.ID_DVRSREMOTEACTIVATION, LOVs.DVRSProfGeneralDVRSRemoteActivation_A41800LovStrs);
            dVRSProfGeneralDVRSRemoteActivation_A41800.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralDVRSRemoteActivation_A41800.DataTransferOrder = 2;
            dVRSProfGeneralDVRSRemoteActivation_A41800.EvaluateRecRefs = true;

            // Defaults to false, Admin view, order 3. It also sets EvaluateRecRefs.
            // SetupDependencies makes the holdoff range field a dependent of this flag.
            dVRSProfGeneralGenStsOnDVRSModChg_A41801 = new AcpField<bool>(false, this, "DVRSProfGeneralGenStsOnDVRSModChg_A41801", AcgResources.ID_GENERATESTATUSONDVRSMODECHANGE);
            dVRSProfGeneralGenStsOnDVRSModChg_A41801.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralGenStsOnDVRSModChg_A41801.DataTransferOrder = 3;
            dVRSProfGeneralGenStsOnDVRSModChg_A41801.EvaluateRecRefs = true;

            // The only field in the section given the User view level. The others are Admin, Dev,
            // Debug or Invisible. Default false, order 4.
            dVRSProfGeneralICMAllowed_A41802 = new AcpField<bool>(false, this, "DVRSProfGeneralICMAllowed_A41802", AcgResources.ID_ICMALLOWED);
            dVRSProfGeneralICMAllowed_A41802.DifferentiatedUserView = DifferentiatedUserViewType.User;
            dVRSProfGeneralICMAllowed_A41802.DataTransferOrder = 4;

            // Defaults to false, Admin view, order 5. SetConstraints gives it an extra IsValid
            // rule, and SetupDependencies registers it as a dependent of the outbound-repeat field
            // created next.
            dVRSProfGeneralMSUSysPTTInLocalMode_A41803 = new AcpField<bool>(false, this, "DVRSProfGeneralMSUSysPTTInLocalMode_A41803", AcgResources.ID_LOCALMODEMSUSYSTEMPTTINLOCALMODE);
            dVRSProfGeneralMSUSysPTTInLocalMode_A41803.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralMSUSysPTTInLocalMode_A41803.DataTransferOrder = 5;

            // Defaults to false, Admin view, order 6. It is the source of a sibling dependency:
            // the MSU system PTT field above is registered as its dependent.
            dVRSProfGeneralOutSysRepLocalMode_A41804 = new AcpField<bool>(false, this, "DVRSProfGeneralOutSysRepLocalMode_A41804", AcgResources.ID_LOCALMODEOUTBOUNDSYSTEMREPEATINLOCALMODE);
            dVRSProfGeneralOutSysRepLocalMode_A41804.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralOutSysRepLocalMode_A41804.DataTransferOrder = 6;

            // One of only two booleans that default to true; the other is the suspend-scan flag.
            // It is also the only field with the Dev view level. Order 7.
            dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805 = new AcpField<bool>(true, this, "DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805", AcgResources.ID_SYSTEMMODEROUTEMSUMICAUDIOTODVRSINSYSTEMMODE);
            dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.DifferentiatedUserView = DifferentiatedUserViewType.Dev;
            dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.DataTransferOrder = 7;

            // Defaults to false, Admin view, order 8. It sits at the end of a chain: it depends on
            // the MSU system PTT field, which in turn depends on the outbound-repeat field.
            dVRSProfGeneralLocalTxFallback_A41806 = new AcpField<bool>(false, this, "DVRSProfGeneralLocalTxFallback_A41806", AcgResources.ID_SYSTEMMODELOCALTXFALLBACK);
            dVRSProfGeneralLocalTxFallback_A41806.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralLocalTxFallback_A41806.DataTransferOrder = 8;

            // Starts at 0 even though the next integer arguments are 1 and 31. The starting value
            // is made presentable by the custom value added two lines down. Admin view, order 9.
            dVRSProfGeneralProxyTimeOutTimer_A41807 = new AcpSimpleRangeField(0, this, "DVRSProfGeneralProxyTimeOutTimer_A41807", AcgResources.ID_PROXYTIMEOUTTIMERSEC, 1, 31, null, null, 0, 15);
            dVRSProfGeneralProxyTimeOutTimer_A41807.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralProxyTimeOutTimer_A41807.DataTransferOrder = 9;
            // Registers value 0 with the ID_INFINITE label. This has to follow construction
            // because the call needs the new field object. It is the only range field in the
            // section given a custom value.
            dVRSProfGeneralProxyTimeOutTimer_A41807.AddCustomValue(0, AcgResources.ID_INFINITE);
            dVRSProfGeneralProxyTimeOutTimer_A41807.ShowHexValue = false;

            // Starts at 10, with integer arguments 1 and 60 and a final argument of 1. Admin view,
            // order 10, hex display off.
            dVRSProfGeneralProxyLimitPatienceTimer_A41808 = new AcpSimpleRangeField(10, this, "DVRSProfGeneralProxyLimitPatienceTimer_A41808", AcgResources.ID_PROXYLIMITEDPATIENCESEC, 1, 60, null, null, 0, 1);
            dVRSProfGeneralProxyLimitPatienceTimer_A41808.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralProxyLimitPatienceTimer_A41808.DataTransferOrder = 10;
            dVRSProfGeneralProxyLimitPatienceTimer_A41808.ShowHexValue = false;

            // The profile-name key field, given the integer 14 by the constructor. It is Invisible
            // and has DataTransferOrder 1, lower than every other field in the section.
            // SetConstraints gives it no rule and SetupDependencies gives it no dependency.
            dVRSProfGeneralDVRSProfName_A41809 = new AcpKeyField(this, "DVRSProfGeneralDVRSProfName_A41809", AcgResources.ID_DVRSPROFILENAME, 14);
            dVRSProfGeneralDVRSProfName_A41809.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
            dVRSProfGeneralDVRSProfName_A41809.DataTransferOrder = 1;

            // Starts at 30, with integer arguments 0 and 255 and a final argument of 25. It has
            // the Debug view level, order 11, hex display off.
            dVRSProfGeneralProxyRFSSReponseTimer_A41810 = new AcpSimpleRangeField(30, this, "DVRSProfGeneralProxyRFSSReponseTimer_A41810", AcgResources.ID_PROXYRFSSRESPONSETIMEMS, 0, 255, null, null, 0, 25);
            dVRSProfGeneralProxyRFSSReponseTimer_A41810.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
            dVRSProfGeneralProxyRFSSReponseTimer_A41810.DataTransferOrder = 11;
            dVRSProfGeneralProxyRFSSReponseTimer_A41810.ShowHexValue = false;

            // Starts at 15, with integer arguments 2 and 60 and a final argument of 1. Debug view,
            // order 12. Its applicability rule combines hardware enable with the holdoff
            // condition.
            dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869 = new AcpSimpleRangeField(15, this, "DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869", AcgResources.ID_GENERATESTATUSONDVRSMODECHANGEHOLDOFFSEC, 2, 60, null, null, 0, 1);
            dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
            dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.DataTransferOrder = 12;
            dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.ShowHexValue = false;

            // The field name says legacy mode, but the label resource is
            // ID_GENERATESTATUSALTERNATEMODE. The name string is the lookup key in Init(List), so
            // it must stay as written. Debug view, order 15.
            dVRSProfGeneralGenStsLegacyMode = new AcpField<bool>(false, this, "DVRSProfGeneralGenStsLegacyMode", AcgResources.ID_GENERATESTATUSALTERNATEMODE);
            dVRSProfGeneralGenStsLegacyMode.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
            dVRSProfGeneralGenStsLegacyMode.DataTransferOrder = 15;

            // Defaults to true with Admin view. Its order is 14 while the legacy-mode field above
            // has 15, so DataTransferOrder does not follow declaration order. No field in this
            // section uses 13.
            dVRSProfGeneralSuspendScanOnDVRSActive_42782 = new AcpField<bool>(true, this, "DVRSProfGeneralSuspendScanOnDVRSActive_42782", AcgResources.ID_SUSPENDSCANONDVRSACTIVE);
            dVRSProfGeneralSuspendScanOnDVRSActive_42782.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
            dVRSProfGeneralSuspendScanOnDVRSActive_42782.DataTransferOrder = 14;
            
            // Section metadata comes after the fields and is identical in both Init overloads. The
            // section's own DataTransferOrder of 1 is separate from the per-field orders set
            // above.
            this.FeatureSectionName = "General";
            this.Id = 10759;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;

        }

        /// <summary>
        /// Selective rebuild. A field is recreated only when AppInfoManager.DropOperation is true,
        /// the list is non-null, and the list contains that field's exact name (List.Contains uses
        /// ordinary, case-sensitive string equality). Fields not named keep their current object,
        /// and duplicate names change nothing. An empty list or a false DropOperation leaves every
        /// field as it was; in those cases only the section metadata at the end is written.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions are checked before any lookup, so a null list is never dereferenced.
            // When DropOperation is false the list is ignored entirely, even if it names every
            // field.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Each block repeats the matching block in Init line for line, except for the
                // range-field constructor calls noted below. A change to one field's default, view
                // level or order has to be made in both places to keep the two paths consistent.
                if (producerFields.Contains("DVRSProfGeneralDVRSRemoteActivation_A41800"))
                {
                    // Replacing the object here discards the old field object's value and state
                    // for this setting. Nothing in this method copies the previous value across.
                    dVRSProfGeneralDVRSRemoteActivation_A41800 = new AcpListField(0, this, "DVRSProfGeneralDVRSRemoteActivation_A41800", AcgResources.ID_DVRSREMOTEACTIVATION, LOVs.DVRSProfGeneralDVRSRemoteActivation_A41800LovStrs);
                    dVRSProfGeneralDVRSRemoteActivation_A41800.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralDVRSRemoteActivation_A41800.DataTransferOrder = 2;
                    dVRSProfGeneralDVRSRemoteActivation_A41800.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("DVRSProfGeneralGenStsOnDVRSModChg_A41801"))
                {
                    dVRSProfGeneralGenStsOnDVRSModChg_A41801 = new AcpField<bool>(false, this, "DVRSProfGeneralGenStsOnDVRSModChg_A41801", AcgResources.ID_GENERATESTATUSONDVRSMODECHANGE);
                    dVRSProfGeneralGenStsOnDVRSModChg_A41801.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralGenStsOnDVRSModChg_A41801.DataTransferOrder = 3;
                    dVRSProfGeneralGenStsOnDVRSModChg_A41801.EvaluateRecRefs = true;
                }
                if (producerFields.Contains("DVRSProfGeneralICMAllowed_A41802"))
                {
                    dVRSProfGeneralICMAllowed_A41802 = new AcpField<bool>(false, this, "DVRSProfGeneralICMAllowed_A41802", AcgResources.ID_ICMALLOWED);
                    dVRSProfGeneralICMAllowed_A41802.DifferentiatedUserView = DifferentiatedUserViewType.User;
                    dVRSProfGeneralICMAllowed_A41802.DataTransferOrder = 4;
                }
                if (producerFields.Contains("DVRSProfGeneralMSUSysPTTInLocalMode_A41803"))
                {
                    dVRSProfGeneralMSUSysPTTInLocalMode_A41803 = new AcpField<bool>(false, this, "DVRSProfGeneralMSUSysPTTInLocalMode_A41803", AcgResources.ID_LOCALMODEMSUSYSTEMPTTINLOCALMODE);
                    dVRSProfGeneralMSUSysPTTInLocalMode_A41803.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralMSUSysPTTInLocalMode_A41803.DataTransferOrder = 5;
                }
                if (producerFields.Contains("DVRSProfGeneralOutSysRepLocalMode_A41804"))
                {
                    dVRSProfGeneralOutSysRepLocalMode_A41804 = new AcpField<bool>(false, this, "DVRSProfGeneralOutSysRepLocalMode_A41804", AcgResources.ID_LOCALMODEOUTBOUNDSYSTEMREPEATINLOCALMODE);
                    dVRSProfGeneralOutSysRepLocalMode_A41804.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralOutSysRepLocalMode_A41804.DataTransferOrder = 6;
                }
                if (producerFields.Contains("DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805"))
                {
                    dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805 = new AcpField<bool>(true, this, "DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805", AcgResources.ID_SYSTEMMODEROUTEMSUMICAUDIOTODVRSINSYSTEMMODE);
                    dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.DifferentiatedUserView = DifferentiatedUserViewType.Dev;
                    dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.DataTransferOrder = 7;
                }
                if (producerFields.Contains("DVRSProfGeneralLocalTxFallback_A41806"))
                {
                    dVRSProfGeneralLocalTxFallback_A41806 = new AcpField<bool>(false, this, "DVRSProfGeneralLocalTxFallback_A41806", AcgResources.ID_SYSTEMMODELOCALTXFALLBACK);
                    dVRSProfGeneralLocalTxFallback_A41806.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralLocalTxFallback_A41806.DataTransferOrder = 8;
                }
                // For the range fields, this method calls the constructor with a shorter argument
                // list than Init does. The pair of integer arguments given in Init (1 and 31 for
                // this field) is absent here, while the remaining arguments match.
                if (producerFields.Contains("DVRSProfGeneralProxyTimeOutTimer_A41807"))
                {
                    dVRSProfGeneralProxyTimeOutTimer_A41807 = new AcpSimpleRangeField(0, this, "DVRSProfGeneralProxyTimeOutTimer_A41807", AcgResources.ID_PROXYTIMEOUTTIMERSEC, null, null, 0, 15);
                    dVRSProfGeneralProxyTimeOutTimer_A41807.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralProxyTimeOutTimer_A41807.DataTransferOrder = 9;
                    // As in Init, the custom value for 0 is added only after the new object
                    // exists, so a rebuilt timeout field still shows its ID_INFINITE label for 0.
                    dVRSProfGeneralProxyTimeOutTimer_A41807.AddCustomValue(0, AcgResources.ID_INFINITE);
                    dVRSProfGeneralProxyTimeOutTimer_A41807.ShowHexValue = false;
                }
                if (producerFields.Contains("DVRSProfGeneralProxyLimitPatienceTimer_A41808"))
                {
                    dVRSProfGeneralProxyLimitPatienceTimer_A41808 = new AcpSimpleRangeField(10, this, "DVRSProfGeneralProxyLimitPatienceTimer_A41808", AcgResources.ID_PROXYLIMITEDPATIENCESEC, null, null, 0, 1);
                    dVRSProfGeneralProxyLimitPatienceTimer_A41808.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralProxyLimitPatienceTimer_A41808.DataTransferOrder = 10;
                    dVRSProfGeneralProxyLimitPatienceTimer_A41808.ShowHexValue = false;
                }
                // Rebuilding the profile-name key field here gives it a fresh object with no value
                // carried over from the previous one.
                if (producerFields.Contains("DVRSProfGeneralDVRSProfName_A41809"))
                {
                    dVRSProfGeneralDVRSProfName_A41809 = new AcpKeyField(this, "DVRSProfGeneralDVRSProfName_A41809", AcgResources.ID_DVRSPROFILENAME, 14);
                    dVRSProfGeneralDVRSProfName_A41809.DifferentiatedUserView = DifferentiatedUserViewType.Invisible;
                    dVRSProfGeneralDVRSProfName_A41809.DataTransferOrder = 1;
                }
                if (producerFields.Contains("DVRSProfGeneralProxyRFSSReponseTimer_A41810"))
                {
                    dVRSProfGeneralProxyRFSSReponseTimer_A41810 = new AcpSimpleRangeField(30, this, "DVRSProfGeneralProxyRFSSReponseTimer_A41810", AcgResources.ID_PROXYRFSSRESPONSETIMEMS, null, null, 0, 25);
                    dVRSProfGeneralProxyRFSSReponseTimer_A41810.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
                    dVRSProfGeneralProxyRFSSReponseTimer_A41810.DataTransferOrder = 11;
                    dVRSProfGeneralProxyRFSSReponseTimer_A41810.ShowHexValue = false;
                }
                if (producerFields.Contains("DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869"))
                {
                    dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869 = new AcpSimpleRangeField(15, this, "DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869", AcgResources.ID_GENERATESTATUSONDVRSMODECHANGEHOLDOFFSEC, null, null, 0, 1);
                    dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
                    dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.DataTransferOrder = 12;
                    dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.ShowHexValue = false;
                }
                // The lookup string for this field has no numeric suffix, unlike every other name
                // tested in this method.
                if (producerFields.Contains("DVRSProfGeneralGenStsLegacyMode"))
                {
                    dVRSProfGeneralGenStsLegacyMode = new AcpField<bool>(false, this, "DVRSProfGeneralGenStsLegacyMode", AcgResources.ID_GENERATESTATUSALTERNATEMODE);
                    dVRSProfGeneralGenStsLegacyMode.DifferentiatedUserView = DifferentiatedUserViewType.Debug;
                    dVRSProfGeneralGenStsLegacyMode.DataTransferOrder = 15;
                }
                if (producerFields.Contains("DVRSProfGeneralSuspendScanOnDVRSActive_42782"))
                {
                    dVRSProfGeneralSuspendScanOnDVRSActive_42782 = new AcpField<bool>(true, this, "DVRSProfGeneralSuspendScanOnDVRSActive_42782", AcgResources.ID_SUSPENDSCANONDVRSACTIVE);
                    dVRSProfGeneralSuspendScanOnDVRSActive_42782.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    dVRSProfGeneralSuspendScanOnDVRSActive_42782.DataTransferOrder = 14;
                }
            }
            // This runs whether or not any field was rebuilt, so calling this overload always
            // resets the section's name, id, label and order.
            this.FeatureSectionName = "General";
            this.Id = 10759;
            this.UIName = AcgResources.ID_GENERAL;
            this.DataTransferOrder = 1;
        }

 		    /// <summary>
 		    /// Empty for this section: nothing is populated, and callers of the base contract get
 		    /// no effect from it.
 		    /// </summary>
 		    public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Also empty, matching PopulateReferences. No references are held that would need
        /// dropping.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns rule delegates from DVRSProfilesConstraints to each field's IsApplicable and,
        /// for two fields, IsValid. Every field it touches must already exist, so Init must run
        /// first. Assigning again replaces the previous delegate rather than adding to it.
        /// </summary>
        public override void SetConstraints()
        {

            // Set state constraints for members.
            dVRSProfGeneralDVRSRemoteActivation_A41800.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralGenStsOnDVRSModChg_A41801.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralICMAllowed_A41802.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralMSUSysPTTInLocalMode_A41803.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            // This field carries two rules: applicability from the hardware-enable constraint and
            // validity from ConOutBoundSysRepLocalMode. This matches SetupDependencies, which
            // makes this field a dependent of the outbound-repeat field.
            dVRSProfGeneralMSUSysPTTInLocalMode_A41803.IsValid = DVRSProfilesConstraints.ConOutBoundSysRepLocalMode;
            dVRSProfGeneralOutSysRepLocalMode_A41804.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralLocalTxFallback_A41806.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            // The second field with an IsValid rule, ConMSUSysPTTLocalMode. Its matching
            // dependency registration makes it a dependent of the MSU system PTT field.
            dVRSProfGeneralLocalTxFallback_A41806.IsValid = DVRSProfilesConstraints.ConMSUSysPTTLocalMode;
            dVRSProfGeneralProxyTimeOutTimer_A41807.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralProxyLimitPatienceTimer_A41808.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            dVRSProfGeneralProxyRFSSReponseTimer_A41810.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;
            // The holdoff field and the legacy-mode field below share the combined constraint
            // ConDVRSHardWareIsEnabledAndHoldoffIsEnabled. Every other constrained field uses
            // ConDVRSHardWareIsEnabled alone.
            dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabledAndHoldoffIsEnabled;
            dVRSProfGeneralGenStsLegacyMode.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabledAndHoldoffIsEnabled;
            dVRSProfGeneralSuspendScanOnDVRSActive_42782.IsApplicable = DVRSProfilesConstraints.ConDVRSHardWareIsEnabled;

        }

        /// <summary>
        /// Registers dependents with AddDependentObject. The hardware-enable field on the DVRSWide
        /// feature receives twelve of this section's fields. Three sibling links are added: the
        /// outbound-repeat field to the MSU system PTT field, the MSU system PTT field to the local
        /// Tx fallback field, and the status-on-mode-change field to the holdoff field. Each line
        /// reads RefDVRSWide again, repeating the FeatureManager lookup, and throws if that lookup
        /// yields null.
        /// </summary>
        public override void SetupDependencies()
        {

            // Set up feature level dependencies.
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralDVRSRemoteActivation_A41800);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralGenStsOnDVRSModChg_A41801);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralICMAllowed_A41802);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralMSUSysPTTInLocalMode_A41803);
            // Sibling link placed between the hardware registrations. The MSU system PTT field now
            // has two sources, the hardware-enable field and the outbound-repeat field, matching
            // its applicability and validity rules.
            dVRSProfGeneralOutSysRepLocalMode_A41804.AddDependentObject(dVRSProfGeneralMSUSysPTTInLocalMode_A41803);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralOutSysRepLocalMode_A41804);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralLocalTxFallback_A41806);
            // Completes the chain from outbound repeat to MSU system PTT to local Tx fallback. A
            // change at the start can therefore reach the fallback field's validity rule through
            // the middle field.
            dVRSProfGeneralMSUSysPTTInLocalMode_A41803.AddDependentObject(dVRSProfGeneralLocalTxFallback_A41806);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralProxyTimeOutTimer_A41807);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralProxyLimitPatienceTimer_A41808);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralProxyRFSSReponseTimer_A41810);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869);
            // Links the holdoff field to the status-on-mode-change flag as well as to hardware
            // enable. This mirrors its combined applicability constraint.
            dVRSProfGeneralGenStsOnDVRSModChg_A41801.AddDependentObject(dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869);
            RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(dVRSProfGeneralSuspendScanOnDVRSActive_42782);
        }
        #endregion

        #region Public proprties

        /// <summary>
        /// Indicates whether this section has any differences between the current CPS and the CPS prior to programming
        /// </summary>
        public bool HasDiffs
        {
            // Returns _HasDiffs, which this class does not declare, so its value comes from the
            // inherited section state rather than from the per-field _HasDiffs members read
            // further down.
            get { return _HasDiffs; }
        }

        /// <summary>
        /// The list field's stored value as an int. The string form for display is exposed
        /// separately through the _UIValue property below.
        /// </summary>
        public int DVRSProfGeneralDVRSRemoteActivation_A41800Value
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.Value;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.Value = value;
            }
        }
        /// <summary>
        /// Text form of the list field, read and written through the field's own UIValue. Any
        /// conversion between text and the list's int value happens inside AcpListField.
        /// </summary>
        public string DVRSProfGeneralDVRSRemoteActivation_A41800_UIValue
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.UIValue;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.UIValue = value;
            }
        }
        /// <summary>
        /// Read-only access to the field object itself. Callers can reach members that have no
        /// dedicated wrapper, such as IsApplicable, DataTransferOrder or EvaluateRecRefs.
        /// </summary>
        public AcpListField DVRSProfGeneralDVRSRemoteActivation_A41800
        {
            get { return dVRSProfGeneralDVRSRemoteActivation_A41800; }
        }
        /// <summary>
        /// Wraps the field's Applicable flag. This is separate from the IsApplicable rule delegate
        /// assigned in SetConstraints.
        /// </summary>
        public bool DVRSProfGeneralDVRSRemoteActivation_A41800_Applicable
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.Applicable;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralDVRSRemoteActivation_A41800_Valid
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.Valid;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralDVRSRemoteActivation_A41800_Visible
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.Visible;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralDVRSRemoteActivation_A41800_Editable
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.Editable;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.Editable = value;

            }
        }
        
        /// <summary>
        /// Internal and get-only: returns the field's UIName, which is the resource label passed to
        /// its constructor in Init.
        /// </summary>
        internal string DVRSProfGeneralDVRSRemoteActivation_A41800_UILabel
        {get { return dVRSProfGeneralDVRSRemoteActivation_A41800.UIName; }}

        /// <summary>
        /// The HiddenStatic and HiddenDynamic wrappers are internal and mutable. They write
        /// directly to the field, so any caller in the assembly can change how the field is hidden.
        /// </summary>
        internal bool DVRSProfGeneralDVRSRemoteActivation_A41800_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralDVRSRemoteActivation_A41800_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralDVRSRemoteActivation_A41800.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Per-field difference flag read from the field's _HasDiffs member. It has no setter here,
        /// so it cannot be changed through the section.
        /// </summary>
        public bool DVRSProfGeneralDVRSRemoteActivation_A41800_HasDiffs
        {
            get
            {
                return dVRSProfGeneralDVRSRemoteActivation_A41800._HasDiffs;
            }
        }
        
        /// <summary>
        /// The boolean's typed value. Writing it replaces the field's value, whose default is
        /// false.
        /// </summary>
        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801Value
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.Value; 
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralGenStsOnDVRSModChg_A41801
        {
            get { return dVRSProfGeneralGenStsOnDVRSModChg_A41801; }
        }

        /// <summary>
        /// For boolean fields, the UI value is the same Value property rather than a separate
        /// string form. Writing this property has exactly the same effect as writing the Value
        /// property above.
        /// </summary>
        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_UIValue
        {
            get 
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.Value; 
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_Applicable
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.Applicable;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.Applicable = value;
            }
        }
        
        /// <summary>
        /// The Valid wrapper exposes the field's current Valid state. This field has no IsValid
        /// rule in SetConstraints, so only its applicability rule and direct writes here affect it.
        /// </summary>
        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_Valid
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.Valid;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_Visible
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.Visible;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_Editable
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.Editable;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralGenStsOnDVRSModChg_A41801_UILabel
        {get { return dVRSProfGeneralGenStsOnDVRSModChg_A41801.UIName; }}

        internal bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChg_A41801.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralGenStsOnDVRSModChg_A41801_HasDiffs
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChg_A41801._HasDiffs;
            }
        }
        
        /// <summary>
        /// The ICM flag is the one setting exposed at the User view level. Its Value and _UIValue
        /// both reach the same boolean.
        /// </summary>
        public bool DVRSProfGeneralICMAllowed_A41802Value
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.Value; 
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralICMAllowed_A41802
        {
            get { return dVRSProfGeneralICMAllowed_A41802; }
        }

        public bool DVRSProfGeneralICMAllowed_A41802_UIValue
        {
            get 
            {
                return dVRSProfGeneralICMAllowed_A41802.Value; 
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralICMAllowed_A41802_Applicable
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.Applicable;
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralICMAllowed_A41802_Valid
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.Valid;
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralICMAllowed_A41802_Visible
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.Visible;
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralICMAllowed_A41802_Editable
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.Editable;
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralICMAllowed_A41802_UILabel
        {get { return dVRSProfGeneralICMAllowed_A41802.UIName; }}

        internal bool DVRSProfGeneralICMAllowed_A41802_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralICMAllowed_A41802_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralICMAllowed_A41802.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralICMAllowed_A41802_HasDiffs
        {
            get
            {
                return dVRSProfGeneralICMAllowed_A41802._HasDiffs;
            }
        }
        
        /// <summary>
        /// Value of the MSU system PTT field. Writing it can affect the local Tx fallback field,
        /// which was registered as its dependent.
        /// </summary>
        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803Value
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value; 
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralMSUSysPTTInLocalMode_A41803
        {
            get { return dVRSProfGeneralMSUSysPTTInLocalMode_A41803; }
        }

        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_UIValue
        {
            get 
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value; 
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_Applicable
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Applicable;
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Applicable = value;
            }
        }
        
        /// <summary>
        /// The Valid flag of the MSU system PTT field. Its IsValid rule, set in SetConstraints, is
        /// ConOutBoundSysRepLocalMode.
        /// </summary>
        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_Valid
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Valid;
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_Visible
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Visible;
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_Editable
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Editable;
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralMSUSysPTTInLocalMode_A41803_UILabel
        {get { return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.UIName; }}

        internal bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralMSUSysPTTInLocalMode_A41803.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralMSUSysPTTInLocalMode_A41803_HasDiffs
        {
            get
            {
                return dVRSProfGeneralMSUSysPTTInLocalMode_A41803._HasDiffs;
            }
        }
        
        /// <summary>
        /// Value of the outbound-repeat flag. The MSU system PTT field is registered as its
        /// dependent, so this is the start of the three-field chain.
        /// </summary>
        public bool DVRSProfGeneralOutSysRepLocalMode_A41804Value
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.Value; 
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralOutSysRepLocalMode_A41804
        {
            get { return dVRSProfGeneralOutSysRepLocalMode_A41804; }
        }

        public bool DVRSProfGeneralOutSysRepLocalMode_A41804_UIValue
        {
            get 
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.Value; 
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralOutSysRepLocalMode_A41804_Applicable
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.Applicable;
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralOutSysRepLocalMode_A41804_Valid
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.Valid;
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralOutSysRepLocalMode_A41804_Visible
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.Visible;
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralOutSysRepLocalMode_A41804_Editable
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.Editable;
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralOutSysRepLocalMode_A41804_UILabel
        {get { return dVRSProfGeneralOutSysRepLocalMode_A41804.UIName; }}

        internal bool DVRSProfGeneralOutSysRepLocalMode_A41804_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralOutSysRepLocalMode_A41804_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralOutSysRepLocalMode_A41804.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralOutSysRepLocalMode_A41804_HasDiffs
        {
            get
            {
                return dVRSProfGeneralOutSysRepLocalMode_A41804._HasDiffs;
            }
        }
        
        /// <summary>
        /// Value of the route-mic-audio flag, which defaults to true and is the only Dev-view
        /// field.
        /// </summary>
        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805Value
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Value; 
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805
        {
            get { return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805; }
        }

        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_UIValue
        {
            get 
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Value; 
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_Applicable
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Applicable;
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_Valid
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Valid;
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_Visible
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Visible;
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_Editable
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Editable;
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_UILabel
        {get { return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.UIName; }}

        internal bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805_HasDiffs
        {
            get
            {
                return dVRSProfGeneralRouteMSUPTTMicAudToDVR_A41805._HasDiffs;
            }
        }
        
        /// <summary>
        /// Value of the local Tx fallback flag, which defaults to false. It is valid under the
        /// ConMSUSysPTTLocalMode rule.
        /// </summary>
        public bool DVRSProfGeneralLocalTxFallback_A41806Value
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.Value; 
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralLocalTxFallback_A41806
        {
            get { return dVRSProfGeneralLocalTxFallback_A41806; }
        }

        public bool DVRSProfGeneralLocalTxFallback_A41806_UIValue
        {
            get 
            {
                return dVRSProfGeneralLocalTxFallback_A41806.Value; 
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralLocalTxFallback_A41806_Applicable
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.Applicable;
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.Applicable = value;
            }
        }
        
        /// <summary>
        /// The Valid state of the last field in the chain. Its IsValid rule depends on the MSU
        /// system PTT field rather than on hardware enable alone.
        /// </summary>
        public bool DVRSProfGeneralLocalTxFallback_A41806_Valid
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.Valid;
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralLocalTxFallback_A41806_Visible
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.Visible;
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralLocalTxFallback_A41806_Editable
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.Editable;
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralLocalTxFallback_A41806_UILabel
        {get { return dVRSProfGeneralLocalTxFallback_A41806.UIName; }}

        internal bool DVRSProfGeneralLocalTxFallback_A41806_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralLocalTxFallback_A41806_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralLocalTxFallback_A41806.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralLocalTxFallback_A41806_HasDiffs
        {
            get
            {
                return dVRSProfGeneralLocalTxFallback_A41806._HasDiffs;
            }
        }
        
        /// <summary>
        /// The timeout value is an int. A stored 0 is the custom value registered with the
        /// ID_INFINITE label, so the UIValue text for 0 comes from that label rather than a plain
        /// number.
        /// </summary>
        public int DVRSProfGeneralProxyTimeOutTimer_A41807Value
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.Value; 
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.Value = value; 
            }
        
        }

        public AcpSimpleRangeField DVRSProfGeneralProxyTimeOutTimer_A41807
        {
            get { return dVRSProfGeneralProxyTimeOutTimer_A41807; }
        }

        /// <summary>
        /// String form of the timeout, through the field's UIValue. Mapping text such as the
        /// infinite label back to 0 is left to AcpSimpleRangeField.
        /// </summary>
        public string DVRSProfGeneralProxyTimeOutTimer_A41807_UIValue
        {
            get 
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.UIValue; 
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.UIValue = value; 
            }
        
        }

        /// <summary>
        /// The Min, Max and Step wrappers are internal and have setters. Code in the assembly can
        /// change the field's Min, Max and StepSize after construction, overriding what the
        /// constructor arguments set up.
        /// </summary>
        internal int DVRSProfGeneralProxyTimeOutTimer_A41807Min 
        { get { return dVRSProfGeneralProxyTimeOutTimer_A41807.Min; }
        set { dVRSProfGeneralProxyTimeOutTimer_A41807.Min = value; }}

        internal int DVRSProfGeneralProxyTimeOutTimer_A41807Max 
        { get { return dVRSProfGeneralProxyTimeOutTimer_A41807.Max; }
        set { dVRSProfGeneralProxyTimeOutTimer_A41807.Max = value; }}

        /// <summary>
        /// Step maps to the field's StepSize member; the wrapper adds no rounding or checks of its
        /// own.
        /// </summary>
        internal int DVRSProfGeneralProxyTimeOutTimer_A41807Step 
        { get { return dVRSProfGeneralProxyTimeOutTimer_A41807.StepSize; }
        set { dVRSProfGeneralProxyTimeOutTimer_A41807.StepSize = value; }}
        
        public bool DVRSProfGeneralProxyTimeOutTimer_A41807_Applicable
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.Applicable;
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralProxyTimeOutTimer_A41807_Valid
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.Valid;
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralProxyTimeOutTimer_A41807_Visible
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.Visible;
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralProxyTimeOutTimer_A41807_Editable
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.Editable;
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralProxyTimeOutTimer_A41807_UILabel
        {get { return dVRSProfGeneralProxyTimeOutTimer_A41807.UIName; }}

        internal bool DVRSProfGeneralProxyTimeOutTimer_A41807_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralProxyTimeOutTimer_A41807_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralProxyTimeOutTimer_A41807.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralProxyTimeOutTimer_A41807_HasDiffs
        {
            get
            {
                return dVRSProfGeneralProxyTimeOutTimer_A41807._HasDiffs;
            }
        }
        
        /// <summary>
        /// Patience value as an int. Its default is 10 in both Init paths.
        /// </summary>
        public int DVRSProfGeneralProxyLimitPatienceTimer_A41808Value
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Value; 
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.Value = value; 
            }
        
        }

        public AcpSimpleRangeField DVRSProfGeneralProxyLimitPatienceTimer_A41808
        {
            get { return dVRSProfGeneralProxyLimitPatienceTimer_A41808; }
        }

        public string DVRSProfGeneralProxyLimitPatienceTimer_A41808_UIValue
        {
            get 
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.UIValue; 
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.UIValue = value; 
            }
        
        }

        /// <summary>
        /// Internal range accessors for the patience field, with the same pass-through behaviour as
        /// the timeout's Min, Max and Step wrappers.
        /// </summary>
        internal int DVRSProfGeneralProxyLimitPatienceTimer_A41808Min 
        { get { return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Min; }
        set { dVRSProfGeneralProxyLimitPatienceTimer_A41808.Min = value; }}

        internal int DVRSProfGeneralProxyLimitPatienceTimer_A41808Max 
        { get { return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Max; }
        set { dVRSProfGeneralProxyLimitPatienceTimer_A41808.Max = value; }}

        internal int DVRSProfGeneralProxyLimitPatienceTimer_A41808Step 
        { get { return dVRSProfGeneralProxyLimitPatienceTimer_A41808.StepSize; }
        set { dVRSProfGeneralProxyLimitPatienceTimer_A41808.StepSize = value; }}
        
        public bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_Applicable
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Applicable;
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_Valid
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Valid;
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_Visible
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Visible;
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_Editable
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.Editable;
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralProxyLimitPatienceTimer_A41808_UILabel
        {get { return dVRSProfGeneralProxyLimitPatienceTimer_A41808.UIName; }}

        internal bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralProxyLimitPatienceTimer_A41808.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralProxyLimitPatienceTimer_A41808_HasDiffs
        {
            get
            {
                return dVRSProfGeneralProxyLimitPatienceTimer_A41808._HasDiffs;
            }
        }
        
        /// <summary>
        /// The key field's value as a string, returned unchanged by the getter.
        /// </summary>
        public string DVRSProfGeneralDVRSProfName_A41809Value
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.Value; 
            }
            set
            {
                // Trim is used only for the test. An empty or all-whitespace value is ignored and
                // the previous name is kept, while any other value is stored as given, untrimmed,
                // so " Unit1 " keeps its spaces. A null value throws NullReferenceException from
                // Trim before the test runs.
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                   dVRSProfGeneralDVRSProfName_A41809.Value = value; 
                }
            }
        
        }

        public AcpKeyField DVRSProfGeneralDVRSProfName_A41809
        {
            get { return dVRSProfGeneralDVRSProfName_A41809; }
        }

        /// <summary>
        /// Reads and writes the same Value as the property above, but without the empty or
        /// whitespace check. An empty string or a null can be passed to the key field through this
        /// path.
        /// </summary>
        public string DVRSProfGeneralDVRSProfName_A41809_UIValue
        {
            get 
            {
                return dVRSProfGeneralDVRSProfName_A41809.Value; 
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.Value = value; 
            }
        
        }
        
        
        public bool DVRSProfGeneralDVRSProfName_A41809_Applicable
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.Applicable;
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.Applicable = value;
            }
        }
        
        /// <summary>
        /// The profile-name field gets no IsApplicable or IsValid rule in SetConstraints, so its
        /// Valid and Applicable states change only through these wrappers or the key field itself.
        /// </summary>
        public bool DVRSProfGeneralDVRSProfName_A41809_Valid
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.Valid;
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralDVRSProfName_A41809_Visible
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.Visible;
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralDVRSProfName_A41809_Editable
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.Editable;
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralDVRSProfName_A41809_UILabel
        {get { return dVRSProfGeneralDVRSProfName_A41809.UIName; }}

        internal bool DVRSProfGeneralDVRSProfName_A41809_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralDVRSProfName_A41809_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralDVRSProfName_A41809.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralDVRSProfName_A41809_HasDiffs
        {
            get
            {
                return dVRSProfGeneralDVRSProfName_A41809._HasDiffs;
            }
        }
        
        /// <summary>
        /// Response timer value as an int. Its default is 30 and the field uses the Debug view.
        /// </summary>
        public int DVRSProfGeneralProxyRFSSReponseTimer_A41810Value
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Value; 
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.Value = value; 
            }
        
        }

        public AcpSimpleRangeField DVRSProfGeneralProxyRFSSReponseTimer_A41810
        {
            get { return dVRSProfGeneralProxyRFSSReponseTimer_A41810; }
        }

        public string DVRSProfGeneralProxyRFSSReponseTimer_A41810_UIValue
        {
            get 
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.UIValue; 
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.UIValue = value; 
            }
        
        }

        /// <summary>
        /// Internal range accessors for the response timer; like the others, they write straight
        /// into the field object.
        /// </summary>
        internal int DVRSProfGeneralProxyRFSSReponseTimer_A41810Min 
        { get { return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Min; }
        set { dVRSProfGeneralProxyRFSSReponseTimer_A41810.Min = value; }}

        internal int DVRSProfGeneralProxyRFSSReponseTimer_A41810Max 
        { get { return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Max; }
        set { dVRSProfGeneralProxyRFSSReponseTimer_A41810.Max = value; }}

        internal int DVRSProfGeneralProxyRFSSReponseTimer_A41810Step 
        { get { return dVRSProfGeneralProxyRFSSReponseTimer_A41810.StepSize; }
        set { dVRSProfGeneralProxyRFSSReponseTimer_A41810.StepSize = value; }}
        
        public bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_Applicable
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Applicable;
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_Valid
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Valid;
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_Visible
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Visible;
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_Editable
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.Editable;
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralProxyRFSSReponseTimer_A41810_UILabel
        {get { return dVRSProfGeneralProxyRFSSReponseTimer_A41810.UIName; }}

        internal bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralProxyRFSSReponseTimer_A41810.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralProxyRFSSReponseTimer_A41810_HasDiffs
        {
            get
            {
                return dVRSProfGeneralProxyRFSSReponseTimer_A41810._HasDiffs;
            }
        }
        
        /// <summary>
        /// Holdoff value as an int, default 15. The field depends on both the hardware-enable field
        /// and the status-on-mode-change flag.
        /// </summary>
        public int DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869Value
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Value; 
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Value = value; 
            }
        
        }

        public AcpSimpleRangeField DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869
        {
            get { return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869; }
        }

        public string DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_UIValue
        {
            get 
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.UIValue; 
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.UIValue = value; 
            }
        
        }

        /// <summary>
        /// Internal Min, Max and Step accessors for the holdoff field.
        /// </summary>
        internal int DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869Min 
        { get { return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Min; }
        set { dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Min = value; }}

        internal int DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869Max 
        { get { return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Max; }
        set { dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Max = value; }}

        internal int DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869Step 
        { get { return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.StepSize; }
        set { dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.StepSize = value; }}
        
        /// <summary>
        /// Applicable wrapper for the holdoff field, whose IsApplicable rule is the combined
        /// hardware-and-holdoff constraint.
        /// </summary>
        public bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_Applicable
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Applicable;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_Valid
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Valid;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_Visible
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Visible;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_Editable
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Editable;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_UILabel
        {get { return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.UIName; }}

        internal bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869_HasDiffs
        {
            get
            {
                return dVRSProfGeneralGenStsOnDVRSModChgHoldoff_A41869._HasDiffs;
            }
        }
        
        /// <summary>
        /// Value of the legacy-mode boolean, default false. Its label resource reads as alternate
        /// mode, even though the property name says legacy.
        /// </summary>
        public bool DVRSProfGeneralGenStsLegacyModeValue
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.Value; 
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralGenStsLegacyMode
        {
            get { return dVRSProfGeneralGenStsLegacyMode; }
        }

        public bool DVRSProfGeneralGenStsLegacyMode_UIValue
        {
            get 
            {
                return dVRSProfGeneralGenStsLegacyMode.Value; 
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.Value = value; 
            }
        
        }
        
        
        /// <summary>
        /// Shares the combined hardware-and-holdoff applicability rule with the holdoff field.
        /// </summary>
        public bool DVRSProfGeneralGenStsLegacyMode_Applicable
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.Applicable;
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralGenStsLegacyMode_Valid
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.Valid;
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralGenStsLegacyMode_Visible
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.Visible;
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralGenStsLegacyMode_Editable
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.Editable;
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralGenStsLegacyMode_UILabel
        {get { return dVRSProfGeneralGenStsLegacyMode.UIName; }}

        internal bool DVRSProfGeneralGenStsLegacyMode_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralGenStsLegacyMode_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralGenStsLegacyMode.HiddenDynamic = value;
            }
        }

        public bool DVRSProfGeneralGenStsLegacyMode_HasDiffs
        {
            get
            {
                return dVRSProfGeneralGenStsLegacyMode._HasDiffs;
            }
        }
        
        /// <summary>
        /// Value of the suspend-scan flag. It defaults to true and has transfer order 14.
        /// </summary>
        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782Value
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.Value; 
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.Value = value; 
            }
        
        }

        public AcpField<bool> DVRSProfGeneralSuspendScanOnDVRSActive_42782
        {
            get { return dVRSProfGeneralSuspendScanOnDVRSActive_42782; }
        }

        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_UIValue
        {
            get 
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.Value; 
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.Value = value; 
            }
        
        }
        
        
        /// <summary>
        /// Applicable wrapper for the suspend-scan flag. It is the last field registered as a
        /// dependent of the hardware-enable field in SetupDependencies.
        /// </summary>
        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_Applicable
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.Applicable;
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.Applicable = value;
            }
        }
        
        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_Valid
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.Valid;
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.Valid = value;

            }
        }
        
        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_Visible
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.Visible;
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.Visible = value;

            }
        }
        
        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_Editable
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.Editable;
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.Editable = value;

            }
        }
        
        internal string DVRSProfGeneralSuspendScanOnDVRSActive_42782_UILabel
        {get { return dVRSProfGeneralSuspendScanOnDVRSActive_42782.UIName; }}

        internal bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_HiddenStatic
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.HiddenStatic;
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.HiddenStatic = value;
            }
        }
        
        internal bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_HiddenDynamic
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782.HiddenDynamic;
            }
            set
            {
                dVRSProfGeneralSuspendScanOnDVRSActive_42782.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Last of the per-field difference flags; like the others it is read-only.
        /// </summary>
        public bool DVRSProfGeneralSuspendScanOnDVRSActive_42782_HasDiffs
        {
            get
            {
                return dVRSProfGeneralSuspendScanOnDVRSActive_42782._HasDiffs;
            }
        }

        
        /// <summary>
        /// Looks up the DVRSWide feature on every read through FeatureManager rather than caching
        /// it. SetupDependencies calls it once per registration.
        /// </summary>
        public DVRSWide.DVRSWide RefDVRSWide
        {
            get
            {
                // Takes the first entry returned for feature id 4142 and casts it with as. If that
                // entry is not a DVRSWide.DVRSWide the property returns null, and callers that
                // dereference it throw.
                return FeatureManager.GetFeature(4142)[0] as DVRSWide.DVRSWide;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Private lookup through the parent recordset's container document. It returns null
        /// instead of throwing when either link in that chain is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset retObject = null;

            // Both references are checked before use, so a section with no parent recordset, or
            // one without a container document, yields null.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Delegates to the container document's GetFeature with the same id; any result or
                // failure from that call is passed straight back.
                retObject = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retObject;
        }
        #endregion
    }
}
