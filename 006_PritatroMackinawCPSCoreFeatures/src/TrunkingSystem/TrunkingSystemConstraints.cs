using System;
using SeldeTro;
using AcpSecurityLib;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Defines all the possible constraints that are possible in the Trunking System feature.
    /// </summary>
    public static partial class TrunkingSystemConstraints
    {
        private const int FrequencyBandSplitThreshold_174MHz_Hz = 34800000;
        private const int FrequencyBandSplitThreshold_740MHz_Hz = 148000000;
        private const int MaxTransmitOffset_140MHz_Hz = 28000000;
        private const int MaxTransmitOffset_63_75MHz_Hz = 12750000;
        private const int ChannelStep_5kHz_Hz = 1000;
        private const int ChannelStep_6_25kHz_Hz = 1250;
        private const int ChannelStep_2_5kHz_Hz = 500;
        private const int TransmitOffsetStep_0_25MHz_Hz = 50000;
        private const int SpecialTransmitOffset_3_99MHz_Hz = 3990000;
        private const int SpecialTransmitOffset_4_99MHz_Hz = 4990000;
        private const int MaxTransmitOffset_146MHz_Hz = 146000000;

        #region Contraint Methods
        /// <summary>
        /// Describes on when the Emergency Alarm should be available to be set.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConEmerAlrmRxIndicTypeNotNoIndic(IAcpFeatureSection self)
        {
            Features feature = self as Features;
            return (feature.RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value != (int)TrunkingSystem.EmerWideEmerAlarmRxIndicatorNoIndication.Enum.Normal);
        }

        /// <summary>
        /// Describes when the transmit power level is high.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysTxPwrSelIsHigh(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            return (trunkingsystem.Features.TrkSysFeaturesTxPowerLevel_A9557.Value == (int)TrunkingSystem.TrkSysFeaturesTxPowerLevelHigh.Enum.High);
        }

        /// <summary>
        /// Describes on when ASTRO 25 system type is currently selected.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysTypeIsAstro25(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            return (trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25);
        }

        /// <summary>
        /// Describes on when the Coverage Type is not either on
        /// SmartZone, SmartZone/Omnilink, or Omnilink.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysCvgTypeNotSmartZoneOmniLink(IAcpFeatureSection self)
        {
            AcpListField coverage = ((General)self).TrkSysGeneralCoverageType_A7782;

            return (coverage.Value != (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone &&
                coverage.Value != (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink &&
                coverage.Value != (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink);
        }

        /// <summary>
        /// Describes on when the Coverage Type is either on
        /// SmartZone, SmartZone/Omnilink, or Omnilink.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysCvgTypeIsSmartZoneAndOmniLink(IAcpFeatureSection self)
        {
            AcpListField coverage = ((General)self).TrkSysGeneralCoverageType_A7782;

            return (coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink);
        }

        /// <summary>
        /// Describes on when system type is APCO and AMSS Sel or AMSS Sel/Omnilink is SmartZone/Omellink and
        /// Enables Alias indicator.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysApcoAndApcoOmnilinkAndAmssSelIsSmartZoneAndAliasIndicatorIsEnabled(IAcpFeatureSection self)
        {
            SiteAliasInnerSection siteAlias = self as SiteAliasInnerSection;
            TrunkingSystem trunkingSystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField coverage = trunkingSystem.General.TrkSysGeneralCoverageType_A7782;

            // Availability needs a SmartZone or Omnilink coverage type, the APCO system type, site
            // aliases enabled, and this row's alias type set to Site Name Alias.
            if (coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink)
            {
                if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)General.TrkSysGeneralSystemTypeAPCO.Enum.APCO &&
                    trunkingSystem.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.Value &&
                    siteAlias.TrkSysSiteAliasSiteAliasType_A41343.Value == (int)SiteAliasInnerSection.TrkSysSiteAliasSiteAliasTypeSiteNameAlias.Enum.SiteNameAlias)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Describes when AMSS Sel of AMSS Sel/Omnilink is Smartzone.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysAmssSelIsSmartZone(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            AcpListField coverage = trunkingsystem.General.TrkSysGeneralCoverageType_A7782;

            if (coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeIVDE.Enum.IVDE ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Describes when the system type selection is not for ASTRO25.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysTypeIsNotAstro25(IAcpFeatureSection self)
        {
            General trunkingsystem = self as General;
            return (trunkingsystem.TrkSysGeneralSystemType_A9252.Value != (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25);
        }

        /// <summary>
        /// Describes when the AMSS Sel is disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConAmssSelIsDisabled(IAcpFeatureSection self)
        {
            General trunkingsystem = self as General;
            return (trunkingsystem.TrkSysGeneralCoverageType_A7782.Value == (int)TrunkingSystem.TrkSysGeneralCoverageTypeCoverageDisabled.Enum.CoverageDisabled);
        }

        /// <summary>
        /// Describes when a One Touch Button feature is available: Radio Enable and Radio Disable unless hidden without menu access,
        /// Status when the Status alias is enabled,
        /// or Message when the Message Alias is enabled and the Trunking System Type is not ASTRO25.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool conOneTchBtnIsStsAndStsAlsIsEnOrMsgAndMsgAlsEnAndTrkSysTypeNotAstro25OrNotStsOrMsg(IAcpFeatureSection self, int index)
        {
            OneTouchInnerSection oneTouch = self as OneTouchInnerSection;
            TrunkingSystem trunkingsystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpField<bool> homeMode = oneTouch.RefRadioErgonomicsWide.HomeMode.RadErgoWideHomeModeHomeModeSelection_A8202;

            switch (index)
            {
                case (int)TrunkingSystem.TrkSysOneTouchFeatureRadioEnable.Enum.RadioEnable:
                case (int)TrunkingSystem.TrkSysOneTouchFeatureRadioDisable.Enum.RadioDisable:
                    // Radio Enable and Radio Disable are hidden only when all three conditions
                    // hold: home mode is statically hidden, the radio is portable, and the
                    // switch-to-menu setting is Disabled.
                    if (homeMode.HiddenStatic == true
                        && ConstraintHelper.UtilityMack.IsPortable() == true
                        && (int)oneTouch.RefDisplayAndMenu.Advanced.RadErgoWideDispMenu_A21430 == (int)DisplayAndMenu.RadioErgonomicsWideDispSwitchToMenu.Enum.Disabled)
                    {
                        return false;
                    }
                    return true;

                case (int)TrunkingSystem.TrkSysOneTouchFeatureStatus.Enum.Status:
                    // Status uses the same home-mode and portable test, but it is blocked when the
                    // status auto-exit setting is anything other than Display. Even when it is not
                    // blocked, the status alias must still be enabled.
                    if (homeMode.HiddenStatic == true
                        && ConstraintHelper.UtilityMack.IsPortable() == true
                        && (int)oneTouch.RefDisplayAndMenu.Advanced.RadioErgDispAdvanceStatusAutoExit_42158 != (int)DisplayAndMenu.RadioErgDispAdvanceStatusAutoExitDisplay.Enum.Display)
                    {
                        return false;
                    }
                    return trunkingsystem.StatusAlias.TrkSysStatusAliasStatusAliasEnable_A9195.Value;

                case (int)TrunkingSystem.TrkSysOneTouchFeatureMessage.Enum.Message:
                    return trunkingsystem.MessageAlias.TrkSysMessageAliasMessageAliasEnable_A8505.Value
                        && trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value != (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25;
            }
            // Every feature not listed in the switch, including Disabled and Text Message, is
            // always available.
            return true;
        }

        /// <summary>
        /// Describes on when the One Touch button is set to Disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConOneTouchBtnIsNotSetToDisabled(IAcpFeatureSection self)
        {
            OneTouchInnerSection oneTouch = self as OneTouchInnerSection;
            return oneTouch.TrkSysOneTouchFeature_A8614.Value != (int)TrunkingSystem.TrkSysOneTouchFeatureDisabled.Enum.Disabled;
        }

        /// <summary>
        /// Verify if the Abbreviated One Touch Alias field should prefill the index number in the field.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConIsTrkSysOneTouchAbbreviatedOneTouchAlias(IAcpFeatureSection self)
        {
            OneTouchInnerSection parent = self as OneTouchInnerSection;
            // The recordset position is zero-based, so the first button gets "1", the second "2".
            int index = parent.ParentRecset.IndexOf(self.Parent) + 1;
            AcpField<string> abbreviatedOneTouchAlias = parent.TrkSysOneTouchAbbreviatedOneTouchAlias_A8622;
            // Only an empty string is replaced; a null alias and any alias the user has typed are
            // left unchanged.
            if (abbreviatedOneTouchAlias.Value != null && abbreviatedOneTouchAlias.Value.Length <= 0)
            {
                // This writes the field as a side effect of evaluating the constraint, so the
                // default index appears as soon as the constraint is first checked.
                abbreviatedOneTouchAlias.SetValue(index.ToString());
            }

            // Both sides refer to the same field object, so this always returns true; the method
            // is used for its prefill side effect, not as a real condition.
            return (parent.TrkSysOneTouchAbbreviatedOneTouchAlias_A8622 == abbreviatedOneTouchAlias);
        }

        /// <summary>
        /// Verify if the index number is valid.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConIsTrkOneTouchIndexValid(IAcpFeatureSection self)
        {
            OneTouchInnerSection parent = self as OneTouchInnerSection;
            TrunkingSystem grandParent = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField feature = parent.TrkSysOneTouchFeature_A8614;
            AcpSimpleRangeField index = parent.TrkSysOneTouchIndex_A8618;
            AcpListField type = grandParent.General.TrkSysGeneralSystemType_A9252;
            IAcpRecordset site = self.Parent.Parent.ParentSection.Parent[(int)AcpFieldMap.TrunkingSystemMap.Site].EmbeddedRecset;
            IAcpRecordset statusAlias = self.Parent.Parent.ParentSection.Parent[(int
                )AcpFieldMap.TrunkingSystemMap.StatusAlias].EmbeddedRecset; ;
            IAcpRecordset message = null;
            // The message list is looked up only when feature 2220 exists and has at least one
            // instance; otherwise it stays null and the Text Message check below is skipped.
            if (FeatureManager.GetFeature(2220) != null && FeatureManager.GetFeature(2220).Count > 0)
            {
                message = FeatureManager.GetFeature(2220)[0][(int)AcpFieldMap.TextMsgWideMap.PreDefinedList].EmbeddedRecset;
            }

            // A disabled button has no index to check, so any index value passes.
            if (feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureDisabled.Enum.Disabled)
            {
                return true;
            }

            // A Text Message index must be between 1 and 100 and also within the number of
            // predefined messages. For example, with 5 messages, 5 is valid and 6 is not. If this
            // check fails, evaluation continues to the checks below.
            if (message != null && feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureTextMessage.Enum.TextMessage
                && index.Value > 0 && index.Value <= 100)
            {
                if (message.Count > 0 && index.Value <= message.Count)
                {
                    return true;
                }
            }

            // Radio Enable and Radio Disable only need the index to be between 1 and 100; no list
            // bounds it.
            if (feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureRadioEnable.Enum.RadioEnable
                || feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureRadioDisable.Enum.RadioDisable)
            {
                if (index.Value > 0 && index.Value <= 100)
                {
                    return true;
                }
            }

            // Status on a Non-ASTRO25 system allows at most 8, and the index may not exceed the
            // status alias count. With 12 aliases the limit is still 8; with 3 aliases it is 3.
            if (feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureStatus.Enum.Status && type.Value == (int)General.TrkSysGeneralSystemTypeNonAstro25.Enum.Non__Astro25 &&
                      index.Value > 0 && index.Value <= 8 && statusAlias.Count > 0 && index.Value <= statusAlias.Count)
            {
                return true;
            }

            // Status on ASTRO25 raises the cap to 16, still bounded by the status alias count.
            if (feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureStatus.Enum.Status && type.Value == (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25 &&
                      index.Value > 0 && index.Value <= 16 && statusAlias.Count > 0 && index.Value <= statusAlias.Count)
            {
                return true;
            }

            // Message indexes are bounded by the Site recordset count, not by the message alias
            // list, and are capped at 16.
            if (feature.Value == (int)TrunkingSystem.TrkSysOneTouchFeatureMessage.Enum.Message &&
                      index.Value > 0 && index.Value <= 16 && site.Count > 0 && index.Value <= site.Count)
            {
                return true;
            }

            // This is reached by any feature not handled above, and by any index outside the
            // limits for its feature, including zero and negative values.
            return false;
        }
        
        /// <summary>
        /// This contraint describe when the Auto ICCE Reset Type is set other than manual.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkInCallRstTypeIsNotManual(IAcpFeatureSection self)
        {
            Features feature = (Features)self;
            return (feature.TrkSysFeaturesICUAReset_A8249.Value != (int)TrunkingSystem.TrkSysFeaturesICUAResetManual.Enum.Manual);
        }

        /// <summary>
        /// This contraint describe when the Band Selection is not on 900 MHz.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConBandSelIsNot900MHz(IAcpFeatureSection self)
        {
            TrunkingSystem ts = self.Parent as TrunkingSystem;
            return ts.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value != (int)TrunkingSystem.TrkSysGeneralTypeIIFrequencyBand900MHz.Enum._900_MHz;
        }

        /// <summary>
        /// This constarint is when Trunking System type is Type II.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysTypeIsII(IAcpFeatureSection self)
        {
            TrunkingSystem ts = self.Parent as TrunkingSystem;
            return (ts.General.TrkSysGeneralSystemType_A9252.Value == (int)General.TrkSysGeneralSystemTypeNonAstro25.Enum.Non__Astro25);
        }

        /// <summary>
        /// This constraint is when AMSS Sel is Smart Zone.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysIfAmssIsSmartZone(IAcpFeatureSection self)
        {
            General e = self as General;
            AcpListField amss = e.TrkSysGeneralCoverageType_A7782;

            if (amss.Value == (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone ||
                amss.Value == (int)General.TrkSysGeneralCoverageTypeIVDE.Enum.IVDE ||
                amss.Value == (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink ||
                amss.Value == (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This constraint describes when the Radio Inhibit setting is valid: it is valid when Radio Inhibit is enabled,
        /// when Radio Inhibit via ASTRO OTAR is possible, or when the Trunking system type is Type II and
        /// the system key is loaded or the System ID is valid.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSetTrkRadInhValid(IAcpFeatureSection self)
        {
            Features features = self as Features;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            RadioInformation.RadioInformation radInfo = FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            RadioWide.RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            bool legacyKeyLoaded = false;
            bool askKeyLoaded = false;

            // The legacy and ASK lab flags choose how the system key is checked. Only the legacy
            // flag set uses the legacy check. Only the ASK flag set uses the radio-wide ASK
            // Required setting. Both set or neither set force the ASK check.
            if (radInfo.Labtool.RadInfoLabtoolQA01749LegacySWEnable_A37151.Value && !radInfo.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150.Value)
            {
                legacyKeyLoaded = SecurityManager.IsSystemKeyLoaded(trunkingsystem.General.TrkSysGeneralSystemID_A9239.Value, 0, false);
            }
            else if (!radInfo.Labtool.RadInfoLabtoolQA01749LegacySWEnable_A37151.Value && radInfo.Labtool.RadInfoLabtoolQA01648ASKEnable_A37150.Value)
            {
                askKeyLoaded = SecurityManager.IsSystemKeyLoaded(trunkingsystem.General.TrkSysGeneralSystemID_A9239.Value, 0, radioWide.General.RadWideGeneralASKRequired_A37152.Value);
            }
            else
            {
                askKeyLoaded = SecurityManager.IsSystemKeyLoaded(trunkingsystem.General.TrkSysGeneralSystemID_A9239.Value, 0, true);
            }
            // Validity of the System ID is recalculated here so that the Valid flag read below
            // reflects the current value.
            trunkingsystem.General.TrkSysGeneralSystemID_A9239.CalculateValidity();

            // When Radio Inhibit is enabled, the setting is always valid.
            if (!features.TrkSysFeaturesRadioInhibit_A8833.Value)
            {
                AcpListField securetype = features.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
                // OTAR is supported only by Hardware secure operation, or by the NoARC4AES secure
                // operation when AES is enabled.
                bool secureTypeSupportsOtar = securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware ||
                    (securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationNoARC4AES.Enum.NoARC4AES &&
                    features.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value);
                // Inhibit via OTAR needs all of the following: OTAR enabled at both secure-wide
                // levels, radio inhibit via ASTRO OTAR enabled, ASTRO25 system type, multikey
                // ASTRO OTAR enabled, and a data profile other than None.
                bool inhibitViaOtar = features.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value &&
                    features.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value &&
                    features.RefSecureWide.ASTROOTAR.SecWideASTROOTARRadioInhibitviaASTROOTAR_A8834.Value &&
                    trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25 &&
                    trunkingsystem.SecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.Value &&
                    trunkingsystem.General.TrkSysGeneralDataProfileSelection_A19449.Value != (int)TrunkingSystem.TrkSysGeneralDataProfileSelectionNone.Enum.None;

                // When OTAR cannot carry the inhibit, only a Non-ASTRO25 system that has a loaded
                // key or a valid System ID passes.
                if (!secureTypeSupportsOtar || !inhibitViaOtar)
                {
                    return trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value == (int)General.TrkSysGeneralSystemTypeNonAstro25.Enum.Non__Astro25 &&
                        (legacyKeyLoaded || askKeyLoaded || trunkingsystem.General.TrkSysGeneralSystemID_A9239.Valid);
                }
            }
            return true;
        }

        /// <summary>
        /// This constraint describes when the Trunking system type is Type II and the Remote Monitor feature is enabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysTypeIIAndTrkRemoteMonTraceEn(IAcpFeatureSection self)
        {
            Features ts = self as Features;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            return trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value == (int)General.TrkSysGeneralSystemTypeNonAstro25.Enum.Non__Astro25 && ts.TrkSysFeaturesEnable_A7968.Value;
        }

        /// <summary>
        /// This constraint is contraint us where the dynamic regrouping is enable.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysDynRegrIsEnabled(IAcpFeatureSection self)
        {
            Features feature = self as Features;
            return feature.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value;
        }

        /// <summary>
        /// This constraint is when key manamegent facility profile index set as invalid, makes it as undefined state.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void ConSetValueKMFProfileIndex(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            SecureMultikey secureMultikey = self as SecureMultikey;
            AcpRecRefField kmfpro = secureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382;
            AcpField<bool> astro = secureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494;
            // Turning ASTRO OTAR off forces the KMF profile index to Undefined.
            if (astro != null && astro.Value == false)
            {
                kmfpro.Value = (int)SecureMultikey.TrkSysSecureMultikeyKMFProfileIndexUndefined.Enum.Undefined;
            }
            else if (kmfpro != null && kmfpro.Value < 1)
            {
                SecureKMFProfile.SecureKMFProfile secureKmfFeature = FeatureManager.GetFeature(FeatureIDs.SecureKMFProfile)[0] as SecureKMFProfile.SecureKMFProfile;
                kmfpro.UIValue = secureKmfFeature.ReferenceKey;
            }
        }

        /// <summary>
        /// This constraint is when trunking system OTAR available.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkAstroOtarAvailable(IAcpFeatureSection self)
        {
            SecureMultikey securemultiken = self as SecureMultikey;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            AcpListField securetype = securemultiken.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            if (securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware ||
                ((securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationNoARC4AES.Enum.NoARC4AES) &&
                (securemultiken.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)))
             {
                 if (trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value ==
                  (int)General.TrkSysGeneralSystemTypeASTRO25.Enum.ASTRO25)
                 {
                     if (securemultiken.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value)
                     {
                         return securemultiken.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value;
                     }
                 }
             }
            return false;
        }

        /// <summary>
        /// This constraint is when secure operation is hardware.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecOperationIsHardware(IAcpFeatureSection self)
        {
            SecureMultikey secnode = self as SecureMultikey;
            return (secnode.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware);
        }

       /// <summary>
       /// This constraint is when AMSS Sel or AMSS Sel/Omnilink is SmartZone or IVDE or SmartZone/Omnilink or Omnilink.
       /// </summary>
       /// <param name="self"></param>
       /// <returns></returns>
        internal static bool ConDependOnTrkSysTypeAndAmssSelect(IAcpFeatureSection self)
        {
            General general = ((TrunkingSystem)self.Parent).General;
            AcpListField coverage = general.TrkSysGeneralCoverageType_A7782;

            if (coverage.Value == (int)General.TrkSysGeneralCoverageTypeIVDE.Enum.IVDE ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink ||
                coverage.Value == (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Description: This constraint is when Dynamic Talkgroup is TRUE and 
        /// 1. Encryption enabled (not Disabled) and
        /// 2. either Hardware Encryption or ASTRO Digital Privacy is selected and
        /// 3. Trunking System Type is APCO
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConDynTlkGrpAndMultiKeyAndHWOrADPAndTrkSysTypeIsApco(IAcpFeatureSection self)
        {
            // Dynamic regrouping must be enabled before the key-select applicability check is
            // taken into account.
            return ((TrunkingSystem)self.Parent).Features.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value && IsKeySelectApplicable(self);
        }

        /// <summary>
        /// This constraint is when Text Message indicator is enable and system type is not ASTRO25.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConBoolTrkSysTrkMsgAlsIndicatorIsEnableAndTrkSysTypeNotAstro25(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingSystem = (TrunkingSystem)self.ParentRecset.ParentSection.Parent;
            return (trunkingSystem.MessageAlias.TrkSysMessageAliasMessageAliasEnable_A8505.Value
                && trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value != (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25);
        }

        /// <summary>
        /// This Constarint is when Trunking system type is not set to ASTRO25.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConListinfoTrkSysTrkSysTypeIsNotAST25(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingSystem = (TrunkingSystem)self.Parent;
            AcpListField systemType = trunkingSystem.General.TrkSysGeneralSystemType_A9252;
            return (systemType.Value != (int)General.TrkSysGeneralSystemTypeAST25.Enum.AST25);
        }

        /// <summary>
        /// This constraint is when encryption feature is enabled and encryption type is hardware or ADP and Trunking system type is APCO
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConHWOrADPAndTrkSysTypeApco(IAcpFeatureSection self)
        {
            SecureMultikey secmultikey = self as SecureMultikey;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            AcpListField securetype = secmultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // Hardware qualifies whatever the system type is, while NoARC4AES qualifies only on
            // APCO.
            return ((securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware) ||
                ((securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationNoARC4AES.Enum.NoARC4AES) &&
                ((trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value) == (int)General.TrkSysGeneralSystemTypeAPCO.Enum.APCO)));
        }


        /// <summary>
        /// This constraint is when Secure operation is other than hardware and Trunking system type selction is APCO.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecOperNotDisabledAndTrkSysTypeApco(IAcpFeatureSection self)
        {
            SecureMultikey secemp = self as SecureMultikey;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            // Secure operation value 0 is treated as not set; any other value qualifies when the
            // system type is APCO.
            return ((uint)secemp.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0) &&
              ((trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value) == (int)General.TrkSysGeneralSystemTypeAPCO.Enum.APCO);
        }


        /// <summary>
        /// This constarint is when Dynamic Regroup feature is enabled and Secure Operation is Hardware and
        /// Secure Multikey dynamic secure clear strapping value is other than disabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSecEqpIsEnabledAndTrkSysTypeIIAndDynRgrpIsEnAndSecTypeIsHW(IAcpFeatureSection self)
        {
            SecureMultikey secemp = self as SecureMultikey;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;

            return trunkingsystem.Features.TrkSysFeaturesDynamicRegroupingEnable_A7969.Value &&
                secemp.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware &&
                trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value == (int)General.TrkSysGeneralSystemTypeNonAstro25.Enum.Non__Astro25 &&
                secemp.TrkSysSecureMultikeyDynamicSecureClearStrapping_43489.Value != (int)SecureMultikey.TrkSysSecureMultikeyDynamicSecureClearStrappingDisabled.Enum.Disabled;
        }

        /// <summary>
        /// This constraint is when ASTRO OTAR is enable and also needed to satisfy to enable this field.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConDependOnTrkAstroOtar(IAcpFeatureSection self)
        {
            SecureMultikey securemultiken = self as SecureMultikey;
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            AcpListField securetype = securemultiken.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            if (securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware ||
                ((securetype.Value == (int)SecureWide.SecWideGeneralSecureOperationNoARC4AES.Enum.NoARC4AES) &&
                (securemultiken.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value)))
            {
                if (trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value ==
                     (int)General.TrkSysGeneralSystemTypeASTRO25.Enum.ASTRO25)
                {
                    if (securemultiken.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value)
                    {
                        if (securemultiken.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value)
                        {
                            // This is the same chain of checks as ConTrkAstroOtarAvailable, with
                            // the multikey ASTRO OTAR flag added as the final requirement.
                            return securemultiken.TrkSysSecureMultikeyASTROOTAR_A7494.Value;
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region Helper Functions

        /// <summary>
        /// On Key Select change to Key Management Facility Profile, the Key Select fields' reference set should be set to KeyManagementFacilityProfileList Recordset.
        /// KeyManagementFacilityProfileList Table is cleared every time there is Key Management Profile update or there is any changes to fields like Trunking Type, Secure Operation.
        /// Accordingly the reference of the keyselect fields have to be reset.
        /// </summary>
        /// <param name="system"></param>
        /// <param name="secureMultikey"></param>
        /// <param name="kmfProfile"></param>
        /// <param name="kmfProfileIndexApplicable"></param>
        private static void UpdateKeySelectReferencesForKmfProfile(TrunkingSystem system, SecureMultikey secureMultikey, SecureKMFProfile.SecureKMFProfile kmfProfile, bool kmfProfileIndexApplicable)
        {
            AcpRecRefField patchKeySelect = secureMultikey.TrkSysSecureMultikeyPatchKeySelect_A8694;
            AcpRecRefField systemWideKeySelect = secureMultikey.TrkSysSecureMultikeySystemWideKeySelect_A9253;
            AcpRecRefField dynGroupKeySelect = secureMultikey.TrkSysSecureMultikeyDynamicTalkgroupKeySelect_A7918;
            AcpRecRefField failSoftKeySelect = secureMultikey.TrkSysSecureMultikeyFailsoftKeySelect_A8012;
            AcpRecRefField privateCallKeySelect = secureMultikey.TrkSysSecureMultikeyPrivateCallKeySelect_A8757;
            AcpRecRefField interconnectKeySelect = secureMultikey.TrkSysSecureMultikeyInterconnectKeySelect_A8298;
            AcpRecRefField vpnkeyselect = secureMultikey.TrkSysSecureMultikeyVirtualPartnerKeySelect_A43669;

            IAcpRecordset recset = FeatureManager.GetFeature(FeatureIDs.SecureWide)[0][(int)AcpFieldMap.SecureWideMap.EncryptionKeyList].EmbeddedRecset;

            if (kmfProfile != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.General kmfGeneral = kmfProfile.General;
                SecureWide.SecureWide secureWide = kmfProfile.General.RefSecureWide;

                // The independent key list is used only if that option is applicable, is set, and
                // the KMF profile index is applicable. Otherwise the key list of the KMF profile's
                // own SecureWide is used.
                recset = ((kmfGeneral.SecKmfProfGenIndependentKeyList_43597.Applicable
                    && kmfGeneral.SecKmfProfGenIndependentKeyList_43597.Value) && kmfProfileIndexApplicable)
                    ? kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset : secureWide.EncryptionKeyList.EmbeddedRecset;
            }

            // All seven key-select fields receive the same recordset, so they always list the same
            // set of keys.
            patchKeySelect.SetRecset(recset);
            systemWideKeySelect.SetRecset(recset);
            dynGroupKeySelect.SetRecset(recset);
            failSoftKeySelect.SetRecset(recset);
            privateCallKeySelect.SetRecset(recset);
            interconnectKeySelect.SetRecset(recset);
            vpnkeyselect.SetRecset(recset);
        }

        /// <summary>
        /// This constraint is when band selection is 700_800_MHz
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConBandSelIs700800Mhz(IAcpFeatureSection self)
        {
            return ((TrunkingSystem)self.Parent).General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingSystem.TrkSysGeneralTypeIIFrequencyBand700_800MHz.Enum._700_800_MHz;
        }

        /// <summary>
        /// This constraint is when Trunking system type is ASTRO25 and the selected Data Profile does not have ATAK enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysIsDataEnabledAndTrkSysTypeIsASTRO25(IAcpFeatureSection self)
        {
            TrunkingSystem trunkingsystem = self.Parent as TrunkingSystem;
            AcpRecRefField dataProfile = trunkingsystem.General.TrkSysGeneralDataProfileSelection_A19449;
            bool isATAK = false;
            // A data profile selection of None is treated as not ATAK, so an ASTRO25 system with
            // no data profile satisfies this constraint.
            if (dataProfile.Value != (int)TrunkingSystem.TrkSysGeneralDataProfileSelectionNone.Enum.None)
            {
                DataProfiles.DataProfiles dataProf = dataProfile.ReferencedNode as DataProfiles.DataProfiles;
                if (dataProf != null && (bool)dataProf.Features.DataProfFeaturesAtakField == true)
                    isATAK = true;
            }
            return trunkingsystem.General.TrkSysGeneralSystemType_A9252.Value == (int)TrunkingSystem.TrkSysGeneralSystemTypeAstro25.Enum.ASTRO25 && isATAK == false;
        }

        /// <summary>
        /// This constraint is when Type II and secure type is hardware
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysTypeIIAndSecTypeIsHW(IAcpFeatureSection self)
        {
            SecureMultikey secmultikey = self as SecureMultikey;

            // If neither the SmartZone nor the SmartNet lab option is present, this constraint is
            // false regardless of secure operation.
            if (!secmultikey.RefRadioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185.Value && !secmultikey.RefRadioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184.Value)
            {
                return false;
            }
            return ((secmultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)SecureWide.SecWideGeneralSecureOperationHardware.Enum._Hardware) && (!secmultikey.TrkSysSecureMultikeySystemWideKeySelect_A9253.HiddenStatic));
        }

        /// <summary>
        /// Set all the RFSS alias numbers equal to the RFSS ID value of General section if Sub-site Selection is not smart zone, omnilink or smart zone/omnilink.
        /// Afterwards the LTE interference frequency allowance of the channel ranges is updated.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void conSetRfssAlsNum(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            General general = self as General;
            AcpListField coverage = general.TrkSysGeneralCoverageType_A7782;
            SiteAliasInnerRecset siteAlias = self.Parent[(int)AcpFieldMap.TrunkingSystemMap.SiteAlias].EmbeddedRecset as SiteAliasInnerRecset;
            // The RFSS alias numbers are overwritten only outside the three SmartZone/Omnilink
            // coverage types. Each overwrite is added to the undo task so it can be undone.
            if (coverage.Value != (int)General.TrkSysGeneralCoverageTypeSmartZone.Enum.SmartZone &&
                coverage.Value != (int)General.TrkSysGeneralCoverageTypeOmniLink.Enum.Omnilink &&
                coverage.Value != (int)General.TrkSysGeneralCoverageTypeSmartZoneOmniLink.Enum.SmartZoneOmnilink)
            {
                foreach (FeatureNode node in siteAlias)
                {
                    task.AddTask(new ModifyDataTask<int>
                        ((node[(int)AcpFieldMap.SiteAliasMap.TrkSysSiteAliasRFSSAliasNumber_A8978] as SiteAliasInnerSection).TrkSysSiteAliasRFSSAliasNumber_A8978, general.TrkSysGeneralRFSSID_A8980.Value));
                }
            }
            // This always runs, whatever the coverage type, and uses the first channel-ranges
            // record.
            ConSetTrkLTEInterferenceFreqAllow(self.Parent[(int)AcpFieldMap.TrunkingSystemMap.ChannelRanges].EmbeddedRecset[0][(int)AcpFieldMap.ChannelRangesMap.OBTChannelAssignmentList], task);
        }

        /// <summary>
        /// This constraint is when channel assignment list rx enable is applicable.
        /// Only Type II systems on the supported frequency bands use the ranges,
        /// and a range is available only when all the ranges before it are enabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTrkSysChanAssignRxEnApp(IAcpFeatureSection self)
        {
            ChannelRangesMHzInnerSection Rxchanassignlist = self as ChannelRangesMHzInnerSection;
            TrunkingSystem trunksystem = self.ParentRecset.ParentSection.Parent as TrunkingSystem;
            AcpListField typefrqband = trunksystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491;
            // Ranges apply only to Non-ASTRO25 systems on the 800 MHz, 800 MHz Splinter, or 700
            // MHz band.
            if (trunksystem.General.TrkSysGeneralSystemType_A9252.Value != (int)General.TrkSysGeneralSystemTypeNonAstro25.Enum.Non__Astro25 ||
                (typefrqband.Value != (int)TrunkingSystem.TrkSysGeneralTypeIIFrequencyBand800MHz.Enum._800_MHz &&
                typefrqband.Value != (int)TrunkingSystem.TrkSysGeneralTypeIIFrequencyBand800MHzSplinter.Enum._800_MHz_Splinter &&
                typefrqband.Value != (int)TrunkingSystem.TrkSysGeneralTypeIIFrequencyBand700MHz.Enum._700_MHz))
            {
                return false;
            }

            SeldeTro.IAcpFeatureNode rangeNode = Rxchanassignlist.TrkSysOBTChannelAssignmentListRxEnable_A9001.Parent.Parent;
            // The position of the range within its recordset is read as its range number.
            switch ((TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex)(rangeNode.Parent as Recordset).IndexOf(rangeNode))
            {
                case TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex.Range1:
                    {
                        return true;
                    }
                case TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex.Range2:
                    {
                        SeldeTro.IAcpFeatureNode OtherRange1 = rangeNode.Parent[(int)TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex.Range1];
                        // Validity of this range's start and end frequencies is recalculated as a
                        // side effect whenever availability is checked.
                        Rxchanassignlist.TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.CalculateValidity();
                        Rxchanassignlist.TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.CalculateValidity();
                        return ((ChannelRangesMHzInnerSection)OtherRange1[(int)AcpFieldMap.OBTChannelAssignmentListMap.ChannelRangesMHz]).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
                    }
                case TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex.Range3:
                    {
                        SeldeTro.IAcpFeatureNode OtherRange1 = rangeNode.Parent[(int)TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex.Range1];
                        SeldeTro.IAcpFeatureNode OtherRange2 = rangeNode.Parent[(int)TrunkingSystem.TrkSysOBTChannelAssignmentListRxIndex.Range2];
                        Rxchanassignlist.TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.CalculateValidity();
                        Rxchanassignlist.TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.CalculateValidity();
                        // Range 3 requires both earlier ranges to be enabled, so ranges must be
                        // enabled in order.
                        return ((ChannelRangesMHzInnerSection)OtherRange1[(int)AcpFieldMap.OBTChannelAssignmentListMap.ChannelRangesMHz]).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value
                            && ((ChannelRangesMHzInnerSection)OtherRange2[(int)AcpFieldMap.OBTChannelAssignmentListMap.ChannelRangesMHz]).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value;
                    }
                // Any position after Range 3 is never available.
                default:
                    return false;
            }
        }
        #endregion
    }
}
