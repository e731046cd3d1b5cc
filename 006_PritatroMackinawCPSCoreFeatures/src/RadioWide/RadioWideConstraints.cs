/*
 * Constraint predicates and one sync action for radio-wide configuration sections. Each method
 * takes the section being evaluated as self and casts it to its concrete section type. Some also
 * read other features: by walking self.Parent, or by fetching them from FeatureManager with a
 * numeric id and child node ids. The boolean methods decide enablement or validity; the transmit
 * power checks keep each power field between its neighbouring levels and the minimum and maximum.
 * ConToSyncIgnitionSwitchToPosAInTrkAndCnv returns nothing and instead queues ModifyDataTask
 * writes on the caller's ContainerTask. The lightbar relay checks compare the record being edited
 * with every other record of the same lightbar pattern recordset.
 */
using System;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.Buttons;
using Pritatro.MackinawCPS.CoreFeatures.MenuItems;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    /// <summary>
    /// Radio Wide Constraint Function Class.
    /// </summary>
    public static partial class RadioWideConstraints
    {
        /// <summary>
        /// Returns the current location enable state.
        /// </summary>
        internal static bool ConLocEnIsEnabled(IAcpFeatureSection self)
        {
            // The direct cast throws InvalidCastException when self is not a Location. The result
            // is the enable flag unchanged, the same value ConLocationEnableIsEnabled returns.
            bool actualValue = ((Location)self).RadWideLocationLocationEnable_A8448.Value;
            return actualValue;
        }

      
        /// <summary>
        /// When alert tones setting is disabled, return false, else return true
        /// </summary>
        /// <param name="self"></param>
        /// <returns>return false when alert tones setting is disabled, else return true</returns>
        internal static bool ConAlertToneInhIsEnabled(IAcpFeatureSection self)
        {
            // The field is inverted, so the dependent item is enabled only while the alert tones
            // field is false; for example, true gives false.
            bool actualValue = !((AlertTones)self).RadProfAlertTonesAlertTones_A7428.Value;
            return  actualValue;
        }

        /// <summary>
        /// For mobile only radios at index 0, return false when AUX PTT Audio Source is 1, else return true;
        /// </summary>
        internal static bool conAuxPttAudioSrcIsAuxTxAndAuxTxSnstvtyIs300mvOrAuxPttAudioSrcIsAuxMic(IAcpFeatureSection self, int index)
        {
            // The section is read only inside the mobile-only, index 0 branch. For any other radio
            // type or index the method returns true without touching the section.
            var section = self as DigitalAudioOptions;
            var enables = true;
            if (ConstraintHelper.UtilityMack.IsMobileOnly() && index == 0)
            {
                // Example: audio source 1 gives false; 0, 2 or any other value gives true.
                enables = !(section.RadWideAdvancedAuxPTTAudioSource_A7529.Value == 1);
            }
            return enables;
        }

        /// <returns>if RadWideUserInformationandPasswordsRadioAliasEnable_A8830 is true, return true; else return false</returns>
        internal static bool ConDependOnRadWideMultiRadSysAndRadWideHhchCapblAndRadWideRadioIdAliasEn(IAcpFeatureSection self)
        {
            // Only the radio alias enable flag is read; no multi-radio, system or capability field
            // takes part in the result.
            return ((UserInformationAndPasswords)self).RadWideUserInformationandPasswordsRadioAliasEnable_A8830.Value;
        }

        /// <summary>
        /// If RadWideUserInformationandPasswordsRadioLock is Enable and (secure operation is not 1 or RadWideUserInformationAndPasswordsTacticalInhibitEnable is Enable), return true else return false
        /// </summary>
        /// <param name="self"></param>
        internal static bool conRadLockisEnAndSecOperIsDisOrSecOperIsADP(IAcpFeatureSection self)
        {
            UserInformationAndPasswords UserInformationAndPasswordsPropValues = self as UserInformationAndPasswords;
            // Secure operation comes from the secure-wide General section that this user
            // information section references, not from self.
            AcpListField listFieldSecureOperation = UserInformationAndPasswordsPropValues.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            
            // Truth table: lock on and secure operation not 1 gives true. Lock on, secure
            // operation 1 and tactical inhibit on gives true. Lock on, secure operation 1 and
            // tactical inhibit off gives false. Lock off always gives false.
            if (UserInformationAndPasswordsPropValues.RadWideUserInformationandPasswordsRadioLock_A8836.Value  == true &&
               (listFieldSecureOperation.Value != 1 || UserInformationAndPasswordsPropValues.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value == true))
            {
                return true;    
            }
            else
                return false;
        }
        /// <summary>
        /// If secure operation is 1 and RadioWideUserInformationandPasswordsRadioLock is Enable and RadWideUserInformationAndPasswordsTacticalInhibitEnable is Disable , return true , else return false
        /// </summary>
        /// <param name="self"></param>
        internal static bool conSecHwForMobAndSecHwAndRadLockIsEnAndTacticalInhIsDisForPor(IAcpFeatureSection self)
        {
            UserInformationAndPasswords UserInformationAndPasswordsPropValues = self as UserInformationAndPasswords;
            // Reads the same secure operation field as the previous method, so the two methods
            // work on the same inputs.
            AcpListField listFieldSecureOperation = UserInformationAndPasswordsPropValues.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // True only in the one lock-on case the previous method rejects (secure operation 1,
            // tactical inhibit off). While lock is on, exactly one of the two methods is true;
            // while lock is off, both are false.
            if (UserInformationAndPasswordsPropValues.RadWideUserInformationandPasswordsRadioLock_A8836.Value == true &&
                (UserInformationAndPasswordsPropValues.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value  == false && listFieldSecureOperation.Value  == 1))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// location is enabled , consolidate to true
        /// </summary>
        /// <param name="self"></param>
        /// <returns>return true if conditions are true, else return false</returns>
        internal static bool ConLocationEnableIsEnabled(IAcpFeatureSection self)
        {
            // Reused by ConLocationEnableIsEnabledAndNotCloudServicesDisabled, so changing this
            // result changes both constraints.
            return ((Location)self).RadWideLocationLocationEnable_A8448.Value;
        }

        /// <summary>
        /// Location Enable is enabled and cloud services is not disabled enable Location GPS
        /// </summary>
        /// <param name="self"></param>
        internal static bool ConLocationEnableIsEnabledAndNotCloudServicesDisabled(IAcpFeatureSection self)
        {
            bool locationEnableIsEnabled = ConLocationEnableIsEnabled(self);
            // Cloud services is read through the parent node, so this Location section must sit
            // directly under a RadioWide node or the cast throws.
            RadioWide radioWide = (RadioWide)self.Parent;
            bool cloudServicesDisabled = radioWide.Features.RadWideFeaturesCloudServicesDisabled.Value;
            // Example: location enabled and cloud services disabled false gives true; if either
            // location is off or cloud services is disabled, the result is false.
            return locationEnableIsEnabled && !cloudServicesDisabled;

        }

        /// <summary>
        /// Ignores self and returns false on every call, so whatever is bound to this constraint
        /// stays in its false state.
        /// </summary>
        internal static bool conReturnFalse(IAcpFeatureSection self)
        {
            return false;
        }

        /// <summary>
        /// Low power should be less or equal to high power else false.
        /// Low power should be less or equal to max power else false.
        /// Low power should be greater or equal to min power else false.
        /// </summary>
        /// <param name="self"></param>
        public static bool conTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndTxPwrLvlLoLessThanEqlToTxPwrLvlMaxAndTxPwrLvlLoGrtrThanEqlToTxPwrLvlMin(IAcpFeatureSection self)
        {
            // Result stays false unless every comparison below passes, or the low power field is
            // statically hidden.
            bool result = false;
            TxPowerLevelsByFrequencyRangeInnerSection section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpRangeField<int, string> lowPower = section.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153;
            // The power level count comes from the first node returned for feature id 2045, not
            // from self, so the same global setting applies to every frequency range row.
            RadioWide radioWide = (RadioWide)FeatureManager.GetFeature(2045)[0];
            // A statically hidden low power field passes with no comparisons at all; the other
            // power checks in this class have no such shortcut.
            if (lowPower.HiddenStatic == false)
            {
                // With a power level count of 0 the Medium and MediumHigh fields are not compared;
                // otherwise low must not exceed either of them.
                if (radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0 ||
                    (lowPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value &&
                     lowPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value))
                {
                    if (lowPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                        lowPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value)
                    {
                        // Example: minimum 1, low 5, Medium 6, MediumHigh 7, High 8, maximum 10
                        // gives true. Low 11 fails the High and maximum checks, and low 0 fails
                        // this minimum check.
                        if (lowPower.Value >= section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value)
                        {
                            result = true; 
                        }
                       
                    }
                }
            }
            else
            {
                result = true;
            }
            
            return result;
        }

        /// <summary>
        /// Checks the Medium level against its neighbours. The bound set depends on the config type
        /// list value and on the smartnet and smartzone labtool flags read from the first node of
        /// feature id 2049.
        /// </summary>
        public static bool TxPowerLevelMediumLowOldBandValid(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeInnerSection section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpRangeField<int, string> mediumLow = section.RadWideTransmitPowerLevelsTxPowerLevelMediumW;
            RadioWide radioWide = (RadioWide)FeatureManager.GetFeature(2045)[0];
            RadioInformation.RadioInformation radioInfrmt = (RadioInformation.RadioInformation)(FeatureManager.GetFeature(2049)[0]);
            AcpListField listField = radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
            AcpField<bool> smartnet = radioInfrmt.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            AcpField<bool> smartzone = radioInfrmt.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;
            // Config type 1 uses the conventional low and minimum fields, plus the trunking low
            // and minimum fields when either labtool flag is set.
            if (listField.Value == 1)
            {
                if ((smartzone.Value == false && smartnet.Value == false))
                {
                    // Without smartnet or smartzone, Medium must be at least conventional low and
                    // minimum, and at most MediumHigh, High and maximum.
                    if (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value <= mediumLow.Value &&
                        mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value &&
                        mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                        mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                        mediumLow.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value)
                    {
                        return true;
                    }
                }
                else if (smartzone.Value == true || smartnet.Value == true)
                {
                    // Example: conventional low 2, trunking low 4, Medium 3 fails, because the
                    // trunking low level exceeds Medium even though the conventional one does not.
                    if (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value <= mediumLow.Value &&
                        section.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176.Value <= mediumLow.Value &&
                        mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value &&
                        mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                        mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                        mediumLow.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value &&
                        mediumLow.Value >= section.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174.Value)
                    {
                        return true;
                    }
                }
            }
            else if (listField.Value == 0)
            {
                // Config type 0 bounds Medium by the single low and minimum fields instead of the
                // conventional and trunking pairs.
                if (section.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.Value <= mediumLow.Value &&
                     mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value &&
                     mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                     mediumLow.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                     mediumLow.Value >= section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value)
                {

                    return true;
                }
            }
            else
            {
                // Config type values other than 0 and 1 skip every comparison and pass.
                return true;
            }
            // Reached only when the chosen bound set has at least one failing comparison.
            return false;
        }

        /// <summary>
        /// Same structure as TxPowerLevelMediumLowOldBandValid, but MediumHigh is bounded below by
        /// Medium as well as the low and minimum fields, and above only by High and maximum.
        /// </summary>
        public static bool TxPowerLevelMediumHighOldBandValid(IAcpFeatureSection self)
        {
            TxPowerLevelsByFrequencyRangeInnerSection section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            AcpRangeField<int, string> mediumHigh = section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW;
            RadioWide radioWide = (RadioWide)FeatureManager.GetFeature(2045)[0];
            RadioInformation.RadioInformation radioInfrmt = (RadioInformation.RadioInformation)(FeatureManager.GetFeature(2049)[0]);
            AcpListField listField = radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
            AcpField<bool> smartnet = radioInfrmt.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            AcpField<bool> smartzone = radioInfrmt.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;
            if (listField.Value == 1)
            {
                if ((smartzone.Value == false && smartnet.Value == false))
                {
                    if (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value <= mediumHigh.Value &&
                        section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value <= mediumHigh.Value &&
                        mediumHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                        mediumHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                        mediumHigh.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value)
                    {

                        return true;
                    }
                }
                else if (smartzone.Value == true || smartnet.Value == true)
                {
                    // With a trunking flag set, both the conventional and trunking low and minimum
                    // fields must lie at or below MediumHigh.
                    if (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value <= mediumHigh.Value &&
                        section.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176.Value <= mediumHigh.Value &&
                        section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value <= mediumHigh.Value &&
                        mediumHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                        mediumHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                        mediumHigh.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value &&
                        mediumHigh.Value >= section.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174.Value)
                    {
                        return true;
                    }
                }
            }
            else if (listField.Value == 0)
            {
                // Config type 0 path: for example, low 2, Medium 4, MediumHigh 5, High 6, maximum
                // 8, minimum 1 passes; MediumHigh 3 fails because Medium exceeds it.
                if (section.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.Value <= mediumHigh.Value &&
                     section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value <= mediumHigh.Value &&
                     mediumHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152.Value &&
                     mediumHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                     mediumHigh.Value >= section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value)
                {

                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks the High level. In each config type path, High must be at least Medium and
        /// MediumHigh unless the power level count is 0. It must also be at least the applicable
        /// low and minimum fields and at most maximum.
        /// </summary>
        public static bool conTxPwrLvlLoLessThanEqlToTxPwrLvlHiAndTxPwrLvlHiLessThanEqlToTxPwrLvlMaxAndTxPwrLvlHiGrtrThanEqlToTxPwrLvlMin(IAcpFeatureSection self)
        {
            var section = self as TxPowerLevelsByFrequencyRangeInnerSection;
            var highPower = section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A8152;
            var radioWide = (RadioWide)FeatureManager.GetFeature(2045)[0];
            RadioInformation.RadioInformation radioInfrmt = (RadioInformation.RadioInformation)(FeatureManager.GetFeature(2049)[0]);
            AcpListField listField = radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
            AcpField<bool> smartnet = radioInfrmt.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            AcpField<bool> smartzone = radioInfrmt.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;
            if (listField.Value == 1)
            {
                if ((smartzone.Value == false && smartnet.Value == false))
                {
                    // A power level count of 0 skips the Medium and MediumHigh comparisons, as in
                    // the low power check.
                    if (radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0 ||
                        (section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value <= highPower.Value &&
                         section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value <= highPower.Value))
                    {
                        // The conventional low field is the lower bound here because config type 1
                        // with no trunking flag uses only conventional fields.
                        if (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value <= highPower.Value &&
                            highPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value)
                        {
                            if (highPower.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value)
                            {
                                return true;
                            }

                        }
                    }
                }
                else if (smartzone.Value == true || smartnet.Value == true)
                {
                    if (radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0 ||
                        (section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value <= highPower.Value &&
                         section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value <= highPower.Value))
                    {
                        if (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value <= highPower.Value &&
                            section.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41176.Value <= highPower.Value &&
                            highPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value &&
                            highPower.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41173.Value)
                        {
                            // The trunking minimum is tested last, so High must also reach it
                            // before the method passes; failing it falls through to false.
                            if (highPower.Value >= section.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41174.Value)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else if(listField.Value == 0)
            {
                // Config type 0 uses the single low and minimum fields, matching the other config
                // type 0 paths.
                if (radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0 ||
                        (section.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value <= highPower.Value &&
                         section.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value <= highPower.Value))
                {
                    if (section.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.Value <= highPower.Value &&
                        highPower.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A20039.Value)
                    {
                        if (highPower.Value >= section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A20038.Value)
                        {
                            return true;
                        }

                    }
                }
            }
            else
            {
                // Unknown config type values pass, as in the Medium and MediumHigh checks.
                return true;
            }
            return false;
        }


        public static bool conReturnTrueIfViewSetToLabtool(IAcpFeatureSection self)
        {
            // Depends only on the application view, not on any field of self, so it is true only
            // while the Lab view is active.
            if ((AppInfoManager.AppView == DifferentiatedUserViewType.Lab))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <param name="self"></param>
        /// <returns>If current selected  smart Low battery alert threshold with voltage , return true else false</returns>
        internal static bool ConIsSmartLowBatteryThreshold(IAcpFeatureSection self)
        {
              // Both battery threshold methods test the same list field, for values 0 and 1, so at
              // most one of them is true; any other value makes both false.
              return (self.Parent as RadioWide).AlertTones.RadWideAdvancedSmartLowBatteryAlert_A9165.Value == 0;
        }

        /// <param name="self"></param>
        /// <returns>If current selected  early warming battery alert threshold with voltage , return true else false</returns>
        internal static bool ConIsEarlyWarningBatteryThreshold(IAcpFeatureSection self)
        {
            return (self.Parent as RadioWide).AlertTones.RadWideAdvancedSmartLowBatteryAlert_A9165.Value == 1;
        }

        /// <summary>
        /// Copies the Feature/Switches/="SW1" Position1 value into the first record of the
        /// Conventional and Trunking switch tables.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void ConToSyncIgnitionSwitchToPosAInTrkAndCnv(IAcpFeatureSection self, ContainerTask task)
        {

            // The source value is read here and passed as a plain int to each ModifyDataTask, so
            // the queued writes carry the value as it was when this method ran.
            AcpListField switches = (self as Features).SwitchConventionalSwitchesPosition1_A12643;
            // Both switch tables come from the first node of feature id 2038, through child node
            // ids 10085 and 10083 and their embedded recordsets.
            ConventionalSwitchTableInnerRecset ConventionalSwitchTableSection = ((SwitchesRecset)FeatureManager.GetFeature(2038))[0][10085].EmbeddedRecset as ConventionalSwitchTableInnerRecset;
            TrunkingSwitchTableInnerRecset TrunkingSwitchTableSection = ((SwitchesRecset)FeatureManager.GetFeature(2038))[0][10083].EmbeddedRecset as TrunkingSwitchTableInnerRecset;
            // Only the record at index 0 of its parent recordset receives the write; the loop
            // breaks there, and an empty table queues nothing.
            foreach (IAcpFeatureNode node in ConventionalSwitchTableSection)
            {
                if ((node.Parent as Recordset).IndexOf(node) == 0)
                {
                    // The change is only added to task, not applied here, so it takes effect when
                    // the caller runs the container task.
                    task.AddTask(new ModifyDataTask<int>(((node[10086] as ConventionalSwitchTableInnerSection).SwitchConventionalSwitchTablePosition1Feature_A19655), switches.Value));
                    break;
                }
            }

            foreach (IAcpFeatureNode node in TrunkingSwitchTableSection)
            {
                if ((node.Parent as Recordset).IndexOf(node) == 0)
                {
                    // The trunking table gets the same value in its own Position1 field, so both
                    // tables' first records follow the Features switch.
                    task.AddTask(new ModifyDataTask<int>(((node[10084] as TrunkingSwitchTableInnerSection).SwitchTrunkingSwitchTablePosition1Feature_A21004), switches.Value));
                    break;
                }
            }
        }

        /// <summary>
        /// Valid when user selectable location is disabled, or when a portable button, RSM button
        /// or selected menu item is set to location.
        /// </summary>
        /// <param name="self">Instance of Location</param>
        /// <returns>bool : Based on isValid condition return</returns>
        public static bool ConUserSelectableLocationEnableIsValid(IAcpFeatureSection self)
        {
            var selfSection = self as Location;
            // When user selectable location is off, the setting is valid without scanning any
            // buttons or menus.
            if (!selfSection.RadWideLocationUserSelectableLocationEnable_A9605.Value)
                return true;

            // Portable button records are reached through the first node of feature id 2042 and
            // child node 10091. Each record is checked through child node 10092, and the first
            // match returns true.
            IAcpRecordset recPortableButton = ((Buttons.General)(FeatureManager.GetFeature(2042)[0][10091])).EmbeddedRecset;
            for (int i = 0; i < recPortableButton.Count; i++)
            {
                // A value of 106 in either the trunking or the conventional feature field of any
                // portable button counts as a match.
                if (((PortableButtonInnerSection)recPortableButton[i][10092]).BtnTrunkingPortableButtonFeature_A19546.Value == 106 ||//Trunking
                    ((PortableButtonInnerSection)recPortableButton[i][10092]).BtnGeneralConventionalFeature_A19544.Value == 106)  //Conventional
                {
                    return true;
                }
            }

            // The RSM button records are scanned the same way, through feature id 2036 and child
            // nodes 10079 and 10080.
            IAcpRecordset recRsm = ((RemoteSpeakerMic.General)(FeatureManager.GetFeature(2036)[0][10079])).EmbeddedRecset;
            for (int i = 0; i < recRsm.Count; i++)
            {
                if (((RSMButtonInnerSection)recRsm[i][10080]).RadErgoCfgRSMlConventionalFeature_A19640.Value == 106 ||//Conventional
                    ((RSMButtonInnerSection)recRsm[i][10080]).RadErgoCfgRSMlTrunkingFeature_A19742.Value == 106)  //Trunking
                {
                    return true;
                }
            }

            // The menu item feature may be null or empty, in which case this step is skipped;
            // otherwise only its first record is checked.
            IAcpRecordset recMenuItems = FeatureManager.GetFeature(2088);
            if (recMenuItems != null && recMenuItems.Count > 0)
            {
                MenuItems.MenuItems menuItems = recMenuItems[0] as MenuItems.MenuItems;
                for (int i = 0; i < menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items.Count; i++)
                {
                    // Menu entries match by ItemName against the AcgResources.ID_LOC resource
                    // string, first in the conventional selected list and then in the trunking
                    // one.
                    if (menuItems.General.DispMenuConventionalSelectedMenuItems_A21736.Items[i].ItemName == AcgResources.ID_LOC)   //Conventional
                    {
                        return true;
                    }
                }

                for (int i = 0; i < menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.Items.Count; i++)
                {
                    if (menuItems.General.DispMenuTrunkingSelectedMenuItems_A21735.Items[i].ItemName == AcgResources.ID_LOC)    //Trunking
                    {
                        return true;
                    }
                }
            }
            // No button, RSM button or selected menu item matched, so user selectable location
            // cannot be enabled.
            return false;
        }


        /// <summary>
        /// Checks the Relay1 choice given by index against every other lightbar pattern record.
        /// Index 1 fails if any other record has Relay1 at 2, index 2 fails if any other has Relay1
        /// at 1, and other index values always pass.
        /// </summary>
        internal static bool ConRelayPatternRelay1Valid(IAcpFeatureSection self, int index)
        {
            // The lightbar pattern recordset is fetched globally through feature id 2045 and child
            // node 10604, not from self's own parents.
            GeneralLightbarPatternInnerRecset lightbarSection = ((RadioWideRecset)FeatureManager.GetFeature(2045))[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            bool valid = true;
            // self.Parent is the record holding this section and Parent.Parent its recordset; the
            // record's position there picks the node to skip in the global recordset.
            int match = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode nodeToBeValidated = lightbarSection[match];
            // Example: Relay1 values 0, 2, 0 with self at position 0 and index 1 gives false,
            // because record 1 holds 2. With self at position 1, the same values give true.
            foreach (IAcpFeatureNode node in lightbarSection)
            {
                if (nodeToBeValidated != node)
                {
                    if (index == 1)
                    {
                        if (((GeneralLightbarPatternInnerSection)node[10605]).RadWideGenLightBarPatternRelay1_A36506.Value == 2)
                        {
                            return false;
                        }
                    }
                    else if (index == 2)
                    {
                        if (((GeneralLightbarPatternInnerSection)node[10605]).RadWideGenLightBarPatternRelay1_A36506.Value == 1)
                        {
                            return false;
                        }
                    }
                }

            }
            // Reached when no other record conflicts with the requested relay choice.
            return valid;
        }

        /// <summary>
        /// Same check as ConRelayPatternRelay1Valid, applied to the Relay2 field of every other
        /// record.
        /// </summary>
        internal static bool ConRelayPatternRelay2Valid(IAcpFeatureSection self, int index)
        {

            GeneralLightbarPatternInnerRecset lightbarSection = ((RadioWideRecset)FeatureManager.GetFeature(2045))[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            bool valid = true;
            int match = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode nodeToBeValidated = lightbarSection[match];
            foreach (IAcpFeatureNode node in lightbarSection)
            {
                if (nodeToBeValidated != node)
                {
                    if (index == 1)
                    {
                        if (((GeneralLightbarPatternInnerSection)node[10605]).RadWideGenLightBarPatternRelay2_A36507.Value == 2)
                        {
                            return false;
                        }
                    }
                    else if (index == 2)
                    {
                        if (((GeneralLightbarPatternInnerSection)node[10605]).RadWideGenLightBarPatternRelay2_A36507.Value == 1)
                        {
                            return false;
                        }
                    }
                }

            }
            return valid;
        }
        /// <summary>
        /// Same check as ConRelayPatternRelay1Valid, applied to the Relay3 field of every other
        /// record.
        /// </summary>
        internal static bool ConRelayPatternRelay3Valid(IAcpFeatureSection self, int index)
        {

            GeneralLightbarPatternInnerRecset lightbarSection = ((RadioWideRecset)FeatureManager.GetFeature(2045))[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;
            bool valid = true;
            // Position of self's record in its own recordset, used as the index into the global
            // lightbar recordset to find the node to skip.
            int match = self.Parent.Parent.IndexOf(self.Parent);
            IAcpFeatureNode nodeToBeValidated = lightbarSection[match];
            foreach (IAcpFeatureNode node in lightbarSection)
            {
                if (nodeToBeValidated != node)
                {
                    if (index == 1)
                    {
                        if (((GeneralLightbarPatternInnerSection)node[10605]).RadWideGenLightBarPatternRelay3_A36508.Value == 2)
                        {
                            return false;
                        }
                    }
                    else if (index == 2)
                    {
                        if (((GeneralLightbarPatternInnerSection)node[10605]).RadWideGenLightBarPatternRelay3_A36508.Value == 1)
                        {
                            return false;
                        }
                    }
                }

            }
            return valid;
        }
    }
}
