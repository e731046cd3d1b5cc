/*
 * Holds the callbacks that decide whether radio ergonomics fields are enabled, applicable or
 * valid, and which list choices are allowed, in a configuration feature tree. Most methods take
 * the section being evaluated, cast it to the concrete section they expect, such as HomeMode,
 * PASiren, ControlHead, Advanced, an aux control row or a session lock section, and read sibling
 * fields or other features fetched by numeric id from FeatureManager. Methods that also take an
 * int judge one list choice at that index. Methods that take a ContainerTask return nothing: they
 * queue ModifyDataTask edits so that dependent fields here and in other features change through
 * the task. Some validity checks have side effects too, such as writing a default back into an
 * empty alias or forcing another field's validity to be recalculated.
 */
using Common;
using System;
using System.Windows;

using Pritatro.MackinawCPS.CoreFeatures;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2;
using Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.DEK;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Shepherds;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingWide;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

using SeldeTro;
using SeldeTro.UndoRedo;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
	/// <summary>
	/// Has no fields, so every call reads its inputs fresh from the section passed in or from
	/// FeatureManager.
	/// </summary>
	public static class RadioErgonomicsWideConstraints
	{
		#region [Home Mode Selection Constraints]

		/// <summary>
		/// ConRadWideHomeModSelIsEnabledAndNonDynamicZone adds a dynamic-zone test on top of this
		/// rule. This method needs the selection checkbox set and neither the zone nor the channel
		/// field statically hidden.
		/// </summary>
		internal static bool ConRadWideHomeModSelIsEnabled(IAcpFeatureSection self)
		{
			HomeMode homeMode = ( HomeMode ) self;
			return ( homeMode.RadErgoWideHomeModeHomeModeSelection_A8202.Value && !homeMode.RadErgoWideHomeModeZone_A9691.HiddenStatic && !homeMode.HomeModeChannel.HiddenStatic );
		}

		#endregion

		internal static bool ConHornAndLightIsEnabled(IAcpFeatureSection self)
		{
			// A plain cast, so this throws if it is bound to a field outside a HornAndLights
			// section.
			HornAndLights HornAndLights = ( HornAndLights ) self;

			// False on every product that is not mobile-only, whatever the checkbox holds.
			return ConstraintHelper.UtilityMack.IsMobileOnly() && HornAndLights.RadErgoWideHornandLightsHornLights_A8206.Value;
		}

		/// <summary>
		/// Pa only radio display all signaling choice  
		/// disppaly Hi Lo/two tone siren and mannal siren choices when 'siren operation' is set to 'siren and PA speaker'/'siren only'
		/// for pa only radio
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool ConPaOnlyDisplayChoice(IAcpFeatureSection self)
		{
			AcpListField targetField = (( PASiren ) self).RadErgoWidePASirenSirenOperation_A9139;

			// Products that are not mobile-only show every choice. On mobile-only products the
			// choices appear only for siren operation 2 or 3; for example, operation 0 on a mobile
			// gives false.
			return (!ConstraintHelper.UtilityMack.IsMobileOnly() || targetField.Value == 3 || targetField.Value == 2);
		}

		internal static bool ConTwoAlarmOptIsDisabledAndHornAndLightIsEnabled(IAcpFeatureSection self)
		{
			HornAndLights HornAndLights = ( HornAndLights ) self;

			// Mobile-only, with Horn and Lights checked and the two alarm option unchecked; any
			// other combination returns false.
			return ConstraintHelper.UtilityMack.IsMobileOnly() && ( HornAndLights.RadErgoWideHornandLightsHornLights_A8206.Value && !HornAndLights.RadErgoWideHornAndLightsTwoAlarmOption_A9510.Value );
		}

		internal static bool ConSirenPaDisplayChoice(IAcpFeatureSection self)
		{
			PASiren PASiren = ( PASiren ) self;
			// Only siren operation value 2 on a mobile-only product passes.
			// ConSirenPaDisplayChoiceEdt reuses this same rule for editability.
			return (ConstraintHelper.UtilityMack.IsMobileOnly() && PASiren.RadErgoWidePASirenSirenOperation_A9139.Value == 2);
		}

		internal static bool conMultiControlHeadIsEnabled(IAcpFeatureSection self)
		{
			RadioErgonomicsWide RadErg = null;

			// A section inside an embedded recordset sits one level further down, so its owner is
			// the recordset's parent section's parent. A section outside one has the owner as its
			// direct parent.
			if (self.ParentRecset.IsEmbeddedRecset)
			{
				RadErg = self.ParentRecset.ParentSection.Parent as RadioErgonomicsWide;
			}
			else
				RadErg = self.Parent as RadioErgonomicsWide;

			return (RadErg.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.Value);
		}

		internal static bool conMultiCHStyleIsAllActvAndMultiCHIsEnOrMultiCHIsDis(IAcpFeatureSection self)
		{
			ControlHead ControlHead = ( ControlHead ) self;

			AcpField<bool> MCHIsEn = ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;

			// && binds tighter than ||, so the inner test reads (style 1 and MCH on) or MCH off.
			// For example, MCH on with style 2 gives false, and MCH off gives true for any style.
			return (ConstraintHelper.UtilityMack.IsMobileOnly() && ( ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Value == 1 && MCHIsEn.Value || !MCHIsEn.Value));
		}

		internal static bool conMultiCHIsEnabledAndMultiCHStyleIsAllActive(IAcpFeatureSection self)
		{
			ControlHead ControlHead = ( ControlHead ) self;

			AcpField<bool> MCHIsEn = ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;

			// Same truth table as conMultiCHStyleIsAllActvAndMultiCHIsEnOrMultiCHIsDis, written
			// out with the MCH-on case explicit. Both also require a mobile-only product.
			return (ConstraintHelper.UtilityMack.IsMobileOnly() && ( !MCHIsEn.Value || ( MCHIsEn.Value && ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Value == 1 ) ));
		}

		#region [Advance Feature Constraints]

		internal static bool ConRadWideLongPressDurIsValid(IAcpFeatureSection self)
		{
			Advanced Advanced = ( Advanced ) self;

			AcpSimpleRangeField ToLongKeypress = Advanced.RadErgoWideAdvancedLongKeypressDurationms_A8450;
			AcpSimpleRangeField ToShortKeypress = Advanced.RadErgoWideAdvancedShortKeypressDurationms_A9125;

			// Each raw value goes through its own field's converter before the compare, so the
			// test uses converted durations and not stored values. The compare is strict, so equal
			// long and short durations are invalid.
			return (Convert.ToInt32(ToLongKeypress.Converter.Convert(ToLongKeypress.Value, null, ToLongKeypress.ConverterParameterObject, null)) > Convert.ToInt32(ToShortKeypress.Converter.Convert(ToShortKeypress.Value, null, ToShortKeypress.ConverterParameterObject, null)));
		}

		internal static bool conIsLongKeypressDurEmergencyValid(IAcpFeatureSection self)
		{

			// Emergency variant of the long/short keypress rule, with extra cases for the NFPA
			// build and for keep-alive.
			Advanced RadErgoWideAdvanced = ( Advanced ) self;

			AcpSimpleRangeField ToLongKeypress = RadErgoWideAdvanced.RadErgoWideAdvancedLongKeypressDurationforEmergencyms_A8451;
			AcpSimpleRangeField ToShortKeypress = RadErgoWideAdvanced.RadErgoWideAdvancedShortKeypressDurationforEmergencyms_A9126;
			AcpField<bool> KeepAlive = RadErgoWideAdvanced.RefEmergencyWide.General.EmerWideGeneralKeepAlive_A8360;

			//force keepalive calculate value first and then use
			KeepAlive.CalculateValidity();

			// On an NFPA build, a raw long-press value below 8 is invalid before any other rule is
			// tried.
			if (ConstraintHelper.UtilityMack.IsNFPARadio && ( ToLongKeypress.Value < 8 ))
			{
				return false;
			}

			// A raw long-press value of 0 skips the duration compare. It is valid only when
			// emergency keep-alive is off, or when that field is missing.
			if (ToLongKeypress.Value == 0)
			{
				if (KeepAlive == null) { return true; }
				else
					return !(KeepAlive.Value);
			}
			else
				return (Convert.ToInt32(ToLongKeypress.Converter.Convert(ToLongKeypress.Value, null, ToLongKeypress.ConverterParameterObject, null)) > Convert.ToInt32(ToShortKeypress.Converter.Convert(ToShortKeypress.Value, null, ToShortKeypress.ConverterParameterObject, null)));
		}

		/// <summary>
		/// Judges the choice at index in the number-of-control-heads list. Portable products accept
		/// every index.
		/// </summary>
		internal static bool ConMchNumCtrlHeadsValid(IAcpFeatureSection self, int index)
		{
			ControlHead ControlHead = ( ControlHead ) self;
			AcpField<bool> MCHIsEn = ControlHead.RadErgoWideControlHeadMultiControlHead_A8550;

			if (ConstraintHelper.UtilityMack.IsPortable())
			{
				return true;
			}

			bool IsEnabled = false;
			// Index 1 is allowed only with MCH off, and index 2 only with MCH on. Indices 3 and 4
			// need DVRS hardware off, MCH on, style 1 and an aggregate cable length of 0. Index 0
			// and any other index hit default and stay false. For example, MCH on, style 1, DVRS
			// off and cable 0 allow indices 2, 3 and 4 but not 1.
			switch (index)
			{
				case 1:
					IsEnabled = !MCHIsEn.Value;
					break;
				case 2:
					IsEnabled = MCHIsEn.Value;
					break;
				case 3:
				case 4:
					IsEnabled = (!ControlHead.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && MCHIsEn.Value && ( ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Value == 1 ) && ControlHead.RadErgoWideControlHeadAggregateCableLength_A38456.Value == 0);
					break;
				default:
					break;
			}
			return IsEnabled;
		}

		/// <summary>
		/// The home mode channel is a 1-based position: the NFPA branch below reads
		/// HomeModeChannels[Value - 1]. The upper bound depends on whether a zone is referenced.
		/// </summary>
		public static bool ConRadWideHomeModSelChannelIsValid(IAcpFeatureSection self)
		{
			HomeMode homeMode = ( HomeMode ) self;
			// ReferencedNode is null when no zone is chosen; the cast then gives null, and the
			// branches below rely on that.
			ZoneChannelAssignment.ZoneChannelAssignment HomeModeZone = ( ZoneChannelAssignment.ZoneChannelAssignment ) homeMode.RadErgoWideHomeModeZone_A9691.ReferencedNode;
			RadioErgonomicsWide RadErgo = ( RadioErgonomicsWide ) self.Parent;
			Boolean IsRadNFPA = homeMode.RefRadioWide.Features.RadWideFeaturesNFPACompliant.Value;
			Boolean IsHazardZoneModea = RadErgo.Advanced.RadErgoWideAdvancedPowerUpInHazardZoneMode.Value;

			// An NFPA-compliant radio must have a home zone, so a missing zone is invalid straight
			// away.
			if (IsRadNFPA && HomeModeZone == null)
			{
				return false;
			}

			if (HomeModeZone == null)
			{
				// With no zone chosen, the channel is bounded by the largest channel count over
				// every record of feature 2051, taken from each record's embedded recordset at
				// field 10114.
				IAcpRecordset recSet = FeatureManager.GetFeature( 2051 );

				int iRecordCount = recSet.Count;

				int[] iFeatureCount = new int[iRecordCount];
				for (int i = 0; i < iRecordCount; i++)
				{
					iFeatureCount[i] = recSet[i][10114].EmbeddedRecset.Count;
				}
				// The running maximum is seeded with the first record's count, so the second loop
				// skips i == 0. For example, counts 4, 16 and 8 give 16, so channel 17 is invalid
				// and channel 16 is valid.
				int iMaxFeatures = iFeatureCount[0];

				for (int i = 0; i < iRecordCount; i++)
				{
					if (i == 0) { continue; }
					if (iFeatureCount[i] > iMaxFeatures)
					{
						iMaxFeatures = iFeatureCount[i];
					}
				}

				// Only going over the maximum fails; channel 0 passes this check.
				if (homeMode.HomeModeChannel.Value > iMaxFeatures)
				{
					return false;
				}

				return true;
			}			

			// With a zone chosen, the limit is the number of channels in that zone only.
			ZoneChannelAssignment.ChannelAssignmentListInnerRecset HomeModeChannels = ( ZoneChannelAssignment.ChannelAssignmentListInnerRecset ) HomeModeZone.Channels.EmbeddedRecset;

			//invalid when over range
			if (homeMode.HomeModeChannel.Value > HomeModeChannels.Count)
			{
				return false;
			}

			//NFPA Radio
			if (ConstraintHelper.UtilityMack.IsNFPARadio && IsRadNFPA && IsHazardZoneModea && homeMode.HomeModeChannel.Value > 0)
			{

				ZoneChannelAssignment.ChannelAssignmentListInner listInner = ( ZoneChannelAssignment.ChannelAssignmentListInner ) HomeModeChannels[( homeMode.HomeModeChannel.Value - 1 )];

				// This is the personality the chosen channel refers to; channel type decides below
				// whether it is read as conventional or trunking.
				FeatureNode CnvOrTrk = listInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode;
				int ChannelPhoneTrunkIndex = listInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241Value;

				//CNV personality
				if (ChannelPhoneTrunkIndex == 0)
				{
					// If the channel has no conventional personality, the first conventional
					// personality record stands in, and that personality must have hazard zone
					// mode set.
					ConventionalPersonality.ConventionalPersonality CnvPer = ( CnvOrTrk as ConventionalPersonality.ConventionalPersonality ) ?? GetDefaultConventionalPersonality();

					if (!CnvPer.Features.CnvPerFeaturesHazardZoneModePersonalityValue)
					{
						return false;
					}
				}

				//TRK personality
				if (ChannelPhoneTrunkIndex == 1)
				{
					// Same rule for trunking channels, with the first trunking personality record
					// as the fallback. Channel types other than 0 and 1 pass without a personality
					// check.
					TrunkingPersonality.TrunkingPersonality TrkPer = ( CnvOrTrk as TrunkingPersonality.TrunkingPersonality ) ?? GetDefaultTrunkingPersonality();
					if (!TrkPer.Features.TrkPerFeaturesHazardZoneModePersonalityValue)
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Applies the zone/channel range rule to a preset table row, without the NFPA hazard
		/// checks.
		/// </summary>
		public static bool ConRadWidePresetChannelSelIsValid(IAcpFeatureSection self)
		{
			PresetZoneAndChannelTableInnerSection Preset = ( PresetZoneAndChannelTableInnerSection ) self;

			ZoneChannelAssignment.ZoneChannelAssignment PreZone = ( ZoneChannelAssignment.ZoneChannelAssignment ) Preset.LabtoolPresetZone_A41079.ReferencedNode;
			if (PreZone == null)
			{
				IAcpRecordset recSet = FeatureManager.GetFeature( 2051 );

				// The maximum starts at 0 rather than at the first record's count, so with no
				// records the limit is 0 and any channel above 0 is invalid.
				int iFeatureCount = 0;
				int iRecordCount = recSet.Count;
				for (int i = 0; i < iRecordCount; i++)
				{
					if (recSet[i][10114].EmbeddedRecset.Count > iFeatureCount)
					{
						iFeatureCount = recSet[i][10114].EmbeddedRecset.Count;
					}
				}
				// For example, a largest zone of 12 channels makes preset channel 13 invalid and
				// 12 valid.
				if (Preset.LabtoolPresetChannel_A41080.Value > iFeatureCount)
				{
					return false;
				}

				return true;
			}

			ZoneChannelAssignment.ChannelAssignmentListInnerRecset PreChannels = ( ZoneChannelAssignment.ChannelAssignmentListInnerRecset ) PreZone.Channels.EmbeddedRecset;

			//invalid when over range
			if (Preset.LabtoolPresetChannel_A41080.Value > PreChannels.Count)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns the first conventional personality record, used when a channel has no
		/// conventional personality of its own.
		/// </summary>
		static ConventionalPersonality.ConventionalPersonality GetDefaultConventionalPersonality()
		{
			return FeatureManager.GetFeature( 2059 )[0] as ConventionalPersonality.ConventionalPersonality;
		}

		/// <summary>
		/// Returns the first trunking personality record, the trunking counterpart of
		/// GetDefaultConventionalPersonality.
		/// </summary>
		static TrunkingPersonality.TrunkingPersonality GetDefaultTrunkingPersonality()
		{
			return FeatureManager.GetFeature( 2072 )[0] as TrunkingPersonality.TrunkingPersonality;
		}

		/// <summary>
		/// Fails in one case only: an NFPA build, a compliant radio, power-up in hazard zone mode
		/// on, and home mode selection off.
		/// </summary>
		internal static bool ConRadWideHomeModSelIsValid(IAcpFeatureSection self)
		{
			HomeMode homeMode = ( HomeMode ) self;
			RadioErgonomicsWide RadErgo = self.Parent as RadioErgonomicsWide;

			// The null-conditional chains fall back to false for the compliance and hazard flags
			// and to true for the selection, so any missing link makes the condition false and the
			// field valid.
			if (ConstraintHelper.UtilityMack.IsNFPARadio && ( homeMode != null ) && ( homeMode.RefRadioWide?.Features?.RadWideFeaturesNFPACompliant?.Value ?? false ) && ( RadErgo != null ) && ( RadErgo.Advanced?.RadErgoWideAdvancedPowerUpInHazardZoneMode?.Value ?? false ) && ( homeMode != null ) && ( homeMode.RadErgoWideHomeModeHomeModeSelection_A8202?.Value ?? true ) == false) // Default true to avoid false error display during possible null reference scenarios  //disable when Powerupinhazartzonemode checkbox is enabled 
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Sync logicalswitch2 to position A in trunking and conventional switch tabel in conventional and trunking personality during validation
		/// </summary>
		/// <param name="self"></param>
		internal static void ConToSyncLogicalSwitch2ToPosAInTrkAndCnv(IAcpFeatureSection self, ContainerTask task)
		{
			// Ctrl_LogicalSwitch2 is compared directly with an int below, so the list field's
			// selected value decides which position changes.
			AcpListField Ctrl_LogicalSwitch2 = ( ( Advanced ) self ).RadErgoWideAdvancedLogicalSwitch2_A7756;
			// Both switch tables come from the first record of feature 2038, the conventional one
			// from field 10085 and the trunking one from field 10083.
			ConventionalSwitchTableInnerRecset CnvSwitchInnerRecset = ( ConventionalSwitchTableInnerRecset ) ( (SwitchesRecset) FeatureManager.GetFeature( 2038 ))[0][10085].EmbeddedRecset;
			TrunkingSwitchTableInnerRecset TrkSwitchInnerRecset = ( TrunkingSwitchTableInnerRecset ) ( (SwitchesRecset) FeatureManager.GetFeature( 2038 ))[0][10083].EmbeddedRecset;

			// All three positions start at 38. The position picked by logical switch 2 (0 for A, 1
			// for B) gets 42 instead, and any other value leaves all three at 38. For example,
			// value 1 gives A=38, B=42, C=38. Position C never gets 42.
			int logicalSWitch2PosASelected = 38;
			int logicalSWitch2PosBSelected = 38;
			int logicalSWitch2PosCSelected = 38;

			if (Ctrl_LogicalSwitch2 == 0)
			{
				logicalSWitch2PosASelected = 42;
			}
			else if (Ctrl_LogicalSwitch2 == 1)
			{
				logicalSWitch2PosBSelected = 42;
			}

			// Only the row at index 2 of each table is changed, found by its index in the parent
			// recordset; the loop stops there. A table with fewer than three rows gets no edits.
			foreach (IAcpFeatureNode switchNode in CnvSwitchInnerRecset)
			{
				if ((( switchNode.Parent as Recordset ).IndexOf(switchNode)) == 2)
				{
					// Changes are queued on task as ModifyDataTask entries rather than written
					// directly, so they go through the task with the rest of the validation's
					// edits.
					task.AddTask(new ModifyDataTask<int>(( ( switchNode[10086] as ConventionalSwitchTableInnerSection ).SwitchConventionalSwitchTablePosition1Feature_A19655 ), logicalSWitch2PosASelected));
					task.AddTask(new ModifyDataTask<int>(( ( switchNode[10086] as ConventionalSwitchTableInnerSection ).SwitchConventionalSwitchTablePosition2Feature_A19656 ), logicalSWitch2PosBSelected));
					task.AddTask(new ModifyDataTask<int>(( ( switchNode[10086] as ConventionalSwitchTableInnerSection ).SwitchConventionalSwitchTablePosition3Feature_A19657 ), logicalSWitch2PosCSelected));

					break;
				}
			}

			// The trunking table gets the same three values as the conventional one, so both
			// switch tables stay matched.
			foreach (IAcpFeatureNode switchNode in TrkSwitchInnerRecset)
			{
				if ((( switchNode.Parent as Recordset ).IndexOf(switchNode)) == 2)
				{
					task.AddTask(new ModifyDataTask<int>(( ( switchNode[10084] as TrunkingSwitchTableInnerSection ).SwitchTrunkingSwitchTablePosition1Feature_A21004 ), logicalSWitch2PosASelected));
					task.AddTask(new ModifyDataTask<int>(( ( switchNode[10084] as TrunkingSwitchTableInnerSection ).SwitchTrunkingSwitchTablePosition2Feature_A21005 ), logicalSWitch2PosBSelected));
					task.AddTask(new ModifyDataTask<int>(( ( switchNode[10084] as TrunkingSwitchTableInnerSection ).SwitchTrunkingSwitchTablePosition3Feature_A21006 ), logicalSWitch2PosCSelected));
					break;
				}
			}
		}

		/// <summary>
		/// siren lock bit checked if indbase/lua siren and Siren&PA speaker
		/// LUA siren radio locked password required, LUA siren unlocked password not required
		/// </summary>
		/// <param name="self"></param>
		internal static bool ConRadioIsLockedAndSirenLockChecked(IAcpFeatureSection self, int index)
		{
			// The radio VIP and DEK VIP tables are read from the first record of features 2125 and
			// 2129. These lookups run on every call, even on products where the result is simply
			// true.
			PASiren PASiren = self as PASiren;
			RadioVIPsRecset radiovipsrecset = ( RadioVIPsRecset ) FeatureManager.GetFeature( 2125 );
			RadioVIPInnerRecset radioVIPInnerRecset = ( RadioVIPInnerRecset ) (( radiovipsrecset[0][10218].EmbeddedRecset ));
			DEKVIPInnerRecset dekvipinnerrecset = ( DEKVIPInnerRecset ) ( (DEKRecset) FeatureManager.GetFeature( 2129 ))[0][10233].EmbeddedRecset;

			bool IsEnabled  = true;
			if (ConstraintHelper.UtilityMack.IsMobileOnly())
			{
				// Only the choice at index 0 can be refused. Every other index is allowed, and
				// products that are not mobile-only allow every index.
				if (index == 0)
				{
					// Refused when siren operation is not 0 while the radio is locked and a
					// password is required for the siren.
					if ((PASiren.RadErgoWidePASirenSirenOperation_A9139.Value != 0) && ( PASiren.RefRadioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.Value && ( bool ) PASiren.RefRadioWide.UserInformationAndPasswords.RadWideUserinfoPassRequiredForSiren_A36533 ))
					{
						IsEnabled = false;
					}
					// Refused when any radio VIP row uses input feature 111; the loop stops at the
					// first match.
					foreach (IAcpFeatureNode Inner in radioVIPInnerRecset)
					{
						RadioVIPInnerSection RadioVIPInnerSecion = ( RadioVIPInnerSection ) Inner[10207];
						if (RadioVIPInnerSecion.RadVipInputFeature_A21329.Value == 111)
						{
							IsEnabled = false;
							break;
						}
					}

					// The DEK VIP table is checked the same way. These scans run even when the
					// lock check above has already refused the choice.
					foreach (IAcpFeatureNode Inner in dekvipinnerrecset)
					{
						DEKVIPInnerSection DEKVIPInnerSecion = ( DEKVIPInnerSection ) Inner[10206];
						if (DEKVIPInnerSecion.DEKVIPInputFeature_A21338.Value == 111)
						{
							IsEnabled = false;
							break;
						}
					}
				}
				else
				{
					IsEnabled = true;
				}
				return IsEnabled;
			}//end if(ConstraintHelper.UtilityMack.IsMobileOnly())

			 return IsEnabled;
		}

		/// <summary>
		/// Always returns false, whatever the section holds.
		/// </summary>
		internal static bool ConFieldsAlwaysNonEditable(IAcpFeatureSection self)
		{
			return false;
		}

		#endregion
		#region [Zone Bank Constraints]

		internal static bool conZoneBankOperationIsEnhanced(IAcpFeatureSection self)
		{
			// Only zone bank operation value 1 passes.
			return ( ( Advanced ) self ).RadErgoWideAdvancedZoneBankOperation_A37543.Value == 1;
		}

		#endregion

		#region [Fixed Volume Constraints]

		internal static bool conFixedVolumeIsEn(IAcpFeatureSection self)
		{
			return ( ( Advanced ) self ).RadErgoWideAdvancedFixedVolumeEnable_A37218.Value;
		}

		#endregion

		#region [Aux Control Constraints]
		internal static bool conActiveDurationIsNotMomentary(IAcpFeatureSection self)
		{
			AuxControlTableInnerSection AuxControlSelf = ( AuxControlTableInnerSection ) self;

			AcpField<string> OffAlias = AuxControlSelf.RadErgoWideAuxControlAuxOffAlias_A37252;

			// Side effect: an empty alias (non-null, length 0) is reset to its default. A null
			// alias is left as is.
			if (OffAlias.Value != null && OffAlias.Value.Length <= 0)
			{
				OffAlias.SetValue(OffAlias.DefaultValue);
			}

			// Passes only when the dual radio selection is not 2 and the active duration is not 0.
			// For example, duration 0 gives false for any dual radio setting.
			return (AuxControlSelf.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 && AuxControlSelf.RadErgoWideAuxControlActiveDuration_A37249.Value != 0);
		}

		#endregion
		/// <summary>
		/// Runs only on mobile-only products. It keeps the control head PA siren buttons and the
		/// matching shared button table in step with the Hi-Lo/airhorn tones checkbox.
		/// </summary>
		public static void ConSetNullIfHiloAirhornToneDisabled(IAcpFeatureSection self, ContainerTask task)
		{
			if (ConstraintHelper.UtilityMack.IsMobileOnly())
			{
				PASiren RadErgoWidePASiren = ( PASiren ) self;
				// Both button tables are the embedded recordsets of the first record of features
				// 2013 and 4003.
				SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset SIPINPBDefaultsForRecord0 = ( SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset ) ( (ShepherdsRecset) FeatureManager.GetFeature( 2013 ))[0][10031].EmbeddedRecset;
				PASirenButtonsListInnerRecset PASirenButtonsDefaultsForRecord0 = ( PASirenButtonsListInnerRecset ) ( (ControlHeadO9Recset) FeatureManager.GetFeature( 4003 ))[0][10743].EmbeddedRecset;

				// An unchecked tones box counts as disabled; the swaps below depend on this flag.
				bool IsHiLoSirenDisabled = (!(RadErgoWidePASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value));
				foreach (PASirenButtonsListInner Button in PASirenButtonsDefaultsForRecord0)
				{
					//for CH O9s part
					//CHO9 buttons definition 117 is HiLoSirenAirhornToneToggle
					if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 117)
					{

						// A button on feature 38 moves to 199 when the tones are disabled and
						// moves back from 199 to 38 when they are enabled. Other values are left
						// alone.
						if ((IsHiLoSirenDisabled) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 199));//199- PaSirenBtnFeature_NuisanceAlertTone
						}
						else if ((!IsHiLoSirenDisabled) && ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 199 ))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							// A button with no queued change skips the propagation loop at the
							// bottom.
							continue;
						}
					}
					//CHO9 buttons definition 115 is AirHornToggle
					else if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 115)
					{
						// An airhorn toggle button moves from 38 to 203 when the tones are
						// disabled. When they are enabled, it returns to 38 from either 203 or
						// 224.
						if ((IsHiLoSirenDisabled) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 203));
						}
						else if ((!IsHiLoSirenDisabled) && (( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 203) || ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 224 )))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							continue;
						}
					}
					else
					{
						// Buttons with any other BCO are never changed or propagated.
						continue;
					}
					//for SIPINPB
					foreach (SignalIndependentProductIndependentNonProgrammableButtonListInner ButtonDefaultsRecord in SIPINPBDefaultsForRecord0)
					{
						if (ButtonDefaultsRecord.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value == Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value)
						{
							task.AddTask(new ModifyDataTask<int>(ButtonDefaultsRecord.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778, Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value));
						}
					}
				}
			}
		}

		public static void conSetSirenPASystemLookupAndSirenPAOnly(IAcpFeatureSection self, ContainerTask task)
		{
			// Sets the lab tool siren flags from the siren operation, then resyncs the control
			// head siren buttons the same way ConSetNullIfHiloAirhornToneDisabled does, with three
			// PA speaker buttons added.
			PASiren RadErgoWidePASiren = ( PASiren ) self;
			AcpListField SirenOperation = RadErgoWidePASiren.RadErgoWidePASirenSirenOperation_A9139;
			AcpField<bool> SirenPASystemLookup = RadErgoWidePASiren.RefRadioWide.Labtool.RadWideLabtoolSirenPaSystemLookup_A9143;
			AcpField<bool> SirenPAOnly = RadErgoWidePASiren.RefRadioWide.Labtool.RadWideLabtoolSirenPaOnly_A9142;

			// Operation 0 clears both lab tool flags and forces the tones checkbox on. Operation 2
			// sets lookup and clears PA only. Operation 3 sets both flags and forces tones on. Any
			// other value leaves them unchanged.
			if (SirenOperation.Value == 0)
			{
				task.AddTask(new ModifyDataTask<bool>(SirenPASystemLookup, false));
				task.AddTask(new ModifyDataTask<bool>(SirenPAOnly, false));
				task.AddTask(new ModifyDataTask<bool>(RadErgoWidePASiren.RadErgoWidePASirenHiLoAirhornTones_A8200, true));
			}

			if (SirenOperation.Value == 2)
			{
				task.AddTask(new ModifyDataTask<bool>(SirenPASystemLookup, true));
				task.AddTask(new ModifyDataTask<bool>(SirenPAOnly, false));
			}

			if (SirenOperation.Value == 3)
			{
				task.AddTask(new ModifyDataTask<bool>(SirenPASystemLookup, true));
				task.AddTask(new ModifyDataTask<bool>(SirenPAOnly, true));
				task.AddTask(new ModifyDataTask<bool>(RadErgoWidePASiren.RadErgoWidePASirenHiLoAirhornTones_A8200, true));
			}

			PASirenButtonsListInnerRecset PASirenButtonsDefaultsForRecord0 = null;
			// Feature 4003 may be missing; then the button sync below is skipped and only the flag
			// edits above are queued.
			ControlHeadO9Recset ControlHeadO9RecsetObj = ( ControlHeadO9Recset ) FeatureManager.GetFeature( 4003 );

			if (ControlHeadO9RecsetObj != null)
			{
				PASirenButtonsDefaultsForRecord0 = ( PASirenButtonsListInnerRecset ) ControlHeadO9RecsetObj[0][10743].EmbeddedRecset;
			}

			if (PASirenButtonsDefaultsForRecord0 != null)
			{
				SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset SIPINPBDefaultsForRecord0 = ( SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset ) ( (ShepherdsRecset) FeatureManager.GetFeature( 2013 ))[0][10031].EmbeddedRecset;

				// Only operation 2 counts as a two-tone airhorn toggle. For any other value the
				// tones checkbox gets a further queued edit forcing it on.
				bool IsTwoToneAirHornToggle = (SirenOperation.Value == 2);

				if (!(IsTwoToneAirHornToggle))
				{
					task.AddTask(new ModifyDataTask<bool>(RadErgoWidePASiren.RadErgoWidePASirenHiLoAirhornTones_A8200, true));
				}

				// This reads the checkbox's current Value after the edits above have been queued.
				bool IsHiLoSirenDisabled = (!(RadErgoWidePASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value));


				foreach (PASirenButtonsListInner Button in PASirenButtonsDefaultsForRecord0)
				{
					//for CH O9s part
					//CHO9 buttons definition 117 is HiLoSirenAirhornToneToggle
					if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 117)
					{

						if ((IsHiLoSirenDisabled) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 199));//199- PaSirenBtnFeature_NuisanceAlertTone
						}
						else if ((!IsHiLoSirenDisabled) && ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 199 ))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							continue;
						}
					}
					//CHO9 buttons definition 112 is PASpeakerOn
					else if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 112)
					{
						// With operation 2, a PASpeakerOn button moves from 38 to 200. With any
						// other operation, it returns to 38 from 200 or 225.
						if ((IsTwoToneAirHornToggle) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 200));
						}
						else if ((!IsTwoToneAirHornToggle) && (( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 200 ) || ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 225 )))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							continue;
						}
					}
					//CHO9 buttons definition 113 is PASpeakerToggle
					else if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 113)
					{
						// A PASpeakerToggle button swaps the same way, using 201 and accepting 201
						// or 222 on the way back.
						if ((IsTwoToneAirHornToggle) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 201));
						}
						else if ((!IsTwoToneAirHornToggle) && (( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 201 ) || ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 222 )))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							continue;
						}
					}
					//CHO9 buttons definition 114 is PASpeakerPress
					else if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 114)
					{
						// A PASpeakerPress button swaps the same way, using 202 and accepting 202
						// or 223 on the way back.
						if ((IsTwoToneAirHornToggle) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 202));
						}
						else if ((!IsTwoToneAirHornToggle) && (( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 202 ) || ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 223 )))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							continue;
						}
					}
					//CHO9 buttons definition 115 is AirHornToggle
					else if (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value == 115)
					{
						// Same airhorn toggle rule as in ConSetNullIfHiloAirhornToneDisabled,
						// driven by the tones flag and not by the operation.
						if ((IsHiLoSirenDisabled) && (Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 38))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 203));
						}
						else if ((!IsHiLoSirenDisabled) && (( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 203) || ( Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value == 224 )))
						{
							task.AddTask(new ModifyDataTask<int>(Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540, 38));
						}
						else
						{
							continue;
						}
					}
					else
					{
						continue;
					}
					//for SIPINPB
					foreach (SignalIndependentProductIndependentNonProgrammableButtonListInner ButtonDefaultsRecord in SIPINPBDefaultsForRecord0)
					{
						if (ButtonDefaultsRecord.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777.Value == Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsBCO_A41538.Value)
						{
							task.AddTask(new ModifyDataTask<int>(ButtonDefaultsRecord.SignalIndependentProductIndependentNonProgrammableButtonListInnerSection.RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778, Button.PASirenButtonsListInnerSection.CHO9PASirenButtonsFeature_A41540.Value));
						}
					}
				}
			}
		}

		/// <summary>
		/// IND Siren Tone 5 edit if siren operation is set to 'siren only' and hi lo/two tone tone are chosen
		/// </summary>
		/// <param name="self"></param>
		internal static bool ConManualToneIndexValid(IAcpFeatureSection self, int index)
		{
			// Only index 4 can be refused: when siren operation is 2 and the Hi-Lo/airhorn tones
			// checkbox is on.
			PASiren RadErgoWidePASiren = ( PASiren ) self;
			bool IsValid = true;

			if (index == 4)
			{
				if ((RadErgoWidePASiren.RadErgoWidePASirenSirenOperation_A9139.Value == 2) && RadErgoWidePASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value)
				{
					IsValid = false;
				}
			}
			return IsValid;
		}

		/// <summary>
		/// CHVIP Input Source is (BG7,BG8,BG9) when Aggregate Cable Lenght is enabled in DR
		/// </summary>
		/// <param name="self"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		internal static bool ConCHVIPInputSourceValidWhenCableLengthEnable(IAcpFeatureSection self, int index)
		{
			ControlHead ControlHead = ( ControlHead ) self;
			// The dual radio field is compared directly with 0 here, without .Value. With any dual
			// radio selection, only indices 0 and 1 are allowed.
			if (ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236 != 0)
			{
				return ( index == 1 || index == 0 );
			}
			else
			{
				// Without dual radio, indices 3 and 4 are refused while the aggregate cable length
				// is 1. Every other index is allowed, including values above 4. For example, cable
				// 1 with index 3 gives false, and cable 0 with index 3 gives true.
				switch (index)
				{
					case 0:
					case 1:
					case 2:
						{
							break;
						}
					case 3:
					case 4:
						{
							if (ControlHead.RadErgoWideControlHeadAggregateCableLength_A38456.Value == 1)
							{
								return false;
							}
							else
							{
								break;
							}

						}
				}
			}
			return true;
		}

		internal static bool conMulCHTxAudioRootingValid(IAcpFeatureSection self)
		{
			ControlHead SelfSection = ( ControlHead ) self;
			return (!SelfSection.RadErgoWideControlHeadMulCHTxAudioRouting_A38459.Value || ( SelfSection.RadErgoWideControlHeadMultiControlHead_A8550.Value && SelfSection.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.Value == 1 ));
		}

		/// <summary>
		/// Remote MIC Source is (BG7,BG8,BG9) when Aggregate Cable Lenght is enabled in DR
		/// </summary>
		/// <param name="self"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		internal static bool ConRemoteMicSourceValidWhenCableLengthEnable(IAcpFeatureSection self, int index)
		{
			// Same index rule as ConCHVIPInputSourceValidWhenCableLengthEnable, applied to the
			// remote mic source list.
			ControlHead ControlHead = ( ControlHead ) self;
			if (ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236 != 0)
			{
				return ( index == 1 || index == 0 );
			}
			else
			{
				switch (index)
				{
					case 0:
					case 1:
					case 2:
						{
							break;
						}
					case 3:
					case 4:
						{
							if (ControlHead.RadErgoWideControlHeadAggregateCableLength_A38456.Value == 1)
							{
								return false;
							}
							else
							{
								break;
							}

						}
				}
			}
			return true;
		}

		/// <summary>
		/// Transceiver DEK DIM Control is (BG7,BG8,BG9) when Aggregate Cable Lenght is enabled in DR
		/// </summary>
		/// <param name="self"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		internal static bool ConTransceiverDEKDimControlValidWhenCableLengthEnable(IAcpFeatureSection self, int index)
		{
			// Same index rule again, applied to the transceiver DEK dim control list.
			ControlHead ControlHead = ( ControlHead ) self;
			if (ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236 != 0)
			{
				return ( index == 1 || index == 0 );
			}
			else
			{
				switch (index)
				{
					case 0:
					case 1:
					case 2:
						{
							break;
						}
					case 3:
					case 4:
						{
							if (ControlHead.RadErgoWideControlHeadAggregateCableLength_A38456.Value == 1)
							{
								return false;
							}
							else
							{
								break;
							}

						}
				}
			}
			return true;
		}

		/// <summary>
		/// Transceiver Volume Control is (BG7,BG8,BG9) when Aggregate Cable Lenght is enabled in DR
		/// </summary>
		/// <param name="self"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		internal static bool ConTransceiverVolControlValidWhenCableLengthEnable(IAcpFeatureSection self, int index)
		{
			// Same index rule again, applied to the transceiver volume control list.
			ControlHead ControlHead = ( ControlHead ) self;
			if (ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236 != 0)
			{
				return ( index == 1 || index == 0 );
			}
			else
			{
				switch (index)
				{
					case 0:
					case 1:
					case 2:
						{
							break;
						}
					case 3:
					case 4:
						{
							if (ControlHead.RadErgoWideControlHeadAggregateCableLength_A38456.Value == 1)
							{
								return false;
							}
							else
							{
								break;
							}

						}
				}
			}
			return true;
		}
		internal static bool conIsLongKeypressDurForMFKValid(IAcpFeatureSection self)
		{

			Advanced RadErgoWideAdvanced = ( Advanced ) self;

			AcpSimpleRangeField ToLongKeypress = RadErgoWideAdvanced.RadErgoWideAdvancedLongKeypressDurationforMFK_A38506;
			AcpSimpleRangeField ToShortKeypress = RadErgoWideAdvanced.RadErgoWideAdvancedShortKeypressDurationforMFK_A38505;

			// Mobile products skip the check. Others use the same converted, strict
			// long-versus-short compare as the other keypress rules.
			if (ConstraintHelper.UtilityMack.IsMobile())
			{
				return true;
			}
			return (Convert.ToInt32(ToLongKeypress.Converter.Convert(ToLongKeypress.Value, null, ToLongKeypress.ConverterParameterObject, null)) > Convert.ToInt32(ToShortKeypress.Converter.Convert(ToShortKeypress.Value, null, ToShortKeypress.ConverterParameterObject, null)));
		}

		internal static bool ConAbbreviatedAuxOnAliasNotEmpty(IAcpFeatureSection self)
		{

			AuxControlTableInnerSection auxControlTableInnerSection = ( AuxControlTableInnerSection ) self;
			AcpField<string> abbAuxOnAlias = auxControlTableInnerSection.RadErgoWideAuxControlAbbrAuxOnAlias_A37612;

			// Side effect: an empty abbreviated alias is reset to its default before the verdict.
			if (abbAuxOnAlias.Value != null && abbAuxOnAlias.Value.Length <= 0)
			{
				abbAuxOnAlias.SetValue(abbAuxOnAlias.DefaultValue);
			}

			// The verdict depends only on the dual radio selection: 2 gives false.
			return (auxControlTableInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2);
		}

		/// <summary>
		/// Pseudo Constraint
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool ConAuxOnAliasNotEmpty(IAcpFeatureSection self)
		{
			AuxControlTableInnerSection auxControlTableInnerSection = ( AuxControlTableInnerSection ) self;
			AcpField<string> auxOnAlias = auxControlTableInnerSection.RadErgoWideAuxControlAuxOnAlias_A37250;

			// After the same empty-to-default reset, the result depends only on the dual radio
			// selection, not on the alias text.
			if (auxOnAlias.Value != null && auxOnAlias.Value.Length <= 0)
			{
				auxOnAlias.SetValue(auxOnAlias.DefaultValue);
			}

			return (auxControlTableInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2);
		}

		internal static bool ConRadWideLastSelChanIsEnabled(IAcpFeatureSection self)
		{
			Advanced advSelf = ( Advanced ) self;

			// Non-portable products always pass. On portable ones the expression reduces to
			// "per-zone last channel off, or power-up on last zone off". For example, both on
			// gives false.
			return (!ConstraintHelper.UtilityMack.IsPortable() ||
				( advSelf.RadErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value && !( advSelf.RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Value ) ) || !advSelf.RadErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value);
		}

		/// <summary>
		/// On portable products, when last selected channel per zone is on, queues power-up on last
		/// zone and channel to true. It never clears that field.
		/// </summary>
		internal static void ConSetPowerUpOnLastZoneChan(IAcpFeatureSection self, ContainerTask task)
		{
			Advanced advSelf = ( Advanced ) self;
			AcpField<bool> LastSelChanPerZone = advSelf.RadErgoWideAdvancedLastSelectedChannelPerZone_A41073;

			if (LastSelChanPerZone.Value && ConstraintHelper.UtilityMack.IsPortable())
			{
				task.AddTask(new ModifyDataTask<bool>(advSelf.RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787, LastSelChanPerZone.Value));
			}
		}

		internal static bool ConRadWidePowerUpOnLastZoneChanIsValid(IAcpFeatureSection self)
		{
			Advanced advSelf = ( Advanced ) self;
			// On portable products this is invalid only when per-zone last channel is on and
			// power-up on last zone is off, the state ConSetPowerUpOnLastZoneChan corrects.
			return (!ConstraintHelper.UtilityMack.IsPortable() ||
				( !advSelf.RadErgoWideAdvancedLastSelectedChannelPerZone_A41073.Value || ( advSelf.RadErgoWideAdvancedPowerUpOnLastSelectedZoneandChannel_A8787.Value ) ));
		}

		public static bool ConBluetoothEnableIsEnabled(IAcpFeatureSection self)
		{
			// Ignores self and reads Bluetooth enable from the first record of feature 2045.
			return ( ( RadioWide.RadioWide ) FeatureManager.GetFeature( 2045 )[0] ).Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value;
		}

		/// <summary>
		/// Index 0 is always allowed. Any other index is a 1-based zone position, read as
		/// RefRecset[index - 1]. The field holding the zone reference depends on the section type.
		/// </summary>
		public static bool ConZoneReferencedIsNormalOrDynamicOneBased(IAcpFeatureSection self, int index)
		{
			if (index == 0) { return true; }
			bool IsNormorOneZone = true;
			AcpRecRefField field = null;
			ZoneChannelAssignment.ZoneChannelAssignment ZCA_Zone = null;

			//Home Mode
			if (self is HomeMode) { field = ( ( HomeMode ) self ).RadErgoWideHomeModeZone_A9691; }

			//Signaling
			else if (self is ConventionalPersonality.Signaling) { field = ( ( ConventionalPersonality.Signaling ) self ).CnvPerSignalingRevertZone_A13269; }

			//OTAC
			else if (self is ConventionalWide.OTACInnerSection) { field = ( ( ConventionalWide.OTACInnerSection ) self ).CnvWideASTROOTACZone_A8645; }

			//Action Consolidation
			else if (self is ConsolidatedActionsInnerSection) { field = ( ( ConsolidatedActionsInnerSection ) self ).RadioErgoConfigACGeneralZone_A36592; }

			// An index beyond the referenced recordset's count is not judged and passes.
			if (index < 0 || index > field.RefRecset.Count) { return true; }

			if (field != null) { ZCA_Zone = field.RefRecset[index - 1] as ZoneChannelAssignment.ZoneChannelAssignment; }

			// A zone is rejected when it is dynamic or its RSI mode is not 0. A zone with no RSI
			// section is checked only for being dynamic.
			if (ZCA_Zone != null)
			{
				if (ZCA_Zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value || (ZCA_Zone.RSI != null && ZCA_Zone.RSI.ZoneChannelAssignmentRSIMode_A41831.Value != 0))
				{
					IsNormorOneZone = false;
				}
			}
			return IsNormorOneZone;
		}

		public static bool ConRadWideHomeModSelIsEnabledAndNonDynamicZone(IAcpFeatureSection self)
		{
			HomeMode homeMode = ( HomeMode ) self;
			ZoneChannelAssignment.ZoneChannelAssignment HomeModeZone = ( ZoneChannelAssignment.ZoneChannelAssignment ) homeMode.RadErgoWideHomeModeZone_A9691.ReferencedNode;
			// A dynamic home zone disables the selection outright; otherwise the plain enabled
			// rule decides.
			if (HomeModeZone != null && HomeModeZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
			{
				//zone is dynamic
				return false;
			}
			return ( ConRadWideHomeModSelIsEnabled( self ) );
		}

		internal static bool ConSirenPaDisplayChoiceEdt(IAcpFeatureSection self)
		{
			// Editability follows the display rule, so it is true only on mobile-only products
			// with siren operation 2.
			return (ConSirenPaDisplayChoice(self));
		}

		#region [5143671 - GEN8001 - [Legacy 2021Feb][Constraint-Required] - DVRS Constraints]

		internal static bool ConDVRSIsEnAndConsoletteApp(IAcpFeatureSection self)
		{
			Advanced RadErgoWideAdvanced = ( Advanced ) self;

			// Applicable only without dual radio, and then when DVRS hardware is off or consolette
			// is already on.
			return ((!RadErgoWideAdvanced.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value || RadErgoWideAdvanced.RadErgoWideAdvancedConsoletteEnable_A37231.Value) && RadErgoWideAdvanced.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0);
		}

		internal static bool ConDVRSIsEnAndConsoletteValid(IAcpFeatureSection self)
		{
			Advanced RadErgoWideAdvanced = ( Advanced ) self;

			// Invalid only when DVRS hardware and consolette are both on. With the applicability
			// rule above, a consolette left on under DVRS stays visible and is flagged.
			return (!RadErgoWideAdvanced.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value || !RadErgoWideAdvanced.RadErgoWideAdvancedConsoletteEnable_A37231.Value);
		}

		#endregion

		public static bool ConRadEmerKeyPressEditability(IAcpFeatureSection self)
		{
			RadioInformation.RadioInformation labToolRadioInformation = ( RadioInformation.RadioInformation ) FeatureManager.GetFeature( 2049 )[0];

			// The model check applies only during a drag-and-drop or import operation; at any
			// other time the field stays editable.
			if (labToolRadioInformation != null && AppInfoManager.DndOrImportOperation)
			{
				int radioType = labToolRadioInformation.Labtool.RadInfoLabtoolProductModelIdentifier_A37178Value;

				if (radioType == 4 || radioType == 7)		//O2v4 or RST11
				{
					return false;
				}
			}
			return true;
		}

		internal static bool ConMKFPressBehaviorIsNOTEmergency(IAcpFeatureSection self)
		{
			Advanced RadErgoWideAdvanced = ( Advanced ) self;

			// Only MFK press value 31 fails.
			return (RadErgoWideAdvanced.RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.Value != 31);
		}

		#region [5157821: [Legacy 2021Feb][GEN8001-DR]Radio Controls - Dual Radio Control and Sirens/PA and Horn and Lights-Gemini]

		internal static bool ConAggregateCableLengthWhenDualRadioEnable(IAcpFeatureSection self, int index)
		{
			ControlHead ControlHead = ( ControlHead ) self;

			// With any dual radio selection only index 0 is allowed; without one, every index is
			// allowed.
			return (ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 || index == 0);
		}
		#endregion

		#region [5176870 - Bug #5176870 Compatibilty issue with DR O2 signalig and Path]

		/// <summary>
		/// This is to control attribute editable. return true if dual radio system is not secondary app
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool ConDualRadioSystemIsNOTSecondaryApp(IAcpFeatureSection self)
		{
			RadioErgonomicsWide RadErgo = null;

			// Finds the owner in the same way as conMultiControlHeadIsEnabled, but the
			// non-embedded path uses a plain cast, so a parent of the wrong type throws instead of
			// giving null.
			if (self.ParentRecset.IsEmbeddedRecset)
			{
				RadErgo = self.ParentRecset.ParentSection.Parent as RadioErgonomicsWide;
			}
			else
				RadErgo = ( RadioErgonomicsWide ) self.Parent;

			// Dual radio selection 2 makes the field non-editable; all other selections leave it
			// editable.
			return (RadErgo.ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2);
		}

		internal static bool ConDualRadioSystemIsNOTSecondaryAppAndBlockDarkestDimLevelNotEnable(IAcpFeatureSection self)
		{
			ControlHead ControlHead = ( ControlHead ) self;
			// Also casts self to ControlHead, so this suits only fields that sit on the control
			// head section itself.
			return (ConDualRadioSystemIsNOTSecondaryApp(self) && ( !ControlHead.RadioErgoWideControlHeadBlockDarkestDimLevel.Value ));
		}
		#endregion

		#region [5157820: [Legacy 2021Feb][GEN8001-DR]Radio Controls - Dual Radio System (DR) and Control Head Features-Gemini]

		internal static bool ConRadErgoWideMCHValid(IAcpFeatureSection self)
		{
			ControlHead ControlHead = ( ControlHead ) self;

			// Under dual radio, an enabled multi control head is invalid.
			return (!ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.Value || ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0);
		}

		internal static bool ConRadErgoWideMCHApp(IAcpFeatureSection self)
		{
			ControlHead ControlHead = ( ControlHead ) self;

			// Under dual radio the field stays applicable only while it is on, where the rule
			// above marks it invalid. For example, dual radio 1 with MCH on gives applicable and
			// invalid, and with MCH off it gives not applicable.
			return (ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.Value || ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0);
		}

		internal static bool ConAggregateCableLengthApp(IAcpFeatureSection self)
		{
			ControlHead ControlHead = ( ControlHead ) self;

			// Under dual radio the cable length stays applicable only while it is nonzero.
			return (ControlHead.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 0 || ControlHead.RadErgoWideControlHeadAggregateCableLength_A38456.Value != 0);
		}
		#endregion

		#region [5157827: [Legacy 2021Feb][GEN8001-DR]Radio Controls - Sirens/PA-Gemini]

		internal static bool ConRadErgoWideSirenOperationValid(IAcpFeatureSection self, int index)
		{
			PASiren pASiren = ( PASiren ) self;

			// With dual radio selection 2, only siren operation index 0 may be chosen.
			return (pASiren.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || index == 0);
		}

		internal static bool ConRadErgoWideSirenOperationApp(IAcpFeatureSection self)
		{
			PASiren pASiren = ( PASiren ) self;

			// With selection 2, the field stays visible only while the operation is nonzero, which
			// the rule above then refuses.
			return (pASiren.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || pASiren.RadErgoWidePASirenSirenOperation_A9139.Value != 0);
		}
		#endregion

		#region [5157830: [Legacy 2021Feb][GEN8001-DR]Radio Controls - Horn and Lights-Gemini]

		internal static bool ConRadErgoHornLightIsValid(IAcpFeatureSection self)
		{
			HornAndLights horn = ( HornAndLights ) self;

			// With dual radio selection 2, Horn and Lights turned on is invalid.
			return (horn.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || !horn.RadErgoWideHornandLightsHornLights_A8206.Value);
		}

		internal static bool ConRadErgoHornLightIsApp(IAcpFeatureSection self)
		{
			HornAndLights horn = ( HornAndLights ) self;

			// With selection 2, the field stays applicable only while it is on, so the invalid
			// state is still shown.
			return (horn.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || horn.RadErgoWideHornandLightsHornLights_A8206.Value);
		}
		#endregion

		#region[5171364 - GEN8001 - [Legacy 2021Feb] [Constraint-Required] Another attempt to restrict the Emergency Buttons - Control Head O2]

		internal static bool ConMKFPressBehaviorIsNOTEmergencyANDSecondaryRadio(IAcpFeatureSection self)
		{
			Advanced RadErgoWideAdvanced = ( Advanced ) self;

			// Needs both an MFK press value other than 31 and a dual radio selection other than 2.
			return (RadErgoWideAdvanced.RefControlHeadO2.O2MultiFunctionKnob.RadErgoControlO2MFKButtonPress_A42217.Value != 31 && RadErgoWideAdvanced.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2);
		}
		#endregion

		#region [Radio Controls -> Mackinaw ECC Encryption, MOSCAD Data Features]
		/// <summary>
		/// MOSCAD Data applicability; refreshes the validity of the radio VIP output features
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		internal static bool conMOSCADDataApp(IAcpFeatureSection self)
		{
			// Always returns true. The call is used to recalculate the validity of every radio VIP
			// output feature in the first record of feature 2125.
			foreach (IAcpFeatureNode inner in ( RadioVIPInnerRecset ) ( (RadioVIPsRecset) FeatureManager.GetFeature( 2125 ))[0][10218].EmbeddedRecset)
			{
				AcpListField OutputFeature = ( ( inner[10207] as RadioVIPInnerSection ).RadVipOutputFeature_A20947 );
				OutputFeature.CalculateValidity();
			}
			return true;
		}

		internal static bool conMOSCADDataValid(IAcpFeatureSection self)
		{
			Advanced _Advanced = ( Advanced ) self;
			// With MOSCAD data on, an RF modem value other than 0 makes it invalid. With MOSCAD
			// data off, every check below passes.
			if ((_Advanced.RefRadioWide.Features.RadWideAdvancedRFModem_A8972.Value != 0) && ( _Advanced.RadErgoWideMOSCADDataEnable_A8545.Value == true ))
			{
				return false;
			}

			RadioErgonomicsWide _RadioErgonomicsWide = _Advanced.Parent as RadioErgonomicsWide;
			// An expected control head count other than 1 also invalidates it. The check is
			// skipped when the parent is not a RadioErgonomicsWide.
			if ((_RadioErgonomicsWide != null) && ( _RadioErgonomicsWide.ControlHead.RadErgoWideControlHeadExpectedNumofControlHeads_A7982.Value != 1 ) && ( _Advanced.RadErgoWideMOSCADDataEnable_A8545.Value == true ))
			{
				return false;
			}

			ConventionalPersonalityRecset ConventionalPersonalityRecset = ( ConventionalPersonalityRecset ) FeatureManager.GetFeature( 2059 );
			if (ConventionalPersonalityRecset != null)
			{
				// Any conventional personality with a nonzero RF modem value invalidates MOSCAD
				// data; the first match returns.
				foreach (ConventionalPersonality.ConventionalPersonality _Personality in ConventionalPersonalityRecset)
				{
					if ((_Personality.Features.CnvPerFeatureRFModem_42485.Value != 0) && ( _Advanced.RadErgoWideMOSCADDataEnable_A8545.Value == true ))
					{
						return false;
					}
				}
			}

			DEKButtonInnerRecset _DEKButtonInnerRecset = ( DEKButtonInnerRecset ) ( (DEKRecset) FeatureManager.GetFeature( 2129 ))[0][10232].EmbeddedRecset;
			// The DEK General section is reached as the parent section of the DEK button recordset
			// in the first DEK record. Any DEK boxes configured invalidate MOSCAD data.
			DEK.General _General = ( _DEKButtonInnerRecset.ParentSection as DEK.General );
			if ((_General.DEKNumberofDEKBoxes_A8579.Value != 0) && ( _Advanced.RadErgoWideMOSCADDataEnable_A8545.Value == true ))
			{
				return false;
			}
			return true;
		}
		#endregion


		#region [RFISDD-7067 Sync RadWide->Bluetooth->Bluetooth-RSM Configuration-Internal Microphone if not Bluetooth Microphone]
		internal static void ConSyncNewToActiveRSMInternalMicIfNoBTMic(IAcpFeatureSection self, ContainerTask task)
		{
			// Ignores self and reads both features from their first records. Edits are queued only
			// when the checkbox must change, so a value already correct produces no task.
			RadioWide.RadioWide RadioWide = ( RadioWide.RadioWide ) FeatureManager.GetFeature( 2045 )[0];
			RadioErgonomicsWide RadioErgoWide = ( RadioErgonomicsWide ) FeatureManager.GetFeature( 2033 )[0];
			if (RadioErgoWide != null)
			{
				if (RadioErgoWide.Advanced.RadErgoWideAdvancedActiveMicForBTPTT_43051.Value == 3)
				{   // Picked the Bluetooth External Microphone
					if (RadioWide.Bluetooth.RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value)
					{
						// set the new check box field to false if it's true and Picked the Bluetooth External Microphone
						task.AddTask(new ModifyDataTask<bool>(RadioWide.Bluetooth.RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576, false));
					}
				}
				else
				{
					// set the new check box field to true if it's false
					if (!RadioWide.Bluetooth.RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576.Value)
					{
						task.AddTask(new ModifyDataTask<bool>(RadioWide.Bluetooth.RadWideBluetoothActiveRSMInternalMicIfNotBtMic_A41576, true));
					}
				}
			}
		}
		#endregion

		#region [Logical Profile Constraints]
		/// <summary>
		/// Index 0 is always allowed. Any other index is refused if one of the other three profile
		/// fields already holds it, so the four profiles cannot share a value.
		/// </summary>
		public static bool ConRadioProfileDifferentValid(IAcpFeatureSection self, int index)
		{
			LogicalProfileConfiguration logicalProfile = ( LogicalProfileConfiguration ) self;
			AcpRecRefField CovertProfile = logicalProfile.RadErgoWideLogicalProfileConfigurationCovertProfile_A43135;
			AcpRecRefField DefaultProfile = logicalProfile.RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136;
			AcpRecRefField LoudAudioProfile = logicalProfile.RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137;
			AcpRecRefField SurveillanceProfile = logicalProfile.RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138;
			if (index == 0)
			{
				return true;
			}
			// The field being edited is found by comparing self.CurrentField.Name with each
			// profile field's name. For example, with Default at 2, editing Covert refuses index 2
			// and allows index 3 unless Loud Audio or Surveillance holds 3.
			if (self.CurrentField.Name == CovertProfile.Name)
			{
				if (index == DefaultProfile.Value || index == LoudAudioProfile.Value || index == SurveillanceProfile.Value)
				{
					return false;
				}
			}
			if (self.CurrentField.Name == DefaultProfile.Name)
			{
				if (index == CovertProfile.Value || index == LoudAudioProfile.Value || index == SurveillanceProfile.Value)
				{
					return false;
				}
			}
			if (self.CurrentField.Name == LoudAudioProfile.Name)
			{
				if (index == CovertProfile.Value || index == DefaultProfile.Value || index == SurveillanceProfile.Value)
				{
					return false;
				}
			}
			if (self.CurrentField.Name == SurveillanceProfile.Name)
			{
				if (index == CovertProfile.Value || index == DefaultProfile.Value || index == LoudAudioProfile.Value)
				{
					return false;
				}
			}
			return true;
		}

		#endregion

		#region [Constraint to enable bluetooth control support]
		/// <summary>
		/// This constraint is to check if RRD/CH O9 Bluetooth control is applicable or not.
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static bool ConRadErgoWideControlHeadBluetoothControlApplicable(IAcpFeatureSection self)
		{
			// Returns false for a section that is not a ControlHead.
			ControlHead RadErgoWideControlHead = self as ControlHead;

			if (RadErgoWideControlHead == null)
			{
				return false;
			}

			RadioWide.RadioWide RadWide = FeatureManager.GetFeature( 2045 )[0] as RadioWide.RadioWide; 
			if (RadWide == null)
			{
				return false;
			}


			AcpField<bool> IsDualHead = RadErgoWideControlHead.RadErgoWideControlHeadMultiControlHead_A8550;
			AcpField<bool> BluetoothEn = RadWide.Bluetooth?.RadWideBluetoothBluetoothEnable_A37028;
			// Applicable only when multi control head is on and the Bluetooth enable field exists
			// and is true; every other case returns false.
			if (IsDualHead?.Value == true)
			{
				if (BluetoothEn == null)
					return false;

				return (BluetoothEn.Value == true);
			}
			return false;
		}
		#endregion

		#region [RFISDD-11309: Session Lock Constraints]

		/// <summary>
		/// Constraint to validate the Session Lock Enabled
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static bool ConSessionLockEnabledValid(IAcpFeatureSection self)
		{
			// Sections that are not ApplicationSessionLock fall through to false.
			ApplicationSessionLock SessionLockEnabledSelf = self as ApplicationSessionLock;

			if (SessionLockEnabledSelf != null)
			{
				AcpField<bool> SessionLockEnable = SessionLockEnabledSelf.RadErgoWideSessionLockEnable;
				AcpField<bool> VirtualPartnerSessionLock = SessionLockEnabledSelf.RadErgoWideVirtualPartnerSessionLock;
				AcpField<bool> SmartMappingSessionLock = SessionLockEnabledSelf.RadErgoWideSmartMappingSessionLock;
				AcpField<bool> SmartMessagingSessionLock = SessionLockEnabledSelf.RadErgoWideSmartMessagingSessionLock;

				// Valid when session lock is off, or when at least one of the three application
				// locks is on. Enabling session lock with no application lock is the only failing
				// case.
				if (SessionLockEnable.Value == false || (VirtualPartnerSessionLock.Value == true || SmartMappingSessionLock.Value == true || SmartMessagingSessionLock.Value == true))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Constraint to validate the applicability of VP SessionLock
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static bool ConVirtualPartnerSessionLockApplicable(IAcpFeatureSection self)
		{
			ApplicationSessionLock VirtualPartnerSessionLockApplicabilitySelf = self as ApplicationSessionLock;

			if (VirtualPartnerSessionLockApplicabilitySelf != null)
			{
				// Applicable only with session lock on and virtual partner mode 2.
				AcpListField VirtualPartnerMode = VirtualPartnerSessionLockApplicabilitySelf.RefRadioWide.Features.RadCfgVirtualPartnerMode;

				if ((VirtualPartnerSessionLockApplicabilitySelf.RadErgoWideSessionLockEnable.Value) && VirtualPartnerMode.Value == 2)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Constraint to validate the applicability of Smart Mapping Session Lock
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static bool ConSmartMappingSessionLockApplicable(IAcpFeatureSection self)
		{
			ApplicationSessionLock SmartMappingSessionLockApplicabilitySelf = self as ApplicationSessionLock;

			if (SmartMappingSessionLockApplicabilitySelf != null)
			{
				AcpField<bool> LocationEnableFeature = SmartMappingSessionLockApplicabilitySelf.RefRadioWide.Location.RadWideLocationLocationEnable_A8448;
				AcpListField Mapping = SmartMappingSessionLockApplicabilitySelf.RefRadioWide.Location.RadWideFeaturesMapping;

				// Needs session lock on, location enabled, and mapping value 1.
				if ((SmartMappingSessionLockApplicabilitySelf.RadErgoWideSessionLockEnable.Value) && 
					(LocationEnableFeature.Value == true) && 
					(Mapping.Value == 1 ))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Constraint to validate the applicability of Smart Messaging Session Lock
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static bool ConSmartMessagingSessionLockApplicable(IAcpFeatureSection self)
		{
			ApplicationSessionLock SmartMessagingSessionLockApplicabilitySelf = self as ApplicationSessionLock;

			if (SmartMessagingSessionLockApplicabilitySelf != null)
			{
				// A missing smart messaging mode field counts as nonzero, so with session lock on
				// the lock stays applicable.
				AcpListField SmartMessagingMode = SmartMessagingSessionLockApplicabilitySelf?.RefRadioWide?.Features?.RadWideFeaturesSmartMessagingSmartMessageMode;

				if (SmartMessagingSessionLockApplicabilitySelf.RadErgoWideSessionLockEnable.Value == true && ( ( SmartMessagingMode != null ? SmartMessagingMode.Value != 0 : true)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Constraint to validate the applicability of User Intervention Timeout Session Lock
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static bool ConUserActivityTimeoutSessionLockApplicable(IAcpFeatureSection self)
		{
			ApplicationSessionLock SessionLockTimeoutApplicabilitySelf = self as ApplicationSessionLock;

			if (SessionLockTimeoutApplicabilitySelf != null)
			{
				// Applicable whenever session lock is on; no other field is read.
				if ((SessionLockTimeoutApplicabilitySelf.RadErgoWideSessionLockEnable.Value))
				{
					return true;
				}
			}
			return false;
		}
		#endregion

	}
}
