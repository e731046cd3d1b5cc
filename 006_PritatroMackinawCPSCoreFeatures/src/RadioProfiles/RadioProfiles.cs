/*
 * Supplies display text and structure for the radio profile settings. `NewExpanderAndTitles` holds
 * one localized title per audio or alert-tone setting, read from `AcgResources`. `RadioProfiles`
 * is a feature node that builds four child sections under a temporary Legacy codeplug status. It
 * exposes each section through a typed getter over the base indexer. The static `GetRadioProfiles`
 * finds the same node through a different source depending on whether the application runs in
 * Labtool mode.
 */
using System;
using System.Windows.Baml2006;
using System.Windows;
using System.Xaml;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.IO.Ports;

using System.Xml.Schema;
using SeldeTro;
using AcpUILib;

using AcpBusinessLayer;
using AcpUI;
using AcpSecurityLib;
using AcpUITTS;
using ZalraTia;
using CommonResources;


using TTSBridge;
using ConfusabilityBridge;
using Common;
using Microsoft.Win32;




#pragma warning disable 108,114

namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles
{
	/// <summary>
	/// Static holder of title strings for the audio settings screens; each field copies one
	/// `AcgResources` value. Many fields share one resource ID: the 1 and 2 variants, the radio and
	/// accessory variants, and the internal, external and intelligent external microphone variants.
	/// A shared title therefore shows the same text wherever it appears. The fields are public and
	/// not readonly, so any code can reassign them at run time.
	/// </summary>
	public static class NewExpanderAndTitles
 	{
		#region New Expander And Titles
		#region new expander and titles updated for B549
		/// <summary>
		/// Each initializer runs once, when the class is first used, so a field keeps the text
		/// `AcgResources` returned at that moment. Text returned later, for example after a change
		/// of UI culture, is not seen here unless the field is assigned again.
		/// </summary>
		public static String RadProfAudioSettingsAnalog_A7438NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGHIGHFREQUENCYBAND;
		/// <summary>
		/// The FixedGain2 and FixedGain1 fields both take the analog fixed-gain title, so two
		/// controls would show identical headings; the Digital and Securenet pairs below repeat
		/// this pattern.
		/// </summary>
		public static String RadProfAudioSettingsAnalogFixedGain2_A7441NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGFIXEDGAIN;
		public static String RadProfAudioSettingsAnalogFixedGain1_A7442NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGFIXEDGAIN;
		public static String RadProfAudioSettingsDigital_A7850NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBAND;
		public static String RadProfAudioSettingsDigitalFixedGain2_A7855NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALFIXEDGAIN;
		public static String RadProfAudioSettingsDigitalFixedGain1_A7856NewExpanderAndTitles =AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALFIXEDGAIN;
		/// <summary>
		/// This field's name says alert tones, but the title it takes is the speaker RX minimum
		/// audio volume. It is distinct from the minimum volume title used by the alert-tone field
		/// near the end of the class.
		/// </summary>
		public static String RadProfAlertTonesMinimumAudioVolume_A8517NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSMINIMUMAUDIOVOLUME;
		public static String RadProfAudioSettingsRSMVoiceAmpVolumeNewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSRSMVOICEAMPVOLUME;
		public static String RadProfAudioSettingsOutput_A8679NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLOUTPUT;
		public static String RadProfAudioSettingsSecurenet_A9097NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBAND;
		public static String RadProfAudioSettingsSecurenetAGC2_A9098NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETAGC;
		public static String RadProfAudioSettingsSecurenetAGC1_A9099NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETAGC;
		public static String RadProfAudioSettingsSecurenetFixedGain1_A9100NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETFIXEDGAIN;
		public static String RadProfAudioSettingsSecurenetFixedGain2_A9101NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSECURENETFIXEDGAIN;
		public static String RadProfAudioSettingsTotal_A9394NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLTOTAL;
		/// <summary>
		/// The internal and external custom noise reduction enable fields share one resource and
		/// even the same numeric suffix; only the Int/Ext part of the name tells them apart.
		/// </summary>
		public static String RadProfAudioSettingsCustomIntMicNoiseReductionEnable_A22294NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSCUSTOMNOISEREDUCTION;
		public static String RadProfAudioSettingsCustomExtMicNoiseReductionEnable_A22294NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSCUSTOMNOISEREDUCTION;
		public static String RadioProfileAudioSettingsTxDigitalAnalogBalance_A37715NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALANALOGBALANCE;

		/// <summary>
		/// Background noise reduction level: the internal, external and intelligent external
		/// microphone fields all point at one resource, so changing that resource retitles all
		/// three.
		/// </summary>
		public static String RadProfAudioSettingsInternalMicGeneralNoiseReductionLevelSelection_A22292NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONLEVEL;
		public static String RadProfAudioSettingsExternalMicGeneralNoiseReductionLevelSelection_A22291NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONLEVEL;
		public static String RadProfAudioSettingsIntelligentExternalMicGeneralNoiseReductionLevelSelectionNewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONLEVEL;
		
		/// <summary>
		/// Wind noise reduction level follows the same three-way sharing as the background level
		/// fields above.
		/// </summary>
		public static String RadProfAudioSettingsInternalMicWindNoiseReductionLevelSelection_A22194NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONLEVEL;
		public static String RadProfExternalMicWindNoiseReductionLevelSelection_A21511NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONLEVEL;
		public static String RadProfIntelligentExternalMicWindNoiseReductionLevelSelectionNewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONLEVEL;
		public static String RadProfAudioSettingsAnalogAGC1_A7440NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGAGC;
		public static String RadProfAudioSettingsDigitalAGC1_A7854NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALAGC;
		public static String RadProfAudioSettingsAnalogAGC2_A7439NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSANALOGAGC;
		public static String RadProfAudioSettingsDigitalAGC2_A7853NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALAGC;
		public static String RadProfAudioSettingsMaximumAudioVolume_A19577NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSMAXIMUMAUDIOVOLUME;
		public static String RadProfAudioSettingsBluetoothMicGainLevel_41989NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSBLUETOOTHMICGAINLEVELDB;
		public static String RadProfAudioSettingsIntMicPassAlarmFilter_A42382NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSPASSALARMFILTER;
		public static String RadProfAudioSettingsExternalMicPassAlarmFilter_A42386NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSPASSALARMFILTER;
		public static String RadProfAudioSettingsIntelligentExternalMicPassAlarmFilterNewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSPASSALARMFILTER;
		/// <summary>
		/// The noise reduction group setting fields (radio, accessory, intelligent accessory) use
		/// the microphone TX group setting title. The gain sensitivity fields further down use that
		/// same resource too.
		/// </summary>
		public static String NoiseReductionGroupSettingRadio_42584NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		public static String NoiseReductionGroupSettingAccessory_42585NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		public static String NoiseReductionGroupSettingIntelligentAccessoryNewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		/// <summary>
		/// These two audio equalization fields use the speaker RX group setting title. The pair
		/// with the same name stems but suffixes 42613 and 42614 use the microphone TX group
		/// setting title instead, so the suffix decides which heading a control gets.
		/// </summary>
		public static String AudioEqualizationGroupSettingRadio_42604NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSGROUPSETTING;
		public static String AudioEqualizationGroupSettingAccessory_42605NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSGROUPSETTING;
		public static String GainSensitivityGroupSettingRadio_42608NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		public static String GainSensitivityGroupSettingAccessory_42610NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		public static String AudioEqualizationGroupSettingRadio_42613NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		public static String AudioEqualizationGroupSettingAccessory_42614NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSGROUPSETTING;
		/// <summary>
		/// Microphone TX frequency bands: each of low, mid and high has a radio and an accessory
		/// field sharing one resource.
		/// </summary>
		public static String LowFrequencyBandRadio_42638NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSLOWFREQUENCYBAND;
		public static String LowFrequencyBandAccessory_42639NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSLOWFREQUENCYBAND;
		public static String MidFrequencyBandRadio_42640NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSMIDFREQUENCYBAND;
		public static String MidFrequencyBandAccessory_42641NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSMIDFREQUENCYBAND;
		public static String HighFrequencyBandRadio_42642NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSHIGHFREQUENCYBAND;
		public static String HighFrequencyBandAccessory_42643NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSHIGHFREQUENCYBAND;
		public static String AGCGainControlOutputAccessory_42644NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLOUTPUT;
		public static String AGCGainControlTotalAccessory_42645NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSAGCGAINCONTROLTOTAL;
		/// <summary>
		/// Speaker RX band titles for analog, digital and Securenet. Most bands here have an
		/// accessory field, and the mid band also has a radio field; the remaining radio-side
		/// titles are the fields near the top of the class.
		/// </summary>
		public static String AnalogLowFrequencyBandAccessory_42647NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGLOWFREQUENCYBAND;
		public static String AnalogMidFrequencyBandRadio_42648NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGMIDFREQUENCYBAND;
		public static String AnalogMidFrequencyBandAccessory_42649NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGMIDFREQUENCYBAND;
		public static String AnalogHighFrequencyBandAccessory_42650NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGHIGHFREQUENCYBAND;
		public static String DigitalLowFrequencyBandAccessory_42652NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSDIGITALLOWFREQUENCYBAND;
		public static String DigitalMidFrequencyBandRadio_42653NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSDIGITALMIDFREQUENCYBAND;
		public static String DigitalMidFrequencyBandAccessory_42654NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSDIGITALMIDFREQUENCYBAND;
		public static String DigitalHighFrequencyBandAccessory_42655NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSDIGITALHIGHFREQUENCYBAND;
		public static String SecurenetLowFrequencyBandAccessory_42657NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSSECURENETLOWFREQUENCYBAND;
		public static String SecurenetMidFrequencyBandRadio_42658NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSSECURENETMIDFREQUENCYBAND;
		public static String SecurenetMidFrequencyBandAccessory_42659NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSSECURENETMIDFREQUENCYBAND;
		public static String SecurenetHighFrequencyBandAccessory_42660NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSSECURENETHIGHFREQUENCYBAND;
		public static String RadioProfileAudioSettingsDigitalAnalogBalanceAccessory_42661NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIGITALANALOGBALANCE;
		public static String RadProfCustomSettingsRadioSAMMode_42672NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSAMMODE;
		public static String RadProfCustomSettingsRadioMicAutoMode_42673NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSAUTOMODE;
		public static String RadProfCustomSettingsAccessoryMicAutoMode_42674NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSAUTOMODE;
		public static String RadProfCustomSettingsRadioMicOverloadComp_42675NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSOVERLOADCOMP;
		public static String RadProfLabtoolExternalMicSourceMode_A21548NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSOURCEMODE;
		public static String RadProfAudioSettingsExternalMicDirectivityMode_A21549NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIRECTIVITYMODE;
		public static String RadProfAudioSettingsExternalMicWindNoiseReductionMode_A21550NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONMODE;
		public static String RadProfAudioSettingsInternalMicSourceMode_A22193NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSSOURCEMODE;
		public static String RadProfAudioSettingsInternalMicDirectivityMode_A22195NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSDIRECTIVITYMODE;
		public static String RadProfAudioSettingsInternalMicOtherNoiseMode_A22196NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONMODE;
		public static String RadProfAudioSettingsInternalMicWindNoiseReductionMode_A22197NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSWINDNOISEREDUCTIONMODE;

		/// <summary>
		/// Noise reduction profile selection: the internal and Labtool external microphone fields
		/// share one title.
		/// </summary>
		public static String RadProfCustomAudioInternalMicNoiseReductionProfileCompositeItemID_A22312NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSNOISEREDUCTIONPROFILESELECTION;
		public static String RadProfLabtoolCustomAudioExtMicNoiseReductionProfileCompositeItemID_A22314NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSNOISEREDUCTIONPROFILESELECTION;
		public static String RadProfAudioSettingsExternalMicOtherNoiseMode_A21551NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSBACKGROUNDNOISEREDUCTIONMODE;
		/// <summary>
		/// The Labtool bass control fields reuse the speaker RX low-band titles. They show the same
		/// headings as the Securenet, digital and analog low-band accessory fields above.
		/// </summary>
		public static String RadProfLabtoolSecurenetBassControl_A19508NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSSECURENETLOWFREQUENCYBAND;
		public static String RadProfLabtoolDigitalBassControl_A19507NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSDIGITALLOWFREQUENCYBAND;
		public static String RadProfLabtoolAnalogBassControl_A19506NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSANALOGLOWFREQUENCYBAND;
		public static String RadProfAlertTonesAlertToneVolumeOffsetdB_A7427NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSVOLUMEOFFSETDB;
		public static String RadProfAlertTonesMinimumAlertToneVolume_A8521NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSMINIMUMVOLUME;
		public static String RadProfAudioSettingsMaximumAlertToneVolume_A21368NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGSMAXIMUMVOLUME;
		/// <summary>
		/// Receive AGC total gain: the internal and accessory fields share the speaker RX receive
		/// AGC total title.
		/// </summary>
		public static String ReceiveAGCGainControlTotalInternal_42741NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGRECEIVEAGCGAINCONTROLTOTAL;
		public static String ReceiveAGCGainControlTotalAccessory_42742NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSSPEAKERRXSETTINGRECEIVEAGCGAINCONTROLTOTAL;
		/// <summary>
		/// From here the fields use the lowercase `string` alias, which is the same type as
		/// `String`. These receive AGC group setting titles come from the microphone TX resource
		/// group, although they concern receive AGC.
		/// </summary>
		public static string ReceiveAGCGroupSettingInternal_42615NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGGROUPSETTING;
		public static string ReceiveAGCGroupSettingAccessory_42616NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGGROUPSETTING;

		/// <summary>
		/// Only the internal variant of receive AGC enable is present; the output gain entries
		/// below have both internal and accessory fields.
		/// </summary>
		public static string ReceiveAGCEnableInternal_42743NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCENABLE;
		public static string ReceiveAGCGainControlOutputInternal_42745NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGAINCONTROLOUTPUT;
		public static string ReceiveAGCGainControlOutputAccessory_42746NewExpanderAndTitles = AcgResources.ID_AUDIOSETTINGSMICROPHONETXSETTINGSRECEIVEAGCGAINCONTROLOUTPUT;
		#endregion
		#endregion
	}

	/// <summary>
	/// Description for RadioProfiles.
	/// </summary>
	[Serializable]
	public class RadioProfiles : FeatureNode
	{

		#region Fixture Methods

		/// <summary>
		/// Builds a new node: it sets the names and page path, then adds the four sections while
		/// the global codeplug status is forced to Legacy. The four `AddFeatureSection` calls run
		/// in order (General, AudioSettings, LabtoolRAD_PROF_CDA, AlertTones), all under that
		/// status.
		/// </summary>
		public RadioProfiles(Recordset parent) : base(parent)
		{
			// `FeatureName` is a fixed English string, while `UIName` comes from localized
			// resources; the deserialization constructor sets both to the same values.
			FeatureName = "Radio Profiles";
			UIName = AcgResources.ID_RADIOPROFILES;

			// The page path text holds a semicolon, with a relative path to the XAML page after
			// it. It is duplicated verbatim in the deserialization constructor, so both copies
			// must change together.
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Radio Profiles\\RadioProfiles.xaml";
			// The current status is saved first so the Legacy override below is temporary and the
			// previous value can be put back.
			CodeplugStatus oldCodeplugStatus = CodeplugStatusManager.Status;
			// `CodeplugStatusManager.Status` is static and shared, so the Legacy value is visible
			// to any code that reads the status until it is restored.
			CodeplugStatusManager.Status = CodeplugStatus.Legacy;
			AddFeatureSection(new General(this));
			AddFeatureSection(new AudioSettings(this));
			AddFeatureSection(new LabtoolRAD_PROF_CDA(this));
			AddFeatureSection(new AlertTones(this));
			// Restores the saved status, so code that runs after this constructor reads the status
			// it had before. The restore is a plain assignment, not in a finally block, so it runs
			// only if all four section constructors return normally.
			CodeplugStatusManager.Status = oldCodeplugStatus;
		}
		/// <summary>
		/// Runs when a node is deserialized through `SerializationInfo`. It resets `FeatureName`,
		/// `UIName` and `UIPagePath`, and it adds no sections and does not change the codeplug
		/// status itself.
		/// </summary>
		protected RadioProfiles(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			FeatureName = "Radio Profiles";
			UIName = AcgResources.ID_RADIOPROFILES;

			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Radio Profiles\\RadioProfiles.xaml";
		}

		#endregion
		/// <summary>
		/// Each section getter reads the base indexer with a fixed numeric key and casts the
		/// result. If the entry under the key has another type, the cast throws
		/// `InvalidCastException`; a null entry comes back as null.
		/// </summary>
		public General General { get {return (General)this[10189]; } }
		/// <summary>
		/// The key for AudioSettings is lower than the key for General, even though General is
		/// added first in the constructor. The getters rely only on these keys, not on the order in
		/// which sections were added.
		/// </summary>
		public AudioSettings AudioSettings { get {return (AudioSettings)this[10188]; } }
		public LabtoolRAD_PROF_CDA LabtoolRAD_PROF_CDA { get {return (LabtoolRAD_PROF_CDA)this[10190]; } }
		public AlertTones AlertTones { get {return (AlertTones)this[10191]; } }
		 /// <summary>
		 /// Returns the Radio Profiles feature as `IAcpFeatureNode`, not as `RadioProfiles`, so
		 /// callers that need the typed section getters must cast.
		 /// </summary>
		 public static IAcpFeatureNode GetRadioProfiles()
        {
            // Starts as null, but both branches below overwrite it. A null result can only come
            // from a null first element of the lookup.
            IAcpFeatureNode radioProfilesNode = null;
            // The application mode picks the source. Labtool mode asks the default document, and
            // every other mode asks `FeatureManager`.
            if (AppInfoManager.AppMode == ApplicationMode.Labtool)
            {
                // The `FeatureIds` value is cast to `uint` for the lookup, and element [0] is
                // taken. An empty result makes this indexing fail rather than return null.
                radioProfilesNode = (AppInfoManager.DefaultDocument.GetFeature((uint)(FeatureIds.ALL_RADIOPROFILES))[0]);
            }
            else
            {
                // Same lookup and same first-element rule as the Labtool branch, but through
                // `FeatureManager`. When several results come back, every element after [0] is
                // ignored.
                radioProfilesNode = (FeatureManager.GetFeature((uint)(FeatureIds.ALL_RADIOPROFILES))[0]);
            }
            // Returns whatever the chosen branch found, without checking it or caching it, so each
            // call repeats the lookup.
            return radioProfilesNode;
        }
 
	}
	// End of Class RadioProfiles

}	// End of namespace Pritatro.MackinawCPS.CoreFeatures.RadioProfiles

#pragma warning restore 108,114
