using System.Globalization;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using CommonResources;
using SeldeTro;
using SeldeTro.UndoRedo;
using SharedUtility;
using SharedUtility.Arguments;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem
{
    /// <summary>
    /// The rules of the conventional system's fields, after the same rules over the BL model
    /// (ConventionalSystem_Internal/_External and IndividualIdTones_External of the constraints
    /// assembly)
    /// </summary>
    public static class ConventionalSystemConstraints
    {
        /// <summary>
        /// Secure operation values of the secure-wide feature
        /// </summary>
        private const int SecureOperationDisabled = 0;
        private const int SecureOperationHardware = 1;

        /// <summary>
        /// The data profile type of a profile record, and the one ARS mode that DVRS accepts
        /// </summary>
        private const int DataProfileTypeConventional = 0;
        private const int DataProfileTypeTrunking = 1;
        private const int DataProfileTypeBroadbandOnly = 2;
        private const int DataProfileTypeConventionalBroadband = 3;
        private const int ArsModeEnhancedServer = 3;

        /// <summary>
        /// Keypad types of the radio that allow unlimited text messages
        /// </summary>
        private const int KeypadMenuNumKeys = 0;
        private const int KeypadMenuAllKeys = 1;
        private const int KeypadMobileKeysOnly = 2;

        /// <summary>
        /// The time one preamble takes
        /// </summary>
        private const int PreambleTimems = 25;

        #region Helpers
        /// <summary>
        /// The conventional system of a section, also from the sections of its embedded tables
        /// </summary>
        private static ConventionalSystem SystemOf(IAcpFeatureSection self)
        {
            IAcpFeatureNode node = self.Parent;
            while (node != null && !(node is ConventionalSystem))
            {
                IAcpFeatureSection holder = node.Parent == null ? null : node.Parent.ParentSection;
                node = holder == null ? null : holder.Parent;
            }
            return node as ConventionalSystem;
        }

        private static int SystemType(IAcpFeatureSection self)
        {
            return SystemOf(self).General.CnvSysGeneralSystemType_A13262.Value;
        }

        private static bool SystemTypeIs(IAcpFeatureSection self, params int[] types)
        {
            int type = SystemType(self);
            foreach (int t in types)
            {
                if (t == type)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An ASTRO system with the RSI system flag on
        /// </summary>
        private static bool IsAstroRsi(IAcpFeatureSection self)
        {
            General general = SystemOf(self).General;
            return general.CnvSysGeneralSystemType_A13262.Value == CnvSysGeneralSystemType_A13262_Lov.ASTRO
                && general.ConvConfigConvSystemFeatRSISys_A41838.Value;
        }

        private static int SecureOperation(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value;
        }

        /// <summary>
        /// The milliseconds a pretime field shows
        /// </summary>
        private static int Ms(AcpFieldBase field)
        {
            int ms;
            return int.TryParse(field.UIValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out ms) ? ms : 0;
        }

        private static int SetPreambles(bool preambleEnable, int pretimems)
        {
            return preambleEnable ? pretimems / PreambleTimems : 0;
        }

        /// <summary>
        /// The record a stored value of a reference field names (0 names none)
        /// </summary>
        private static FeatureNode RecordOf(AcpRecRefField field, int index)
        {
            return field.RefRecset == null || index < 1 || index > field.RefRecset.Count ? null : field.RefRecset[index - 1];
        }
        #endregion

        #region System type
        internal static bool ConSystemTypeIsMDC(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.MDC);
        }

        internal static bool ConSystemTypeIsAstro(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.ASTRO);
        }

        internal static bool ConSystemTypeIsDVRS(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.DVRS);
        }

        internal static bool ConSystemTypeIsNotQC2(IAcpFeatureSection self)
        {
            return !SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.QuikCallII);
        }

        internal static bool ConSystemTypeIsAstroOrDVRS(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.ASTRO, CnvSysGeneralSystemType_A13262_Lov.DVRS);
        }

        internal static bool ConSystemTypeIsAstroOrIsMDC(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.ASTRO, CnvSysGeneralSystemType_A13262_Lov.MDC);
        }

        internal static bool conCnvSysIsMDCorASTRO(IAcpFeatureSection self)
        {
            return ConSystemTypeIsAstroOrIsMDC(self);
        }

        internal static bool ConSystemTypeIsAstroOrMdcOrDVRS(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.ASTRO, CnvSysGeneralSystemType_A13262_Lov.MDC, CnvSysGeneralSystemType_A13262_Lov.DVRS);
        }

        /// <summary>
        /// The limited patience time shows for ASTRO, MDC and DVRS (the list has no DTMF type; the
        /// BL rule on this field leaves QuikCall II out)
        /// </summary>
        internal static bool ConSystemTypeIsAstroOrMdcOrDTMFOrQCIIOrDVRS(IAcpFeatureSection self)
        {
            return ConSystemTypeIsAstroOrMdcOrDVRS(self);
        }

        /// <summary>
        /// The PTT ID shows for MDC (the list has no DTMF type)
        /// </summary>
        internal static bool ConSystemTypeisMDCorDTMF(IAcpFeatureSection self)
        {
            return ConSystemTypeIsMDC(self);
        }

        internal static bool ConSystemTypeisMDCorDTMForQCII(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.MDC, CnvSysGeneralSystemType_A13262_Lov.QuikCallII);
        }

        internal static bool ConIsVisibleSystemTypeIsQC2ORMDC(IAcpFeatureSection self)
        {
            return ConSystemTypeisMDCorDTMForQCII(self);
        }

        internal static bool ConSystemTypeIsQC2ORMDCWithQCIIDecodeEnable(IAcpFeatureSection self)
        {
            return ConIsVisibleSystemTypeIsQC2ORMDC(self) && SystemOf(self).QuikCallII.CnvSysQCIIDecode.Value;
        }

        /// <summary>
        /// The MDC primary ID shows for MDC, and always in the Radio Management view, which sets it
        /// </summary>
        internal static bool ConSystemTypeIsMDCWithRMC(IAcpFeatureSection self)
        {
            return ConSystemTypeIsMDC(self) || ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// The individual ID shows for ASTRO and DVRS, and always in the Radio Management view
        /// </summary>
        internal static bool ConSystemTypeIsAstroOrDVRSWithRMC(IAcpFeatureSection self)
        {
            return ConSystemTypeIsAstroOrDVRS(self) || ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        internal static bool conNonEditableWhenOpenFromRMC(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// A system replicated by zone clone keeps its type
        /// </summary>
        internal static bool ConSysTypeEditabilityByZoneClone(IAcpFeatureSection self)
        {
            ConventionalSystem system = SystemOf(self);
            return system == null || !Permission.Have(Permissions.Replicated, system.Permissions);
        }

        internal static bool ConSystemTypeIsDVRSWithSecure(IAcpFeatureSection self)
        {
            return ConSystemTypeIsDVRS(self) && SecureOperation(self) != SecureOperationDisabled;
        }

        internal static bool ConSystemTypeIsDVRSAndTAAttempsNotDisabled(IAcpFeatureSection self)
        {
            return ConSystemTypeIsDVRS(self)
                && SystemOf(self).DVRS.CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125.Value != CnvSysDVRSTAAfterDVRSNoCommAttempts_A40125_Lov.Disabled;
        }
        #endregion

        #region General
        /// <summary>
        /// The numbers of preambles that fill the repeater access, inter packet, acknowledge and
        /// system pretimes; none while preambles are off
        /// </summary>
        internal static void conSetNumberOfPreamblesRac(IAcpFeatureSection self, ContainerTask task)
        {
            ConventionalSystem system = SystemOf(self);
            General general = system.General;
            Labtool labtool = system.Labtool;
            bool enable = general.CnvSysLabtoolPreambleEnable_A19576.Value;
            task.AddTask(new ModifyDataTask<int>(general.CnvSysGeneralPreambles_A8731, SetPreambles(enable, Ms(general.CnvSysGeneralRepeaterAccessPretimems_A8741))));
            task.AddTask(new ModifyDataTask<int>(labtool.CnvSysLabtoolInterPacketPreambles_A8311, SetPreambles(enable, Ms(general.CnvSysGeneralInterPacketTimems_A8312))));
            task.AddTask(new ModifyDataTask<int>(labtool.CnvSysLabtoolAckPreambles_A7392, SetPreambles(enable, Ms(general.CnvSysGeneralAckPretimems_A7393))));
            task.AddTask(new ModifyDataTask<int>(labtool.CnvSysLabtoolPreambles_A8730, SetPreambles(enable, Ms(general.CnvSysGeneralSystemPretimems2_A9246))));
        }

        /// <summary>
        /// The total pretime (the preambles that fill the system pretime, stored in preambles) and
        /// the number of system preambles
        /// </summary>
        internal static void ConSetTotalPretimeAndNumberOfPreamblesSys(IAcpFeatureSection self, ContainerTask task)
        {
            ConventionalSystem system = SystemOf(self);
            int pretimems = Ms(system.General.CnvSysGeneralSystemPretimems2_A9246);
            task.AddTask(new ModifyDataTask<int>(system.Labtool.CnvSysLabtoolCPTotalPretimeMDC_A7789, SetPreambles(true, pretimems)));
            task.AddTask(new ModifyDataTask<int>(system.Labtool.CnvSysLabtoolPreambles_A8730, SetPreambles(system.General.CnvSysLabtoolPreambleEnable_A19576.Value, pretimems)));
        }

        /// <summary>
        /// Revalidates the revert channels of the conventional personalities on this system when
        /// its type is evaluated; always applicable
        /// </summary>
        internal static bool ConTiggerRevertChannelApplicableForCon(IAcpFeatureSection self)
        {
            ConventionalSystem system = SystemOf(self);
            IAcpRecordset personalities = FeatureManager.GetFeature(FeatureIDs.ConventionalPersonality);
            if (personalities != null)
            {
                for (int i = 0; i < personalities.Count; i++)
                {
                    ConventionalPersonality.ConventionalPersonality personality = personalities[i] as ConventionalPersonality.ConventionalPersonality;
                    if (personality != null && personality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode == system)
                    {
                        personality.Signaling.CnvPerSignalingRevertChannel_A13267.CallConstraints();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Revalidates the zones' RSI modes when the RSI system flag is evaluated; always
        /// applicable
        /// </summary>
        internal static bool ConTriggerRSIModeValidity(IAcpFeatureSection self)
        {
            IAcpRecordset zones = FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
            if (zones != null)
            {
                for (int i = 0; i < zones.Count; i++)
                {
                    ZoneChannelAssignment.ZoneChannelAssignment zone = zones[i] as ZoneChannelAssignment.ZoneChannelAssignment;
                    if (zone != null)
                    {
                        zone.RSI.ZoneChannelAssignmentRSIMode_A41831.CallConstraints();
                    }
                }
            }
            return true;
        }

        internal static bool ConBoolMdcSysLdngPttIdEnIsEnable(IAcpFeatureSection self)
        {
            int pttId = SystemOf(self).General.CnvSysGeneralPTTID_A8427.Value;
            return pttId == CnvSysGeneralPTTID_A8427_Lov.LeadingEdge || pttId == CnvSysGeneralPTTID_A8427_Lov.Both;
        }

        /// <summary>
        /// The courtesy tone follows the leading edge PTT ID, as the sidetones do
        /// </summary>
        internal static bool ConBoolMdcSysLdngTrngPttIdEnIsEnable(IAcpFeatureSection self)
        {
            return SystemOf(self).General.CnvSysGeneralPTTID_A8427.Value != CnvSysGeneralPTTID_A8427_Lov.None;
        }

        internal static bool ConAddtionalMDCIDIsUnchecked(IAcpFeatureSection self)
        {
            return !SystemOf(self).General.CnvSysGeneralAdditionalMDCPID_A41761.Value;
        }

        /// <summary>
        /// The MDC primary ID within the range the additional MDC ID flag allows (the shared check)
        /// </summary>
        internal static bool ConAddtionalMDCIDChecked(IAcpFeatureSection self)
        {
            General general = SystemOf(self).General;
            ArgOfConAddtionalMDCIDChecked arg = new ArgOfConAddtionalMDCIDChecked();
            arg.MDCPrimaryIDhex_A8744 = general.CnvSysGeneralMDCPrimaryID_A8744.Value.ToString(CultureInfo.InvariantCulture);
            arg.ExpandedMDCIDRange_A41761 = general.CnvSysGeneralAdditionalMDCPID_A41761.Value;
            return SharedConstrains.ShareConstraint_ConAddtionalMDCIDChecked_01(arg, out _);
        }

        /// <summary>
        /// The individual ID within its range, the wider one for DVRS (the shared check)
        /// </summary>
        internal static bool ConIndividualIDRangeCheck(IAcpFeatureSection self)
        {
            General general = SystemOf(self).General;
            ArgOfConIndividualIDRangeCheck arg = new ArgOfConIndividualIDRangeCheck();
            arg.IndividualID_A8287 = general.CnvSysGeneralIndividualID_A8287.Value.ToString(CultureInfo.InvariantCulture);
            arg.IsSystemTypeDVRS = general.CnvSysGeneralSystemType_A13262.Value == CnvSysGeneralSystemType_A13262_Lov.DVRS;
            return SharedConstrains.ShareConstraint_ConIndividualIDRangeCheck_02(arg, out _);
        }

        internal static bool ConRSISysEnAndDataProSelDisabled(IAcpFeatureSection self)
        {
            return !IsAstroRsi(self) || SystemOf(self).General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode != null;
        }

        internal static bool ConRSISysEnAndEmerProSelDisabled(IAcpFeatureSection self)
        {
            return !IsAstroRsi(self) || SystemOf(self).General.CnvSysGeneralEmergencyProfileSelection_A19421.ReferencedNode != null;
        }

        /// <summary>
        /// A data profile suits the system: any for MDC and QuikCall II; a conventional or
        /// broadband one for ASTRO without RSI; a trunking one for DVRS
        /// </summary>
        internal static bool ConIsCnvSysDataProSelValid(IAcpFeatureSection self, int index)
        {
            General general = SystemOf(self).General;
            int type = general.CnvSysGeneralSystemType_A13262.Value;
            if (type == CnvSysGeneralSystemType_A13262_Lov.MDC || type == CnvSysGeneralSystemType_A13262_Lov.QuikCallII)
            {
                return true;
            }
            DataProfiles.DataProfiles profile = RecordOf(general.CnvSysGeneralDataProfileSelection_A13266, index) as DataProfiles.DataProfiles;
            if (profile == null)
            {
                return true;
            }
            int profileType = profile.General.DataProfGeneralDataProfileType_A21320.Value;
            if (type == CnvSysGeneralSystemType_A13262_Lov.ASTRO)
            {
                return !general.ConvConfigConvSystemFeatRSISys_A41838.Value
                    && (profileType == DataProfileTypeConventional || profileType == DataProfileTypeConventionalBroadband || profileType == DataProfileTypeBroadbandOnly);
            }
            return type == CnvSysGeneralSystemType_A13262_Lov.DVRS && profileType == DataProfileTypeTrunking;
        }

        /// <summary>
        /// No emergency profile may be chosen on an ASTRO RSI system
        /// </summary>
        internal static bool ConValidateDataProfileSelectionWhenSignalingRevertChannelInvalid(IAcpFeatureSection self, int index)
        {
            return index == 0 || !IsAstroRsi(self);
        }

        internal static bool ConCnvSystemTypeIsDigitalAstroAndEn(IAcpFeatureSection self)
        {
            General general = SystemOf(self).General;
            return general.CnvSysGeneralSystemType_A13262.Value == CnvSysGeneralSystemType_A13262_Lov.ASTRO
                || !general.ConvConfigConvSystemFeatRSISys_A41838.Value;
        }

        /// <summary>
        /// The RSI system flag shows except for MDC, QuikCall II and DVRS systems that have it off
        /// </summary>
        internal static bool ConSystemTypeIsMDCAndRSIDisabled(IAcpFeatureSection self)
        {
            General general = SystemOf(self).General;
            return !SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.MDC, CnvSysGeneralSystemType_A13262_Lov.QuikCallII, CnvSysGeneralSystemType_A13262_Lov.DVRS)
                || general.ConvConfigConvSystemFeatRSISys_A41838.Value;
        }

        /// <summary>
        /// CAI data registration is off on an ASTRO RSI system
        /// </summary>
        internal static void ConSetValueFalseOnRSISystem(IAcpFeatureSection self, ContainerTask task)
        {
            if (IsAstroRsi(self))
            {
                task.AddTask(new ModifyDataTask<bool>(SystemOf(self).Features.CnvSysFeaturesCAIDataRegistration_A7585, false));
            }
        }
        #endregion

        #region Features
        internal static bool ConDVRSIsEnAndDynamicIDApp(IAcpFeatureSection self)
        {
            Features features = SystemOf(self).Features;
            return !(features.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value
                && !features.CnvSysFeaturesDynamicIDEnable_A40100.Value);
        }

        /// <summary>
        /// Dynamic ID and the DVRS hardware are not both on
        /// </summary>
        internal static bool ConDVRSIsEnAndDynamicIDValid(IAcpFeatureSection self)
        {
            Features features = SystemOf(self).Features;
            return !(features.CnvSysFeaturesDynamicIDEnable_A40100.Value
                && features.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value);
        }

        internal static bool conSelCallResetIsNotManual(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.CnvSysFeaturesSelectCallInCallReset_A9102.Value != CnvSysFeaturesSelectCallInCallReset_A9102_Lov.Manual
                && !IsAstroRsi(self);
        }

        /// <summary>
        /// On a mobile, manual call-in-call reset is for ASTRO systems only
        /// </summary>
        internal static bool ConValidateSelCallInCallReset(IAcpFeatureSection self, int index)
        {
            return !ConstraintHelper.UtilityMack.IsMobile() || index != CnvSysFeaturesSelectCallInCallReset_A9102_Lov.Manual
                || ConSystemTypeIsAstro(self);
        }

        internal static bool ConCAIDataRegApplicable(IAcpFeatureSection self)
        {
            return !IsAstroRsi(self) || SystemOf(self).Features.CnvSysFeaturesCAIDataRegistration_A7585.Value;
        }

        /// <summary>
        /// Editable as long as it applies (the BL rule serves both)
        /// </summary>
        internal static bool ConCAIDataReadOnly(IAcpFeatureSection self)
        {
            return ConCAIDataRegApplicable(self);
        }

        /// <summary>
        /// For ASTRO, CAI data registration off does not go with a broadband-only data profile,
        /// nor on with a conventional broadband one
        /// </summary>
        internal static bool ConCAIDataRegValid(IAcpFeatureSection self)
        {
            ConventionalSystem system = SystemOf(self);
            DataProfiles.DataProfiles profile = system.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
            if (profile == null || system.General.CnvSysGeneralSystemType_A13262.Value != CnvSysGeneralSystemType_A13262_Lov.ASTRO)
            {
                return true;
            }
            bool registration = system.Features.CnvSysFeaturesCAIDataRegistration_A7585.Value;
            int profileType = profile.General.DataProfGeneralDataProfileType_A21320.Value;
            return (registration || profileType != DataProfileTypeBroadbandOnly)
                && (!registration || profileType != DataProfileTypeConventionalBroadband);
        }

        internal static bool ConMdcSysDosEnIsEnabled(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.CnvSysFeaturesDataOperatedSquelchDOS_A7796.Value;
        }

        internal static bool ConCnvFeatureMsgApplicable(IAcpFeatureSection self)
        {
            return SystemTypeIs(self, CnvSysGeneralSystemType_A13262_Lov.MDC, CnvSysGeneralSystemType_A13262_Lov.DVRS)
                || (ConSystemTypeIsAstro(self) && !IsAstroRsi(self));
        }

        internal static bool ConCnvSysTypeIsAstroAndRSISysEnabled(IAcpFeatureSection self)
        {
            return !IsAstroRsi(self);
        }

        /// <summary>
        /// Radio trace is no remote radio mode of an MDC system
        /// </summary>
        internal static bool ConCnvSysRemRadioModeIsRadioTrace(IAcpFeatureSection self, int index)
        {
            return index != CnvSysFeaturesRemoteRadioMode_A8935_Lov.RadioTrace || !ConSystemTypeIsMDC(self);
        }

        internal static bool conConventionalStatusIsEnabled(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.CnvSysFeaturesStatus_A9186.Value && !IsAstroRsi(self);
        }

        internal static bool conCnvDataEnabled(IAcpFeatureSection self)
        {
            ConventionalSystem system = SystemOf(self);
            return system.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode != null
                && system.General.CnvSysGeneralSystemType_A13262.Value == CnvSysGeneralSystemType_A13262_Lov.ASTRO;
        }

        /// <summary>
        /// None always; list only with a data profile; unlimited with a data profile and a keypad
        /// with menu or mobile keys
        /// </summary>
        internal static bool conCnvTxtMsgValueValid(IAcpFeatureSection self, int index)
        {
            if (index == DataProfFeaturesTextMessagingService_A9372_Lov.None)
            {
                return true;
            }
            ConventionalSystem system = SystemOf(self);
            if (system.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode == null)
            {
                return false;
            }
            if (index == DataProfFeaturesTextMessagingService_A9372_Lov.ListOnly)
            {
                return true;
            }
            int keypad = system.Features.RefRadioWide.Labtool.RadWideLabtoolKeypadType_A8372.Value;
            return index == DataProfFeaturesTextMessagingService_A9372_Lov.Unlimited
                && (keypad == KeypadMobileKeysOnly || keypad == KeypadMenuAllKeys || keypad == KeypadMenuNumKeys);
        }

        internal static void conSetEmergencyACKPerExtendedDispatch(IAcpFeatureSection self, ContainerTask task)
        {
            Features features = SystemOf(self).Features;
            if (features.CnvSysFeaturesExtendedDispatchEn_A37220.Value)
            {
                task.AddTask(new ModifyDataTask<bool>(features.CnvSysFeaturesEmergencyAckEn_A41546, true));
            }
        }

        internal static bool conExtendedDispatchNotEnable(IAcpFeatureSection self)
        {
            return !SystemOf(self).Features.CnvSysFeaturesExtendedDispatchEn_A37220.Value;
        }

        internal static bool conConventionalRemMonRadTraceIsEnabledAndDvrsIsDisabled(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.CnvSysFeaturesRemoteRadioMode_A8935.Value != CnvSysFeaturesRemoteRadioMode_A8935_Lov.Disabled
                && !ConSystemTypeIsDVRS(self) && !IsAstroRsi(self);
        }

        /// <summary>
        /// POP25 applies with hardware secure operation
        /// </summary>
        internal static bool ConDVRSPop25App(IAcpFeatureSection self)
        {
            return SecureOperation(self) == SecureOperationHardware;
        }

        internal static bool ConEmerAlrmRxIndicTypeNotNoIndicAndNotAstroRSI(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value != 0
                && !IsAstroRsi(self);
        }

        /// <summary>
        /// Qualifying the emergency alarm received applies while its indicator is on and applies
        /// </summary>
        internal static bool ConQualifyEmergencyAlarmRxIsApplicable(IAcpFeatureSection self)
        {
            return SystemOf(self).Features.CnvSysFeaturesEmergencyAlarmRxIndicator_A7930.Value
                && ConEmerAlrmRxIndicTypeNotNoIndicAndNotAstroRSI(self);
        }

        /// <summary>
        /// Shown where the emergency alarm indicator is shown
        /// </summary>
        internal static bool ConQualifyEmergencyAlarmRxIsVisiblity(IAcpFeatureSection self)
        {
            return ConSystemTypeIsAstroOrMdcOrDVRS(self);
        }

        internal static bool ConLocationEnableIsEnabledAndConSysIsASTRO(IAcpFeatureSection self)
        {
            return ConSystemTypeIsAstro(self) && SystemOf(self).Features.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value;
        }

        /// <summary>
        /// Sending the location to a peer on a DVRS system needs a data profile in enhanced
        /// server ARS mode
        /// </summary>
        internal static bool conSendLocationToPeeronPTTValid(IAcpFeatureSection self)
        {
            ConventionalSystem system = SystemOf(self);
            if (!system.Features.CnvSysFeaturesSendLocationToPeer_42427.Value || !ConSystemTypeIsDVRS(self))
            {
                return true;
            }
            DataProfiles.DataProfiles profile = system.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles.DataProfiles;
            return profile != null && profile.Features.DataProfFeaturesARSMode_A7465.Value == ArsModeEnhancedServer;
        }

        internal static bool ConCnvSysGroupTMSIsEnabled(IAcpFeatureSection self)
        {
            return ConSystemTypeIsAstroOrDVRS(self);
        }

        /// <summary>
        /// Full decode of group text messages needs a text messaging service
        /// </summary>
        internal static bool ConIsGroupTextMessagingServiceIndexValid(IAcpFeatureSection self, int index)
        {
            return index != CnvSysFeaturesGroupTMSEable_42809_Lov.FullDecode
                || SystemOf(self).Features.DataProfFeaturesTextMessagingService_A9372.Value != DataProfFeaturesTextMessagingService_A9372_Lov.None;
        }

        /// <summary>
        /// A personnel accountability profile only for ASTRO and DVRS systems
        /// </summary>
        internal static bool ConCnvPerAccSelectionIsValid(IAcpFeatureSection self, int index)
        {
            return index == 0 || ConSystemTypeIsAstroOrDVRS(self);
        }

        internal static bool ConCnvPerAccSelectionIsVisible(IAcpFeatureSection self)
        {
            return !(SystemOf(self).Features.CnvSysFeaturesPASelection_A42880.Value == 0 && !ConSystemTypeIsAstro(self))
                || ConSystemTypeIsDVRS(self);
        }
        #endregion

        #region DVRS and secure
        internal static bool ConDVRSDynRegrIsEnabled(IAcpFeatureSection self)
        {
            return ConSystemTypeIsDVRS(self) && SystemOf(self).DVRS.CnvSysFeatureDynRegroupEn_A40146.Value;
        }

        /// <summary>
        /// With dynamic regrouping on, the zone is one static zone without RSI channel assignment
        /// </summary>
        internal static bool ConDVRSDynRegroupZoneIsValid(IAcpFeatureSection self, int index)
        {
            DVRS dvrs = SystemOf(self).DVRS;
            if (index == 0)
            {
                return !dvrs.CnvSysFeatureDynRegroupEn_A40146.Value;
            }
            ZoneChannelAssignment.ZoneChannelAssignment zone = RecordOf(dvrs.CnvSysFeatureDynRegroupZone_A40145, index) as ZoneChannelAssignment.ZoneChannelAssignment;
            return zone == null || (!zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value && zone.RSI.ZoneChannelAssignmentRSIMode_A41831.Value == 0);
        }

        /// <summary>
        /// A dynamic zone takes no regroup channel
        /// </summary>
        internal static bool ConDVRSDynChlRegrIsEnabled(IAcpFeatureSection self)
        {
            ZoneChannelAssignment.ZoneChannelAssignment zone = SystemOf(self).DVRS.CnvSysFeatureDynRegroupZone_A40145.ReferencedNode as ZoneChannelAssignment.ZoneChannelAssignment;
            return zone == null || !zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value;
        }

        /// <summary>
        /// With dynamic regrouping on, a channel must be chosen
        /// </summary>
        internal static bool ConDVRSDynRegroupChannelIsValid(IAcpFeatureSection self, int index)
        {
            return index != 0 || !SystemOf(self).DVRS.CnvSysFeatureDynRegroupEn_A40146.Value;
        }

        /// <summary>
        /// The phase 2 compatible talkaround audio mode needs phase 2 system compatibility
        /// </summary>
        internal static bool ConPhase2SystemCompatibilityIsEnabled(IAcpFeatureSection self, int index)
        {
            return index != CnvSysTalkaroundAudioModes_44812_Lov.Phase2TDMACompatible
                || SystemOf(self).DVRS.CnvSysDVRSPhase2SysCompatibility_43000.Value;
        }

        /// <summary>
        /// OTAR in force: both OTAR flags and hardware secure operation
        /// </summary>
        internal static bool ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW(IAcpFeatureSection self)
        {
            SecureWide.SecureWide secureWide = SystemOf(self).Secure.RefSecureWide;
            return secureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value
                && secureWide.General.SecWideGeneralOTAREnable_A7966.Value
                && secureWide.General.SecWideGeneralSecureOperation_A9067.Value == SecureOperationHardware;
        }

        internal static bool ConDynTlkGrpAndMultiKeyAndHWOrADP(IAcpFeatureSection self)
        {
            return SecureOperation(self) != SecureOperationDisabled;
        }

        /// <summary>
        /// Under OTAR with a KMF profile, a key is one of the profile's hardware key references
        /// </summary>
        internal static bool ConCnvDVRSKeyValid(IAcpFeatureSection self, int index)
        {
            Secure secure = SystemOf(self).Secure;
            if (!ConSecKmfProfileEnAstroOtarOtarEmcEqpdExtIsEnableAndCfgSecTypeIsHW(self) || secure.CnvSysSecureKMFProfIndex_A40132.ReferencedNode == null)
            {
                return true;
            }
            IAcpRecordset list = secure.CnvSysSecureKMFProfIndex_A40132.ReferencedNode[10126].EmbeddedRecset;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i][10127] is SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerSection key
                        && key.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Individual ID tones
        /// <summary>
        /// Tones A and B always; tone C unless the format is AB or AB long B; tone D for the
        /// ABADCD and ABCD formats
        /// </summary>
        internal static bool conCallFormatIncludeCorD(IAcpFeatureSection self)
        {
            IndividualIDTonesInnerSection tone = self as IndividualIDTonesInnerSection;
            int format = SystemOf(self).QuikCallII.CnvSysGeneralQc2CallFormat_A42230.Value;
            string name = tone.CnvSysGeneralQc2Name_A42231.Value;
            if (name == AppResources.QC2_Tone_C)
            {
                return format != CnvSysGeneralQc2CallFormat_A42230_Lov.AB && format != CnvSysGeneralQc2CallFormat_A42230_Lov.ABLongB;
            }
            if (name == AppResources.QC2_Tone_D)
            {
                return format == CnvSysGeneralQc2CallFormat_A42230_Lov.ABADCD || format == CnvSysGeneralQc2CallFormat_A42230_Lov.ABCD;
            }
            return true;
        }

        /// <summary>
        /// The tone frequency (in tenths of Hz) of each Quik Call II code that the tree gives: the
        /// codes and frequencies a new system's tones start with (ConventionalSystemRecset and the
        /// frequency field's default). A code the table does not hold has no known frequency.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<int, int> Qc2CodeFrequency = new System.Collections.Generic.Dictionary<int, int>
        {
            { CnvSysGeneralQc2Code_A42234_Lov.P_138, 2885 },
            { CnvSysGeneralQc2Code_A42234_Lov.P_142, 3586 },
            { CnvSysGeneralQc2Code_A42234_Lov.P_159, 9032 },
        };

        /// <summary>
        /// The code whose tone is the frequency, or None
        /// </summary>
        private static int Qc2CodeOf(int frequency)
        {
            foreach (System.Collections.Generic.KeyValuePair<int, int> pair in Qc2CodeFrequency)
            {
                if (pair.Value == frequency)
                {
                    return pair.Key;
                }
            }
            return CnvSysGeneralQc2Code_A42234_Lov.None;
        }

        /// <summary>
        /// The frequency follows the code: a code with a known tone sets the frequency to it
        /// </summary>
        internal static void conSyncFreqtoCode(IAcpFeatureSection self, ContainerTask task)
        {
            IndividualIDTonesInnerSection tone = self as IndividualIDTonesInnerSection;
            int frequency;
            if (Qc2CodeFrequency.TryGetValue(tone.CnvSysGeneralQc2Code_A42234.Value, out frequency) && tone.CnvSysGeneralQc2Freq_A42232.Value != frequency)
            {
                task.AddTask(new ModifyDataTask<int>(tone.CnvSysGeneralQc2Freq_A42232, frequency));
            }
        }

        /// <summary>
        /// The code follows the frequency: the code of that tone, or None for a frequency that is
        /// no code's tone
        /// </summary>
        internal static void conSyncCodetoFreq(IAcpFeatureSection self, ContainerTask task)
        {
            IndividualIDTonesInnerSection tone = self as IndividualIDTonesInnerSection;
            int code = Qc2CodeOf(tone.CnvSysGeneralQc2Freq_A42232.Value);
            if (tone.CnvSysGeneralQc2Code_A42234.Value != code && (code != CnvSysGeneralQc2Code_A42234_Lov.None || Qc2CodeFrequency.ContainsKey(tone.CnvSysGeneralQc2Code_A42234.Value)))
            {
                task.AddTask(new ModifyDataTask<int>(tone.CnvSysGeneralQc2Code_A42234, code));
            }
        }

        /// <summary>
        /// Code None is a choice only for a frequency that is no code's tone
        /// </summary>
        internal static bool conCodeIsNotNoneFreqPair(IAcpFeatureSection self, int index)
        {
            IndividualIDTonesInnerSection tone = self as IndividualIDTonesInnerSection;
            return index != CnvSysGeneralQc2Code_A42234_Lov.None || Qc2CodeOf(tone.CnvSysGeneralQc2Freq_A42232.Value) == CnvSysGeneralQc2Code_A42234_Lov.None;
        }
        #endregion
    }
}
