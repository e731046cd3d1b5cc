/*
 * Holds radio-wide rule callbacks of two kinds: predicates that return whether a field or one list
 * option is valid, applicable or shown, and setters that queue ModifyDataTask entries on a
 * ContainerTask so linked fields are changed together. Each callback casts its IAcpFeatureSection
 * argument to the section type it expects, and several also read other records through
 * FeatureManager.GetFeature, most often record 0 of feature 2049 or 2045. Model-specific branches
 * key off ConstraintHelper.UtilityMack.ProductModelId compared against fixed model strings.
 * Setters never write a field directly; they add tasks to the container, and values are read at
 * the moment each task is built.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using AcpBusinessLayer;
    using AcpBusinessLayer.UndoRedo;
    using SeldeTro;
    using SeldeTro.UndoRedo;
    using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
    using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
    using Pritatro.MackinawCPS.CoreFeatures.RadioProfiles;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
    using System;

    /// <summary>
    /// Constains all the constraints to be used in Radio-Wide system.
    /// </summary>
    public static partial class RadioWideConstraints
    {
        #region Conditional Constraints
        /// <summary>
        /// Returns false only for option 0 while the target zone field is non-zero. For example,
        /// index 0 with a zone value of 3 gives false, index 0 with 0 gives true, and any other
        /// index gives true whatever the zone value is.
        /// </summary>
        internal static bool conIsTargetChannelValid(IAcpFeatureSection self, int index)
        {
            Features e = self as Features;
            if (index == 0) //index 0 corresponds to "Setting"
            {
                if (e.RadWideFeaturesTargetZoneOnOffHook_A42355.Value == 0)
                {
                    //yes channel is 0 and setting is chanel
                    return true;
                }
                else
                {
                    return false;   //warning come
                }
            }
            else
                return true;//warning not come because setting is zone
        }

        /// <summary>
        /// Decides whether the target channel applies by following the target zone field to the
        /// node it references.
        /// </summary>
        internal static bool conIsTargetChannelApplicable(IAcpFeatureSection self)
        {
            Features e = self as Features;
            // ReferencedNode is cast with as, so a reference to anything other than a
            // ZoneChannelAssignment also gives null and lands in the false branch below.
            ZoneChannelAssignment local_zonefeat = e.RadWideFeaturesTargetZoneOnOffHook_A42355.ReferencedNode as ZoneChannelAssignment;
            if (local_zonefeat == null)
            {
                return false;
            }

            // A zone with dynamic zone enabled makes the target channel not applicable, even when
            // on/off hook channel change is enabled.
            if (local_zonefeat != null && local_zonefeat.Zone != null && local_zonefeat.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
            {
                return false;
            }

            // Past the zone checks, the result is just the channel-change-on-hook flag.
            if (e.RadWideFeaturesChanChangeOnOffHookEnable_A42354.Value == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Location Header Message and the Send Peer Location parameters will not be shown if both Peer Location and Display Peer Location are 0 
        /// Else it will shown.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConLocEnOrDisplayPeerLocationIsEnabled(IAcpFeatureSection self)
        {
            Location e = self as Location;
            // Either flag alone is enough. For example, location off and display peer location on
            // gives true, and only both off gives false.
            return (e.RadWideLocationLocationEnable_A8448.Value || e.RadWideLocationDisplayPeerLocation_42433.Value);
        }

        /// <summary>
        /// Method to update Legacy parameters when Select All Attenuation parameter is changed or modified.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        public static void conAudioConfigurationLevelValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            // Runs only while the configuration level is 0. Any other level returns at once and
            // queues nothing for any profile.
            DigitalAudioOptions e = self as DigitalAudioOptions;
            if (e.RadWideAudioConfigurationLevel_42740.Value != 0) //"Select All Enabled"
            {
                return;
            }
            //Get All Radio Profiles.
            IAcpRecordset local_radprofrecset = FeatureManager.GetFeature(2077);
            if (local_radprofrecset != null && local_radprofrecset.Count != 0)
            {
                // A null or empty recordset skips the loop, so no tasks are added.
                foreach (FeatureNode local_radprof in local_radprofrecset as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfilesRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.AudioSettings local_audiosettings = null;
                    Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.LabtoolRAD_PROF_CDA local_labtool = null;

                    // Each profile's sections are scanned for an AudioSettings and a
                    // LabtoolRAD_PROF_CDA. GetType().Equals matches the exact type only, so a
                    // derived type is not picked up, and if a type appears twice the last one
                    // wins.
                    foreach (FeatureSection local_featsec in local_radprof.FeatureSectionsCollection)
                    {
                        if (local_featsec.GetType().Equals(typeof(Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.AudioSettings)))
                        {
                            local_audiosettings = local_featsec as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.AudioSettings;
                        }
                        else if (local_featsec.GetType().Equals(typeof(Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.LabtoolRAD_PROF_CDA)))
                        {
                            local_labtool = local_featsec as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.LabtoolRAD_PROF_CDA;
                        }
                    }

                    // A profile missing either section is skipped entirely, because the
                    // bass-control copies below need the labtool section.
                    if (local_audiosettings != null && local_labtool != null)
                    {
                        // Every task copies one field's current value into another. The "2" or
                        // accessory field takes the value of its "1" or radio counterpart, so both
                        // sides hold the same gain, AGC and balance settings.
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.GainSensitivityGroupSettingAccessory_42610, local_audiosettings.GainSensitivityGroupSettingRadio_42608.Value));
                        task.AddTask(new ModifyDataTask<bool>(local_audiosettings.RadProfAudioSettingsAnalogAGC2_A7439, local_audiosettings.RadProfAudioSettingsAnalogAGC1_A7440.Value));
                        task.AddTask(new ModifyDataTask<bool>(local_audiosettings.RadProfAudioSettingsDigitalAGC2_A7853, local_audiosettings.RadProfAudioSettingsDigitalAGC1_A7854.Value));
                        task.AddTask(new ModifyDataTask<bool>(local_audiosettings.RadProfAudioSettingsSecurenetAGC2_A9098, local_audiosettings.RadProfAudioSettingsSecurenetAGC1_A9099.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.RadProfAudioSettingsAnalogFixedGain2_A7441, local_audiosettings.RadProfAudioSettingsAnalogFixedGain1_A7442.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.RadProfAudioSettingsDigitalFixedGain2_A7855, local_audiosettings.RadProfAudioSettingsDigitalFixedGain1_A7856.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.RadProfAudioSettingsSecurenetFixedGain2_A9101, local_audiosettings.RadProfAudioSettingsSecurenetFixedGain1_A9100.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.AGCGainControlOutputAccessory_42644, local_audiosettings.RadProfAudioSettingsOutput_A8679.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.AGCGainControlTotalAccessory_42645, local_audiosettings.RadProfAudioSettingsTotal_A9394.Value));
                        task.AddTask(new ModifyDataTask<bool>(local_audiosettings.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661, local_audiosettings.RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715.Value));
                        // The equalization copies run in opposite directions depending on the
                        // model. On APX3000 the radio-side and labtool fields take the accessory
                        // values, and on every other model the accessory fields take the
                        // radio-side and labtool values.
                        if (ConstraintHelper.UtilityMack.ProductModelId.Equals("APX3000"))
                        {
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.AudioEqualizationGroupSettingRadio_42604, local_audiosettings.AudioEqualizationGroupSettingAccessory_42605.Value));
                            // On this path the labtool bass control is the destination. On the
                            // other path the same labtool field is the source.
                            task.AddTask(new ModifyDataTask<int>(local_labtool.RadProfLabtoolAnalogBassControl_A19506, local_audiosettings.AnalogLowFrequencyBandAccessory_42647.Value));
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.AnalogMidFrequencyBandRadio_42648, local_audiosettings.AnalogMidFrequencyBandAccessory_42649.Value));
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.RadProfAudioSettingsAnalog_A7438, local_audiosettings.AnalogHighFrequencyBandAccessory_42650.Value));
                            task.AddTask(new ModifyDataTask<int>(local_labtool.RadProfLabtoolDigitalBassControl_A19507, local_audiosettings.DigitalLowFrequencyBandAccessory_42652.Value));
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.DigitalMidFrequencyBandRadio_42653, local_audiosettings.DigitalMidFrequencyBandAccessory_42654.Value));
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.RadProfAudioSettingsDigital_A7850, local_audiosettings.DigitalHighFrequencyBandAccessory_42655.Value));
                            task.AddTask(new ModifyDataTask<int>(local_labtool.RadProfLabtoolSecurenetBassControl_A19508, local_audiosettings.SecurenetLowFrequencyBandAccessory_42657.Value));
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.SecurenetMidFrequencyBandRadio_42658, local_audiosettings.SecurenetMidFrequencyBandAccessory_42659.Value));
                            task.AddTask(new ModifyDataTask<int>(local_audiosettings.RadProfAudioSettingsSecurenet_A9097, local_audiosettings.SecurenetHighFrequencyBandAccessory_42660.Value));
                        }
                        else
                        {
                        // Because each value is read when its task is built, no copy here sees the
                        // result of an earlier queued copy. Every source is the value as it stood
                        // before the container runs.
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.AudioEqualizationGroupSettingAccessory_42605, local_audiosettings.AudioEqualizationGroupSettingRadio_42604.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.AnalogLowFrequencyBandAccessory_42647, local_labtool.RadProfLabtoolAnalogBassControl_A19506.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.AnalogMidFrequencyBandAccessory_42649, local_audiosettings.AnalogMidFrequencyBandRadio_42648.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.AnalogHighFrequencyBandAccessory_42650, local_audiosettings.RadProfAudioSettingsAnalog_A7438.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.DigitalLowFrequencyBandAccessory_42652, local_labtool.RadProfLabtoolDigitalBassControl_A19507.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.DigitalMidFrequencyBandAccessory_42654, local_audiosettings.DigitalMidFrequencyBandRadio_42653.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.DigitalHighFrequencyBandAccessory_42655, local_audiosettings.RadProfAudioSettingsDigital_A7850.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.SecurenetLowFrequencyBandAccessory_42657, local_labtool.RadProfLabtoolSecurenetBassControl_A19508.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.SecurenetMidFrequencyBandAccessory_42659, local_audiosettings.SecurenetMidFrequencyBandRadio_42658.Value));
                        task.AddTask(new ModifyDataTask<int>(local_audiosettings.SecurenetHighFrequencyBandAccessory_42660, local_audiosettings.RadProfAudioSettingsSecurenet_A9097.Value));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to syn UHF1+UHF2+VHF PreAmp
        /// </summary>
        internal static void ConSynVHFUHFPreAmpValue(IAcpFeatureSection self, ContainerTask task)
        {
            // Pushes the advanced preamp value into the VHF and UHF preamp fields, but only on
            // radios that are not APX8500 and whose labtool W12 preamp flag is set.
            Features local_self = self as Features;
            AcpField<bool> local_PreAmpAdv = local_self.RadWideAdvancedPreAmp_A8733;
            AcpField<bool> local_PreAmpVHF = local_self.RadWideFeaturePreAmpVHF_A42960;
            AcpField<bool> local_PreAmpUHF = local_self.RadWideFeaturePreAmpUHF_A42962;
            bool isAPX8500 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8500");
            IAcpRecordset recInfoRecset = FeatureManager.GetFeature(2049);
            // Record 0 of feature 2049 is cast to RadioInformation to read the preamp capability
            // flag from its labtool section.
            bool isPreampCapableApx = ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)(recInfoRecset[0])).Labtool.RadInfoLabtoolW12Preamp_A9671.Value;
            // This gate is the exact opposite of the APX8500 gate in ConSynPreAmpValue. For any
            // one model, only one of the two sync directions can act.
            bool isPreampCapable = (!isAPX8500 && isPreampCapableApx);

            // Both tasks are queued when either field differs. For example, advanced true, VHF
            // true and UHF false queues VHF := true and UHF := true.
            if (((local_PreAmpAdv.Value != local_PreAmpVHF.Value) || (local_PreAmpAdv.Value != local_PreAmpUHF.Value)) && isPreampCapable)
            {
                task.AddTask(new ModifyDataTask<bool>(local_PreAmpVHF, local_PreAmpAdv.Value));
                task.AddTask(new ModifyDataTask<bool>(local_PreAmpUHF, local_PreAmpAdv.Value));
            }
        }
        /// <summary>
        /// Method to syn UHF1+UHF2+VHF PreAmp
        /// </summary>
        internal static void ConSynPreAmpValue(IAcpFeatureSection self, ContainerTask task)
        {
            // This is the reverse sync of ConSynVHFUHFPreAmpValue. On APX8500 radios with the W12
            // preamp flag, the advanced preamp follows the OR of the VHF and UHF preamps.
            Features local_self = self as Features;
            AcpField<bool> local_PreAmpAdv = local_self.RadWideAdvancedPreAmp_A8733;
            AcpField<bool> local_PreAmpVHF = local_self.RadWideFeaturePreAmpVHF_A42960;
            AcpField<bool> local_PreAmpUHF = local_self.RadWideFeaturePreAmpUHF_A42962;
            bool isAPX8500 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8500");
            IAcpRecordset recInfoRecset = FeatureManager.GetFeature(2049);
            bool isPreampCapableApx = ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)(recInfoRecset[0])).Labtool.RadInfoLabtoolW12Preamp_A9671.Value;
            // APX8500 only. Every other model is left to ConSynVHFUHFPreAmpValue.
            bool isPreampCapable = (isAPX8500 && isPreampCapableApx);

            if(isPreampCapable)
            {
               // If either band preamp is on while advanced is off, advanced becomes true. For
               // example, VHF false, UHF true and advanced false queues advanced := true.
               if ((local_PreAmpVHF.Value || local_PreAmpUHF.Value) && !(local_PreAmpAdv.Value))
               {
                    task.AddTask(new ModifyDataTask<bool>(local_PreAmpAdv, true));
               }
               else if ((!local_PreAmpVHF.Value) && (!local_PreAmpUHF.Value) && (local_PreAmpAdv.Value))
               {
                    task.AddTask(new ModifyDataTask<bool>(local_PreAmpAdv, false));
               }
            }
        }
        /// <summary>
        /// Method to check weather the MultiBand Should Display or not.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConMultiBandAvai(IAcpFeatureSection self)
        {
            // Shown by default. Only the APX7000 and APX8000 families can hide it, so every other
            // model always gets true.
            bool isDisplayed = true;
            bool isAPX7000 = false;
            bool isAPX7000XE = false;
            bool isAPX8000 = false;
            bool isAPX8000XE = false;
            isAPX7000 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX7000");
            isAPX7000XE = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX7000XE"); 
            isAPX8000 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8000");
            isAPX8000XE = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8000XE");
            
                Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInfoRadioInformation = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
                // For APX7000 and APX7000XE, a secondary bands value of 0 hides the multi-band
                // item.
                if ( (isAPX7000 || isAPX7000XE) && radioInfoRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988Value == 0)
                {
                    isDisplayed = false;
                }
                if (isAPX8000 || isAPX8000XE)
                {

                    // For the APX8000 family, the labtool section is taken from record 0 of
                    // feature 2049 by section key 10107 rather than through the RadioInformation
                    // property used above.
                    Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool radioInfoLabtool = ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformationRecset)(FeatureManager.GetFeature(2049)))[0][10107] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
                    bool radioInfoVHF = radioInfoLabtool.RadInfoLabtoolQA00570VHF_A37151Value;
                    bool radioInfoUHF1 = radioInfoLabtool.RadInfoLabtoolQA00571UHFRange1_A42594Value;
                    bool radioInfoUHF2 = radioInfoLabtool.RadInfoLabtoolQA00572UHFRange2_A42595Value;
                    // The 7/800 MHz value is not read as a bool like the other three, so it is
                    // passed through Convert.ToBoolean.
                    bool radioInfo7800MHZ = Convert.ToBoolean(radioInfoLabtool.RadInfoLabtoolQA00569_7800MHZ_A42596Value);

                    // Each band flag counts as 1 when set. The item is hidden when at most one
                    // band is present; for example, VHF and UHF1 set with the rest clear sums to 2
                    // and stays shown.
                    if (Convert.ToInt32(radioInfoVHF) + Convert.ToInt32(radioInfoUHF1) + Convert.ToInt32(radioInfoUHF2) + Convert.ToInt32(radioInfo7800MHZ) <= 1)
                    {
                        isDisplayed = false;
                    }
                }
          
            
            return isDisplayed;
        }

        /// <summary>
        /// Method to get weather the passed index option should be available ,needed or not 
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool ConExtRFRouteBandSelect(IAcpFeatureSection self, int index)
        {
            // Every index is valid unless a model branch below rejects it, so models outside the
            // APX7000 and APX8000 families accept all options.
            bool isValidOption = true;
            bool isAPX7000 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX7000");
            bool isAPX7000XE = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX7000XE");
            bool isAPX8000 = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8000");
            bool isAPX8000XE = ConstraintHelper.UtilityMack.ProductModelId.Equals("APX8000XE");

            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInfoRadioInformation = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            // Product model id can equal only one of these strings, so at most one of the two
            // model blocks runs.
            if (isAPX7000 || isAPX7000XE)
            {                
                int radioInfoPrimaryBands = radioInfoRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987Value;
                int radioInfoSecondaryBands = radioInfoRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988Value;

                // The literal 255 case cannot share a value with the enum cases before it, or the
                // switch would not compile, and indices not listed fall to default and stay valid.
                switch (index)
                {
                     //ALL Option
                    case (int)APX7000.RC.DDMSIopts.All:
                        break;
                    //VHF Option
                    case (int)APX7000.RC.DDMSIopts.VHF:
                        // VHF is offered if either the primary or the secondary band equals the
                        // VHF mark.
                        if (radioInfoPrimaryBands != (int)RadioInformation.markValue.VHF && radioInfoSecondaryBands != (int)RadioInformation.markValue.VHF)
                            isValidOption = false;
                        break;
                    //UHF MR800 Option
                    case (int)APX7000.RC.DDMSIopts.UHFmr800:
                        // The UHF option needs one of the two UHF marks in either band slot. For
                        // example, primary VHF and secondary UHF500M keeps it valid.
                        if (radioInfoPrimaryBands != (int)RadioInformation.markValue.UHF100M && radioInfoPrimaryBands != (int)RadioInformation.markValue.UHF500M &&
                            radioInfoSecondaryBands != (int)RadioInformation.markValue.UHF100M && radioInfoSecondaryBands != (int)RadioInformation.markValue.UHF500M)
                            isValidOption = false;
                        break;
                    //700/800
                    case (int)APX7000.RC.DDMSIopts.B700800:
                        isValidOption = true;
                        break;
                    // On the APX7000 family, index 255 is always rejected.
                    case 255:
                        isValidOption = false;
                        break;
                    default:
                        break;
                }
            }
            if (isAPX8000 || isAPX8000XE)
            {
                
                // Same labtool lookup as in ConMultiBandAvai: record 0 of feature 2049, section
                // key 10107.
                Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool radioInfoLabtool = ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformationRecset)(FeatureManager.GetFeature(2049)))[0][10107] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
                bool radioInfoVHF = radioInfoLabtool.RadInfoLabtoolQA00570VHF_A37151Value;
                bool radioInfoUHF1 = radioInfoLabtool.RadInfoLabtoolQA00571UHFRange1_A42594Value;
                bool radioInfoUHF2 = radioInfoLabtool.RadInfoLabtoolQA00572UHFRange2_A42595Value;
                bool radioInfo7800MHZ = Convert.ToBoolean(radioInfoLabtool.RadInfoLabtoolQA00569_7800MHZ_A42596Value);

                switch (index)
                {
                    //ALL Option
                    case (int)APX8000.RC.DDMSIopts.All:
                        break;
                    //700/800 Option
                    case (int)APX8000.RC.DDMSIopts.B700800:
                        // Each band option here depends on its own labtool flag instead of the
                        // primary and secondary band values used for the APX7000 family.
                        if (!radioInfo7800MHZ)
                            isValidOption = false;
                        break;
                    //UHF Option
                    case (int)APX8000.RC.DDMSIopts.UHF:
                        // Either UHF range flag is enough to keep the UHF option.
                        if (!(radioInfoUHF1 || radioInfoUHF2))
                            isValidOption = false;
                        break;
                    //VHF Option
                    case (int)APX8000.RC.DDMSIopts.VHF:
                        if (!radioInfoVHF)
                            isValidOption = false;
                        break;
                    // Unlike the APX7000 branch, index 255 is accepted on the APX8000 family.
                    case 255:
                        isValidOption = true;
                        break;
                       
                    default:
                        break;
                }

            }
            return isValidOption;
        }

        /// <summary>
        /// Method to sync ActiveMicForBTPTT with RadWideBluetoothActiveRSMInternalMicIfNotBtMic: if the latter is set, ActiveMicForBTPTT becomes ExternalMicIfNoBT, otherwise InternalMicIfNoBT.
        /// </summary>
        internal static void ConSyncOldToActiveMicforBTPTT(IAcpFeatureSection self, ContainerTask task)
        {
            // Both records are taken from index 0 of global features 2033 and 2045, not from the
            // section passed in as self.
            Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide erogoWideRec = FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide;
            RadioWide radioWideRecPart1 = FeatureManager.GetFeature(2045)[0] as RadioWide;//0 index contains Part1 of recordset

            
            // If record 0 of feature 2045 is not a RadioWide, the cast gives null and no task is
            // queued.
            if (radioWideRecPart1 != null)
            {
                // A set flag maps to the RSM mic and a cleared flag maps to the radio
                // mic. A task is queued only when the current mic choice differs, so
                // repeated calls add no changes.
                if (radioWideRecPart1.Bluetooth.RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value)
                {
                    if (erogoWideRec.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.Value != CoreFeatures.RadioErgonomicsWide.RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.RSMMic)
                    {
                        task.AddTask(new ModifyDataTask<int>(erogoWideRec.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051, CoreFeatures.RadioErgonomicsWide.RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.RSMMic));
                    }
                }
                else
                {
                    if (erogoWideRec.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.Value != CoreFeatures.RadioErgonomicsWide.RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.RadioMic)
                    {
                        task.AddTask(new ModifyDataTask<int>(erogoWideRec.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051, CoreFeatures.RadioErgonomicsWide.RadErgoWideAdvancedActiveMicForBTPTT_43051_Lov.RadioMic));
                    }
                }
            }
        }

        /// <summary>
        /// Method in which the RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576(A41576) is visible only in Legacy i.e if "ActiveMicForBTPTT_A43053"(A43053) is not Capable.
        /// </summary>
        /// <param name="self"></param>
        /// <returns>returns false i.e will make param RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576 invisible only in Legacy i.e if "ActiveMicForBTPTT_A43053"(A43053) is Capable,<br/>
        /// returns true i.e make param RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576 visible only in Legacy i.e if "ActiveMicForBTPTT_A43053"(A43053) is not Capable</returns>
        internal static bool ConLegacyActiveRSMInternalMicVisible(IAcpFeatureSection self)
        {
            // Visibility depends only on the labtool capability flag in record 0 of feature 2045;
            // the self argument is not read.
            RadioWide radioWideRecPart1 = FeatureManager.GetFeature(2045)[0] as RadioWide;//0 index contains Part1 of recordset

            return !radioWideRecPart1.Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053.Value;//if ActiveMicForBTPTT_A43053 is not Capable,then enable RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576
        }

        /// <summary>
        /// Method to enable the System managed Geofence only when any Data Profile use ARS Mode "Locator and MAP".
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSystemManagedGeofenceValid(IAcpFeatureSection self)
        {
            Location location = self as Location;
            // With the system-managed geofence off there is nothing to check, so the field is
            // valid.
            if (!location.RadWideLocationSystemManagedGeofence_43042.Value)
                return true;
            // When it is on, it stays valid only while at least one data profile uses ARS mode
            // LocatorandMAP. Nodes that are not DataProfiles are skipped, and an empty recordset
            // gives false.
            Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfilesRecset dataProfileRecSet = FeatureManager.GetFeature(2054) as DataProfilesRecset;

            foreach (FeatureNode node in dataProfileRecSet)
            {
                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles data_Profiles = node as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                if (data_Profiles != null && data_Profiles.Features.DataProfFeaturesARSMode_A7465.Value == (int)CoreFeatures.DataProfiles.EnumStringDataProfilesDataProfilesFeaturesARSMode.LocatorandMAP)
                    return true;
            }
            return false;
        }

        internal static bool ConSystemManagedGeofenceApplicable(IAcpFeatureSection self)
        {
            Location location = self as Location;
            // Location must be enabled for the geofence field to apply at all; otherwise the
            // result is false.
            if (location.RadWideLocationLocationEnable_A8448.Value)
            {
                // A geofence that is already on stays applicable even with no LocatorandMAP
                // profile. When it is off, the same profile scan as in
                // ConSystemManagedGeofenceValid decides.
                if (location.RadWideLocationSystemManagedGeofence_43042.Value)
                    return true;
                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfilesRecset dataProfileRecSet = FeatureManager.GetFeature(2054) as DataProfilesRecset;
                foreach (FeatureNode node in dataProfileRecSet)
                {
                    Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles data_Profiles = node as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                    if (data_Profiles != null && data_Profiles.Features.DataProfFeaturesARSMode_A7465.Value == (int)CoreFeatures.DataProfiles.EnumStringDataProfilesDataProfilesFeaturesARSMode.LocatorandMAP)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The password comes from self, but the FPP and zone clone flags come from record 0 of
        /// feature 2045 (section key 10105), and the labtool flag comes from record 0 of feature
        /// 2049 (section key 10107).
        /// </summary>
        internal static bool ConProtectedZonePasswordCannotBeEmptyIfFPPEnabledValid(IAcpFeatureSection self)
        {
            UserInformationAndPasswords user = self as UserInformationAndPasswords;
            Features feature = FeatureManager.GetFeature(2045)[0][10105] as Features;
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool labtool = FeatureManager.GetFeature(2049)[0][10107] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.Labtool;
            // First rule: an empty protected zone password is invalid when the labtool flag and
            // FPP enable are both set. For example, flag true, password empty and FPP true gives
            // false.
            if (labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value
                   && user.RadWideUserInformationandPasswordsProtectedZonePassword_A8766.Value == string.Empty
                   && feature.ZnChanCfgFPPProtectionFPPEnable_A8142.Value)
            {
                return false;
            }

            // Second rule: an empty password with zone clone enabled is invalid whatever the
            // labtool flag is. A non-empty password passes both rules.
            if (user.RadWideUserInformationandPasswordsProtectedZonePassword_A8766.Value == string.Empty
                && feature.RadWideFeaturesZoneCloneEnable_43130.Value)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
