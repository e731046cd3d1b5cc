/*
 * Adjusts audio and wind-noise settings in the radio profile records of feature 2077 for the
 * codeplug loaded through SeldeTro. Three methods take the codeplug's Version and act only when it
 * is older than a threshold (13.1 for two of them, 15 for the consolette refresh); the fourth acts
 * whenever a labtool flag in feature 2045 is set. Each walks every profile record and edits its
 * AudioSettings section in place, so the methods are independent and share no state.
 */
using System;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
using RadioInformation = Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using RadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class RadioProfileFixups
    {
        /// <summary>
        /// Task 184049: Chrome: Fixup needed to initialize new Group setting to Custom in Chrome 13.1 in case of Upgrade
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void SetAudioSettingGroupSettingValueToCustom(Version codeplugVersion)
        {
            // Only versions before 13.1 qualify: 12.9 and 13.0 pass, while 13.1 and 14.0 do not.
            if (codeplugVersion.Major < 13 || (codeplugVersion.Major == 13 && codeplugVersion.Minor < 1))
            {
                // The as cast gives null when feature 2077 is missing or of another type, and then
                // nothing is changed.
                RadioProfilesRecset recordset = SeldeTro.FeatureManager.GetFeature(2077) as RadioProfilesRecset;
                if (recordset != null)
                {
                    foreach (var node in recordset)
                    {
                        foreach (var section in node.FeatureSectionsCollection)
                        {
                            AudioSettings audio = section as AudioSettings;
                            if (audio != null)
                            {
                                // All eight group-setting fields, for radio and accessory, are set
                                // to the same value 4.
                                audio.NoiseReductionGroupSettingRadio_42584.Value = 4;
                                audio.NoiseReductionGroupSettingAccessory_42585.Value = 4;
                                audio.GainSensitivityGroupSettingRadio_42608.Value = 4;
                                audio.GainSensitivityGroupSettingAccessory_42610.Value = 4;
                                audio.AudioEqualizationGroupSettingRadio_42604.Value = 4;
                                audio.AudioEqualizationGroupSettingAccessory_42605.Value = 4;
                                audio.AudioEqualizationGroupSettingRadio_42613.Value = 4;
                                audio.AudioEqualizationGroupSettingAccessory_42614.Value = 4;
                                // Only the first AudioSettings section of each profile is updated;
                                // the break moves on to the next profile.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Task 187431: Chrome 13.1.1: Fix up needed for sync value of Analog High Frequency Band Accessory for Radio Profile feature
        /// </summary>
        /// <param name="codeplugVersion"></param>
        public static void SyncValueForAccessoryFieldsForAudioEnhancementFeature(Version codeplugVersion)
        {
            // Uses the same before-13.1 test as SetAudioSettingGroupSettingValueToCustom.
            if (codeplugVersion.Major < 13 || (codeplugVersion.Major == 13 && codeplugVersion.Minor < 1))
            {
                RadioProfilesRecset recordset = SeldeTro.FeatureManager.GetFeature(2077) as RadioProfilesRecset;
                if (recordset != null)
                {
                    foreach (var node in recordset)
                    {
                         AudioSettings audio = null;
                         LabtoolRAD_PROF_CDA labtool = null;

                        // Sections are matched by exact runtime type, so a subclass would not
                        // match, and if a type appears twice the last one found is used.
                        foreach (var section in node.FeatureSectionsCollection)
                        {
                            if ( section.GetType().Equals(typeof(AudioSettings)))
                            { 
                                audio = section as AudioSettings;
                            }

                            if ( section.GetType().Equals(typeof(LabtoolRAD_PROF_CDA)))
                            { 
                                labtool = section as LabtoolRAD_PROF_CDA;
                            }

                        }

                        // A profile missing either section is skipped entirely, because three of
                        // the copied values come from the labtool section.
                        if (audio != null && labtool != null)
                        {
                            // Each accessory field receives the current radio-side value of its
                            // counterpart: AGC output and total, digital/analog balance, and the
                            // analog, digital and Securenet high-frequency bands.
                            audio.AGCGainControlOutputAccessory_42644.Value = 
                                               audio.RadProfAudioSettingsOutput_A8679.Value;
                            audio.AGCGainControlTotalAccessory_42645.Value = 
                                               audio.RadProfAudioSettingsTotal_A9394.Value;
                            audio.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661.Value = 
                                               audio.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value;
                            audio.AnalogHighFrequencyBandAccessory_42650.Value = 
                                               audio.RadProfAudioSettingsAnalog_A7438.Value;
                            audio.DigitalHighFrequencyBandAccessory_42655.Value = 
                                               audio.RadProfAudioSettingsDigital_A7850.Value;
                            audio.SecurenetHighFrequencyBandAccessory_42660.Value = 
                                               audio.RadProfAudioSettingsSecurenet_A9097.Value;
                            // The three low-frequency accessory fields are taken from the labtool
                            // bass controls rather than from AudioSettings.
                            audio.AnalogLowFrequencyBandAccessory_42647.Value = 
                                               labtool.RadProfLabtoolAnalogBassControl_A19506.Value;
                            audio.DigitalLowFrequencyBandAccessory_42652.Value = 
                                               labtool.RadProfLabtoolDigitalBassControl_A19507.Value;
                            audio.SecurenetLowFrequencyBandAccessory_42657.Value = 
                                               labtool.RadProfLabtoolSecurenetBassControl_A19508.Value;
                        }
                    }
                }
            }
        }

        public static void RefreshAudioEnhancementForConsolette(Version codeplugVersion)
        {
            // Only codeplugs with a major version below 15 are refreshed; for example 14.2 passes
            // and 15.0 does not.
            if (codeplugVersion.Major < 15)
            {
                // Refresh Wind Noise Reduction Level for Consolette L30 Series
                RadioInformation.RadioInformation radioInforFeature = SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
                if (radioInforFeature != null)
                {
                    string modelNumber = radioInforFeature.General.RadInfoGeneralModelNumber_A8539Value;
                    // The model number must begin with "L30"; a null model number skips the
                    // refresh.
                    if (modelNumber != null && modelNumber.StartsWith("L30"))
                    {
                        RadioProfilesRecset recordset = SeldeTro.FeatureManager.GetFeature(2077) as RadioProfilesRecset;
                        if (recordset != null)
                        {
                            foreach (var node in recordset)
                            {
                                // There is no break here, unlike the 13.1 group-setting method, so
                                // every AudioSettings section in a profile is processed.
                                foreach (var section in node.FeatureSectionsCollection)
                                {
                                    AudioSettings audioSetting = section as AudioSettings;
                                    if (audioSetting != null)
                                    {
                                        // A radio noise-reduction group of 0, 2 or 3 moves to 4
                                        // only when the internal mic wind-noise level is 0; a
                                        // group of 1 or 4, or a non-zero level, stays as it is.
                                        if (audioSetting.NoiseReductionGroupSettingRadio_42584.Value == 0 ||
                                            audioSetting.NoiseReductionGroupSettingRadio_42584.Value == 2 ||
                                            audioSetting.NoiseReductionGroupSettingRadio_42584.Value == 3)
                                        {
                                            if (audioSetting.RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194.Value == 0)
                                            {
                                                audioSetting.NoiseReductionGroupSettingRadio_42584.Value = 4;
                                            }
                                        }
                                        
                                        // The radio gain-sensitivity group moves from 0 to 4 only
                                        // when AnalogAGC1 is off.
                                        if (audioSetting.GainSensitivityGroupSettingRadio_42608.Value == 0 &&
                                            audioSetting.RadProfAudioSettingsAnalogAGC1_A7440.Value == false)
                                        {
                                            audioSetting.GainSensitivityGroupSettingRadio_42608.Value = 4;
                                        }

                                        // The accessory checks mirror the radio ones, using the
                                        // external mic wind-noise level and AnalogAGC2.
                                        if (audioSetting.NoiseReductionGroupSettingAccessory_42585.Value == 0 ||
                                            audioSetting.NoiseReductionGroupSettingAccessory_42585.Value == 2 ||
                                            audioSetting.NoiseReductionGroupSettingAccessory_42585.Value == 3)
                                        {
                                            if (audioSetting.RadProfExternalMicWindNoiseReductionLevelSelection_A21511.Value == 0)
                                            {
                                                audioSetting.NoiseReductionGroupSettingAccessory_42585.Value = 4;
                                            }
                                        }
                                        
                                        if (audioSetting.GainSensitivityGroupSettingAccessory_42610.Value == 0 &&
                                            audioSetting.RadProfAudioSettingsAnalogAGC2_A7439.Value == false)
                                        {
                                            audioSetting.GainSensitivityGroupSettingAccessory_42610.Value = 4;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void SetWindNoiseReductionLevelForAccessories()
        {
            // This method has no version gate, unlike the others here; it runs whenever the
            // labtool flag in feature 2045 is set.
            RadioWide.RadioWide radioWideFeature = SeldeTro.FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            if (radioWideFeature != null)
            {
                if (radioWideFeature.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548Value)
                {
                    RadioProfilesRecset recordset = SeldeTro.FeatureManager.GetFeature(2077) as RadioProfilesRecset;
                    if (recordset != null)
                    {
                        // Cast throws InvalidCastException during enumeration if any record is not
                        // a RadioProfiles.
                        var filteredList = recordset.Cast<RadioProfiles>();

                        foreach(var recordInfor in filteredList)
                        {
                            // The external mic wind-noise level of every profile is set to 0,
                            // without checking its current value.
                            recordInfor.AudioSettings.RadProfExternalMicWindNoiseReductionLevelSelection_A21511.SetValue(0);
                        }
                    }
                }
            }
        }
    }
}
