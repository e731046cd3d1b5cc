/*
 * Validates failsoft receive and transmit frequencies for trunking personality talkgroups,
 * announcement groups and the Type II general section, and points key select fields at an
 * encryption key recordset. Each of the six receive constraints resolves the personality's system
 * reference, the radio information and one frequency field, then calls the shared
 * FailsoftRxFrequencyIsValid. The talkgroup transmit constraint carries its own version of that
 * logic and also pairs the Tx value with the row's failsoft Rx value. Both validators pass when no
 * system is referenced or the open-frequency flag is set, and fail when the band is not enabled.
 * Otherwise they return true on the first rule or table row the frequency satisfies, and false
 * when none does.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	public static partial class TrunkingPersonalityConstraints
	{
		/// <summary>
		/// Determine whether the Trunking Personality Talkgroup failsoft Receive Frequency is valid (RevX 418422)
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool conTGFailsoftRxFreqIsValid(IAcpFeatureSection self)
		{
			// self must be a talkgroup row section, because as yields null for any other type and
			// the member accesses below would then throw.
			var tgInnerSection = self as TalkgroupInnerSection;
			// A talkgroup row sits in a recordset embedded in a section of the personality, so the
			// personality is reached through ParentRecset.ParentSection.Parent, and its General
			// system reference picks the trunking system whose band plan applies.
			var sysrefField = (self.ParentRecset.ParentSection.Parent as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality).General.TrkPerGeneralSystem_A9237;
			// Revx 419657
			tgInnerSection.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.CalculateApplicability();
			// Only this primary talkgroup Rx constraint refreshes the field's applicability before
			// validating; the result itself depends only on the system reference, radio
			// information and Value handed to the shared check.
			return FailsoftRxFrequencyIsValid(sysrefField, tgInnerSection.RefRadioInformation, tgInnerSection.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001.Value);
		}

		/// <summary>
		/// The talkgroup's secondary failsoft receive frequency follows its failsoft receive rule.
		/// </summary>
		internal static bool conTGFailsoftSecRxFreqIsValid(IAcpFeatureSection self)
		{
			var tgInnerSection = self as TalkgroupInnerSection;
			// Same personality lookup as the primary talkgroup constraint, but the secondary
			// field's applicability is not refreshed first.
			var sysrefField = (self.ParentRecset.ParentSection.Parent as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality).General.TrkPerGeneralSystem_A9237;
			return FailsoftRxFrequencyIsValid(sysrefField, tgInnerSection.RefRadioInformation, tgInnerSection.TrkPerTalkgroupSecondaryFailsoftRxFrequencyMHz_A8900.Value);
		}

		/// <summary>
		/// The announcement group's failsoft receive frequency follows the talkgroup's rule.
		/// </summary>
		internal static bool conAGFailsoftRxFreqIsValid(IAcpFeatureSection self)
		{
			var agSection = self as AnnouncementGroup;
			// An announcement group is a direct child of the personality, so a single Parent step
			// reaches it, unlike the talkgroup path through ParentRecset.ParentSection.
			var sysrefField = (self.Parent as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality).General.TrkPerGeneralSystem_A9237;
			return FailsoftRxFrequencyIsValid(sysrefField, agSection.RefRadioInformation, agSection.TrkPerAnnouncementGroupAGFailsoftRxFrequencyMHz_A9582.Value);
		}

		/// <summary>
		/// The announcement group's secondary failsoft receive frequency follows the talkgroup's rule.
		/// </summary>
		internal static bool conAGFailsoftSecRxFreqIsValid(IAcpFeatureSection self)
		{
			var agSection = self as AnnouncementGroup;
			var sysrefField = (self.Parent as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality).General.TrkPerGeneralSystem_A9237;
			return FailsoftRxFrequencyIsValid(sysrefField, agSection.RefRadioInformation, agSection.TrkPerAnnouncementGroupAGSecondaryFSRxFrequencyMHz_A8895.Value);
		}

		/// <summary>
		/// The personality's Type II failsoft receive frequency follows the talkgroup's rule.
		/// </summary>
		internal static bool conTypeIIFailsoftRxFreqIsValid(IAcpFeatureSection self)
		{
			// Here self is the personality's General section itself, so its own system reference
			// supplies the system and no parent walk is needed.
			var general = self as General;
			return FailsoftRxFrequencyIsValid(general.TrkPerGeneralSystem_A9237, general.RefRadioInformation, general.TrkPerGeneralRxFrequencyMHz_A8910.Value);
		}

		/// <summary>
		/// The personality's Type II secondary failsoft receive frequency follows the talkgroup's rule.
		/// </summary>
		internal static bool conTypeIIFailsoftSecRxFreqIsValid(IAcpFeatureSection self)
		{
			var general = self as General;
			// Same as the primary Type II check but reads the secondary Rx frequency field.
			return FailsoftRxFrequencyIsValid(general.TrkPerGeneralSystem_A9237, general.RefRadioInformation, general.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.Value);
		}

		/// <summary>
		/// A failsoft receive frequency (field value) of a personality on the referenced system:
		/// valid in a receive band split or channel range of the system's band plan.
		/// </summary>
		private static bool FailsoftRxFrequencyIsValid(AcpRecRefField sysrefField, Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInformation, int frequencyValue)
		{
			// The radio-wide receive band split table is read from the first node of the global
			// RadioWide feature before any early exit, though only the SmartZone 7/800 and 900
			// branches iterate it.
			var RxFreqSplitArray =
				((FeatureManager.GetFeature(FeatureKeys.RadioWide) as RadioWideRecset)[0][RadioWideSections.RX_FREQ_SPLIT].EmbeddedRecset as
				RxFrequencySplitFPPInnerRecset);

			// A reference that points at nothing, or at a node that is not a trunking system,
			// gives null here.
			var system = sysrefField.ReferencedNode as TrunkingSystem.TrunkingSystem;
			if (system == null)
			{
				return true; // not applicable
			}

			// This test comes after the system lookup, so a missing system passes regardless of
			// this flag, and before the band-enable check, so an open-frequency radio also accepts
			// values outside enabled bands.
			if (radioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
			{
				return true; //Valid as open frequency flag is enabled.
			}

			// The field value is scaled by ConvertHzToCp, the same factor applied to every table
			// bound below, so all comparisons and modulo steps work in one unit. For example, a
			// scaled value of 851012500 is a multiple of both 6250 and 12500, while 851006250
			// passes only the 6250 step.
			var frequecy = frequencyValue * FrequencyConstants.ConvertHzToCp;

			// A frequency outside every enabled receive band fails here, whatever the system
			// tables contain.
			if (!ConstraintHelper.UtilityMack.IsRxFrequencyBandEnabled(frequecy, false))
			{
				return false;
			}

			// SmartZone systems are checked against band splits or the OBT channel assignment list
			// according to their Type II band; every other protocol uses the ASTRO 25 channel
			// identifier table in the else branch.
			if (system.General.TrkSysGeneralSystemType_A9252.Value == SystemProtocol.SmartZone)
			{

				//If this is 7/800 band
				if (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants._7_800Mhz_T2_Band)
				{
					// The first split row that matches a 700 or 800 rule returns true. If none
					// matches, control falls through to the later band tests and, if none of them
					// applies, to the final return false.
					foreach (FeatureNode currentNode in RxFreqSplitArray)
					{
						// The 700 names only count when the helper reports 7/800 use in the
						// codeplug, and the helper is re-evaluated for each row; the 800 test
						// below runs on each row either way.
						if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug())
						{
							var name = (currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value;
							// For 700 rows both bounds are exclusive and the absolute frequency
							// must be a multiple of 6250. With a scaled start of 100000, 106250
							// passes, 100000 fails on the bound, and 109375 fails on the step.
							if ((name == AcgResources.ID_P_700M || name == AcgResources.ID_P_700M_1) && (frequecy > (double)((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * FrequencyConstants.ConvertHzToCp) && frequecy < (double)((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * FrequencyConstants.ConvertHzToCp)) && (frequecy % 6250 == 0))
							{
								return true;
							}
						}
						// 800 rows include their start, exclude their end, and require a multiple
						// of 12500 of the absolute scaled frequency rather than of its offset from
						// the split start.
						if ((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M && (frequecy >= (double)((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * FrequencyConstants.ConvertHzToCp) && frequecy < (double)((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * FrequencyConstants.ConvertHzToCp)) && (frequecy % 12500 == 0))
						{
							return true;
						}
					}
				}

				//If this is 900 band
				if (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants._900Mhz_T2_Band)
				{
					// 900 rows are matched by name with both bounds exclusive and the same 12500
					// step as the 800 rows.
					foreach (FeatureNode currentNode in RxFreqSplitArray)
					{
						if ((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && (frequecy > (double)((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * FrequencyConstants.ConvertHzToCp) && frequecy < (double)((currentNode[RadioWideInnerSections.RX_FREQ_SPLIT] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * FrequencyConstants.ConvertHzToCp)) && (frequecy % 12500 == 0))
						{
							return true;
						}
					}
				}

				//If this is VHF or 800 or UHF band

				if ((system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants.VHF_T2_Band) || (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants._800Mhz_T2_Band) || (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants.UHF_T2_Band))
				{
					if (sysrefField.ReferencedNode == null)
					{
						return true; // not applicable
					}
				

					// The OBT channel assignment list is embedded in the referenced system node,
					// so on these bands the system's own configuration decides validity, not the
					// radio-wide split table.
					var TrkSysOBTCAListArray = (sysrefField.ReferencedNode[TrunkingSystemSections.TRK_SYS_OBT_CH_ASGN].EmbeddedRecset as Recordset);
					foreach (FeatureNode currentNode in TrkSysOBTCAListArray)
					{
						// A row matches when its Rx enable flag is set, the frequency lies within
						// its inclusive start and end, and the distance from start is a whole
						// number of Rx spacings. With start 100000 and spacing 12500 (both
						// scaled), 125000 passes and 130000 fails.
						if ((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEnable_A9001.Value && frequecy >= (double)((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value * FrequencyConstants.ConvertHzToCp) && frequecy <= (double)((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxEndFrequencyMHz_A9012.Value * FrequencyConstants.ConvertHzToCp)
							&& ((frequecy - (currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxStartFrequencyMHz_A9029.Value * FrequencyConstants.ConvertHzToCp) % ((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListRxSpacingKHz_A9004.Value * FrequencyConstants.ConvertHzToCp)) == 0)
						{
							return true;
						}

					}
				}
			}

			else
			{
				if (sysrefField.ReferencedNode == null)
				{
					return true; // not applicable
				}

				// Non-SmartZone systems validate against the ASTRO 25 Rx channel identifier rows
				// of the referenced system node.
				var TrkSysA25ArrayRx = (sysrefField.ReferencedNode[TrunkingSystemSections.TRK_SYS_ASTRO25_CH_INFO_RX].EmbeddedRecset as Recordset);
				foreach (FeatureNode currentNode in TrkSysA25ArrayRx)
				{
					// Rows with a real channel spacing require grid alignment. Rows marked
					// NO_CHANNEL_SPACING only require the frequency to fall in range, and that
					// range width is still computed from the spacing field's value.
					if ((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != (int)AstroChannelSpacingValues.NO_CHANNEL_SPACING)
					{
						// Only rows with the identifier enable flag cleared count. The range runs
						// inclusively from the base to the base plus spacing times
						// MathConstants._4095, and the offset from the base must be a multiple of
						// the spacing. With base 100000 and spacing 12500, 137500 passes and
						// 140000 fails on alignment.
						if (!(currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value && frequecy >= (double)((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) && frequecy <= (double)(((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) + ((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp * MathConstants._4095)) &&
							((frequecy - (currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) % ((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp) == 0))
						{
							return true;
						}
					}
					else if (!(currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value && frequecy >= (double)((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) && frequecy <= (double)(((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) + ((currentNode[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp * MathConstants._4095)))
					{
						// Same inclusive range test without any alignment, so any frequency inside
						// the row's span passes.
						return true;
					}
				}
			}
			// Reached when nothing matched, including a SmartZone system whose Type II band equals
			// none of the tested constants, or tables with no qualifying rows.
			return false;
		}

		/// <summary>
		/// Points the General section's emergency talkback revert key select at one encryption key
		/// recordset, chosen the same way UpdateTalkgroupKeySelect chooses it. A missing system,
		/// secure multikey section or KMF profile reference leaves the radio-wide SecureWide key
		/// list selected.
		/// </summary>
		private static void UpdateEmergencyTalkBackRevertKeySelect(Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality)
		{
			// The personality's system reference leads to its trunking system, whose secure
			// multikey section holds the KMF profile index reference.
			var trunkingPersonalitySystemRef = trunkingPersonality?.General?.TrkPerGeneralSystem_A9237?.ReferencedNode as TrunkingSystem.TrunkingSystem;
			var kmfProfileRef = trunkingPersonalitySystemRef?.SecureMultikey?.TrkSysSecureMultikeyKMFProfileIndex_A8382;
			// A reference to nothing, or to a node that is not a SecureKMFProfile, gives null and
			// keeps the default list.
			var kmfProfileNode = kmfProfileRef?.ReferencedNode as SecureKMFProfile.SecureKMFProfile;
			var targetEmergecyTalkBackRevertKeySelectField = trunkingPersonality?.General?.TrkEmerProfGeneralKeySelect_A8970;

			// Default choice: the encryption key list of the first node of the global SecureWide
			// feature, kept whenever no KMF profile node is found.
			var encryptionKeyRecset = FeatureManager.GetFeature(FeatureKeys.SecureWide)[0][SecureWideSections.ENCRYPTION_KEY_LIST]?.EmbeddedRecset;

			if (kmfProfileNode != null)
			{
				// All three conditions must hold: the profile's independent key list flag is
				// applicable, that flag is set, and the system's KMF profile index field is itself
				// applicable. Comparing with == true also turns a null from the ?. chain into
				// false.
				bool independentKeyListFlagValue =
					kmfProfileNode.General?.SecKmfProfGenIndependentKeyList_43597?.Applicable == true &&
					kmfProfileNode.General?.SecKmfProfGenIndependentKeyList_43597?.Value == true &&
					kmfProfileRef?.Applicable == true;

				// With a profile but without all three conditions, the profile's own RefSecureWide
				// encryption key list replaces the global default.
				encryptionKeyRecset = independentKeyListFlagValue ? kmfProfileNode.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset : kmfProfileNode.General?.RefSecureWide.EncryptionKeyList.EmbeddedRecset;
			}

			// The recordset is applied in a single SetRecset call once the choice is final.
			targetEmergecyTalkBackRevertKeySelectField.SetRecset(encryptionKeyRecset);


		}

		/// <summary>
		/// Logic to update the Talkgroup Key Select with either 'Encryption Key List' or 'Secure KMF Profile Hardware Encryption Independent Key List' based on the conditions mentioned in ICD CR#52438
		/// </summary>
		/// <param name="trunkingPersonality">TrunkingPersonality</param>
		private static void UpdateTalkgroupKeySelect(Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality)
		{
			// Get the KMF Profile Node
			var trunkingPersonalitySystemRef = trunkingPersonality?.General?.TrkPerGeneralSystem_A9237?.ReferencedNode as TrunkingSystem.TrunkingSystem;
			// Same selection as UpdateEmergencyTalkBackRevertKeySelect, computed once for the
			// whole personality rather than per talkgroup.
			var kmfProfileRef = trunkingPersonalitySystemRef?.SecureMultikey?.TrkSysSecureMultikeyKMFProfileIndex_A8382;
			// Every talkgroup row is updated with the same recset.
			var talkgroupRecset = trunkingPersonality?.Talkgroup?.EmbeddedRecset as Recordset;
			var kmfProfileNode = kmfProfileRef?.ReferencedNode as SecureKMFProfile.SecureKMFProfile;

			// Starts from the radio-wide SecureWide key list, kept when no KMF profile node is
			// referenced.
			var encryptionKeyRecset = FeatureManager.GetFeature(FeatureKeys.SecureWide)[0][SecureWideSections.ENCRYPTION_KEY_LIST]?.EmbeddedRecset;

			if (kmfProfileNode != null)
			{
				// Based on the 3 flag values, updating the KeySelect with appropriate Recordset.

				bool independentKeyListFlagValue =
					kmfProfileNode.General?.SecKmfProfGenIndependentKeyList_43597?.Applicable == true &&
					kmfProfileNode.General?.SecKmfProfGenIndependentKeyList_43597?.Value == true &&
					kmfProfileRef?.Applicable == true;

				// Independent key list only when all three flags hold, otherwise the profile's
				// secure-wide encryption key list.
				encryptionKeyRecset = independentKeyListFlagValue ? kmfProfileNode.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset : kmfProfileNode.General?.RefSecureWide.EncryptionKeyList.EmbeddedRecset;
			}

			foreach (FeatureNode talkgroupNode in talkgroupRecset)
			{
				// Each row is cast to TalkgroupInner and the key select field is reached through
				// its inner section; a row of another type gives null through the ?. chain.
				var talkgroupInner = talkgroupNode as TalkgroupInner;
				var targetTalkgroupKeySelectField = talkgroupInner?.TalkgroupInnerSection?.TrkPerTalkgroupKeySelect_A8365;
				targetTalkgroupKeySelectField.SetRecset(encryptionKeyRecset);
			}
		}

		/// <summary>
		/// Logic to update Emergency Talkback Revert OTAR Keys
		/// </summary>
		/// <param name="self"></param>
		/// <param name="task"></param>
		internal static void SetEmergencyTalkbackRevertOtarKeys(IAcpFeatureSection self, ContainerTask task)
		{
			// A self that is not a General makes both lines no-ops through ?.; otherwise the key
			// select field is pointed at whatever recordset GetSecureKeysRecset returns, without
			// the inline KMF selection used by the helpers above.
			var encryptionKeyListRecset = (self as General)?.GetSecureKeysRecset();
			(self as General)?.TrkEmerProfGeneralKeySelect_A8970?.SetRecset(encryptionKeyListRecset);
		}
		/// <summary>
		/// Check if the TRK Type II OBT FS is enabled
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool ConTrkTypeIIObtFsIsEnabledAndApplicable(IAcpFeatureSection self)
		{
			var talkGroup = self as TalkgroupInnerSection;
			// True only when this talkgroup has failsoft turned on and the owning personality's
			// failsoft type is TYPE2; the personality is reached through the talkgroup row's
			// recordset and section.
			var trunkingPersonalityFeature = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
			// RevX 419659
			return talkGroup.TrkPerTalkgroupTalkgroupFailsoft_A8005.Value == true &&
				   trunkingPersonalityFeature.General.TrkPerGeneralFailsoftType_A8599.Value == NFailsoftType.TYPE2;
		}

		/// <summary>
		/// Determine whether the Trunking Personality Talkgroup failsoft Transmit Frequency is valid
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool conTGFailsoftTxFreqIsValid(IAcpFeatureSection self)
		{
			// Mirrors FailsoftRxFrequencyIsValid for the talkgroup failsoft Tx field, but also
			// needs the row's failsoft Rx field, because several rules accept a Tx value only at a
			// fixed offset from it.
			var tgInnerSection = self as TalkgroupInnerSection;
			var tp = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
			var FSRxFreq = tgInnerSection.TrkPerTalkgroupFailsoftRxFrequencyMHz_A8001;
			var sysrefField = tp.General.TrkPerGeneralSystem_A9237;
			// Transmit band split table from the radio-wide feature, used by the SmartZone 7/800
			// branch and the ASTRO 25 branch.
			var TxFreqSplitArray =
				((FeatureManager.GetFeature(FeatureKeys.RadioWide) as RadioWideRecset)[0][RadioWideSections.TX_FREQ_SPLIT].EmbeddedRecset as
				TxFrequencySplitFPPInnerRecset);
			var system = sysrefField.ReferencedNode as TrunkingSystem.TrunkingSystem;
			if (system == null)
			{
				return true; // not applicable
			}

			// Same early exits as the receive check: no system passes, then open frequency passes,
			// both before the transmit band-enable check.
			if (tgInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
			{
				return true; //Valid as open frequency flag is enabled.
			}

			// Tx and Rx values are both scaled by ConvertHzToCp, so the offset constants below are
			// compared in the same unit as the table bounds.
			var frequeyTx = tgInnerSection.TrkPerTalkgroupFailsoftTxFrequencyMHz_A8003.Value * FrequencyConstants.ConvertHzToCp;
			var fsRxFreqInKhz = FSRxFreq.Value * FrequencyConstants.ConvertHzToCp;

			// A Tx frequency outside every enabled transmit band fails immediately.
			if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(frequeyTx))
			{
				return false;
			}

			// Only SmartZone and ASTRO___25 are handled here. Any other protocol falls to the
			// final false, unlike the receive check, where every non-SmartZone protocol uses the
			// ASTRO 25 table.
			if (system.General.TrkSysGeneralSystemType_A9252.Value == SystemProtocol.SmartZone) //Type 2 smartzone
			{
				//If this is 7/800 band
				if (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants._7_800Mhz_T2_Band)
				{
					foreach (FeatureNode currentNode in TxFreqSplitArray)
					{
						// A 700M_2 row matches when the 7/800 helper is true, Tx lies strictly
						// inside the split, and Tx equals the scaled Rx plus
						// MathConstants._30000000; no step alignment is checked on Tx.
						if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug() &&
							(currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value
							== AcgResources.ID_P_700M_2 && (frequeyTx > (double)((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * FrequencyConstants.ConvertHzToCp)
							&& frequeyTx < (double)((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * FrequencyConstants.ConvertHzToCp) && frequeyTx == (double)(fsRxFreqInKhz + (double)MathConstants._30000000)))
						{
							return true;
						}

						// An 800M_1 row includes its start, excludes its end, and needs Tx to
						// equal Rx minus MathConstants._45000000, so for a given Rx value only one
						// Tx value can pass.
						if ((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_800M_1 && (frequeyTx >= (double)((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * FrequencyConstants.ConvertHzToCp) && frequeyTx < (double)((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * FrequencyConstants.ConvertHzToCp) && frequeyTx == (double)(fsRxFreqInKhz - (double)MathConstants._45000000)))
						{
							return true;
						}
					}
				}

				//If this is 900 band
				if (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants._900Mhz_T2_Band)
				{
					// The 900 band uses no table: Tx passes exactly when it equals Rx minus
					// MathConstants._39000000, after the band-enable check above.
					if (frequeyTx == (double)(fsRxFreqInKhz - (double)(MathConstants._39000000)))
					{
						return true;
					}
				}

				//If this is VHF or 800 or UHF band
				if ((system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants.VHF_T2_Band) || (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants._800Mhz_T2_Band) || (system.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == (int)TrunkingPersonalityConstants.UHF_T2_Band))
				{
					if (sysrefField.ReferencedNode == null)
					{
						return true; // not applicable
					}

					// Tx rows of the system's OBT channel assignment list, tested like the receive
					// check but with the Tx enable flag, bounds and spacing.
					var TrkSysOBTCAListArray = (sysrefField.ReferencedNode[TrunkingSystemSections.TRK_SYS_OBT_CH_ASGN].EmbeddedRecset as Recordset);
					foreach (FeatureNode currentNode in TrkSysOBTCAListArray)
					{
						// A Tx spacing of zero accepts any frequency within the inclusive range,
						// and the || short-circuit keeps the modulo from running with a zero
						// divisor. With start 100000 and spacing 0, 100001 passes; a spacing of
						// 12500 would reject it.
						if ((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value && frequeyTx >= (double)((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * FrequencyConstants.ConvertHzToCp) && frequeyTx <= (double)((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * FrequencyConstants.ConvertHzToCp)
							&& ((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value == 0 || ((frequeyTx - ((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * FrequencyConstants.ConvertHzToCp)) % ((currentNode[TrunkingSystemInnerSections.TRK_SYS_OBT_CH_ASGN] as ChannelRangesMHzInnerSection).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value * FrequencyConstants.ConvertHzToCp)) == 0))
						{
							return true;
						}
					}

				}
			}
			else if (system.General.TrkSysGeneralSystemType_A9252.Value == SystemProtocol.ASTRO___25) //type 2 astro
			{
				// The helper tests the 7/800 and 900 cases from the Rx and Tx values first; when
				// it fails, only VHF and UHF splits are tried below.
				if (ConstraintHelper.UtilityMack.IsTxFrquencyBandValidOn7800And900ForAstro25(fsRxFreqInKhz, frequeyTx))
				{
					return true;
				}
				// Only splits named ID_VHF, ID_UHF1 or ID_UHF2 are considered, and Tx must lie
				// within that split's inclusive range before the system's channel rows are
				// scanned.
				foreach (FeatureNode currentNode in TxFreqSplitArray)
				{
					//If this is VHF or 800 or UHF band
					if ((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_VHF ||
						(currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF1 ||
						(currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_UHF2)
					{
						if ((frequeyTx >= (double)((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxStartFrequencySplit_A9571.Value * FrequencyConstants.ConvertHzToCp)) && (frequeyTx <= (double)((currentNode[RadioWideInnerSections.TX_FREQ_SPLIT] as TxFrequencySplitFPPInnerSection).RadWideLabtoolTxEndFrequencySplit_A9532.Value * FrequencyConstants.ConvertHzToCp)))
						{
							if (sysrefField.ReferencedNode == null)
							{
								return true; // not applicable
							}

							// The ASTRO 25 Rx channel identifier section is read here for Tx as
							// well. Each row is tried first at its base frequency, then at the
							// base shifted by its transmit offset.
							var TrkSysA25ArrayTx = (sysrefField.ReferencedNode[TrunkingSystemSections.TRK_SYS_ASTRO25_CH_INFO_RX].EmbeddedRecset as Recordset);
							foreach (FeatureNode currentNode1 in TrkSysA25ArrayTx)
							{
								// Rows with the identifier enable flag set are skipped entirely.
								if (!(currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDIdentifierEnable_A8222.Value)
								{
									if ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != (int)AstroChannelSpacingValues.NO_CHANNEL_SPACING)
									{
										// Base-range match with spacing alignment, in the same
										// form as the receive check.
										if ((frequeyTx >= (double)((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp)) &&
											(frequeyTx <= ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) + ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp * MathConstants._4095)) &&
											(((frequeyTx - (currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) % ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp)) == 0))
										{
											return true;
										}
									}
									else if ((frequeyTx >= ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp)) &&
										(frequeyTx <= ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp) + ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp * MathConstants._4095)))
									{
										// Rows with NO_CHANNEL_SPACING match on the base range
										// alone.
										return true;
									}

									// When the base test fails, the row's Tx start is the base
									// plus or minus the transmit offset, chosen by
									// TransmitOffsetSign. With base 100000 and offset 5000
									// (scaled), POSITIVE gives 105000 and any other sign gives
									// 95000.
									int astroTxOffsetFreqinKhz = (currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546.Value * FrequencyConstants.ConvertHzToCp;
									if ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417.Value == SignType.POSITIVE)
									{
										astroTxOffsetFreqinKhz = astroTxOffsetFreqinKhz + ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * FrequencyConstants.ConvertHzToCp);
									}
									else
									{
										astroTxOffsetFreqinKhz = astroTxOffsetFreqinKhz - ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416.Value * FrequencyConstants.ConvertHzToCp);
									}

									if ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value != (int)AstroChannelSpacingValues.NO_CHANNEL_SPACING)
									{
										// The shifted range spans spacing times
										// MathConstants._4095 from the shifted start, aligned to
										// the spacing. With shifted start 105000 and spacing
										// 12500, 130000 passes and 135000 fails.
										if (frequeyTx >= astroTxOffsetFreqinKhz && frequeyTx <= (astroTxOffsetFreqinKhz + ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp * MathConstants._4095)) && ((frequeyTx - astroTxOffsetFreqinKhz) % ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp) == 0))
										{
											return true;
										}
									}
									else if (frequeyTx >= astroTxOffsetFreqinKhz && frequeyTx <= (astroTxOffsetFreqinKhz + ((currentNode1[TrunkingSystemInnerSections.TRK_SYS_ASTRO25_CH_INFO_RX] as ASTRO25ChannelIDInnerSection).TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660.Value * FrequencyConstants.ConvertHzToCp * MathConstants._4095)))
									{
										// Unaligned match on the shifted range for rows without
										// channel spacing.
										return true;
									}
								}
							}
						}
					}
				}
			}
			// Reached when every split, row and offset test failed, when the SmartZone band
			// matched none of the tested constants, or when the protocol is neither SmartZone nor
			// ASTRO___25.
			return false;
		}
	}
}
