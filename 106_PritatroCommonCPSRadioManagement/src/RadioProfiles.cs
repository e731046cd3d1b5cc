using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
  /// <summary>
  /// SetEditor describing "RadioProfiles"
  /// 
  /// Description of RadioProfiles:
  /// This set contains parameters that will affect the general operation of a radio
  /// regardless of Mode.
  /// 
  /// </summary>
  public class RadioProfiles : RMSetEditor, IComponentConnector
  {
    internal RMStringFieldEditor RadProfGeneralRadioProfileName_A19564;
    internal RMBoolFieldEditor RadProfNVGEnable_A41615;
    /// <summary>
    /// This field allows the CPS to configure whether the backlight on the radio is off or on. When on, the radio does not operate in the Energy saving mode for the LCD backlight
    /// </summary>
    internal RMBoolFieldEditor PermanentFrontDisplayBacklight_A22337;
    /// <summary>
    /// This field is to allow the RadProf to disable the Tx/Rx LED Indications where available
    /// </summary>
    internal RMBoolFieldEditor RadProfPermanentDisableTxRxLED_A41609;
    /// <summary>
    /// This field sets whether the radio will use the internal speakers, the accessory speakers or automatically determine when to use which.
    /// </summary>
    internal RMListFieldEditor RadProfGeneralSpeakerAudioRouting_A19566;
    /// <summary>
    /// This field sets whether or not the radio uses lights for indication of operation or alerting.
    /// </summary>
    internal RMBoolFieldEditor RadProfGeneralDisableLights_A7866;
    /// <summary>
    /// This field sets whether or not a radio uses tones for alerting.
    /// This parameter has no effect on DTMF encode / decode.  If that mechanism wants to be disabled,
    /// that is handled in the Private Mode.  This is for canned alert tones that come out of the
    /// receive audio.
    /// </summary>
    internal RMBoolFieldEditor RadProfGeneralDisableTones_A7870;
    internal RMBoolFieldEditor RadProfGeneralDisableEmergencyAlertsNotification_A19570;
    internal RMBoolFieldEditor RadProfGeneralDisableCriticalAlertsNotification_A19571;
    internal RMBoolFieldEditor RadProfGeneralDisableCallAlertsNotification_A19572;
    internal RMBoolFieldEditor RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174;
    internal RMBoolFieldEditor RadioProfilesAudioSettingsMicHWAGC_A37722;
    internal RMNumericFieldEditor RadProfAudioSettingsBluetoothMicGainLevel_41989;
    /// <summary>
    /// This value sets the max volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsMaximumAudioVolume_A19577;
    /// <summary>
    /// This value sets the minimum volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAlertTonesMinimumAudioVolume_A8517;
    internal RMListFieldEditor RadProfAlertTonesAlertToneVolumeOffsetdB_A7427;
    /// <summary>
    /// This value sets the minimum volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAlertTonesMinimumAlertToneVolume_A8521;
    /// <summary>
    /// This value sets the max volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsMaximumAlertToneVolume_A21368;
    internal RMListFieldEditor NoiseReductionGroupSettingAccessory_425851;
    internal RMBoolFieldEditor RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941;
    internal RMListFieldEditor RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911;
    internal RMListFieldEditor RadProfExternalMicWindNoiseReductionLevelSelection_A215111;
    internal RMBoolFieldEditor RadProfAudioSettingsExternalMicPassAlarmFilter_A423861;
    internal RMListFieldEditor RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141;
    internal RMListFieldEditor RadProfAudioSettingsExternalMicOtherNoiseMode_A215511;
    internal RMListFieldEditor RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501;
    internal RMListFieldEditor RadProfLabtoolExternalMicSourceMode_A215481;
    internal RMListFieldEditor RadProfAudioSettingsExternalMicDirectivityMode_A215491;
    internal RMListFieldEditor RadProfCustomSettingsAccessoryMicAutoMode_426741;
    internal RMListFieldEditor GainSensitivityGroupSettingAccessory_426101;
    /// <summary>
    /// Performs Automatic Gain Control on the analog path.   This setting is used for analog modes.
    /// </summary>
    internal RMBoolFieldEditor RadProfAudioSettingsAnalogAGC2_A74391;
    /// <summary>
    /// Performs Automatic Gain Control on the digital path.   This setting is used for digital modes.
    /// </summary>
    internal RMBoolFieldEditor RadProfAudioSettingsDigitalAGC2_A78531;
    /// <summary>
    /// Performs Automatic Gain Control on the securenet path.   This setting is used for securenet modes.
    /// </summary>
    internal RMBoolFieldEditor RadProfAudioSettingsSecurenetAGC2_A90981;
    /// <summary>
    /// Adjust the output gain of the AGC algorithm 
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor AGCGainControlOutputAccessory_426441;
    /// <summary>
    /// Adjust the gain of the overall accessory mic chain 
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor AGCGainControlTotalAccessory_426451;
    /// <summary>
    /// Applies fixed gain to the analog path. This setting is used for analog modes.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsAnalogFixedGain2_A74411;
    /// <summary>
    /// Applies fixed gain to the digital path. This setting is used for digital modes.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsDigitalFixedGain2_A78551;
    /// <summary>
    /// Applies fixed gain to the securenet path. This setting is used for securenet modes.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsSecurenetFixedGain2_A91011;
    /// <summary>
    /// This selects whether the analog sensitivity and fixed gain parameters or the digital sensitivity and fixed gain parameters will be selected for setting the Balance.
    /// 
    /// 0 is for analog. 1 is for digital.
    /// </summary>
    internal RMBoolFieldEditor RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611;
    internal RMNumericFieldEditor RadProfAudioSettingsBluetoothMicGainLevel_419891;
    internal RMListFieldEditor AudioEqualizationGroupSettingAccessory_426141;
    /// <summary>
    /// For 100Hz and 200Hz, this sets the high pass frequency
    /// unit:dB
    /// For 800Hz, 1kHz, 1.3kHz, and 2kHz, this sets the bandwidth
    /// </summary>
    internal RMNumericFieldEditor LowFrequencyBandAccessory_426391;
    /// <summary>
    /// For 2.8kHz and 4kHz, this sets the low pass frequency
    /// unit:dB
    /// For 2kHz, 2.8kHz, and 4kHz, this sets the bandwidth
    /// </summary>
    internal RMNumericFieldEditor MidFrequencyBandAccessory_426411;
    /// <summary>
    /// This sets the high boost frequency
    /// unit:dB
    /// This sets the bandwidth
    /// </summary>
    internal RMNumericFieldEditor HighFrequencyBandAccessory_426431;
    /// <summary>
    /// This value sets the max volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsMaximumAudioVolume_A195771;
    /// <summary>
    /// This value sets the minimum volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAlertTonesMinimumAudioVolume_A85171;
    internal RMListFieldEditor RadProfAlertTonesAlertToneVolumeOffsetdB_A74271;
    /// <summary>
    /// This value sets the minimum volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAlertTonesMinimumAlertToneVolume_A85211;
    /// <summary>
    /// This value sets the max volume level the radio will operate at.
    /// </summary>
    internal RMNumericFieldEditor RadProfAudioSettingsMaximumAlertToneVolume_A213681;
    /// <summary>
    /// Allows setting of Equalization for the different modes for the Accessory Microphone.   Since each mode can have its own filter settings, which will be selected in the radio based on the system type, this makes it easy to select the group in codeplug that will be used.
    /// </summary>
    internal RMListFieldEditor AudioEqualizationGroupSettingAccessory_426051;
    /// <summary>
    /// This sets the high pass frequency on the analog path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor AnalogLowFrequencyBandAccessory_426471;
    /// <summary>
    /// This sets the low pass frequency on the analog path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor AnalogMidFrequencyBandAccessory_426491;
    /// <summary>
    /// This sets the high boost frequency on the analog path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor AnalogHighFrequencyBandAccessory_426501;
    /// <summary>
    /// This sets the high pass frequency on the digital path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor DigitalLowFrequencyBandAccessory_426521;
    /// <summary>
    /// This sets the low pass frequency on the digital path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor DigitalMidFrequencyBandAccessory_426541;
    /// <summary>
    /// This sets the high boost frequency on the digital path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor DigitalHighFrequencyBandAccessory_426551;
    /// <summary>
    /// This sets the high pass frequency on the secure path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor SecurenetLowFrequencyBandAccessory_426571;
    /// <summary>
    /// This sets the low pass frequency on the secure path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor SecurenetMidFrequencyBandAccessory_426591;
    /// <summary>
    /// This sets the high boost frequency on the secure path
    /// unit:dB
    /// </summary>
    internal RMNumericFieldEditor SecurenetHighFrequencyBandAccessory_426601;

    private bool _contentLoaded;

    /// <summary>
    /// Instantiate on SetEditor for RadioProfiles
    /// </summary>
    public RadioProfiles()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      Application.LoadComponent((object) this, new Uri("/Pritatro.CommonCPS.RadioManagement.SetLibrary;component/astro/radioprofiles.xaml", UriKind.Relative));
    }

    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          this.RadProfGeneralRadioProfileName_A19564 = (RMStringFieldEditor) target;
          break;
        case 2:
          this.RadProfNVGEnable_A41615 = (RMBoolFieldEditor) target;
          break;
        case 3:
          this.PermanentFrontDisplayBacklight_A22337 = (RMBoolFieldEditor) target;
          break;
        case 4:
          this.RadProfPermanentDisableTxRxLED_A41609 = (RMBoolFieldEditor) target;
          break;
        case 5:
          this.RadProfGeneralSpeakerAudioRouting_A19566 = (RMListFieldEditor) target;
          break;
        case 6:
          this.RadProfGeneralDisableLights_A7866 = (RMBoolFieldEditor) target;
          break;
        case 7:
          this.RadProfGeneralDisableTones_A7870 = (RMBoolFieldEditor) target;
          break;
        case 8:
          this.RadProfGeneralDisableEmergencyAlertsNotification_A19570 = (RMBoolFieldEditor) target;
          break;
        case 9:
          this.RadProfGeneralDisableCriticalAlertsNotification_A19571 = (RMBoolFieldEditor) target;
          break;
        case 10:
          this.RadProfGeneralDisableCallAlertsNotification_A19572 = (RMBoolFieldEditor) target;
          break;
        case 11:
          this.RadProfAudioSettingsCustomGlobalNoiseReductionEnable_A36174 = (RMBoolFieldEditor) target;
          break;
        case 12:
          this.RadioProfilesAudioSettingsMicHWAGC_A37722 = (RMBoolFieldEditor) target;
          break;
        case 13:
          this.RadProfAudioSettingsBluetoothMicGainLevel_41989 = (RMNumericFieldEditor) target;
          break;
        case 14:
          this.RadProfAudioSettingsMaximumAudioVolume_A19577 = (RMNumericFieldEditor) target;
          break;
        case 15:
          this.RadProfAlertTonesMinimumAudioVolume_A8517 = (RMNumericFieldEditor) target;
          break;
        case 16:
          this.RadProfAlertTonesAlertToneVolumeOffsetdB_A7427 = (RMListFieldEditor) target;
          break;
        case 17:
          this.RadProfAlertTonesMinimumAlertToneVolume_A8521 = (RMNumericFieldEditor) target;
          break;
        case 18:
          this.RadProfAudioSettingsMaximumAlertToneVolume_A21368 = (RMNumericFieldEditor) target;
          break;
        case 19:
          this.NoiseReductionGroupSettingAccessory_425851 = (RMListFieldEditor) target;
          break;
        case 20:
          this.RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A222941 = (RMBoolFieldEditor) target;
          break;
        case 21:
          this.RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A222911 = (RMListFieldEditor) target;
          break;
        case 22:
          this.RadProfExternalMicWindNoiseReductionLevelSelection_A215111 = (RMListFieldEditor) target;
          break;
        case 23:
          this.RadProfAudioSettingsExternalMicPassAlarmFilter_A423861 = (RMBoolFieldEditor) target;
          break;
        case 24:
          this.RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A223141 = (RMListFieldEditor) target;
          break;
        case 25:
          this.RadProfAudioSettingsExternalMicOtherNoiseMode_A215511 = (RMListFieldEditor) target;
          break;
        case 26:
          this.RadProfAudioSettingsExternalMicWindNoiseReductionMode_A215501 = (RMListFieldEditor) target;
          break;
        case 27:
          this.RadProfLabtoolExternalMicSourceMode_A215481 = (RMListFieldEditor) target;
          break;
        case 28:
          this.RadProfAudioSettingsExternalMicDirectivityMode_A215491 = (RMListFieldEditor) target;
          break;
        case 29:
          this.RadProfCustomSettingsAccessoryMicAutoMode_426741 = (RMListFieldEditor) target;
          break;
        case 30:
          this.GainSensitivityGroupSettingAccessory_426101 = (RMListFieldEditor) target;
          break;
        case 31:
          this.RadProfAudioSettingsAnalogAGC2_A74391 = (RMBoolFieldEditor) target;
          break;
        case 32:
          this.RadProfAudioSettingsDigitalAGC2_A78531 = (RMBoolFieldEditor) target;
          break;
        case 33:
          this.RadProfAudioSettingsSecurenetAGC2_A90981 = (RMBoolFieldEditor) target;
          break;
        case 34:
          this.AGCGainControlOutputAccessory_426441 = (RMNumericFieldEditor) target;
          break;
        case 35:
          this.AGCGainControlTotalAccessory_426451 = (RMNumericFieldEditor) target;
          break;
        case 36:
          this.RadProfAudioSettingsAnalogFixedGain2_A74411 = (RMNumericFieldEditor) target;
          break;
        case 37:
          this.RadProfAudioSettingsDigitalFixedGain2_A78551 = (RMNumericFieldEditor) target;
          break;
        case 38:
          this.RadProfAudioSettingsSecurenetFixedGain2_A91011 = (RMNumericFieldEditor) target;
          break;
        case 39:
          this.RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_426611 = (RMBoolFieldEditor) target;
          break;
        case 40:
          this.RadProfAudioSettingsBluetoothMicGainLevel_419891 = (RMNumericFieldEditor) target;
          break;
        case 41:
          this.AudioEqualizationGroupSettingAccessory_426141 = (RMListFieldEditor) target;
          break;
        case 42:
          this.LowFrequencyBandAccessory_426391 = (RMNumericFieldEditor) target;
          break;
        case 43:
          this.MidFrequencyBandAccessory_426411 = (RMNumericFieldEditor) target;
          break;
        case 44:
          this.HighFrequencyBandAccessory_426431 = (RMNumericFieldEditor) target;
          break;
        case 45:
          this.RadProfAudioSettingsMaximumAudioVolume_A195771 = (RMNumericFieldEditor) target;
          break;
        case 46:
          this.RadProfAlertTonesMinimumAudioVolume_A85171 = (RMNumericFieldEditor) target;
          break;
        case 47:
          this.RadProfAlertTonesAlertToneVolumeOffsetdB_A74271 = (RMListFieldEditor) target;
          break;
        case 48:
          this.RadProfAlertTonesMinimumAlertToneVolume_A85211 = (RMNumericFieldEditor) target;
          break;
        case 49:
          this.RadProfAudioSettingsMaximumAlertToneVolume_A213681 = (RMNumericFieldEditor) target;
          break;
        case 50:
          this.AudioEqualizationGroupSettingAccessory_426051 = (RMListFieldEditor) target;
          break;
        case 51:
          this.AnalogLowFrequencyBandAccessory_426471 = (RMNumericFieldEditor) target;
          break;
        case 52:
          this.AnalogMidFrequencyBandAccessory_426491 = (RMNumericFieldEditor) target;
          break;
        case 53:
          this.AnalogHighFrequencyBandAccessory_426501 = (RMNumericFieldEditor) target;
          break;
        case 54:
          this.DigitalLowFrequencyBandAccessory_426521 = (RMNumericFieldEditor) target;
          break;
        case 55:
          this.DigitalMidFrequencyBandAccessory_426541 = (RMNumericFieldEditor) target;
          break;
        case 56:
          this.DigitalHighFrequencyBandAccessory_426551 = (RMNumericFieldEditor) target;
          break;
        case 57:
          this.SecurenetLowFrequencyBandAccessory_426571 = (RMNumericFieldEditor) target;
          break;
        case 58:
          this.SecurenetMidFrequencyBandAccessory_426591 = (RMNumericFieldEditor) target;
          break;
        case 59:
          this.SecurenetHighFrequencyBandAccessory_426601 = (RMNumericFieldEditor) target;
          break;
        default:
          this._contentLoaded = true;
          break;
      }
    }
  }
}
