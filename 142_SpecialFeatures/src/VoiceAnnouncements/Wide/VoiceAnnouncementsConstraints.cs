/*
 * Holds the constraint checks for voice announcement settings. Each check gets an
 * IAcpFeatureSection, casts it to General, and returns whether the current field's value or state
 * passes. Some checks also read settings on other features, which FeatureManager.GetFeature looks
 * up by numeric id, always taking the first element. The announcement id 65535 marks the
 * text-to-speech choice. FieldsByName maps the name of a voice-command text field to accessors for
 * its paired announcement-id field and for the text field itself, so one check can serve every
 * command field listed there.
 */
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Tts;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
	using System;

	public static class VoiceAnnouncementsConstraints
	{
		/// <summary>
		/// The methods here treat this announcement id as the text-to-speech choice. It is rejected
		/// unless a labtool voice-control flag is set, and it needs non-blank text that passes the
		/// duration check.
		/// </summary>
		private const int TtsVoiceAnnouncementId = 65535;

		/// <summary>
		/// Pairs two getters on General: one reads the announcement-id record reference and the
		/// other reads the text-to-speech string field that goes with it.
		/// </summary>
		private class FieldAccessors
		{
			public FieldAccessors(Func<General, AcpRecRefField> voiceAnnouncementId,
				Func<General, AcpField<string>> ttsText)
			{
				VoiceAnnouncementId = voiceAnnouncementId;
				TtsText = ttsText;
			}

			public Func<General, AcpRecRefField> VoiceAnnouncementId { get; }

			public Func<General, AcpField<string>> TtsText { get; }
		}

		/// <summary>
		/// Checks a selected record-reference index, which is 1-based. Zero always passes. The
		/// text-to-speech id passes only if VerifyTtsValueSupport allows it. Any other index above
		/// the recordset's record count passes. An index inside the range defers to the validity of
		/// that record's key field.
		/// </summary>
		internal static bool ConIsVARecRefSelectionValid(IAcpFeatureSection self, int index)
		{
			if (index == 0)
			{
				//a value of 0 is always OK
				return true;
			}

			if (!VerifyTtsValueSupport(index))
			{
				return false;
			}

			// If self is not a General, or its current field is not a record reference, the chain
			// yields null and the check fails at the next step.
			AcpRecRefField refField = ((self as General)?.CurrentField) as AcpRecRefField;
			Recordset refRecSet = refField?.RefRecset;
			if (refRecSet == null)
			{
				return false;
			}

			// Indexes beyond the recordset, such as 65535 with 10 records, are accepted here once
			// the text-to-speech support check has passed.
			if (index > refRecSet.Count)
			{
				return true;
			}
			
			// Converts the 1-based index to the recordset's 0-based position, so index 3 reads
			// entry 2.
			FeatureNode selectedFeatureNode = refRecSet[index - 1];
			if (selectedFeatureNode == null)
			{
				//this is a config column and the key field will be null, so just return true and it will work against the content of the reference field.
				return true;
			}
			return selectedFeatureNode.KeyField.Valid;
		}

		/// <summary>
		/// Returns false only when the index is the text-to-speech id and neither labtool
		/// voice-control flag on the first RadioInformation feature is set. Every other index
		/// returns true without regard to those flags.
		/// </summary>
		public static bool VerifyTtsValueSupport(int index)
		{
			RadioInformation refRadioInfo = FeatureManager.GetFeature(2049)[0] as RadioInformation;
				if (!refRadioInfo.Labtool.RadInfoLabtoolQA09028ViQi_VoiceControlValue &&
				    !refRadioInfo.Labtool.radInfoLabtoolQA08715VoiceControlBasicValue &&
				    index == TtsVoiceAnnouncementId)
				{
					return false;
				}

			return true;
		}

		/// <summary>
		/// Returns true when voice control priority is on or no RadioWide is found. Otherwise it
		/// returns true only when the current command field's paired announcement is the
		/// text-to-speech id. A false result is what the method name calls inapplicable.
		/// </summary>
		public static bool ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled(
			IAcpFeatureSection self)
		{
			RadioWide refRadioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
			if (IsVoiceControlEnabled(refRadioWide))
			{
				return true;
			}

			General general = CastInput(self);
			// Looks up the accessors by the current field's name. A name missing from FieldsByName
			// makes the dictionary indexer throw KeyNotFoundException.
			AcpRecRefField voiceAnnouncementField = FieldsByName[general.CurrentField.Name].VoiceAnnouncementId(general);
			int voiceAnnouncement = voiceAnnouncementField.Value;
			return voiceAnnouncement == TtsVoiceAnnouncementId;
		}

		/// <summary>
		/// Has a side effect. On APX Next or Aloha models with the NFPA-compliant feature checked,
		/// it forces the priority field to 0 before returning false. In every other case it returns
		/// true and leaves the field unchanged.
		/// </summary>
		public static bool ConSetVAPriorityFieldInapplicableAndLowForNFPAModelsAndNFPACompliantEnabled(
			IAcpFeatureSection self)
		{
			General general = self as General;
			AcpSparseLOVField priorityField = general.VoiceAnnouncementPriority_A7651;
			RadioWide refRadioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
			// The feature value goes through an explicit bool conversion before the model check
			// uses it.
			bool radWideFeaturesNFPACompliantChecked =
				(bool) refRadioWide.Features.RadWideFeaturesNFPACompliant;
			// The NFPA flag is read even for other models, but only these models act on it.
			if (ConstraintHelper.UtilityMack.IsAPXNextOrAloha)
			{
				if (radWideFeaturesNFPACompliantChecked)
				{
					priorityField.Value = 0;
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Passes any command field whose paired announcement is not the text-to-speech id. A
		/// text-to-speech announcement fails on null, empty or whitespace-only text, and otherwise
		/// its result comes from TTSUtils.CheckTTSVoiceDuration.
		/// </summary>
		public static bool ConValidateTTSFieldAndDuration(IAcpFeatureSection self)
		{
			General general = CastInput(self);
			AcpRecRefField voiceAnnouncementField = FieldsByName[general.CurrentField.Name].VoiceAnnouncementId(general);
			int voiceAnnouncement = voiceAnnouncementField.Value;
			// The text is read before the id is tested, so this lookup also runs for announcements
			// that are not text-to-speech.
			string textEntry = FieldsByName[general.CurrentField.Name].TtsText(general).Value;
			if (voiceAnnouncement != TtsVoiceAnnouncementId)
			{
				return true;
			}

			if (string.IsNullOrWhiteSpace(textEntry))
			{
				return false;
			}

			return TTSUtils.CheckTTSVoiceDuration(textEntry);
		}

		/// <summary>
		/// Yields null when the section is not a General, and the member accesses that follow would
		/// then throw.
		/// </summary>
		private static General CastInput(IAcpFeatureSection self)
		{
			return self as General;
		}

		/// <summary>
		/// A missing RadioWide counts as voice control enabled, so callers treat the field as
		/// applicable.
		/// </summary>
		private static bool IsVoiceControlEnabled(RadioWide refRadioWide)
		{
			if (refRadioWide == null)
			{
				return true;
			}

			// Any nonzero priority value counts as enabled.
			return refRadioWide.Features.RadWideFeaturesVoiceControlPriority.Value != 0;
		}

		/// <summary>
		/// True when the suppress-replay checkbox on the General section is clear.
		/// </summary>
		public static bool ConIsSuppressReplayNotChecked(IAcpFeatureSection self)
		{
			return !(self as General).SuppressReplay_A44925.Value;
		}

		/// <summary>
		/// Keys are the names of voice-command text fields. Each value reads that field's
		/// announcement-id reference and the same text field. Some pairs use A-numbered config
		/// fields and others use named ones, so the pairing comes only from this table.
		/// </summary>
		private static Dictionary<string, FieldAccessors> FieldsByName
		{
			get
			{
				// The getter builds a new dictionary on every access, so each method that reads
				// FieldsByName twice builds it twice. Adding a command field means adding an entry
				// here, or lookups for that field will throw.
				return new Dictionary<string, FieldAccessors>
				{
					{
						nameof(General.RadErgoScanOnAnnouncementVoiceCommand),
						new FieldAccessors(general => general.ScanOnAnnouncementID_A22250,
							general => general.RadErgoScanOnAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoScanOffAnnouncementVoiceCommand),
						new FieldAccessors(general => general.ScanOffAnnouncementID_A22252,
							general => general.RadErgoScanOffAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoMonitorOnVoiceCommand),
						new FieldAccessors(general => general.MonitorOnAnnouncementID_A22254,
							general => general.RadErgoMonitorOnVoiceCommand)
					},
					{
						nameof(General.RadErgoMonitorOffVoiceCommand),
						new FieldAccessors(general => general.MonitorOffAnnouncementID_A22256,
							general => general.RadErgoMonitorOffVoiceCommand)
					},
					{
						nameof(General.RadErgoDirectModeOnVoiceCommand),
						new FieldAccessors(general => general.DirectModeOnAnnouncementID_A22258,
							general => general.RadErgoDirectModeOnVoiceCommand)
					},
					{
						nameof(General.RadErgoDirectModeOffVoiceCommand),
						new FieldAccessors(general => general.DirectModeOffAnnouncementID_A22121,
							general => general.RadErgoDirectModeOffVoiceCommand)
					},
					{
						nameof(General.RadErgoTxInhibitOnVoiceCommand),
						new FieldAccessors(general => general.TxInhibitOnAnnouncementID_A22260,
							general => general.RadErgoTxInhibitOnVoiceCommand)
					},
					{
						nameof(General.RadErgoTxInhibitOffVoiceCommand),
						new FieldAccessors(general => general.TxInhibitOffAnnouncementID_A22262,
							general => general.RadErgoTxInhibitOffVoiceCommand)
					},
					{
						nameof(General.RadErgoInCallUserAlertOnVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41497,
							general => general.RadErgoInCallUserAlertOnVoiceCommand)
					},
					{
						nameof(General.RadErgoInCallUserAlertOffVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41499,
							general => general.RadErgoInCallUserAlertOffVoiceCommand)
					},
					{
						nameof(General.RadErgoEmergencyOnVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41500,
							general => general.RadErgoEmergencyOnVoiceCommand)
					},
					{
						nameof(General.RadErgoSecureTxSelectOnVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41501,
							general => general.RadErgoSecureTxSelectOnVoiceCommand)
					},
					{
						nameof(General.RadErgoSecureTxSelectOffVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41502,
							general => general.RadErgoSecureTxSelectOffVoiceCommand)
					},
					{
						nameof(General.RadErgoKeyPadControlsLockOnVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41503,
							general => general.RadErgoKeyPadControlsLockOnVoiceCommand)
					},
					{
						nameof(General.RadErgoKeyPadControlsLockOffVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41504,
							general => general.RadErgoKeyPadControlsLockOffVoiceCommand)
					},
					{
						nameof(General.RadErgoMultiFuntionalButtonPrimaryModeCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41505,
							general => general.RadErgoMultiFuntionalButtonPrimaryModeCommand)
					},
					{
						nameof(General.RadErgoMultiFuntionalButtonSecondaryModeCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWide_A41506,
							general => general.RadErgoMultiFuntionalButtonSecondaryModeCommand)
					},
					{
						nameof(General.RadErgoWrongBatteryVoiceCommand),
						new FieldAccessors(general => general.WrongBatteryOnAnnouncementID_43251,
							general => general.RadErgoWrongBatteryVoiceCommand)
					},
					{
						nameof(General.RadErgoOverTemperatureAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideOverTemperature,
							general => general.RadErgoOverTemperatureAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideRFDeviceCumulativeOverTemperature,
							general => general.RadErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand),
						new FieldAccessors(
							general => general.RadErgoCfgVAWideOptionalComponentCumulativeOverTemperature,
							general => general.RadErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideBatteryCumulativeOverTemperature,
							general => general.RadErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoNonHZMAccessoryAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideNonHZMAccessory,
							general => general.RadErgoNonHZMAccessoryAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoExitHazardZoneModeAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideExitHazardZoneMode,
							general => general.RadErgoExitHazardZoneModeAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoOutOfRangeAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideOutOfRange,
							general => general.RadErgoOutOfRangeAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoPowerDownAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWidePowerDown,
							general => general.RadErgoPowerDownAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoSelfCheckFailAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideSelfCheckFailure,
							general => general.RadErgoSelfCheckFailAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoAccessoryFailureAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideAccessoryFailure,
							general => general.RadErgoAccessoryFailureAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoAntennaFailureAnnouncementVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideAntennaFailure,
							general => general.RadErgoAntennaFailureAnnouncementVoiceCommand)
					},
					{
						nameof(General.RadErgoChannelFallbackOnVoiceCommand),
						new FieldAccessors(general => general.RadErgoChannelFallbackOn,
							general => general.RadErgoChannelFallbackOnVoiceCommand)
					},
					{
						nameof(General.RadErgoChannelFallbackOffVoiceCommand),
						new FieldAccessors(general => general.RadErgoChannelFallbackOff,
							general => general.RadErgoChannelFallbackOffVoiceCommand)
					},
					{
						nameof(General.RadErgoBatteryHighVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideBatteryHigh,
							general => general.RadErgoBatteryHighVoiceCommand)
					},
					{
						nameof(General.RadErgoBatteryMediumVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideBatteryMedium,
							general => general.RadErgoBatteryMediumVoiceCommand)
					},
					{
						nameof(General.RadErgoBatteryLowVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideBatteryLow,
							general => general.RadErgoBatteryLowVoiceCommand)
					},
					{
						nameof(General.RadErgoBatteryCriticalVoiceCommand),
						new FieldAccessors(general => general.RadErgoCfgVAWideBatteryCritical,
							general => general.RadErgoBatteryCriticalVoiceCommand)
					},
				};
			}
		}
	}
}
