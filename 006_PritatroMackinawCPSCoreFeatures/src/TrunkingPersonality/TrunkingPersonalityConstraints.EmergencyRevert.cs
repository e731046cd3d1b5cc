/*
 * Holds the constraint rules for trunking personality sections and one rule that sets values. They
 * check data from the radio-wide, DVRS-wide, scan list, zone and emergency profile records,
 * fetched from FeatureManager by numeric ID. Most methods take the section passed as self, walk up
 * to its parent TrunkingPersonality or follow referenced nodes, and return whether a field is
 * applicable or a list index is valid. The failsoft rule queues ModifyDataTask edits on the
 * caller's ContainerTask instead of returning a flag. Two methods have side effects: they
 * recalculate validity or re-run constraints on fields in other records, so those checks follow a
 * change made here. Applicable and Valid methods for the same field come in pairs, and the DVRS
 * generate-status pair rejects opposite states of the status enable flag.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles;


using AcpUI;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using conv = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using sc = Pritatro.MackinawCPS.CoreFeatures.ScanList;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	/// <summary>
	/// Class for constraints of Trunking Personality.
	/// </summary>
	public static partial class TrunkingPersonalityConstraints
	{
        #region Trunking_FailSoft_Transmit_Channel
		/// <summary>
		/// Sets the Tx and secondary Tx frequencies from the Rx and secondary Rx frequencies
		/// according to the matching Rx band split when the protocol type is Type II.
		/// </summary>
		public static void conSetValueTypeIIFailsoftbyPerAllTxFrequency(IAcpFeatureSection self, ContainerTask task)
		{
			// self must be a General section, because the fields read below belong to it.
			General trkPerGeneral = self as General;
			AcpFrequencyField txFrequency	  = trkPerGeneral.TrkPerGeneralTxFrequencyMHz_A9413      ;
			AcpFrequencyField secTxFrequency = trkPerGeneral.TrkPerGeneralSecondaryTxFrequencyMHz_A12902;
			// Fetches the band split recordset embedded in field 10096 of the first RadioWide
			// record; each node holds a split name and its start and end bounds.
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.RxFrequencySplitFPPInnerRecset rxFrequencySplitFPPInnerRecset = (FeatureManager.GetFeature(2045) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWideRecset)[0][10096].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RxFrequencySplitFPPInnerRecset;
			// Stored values are multiplied by 5 so they compare in the same scale as the split
			// bounds, which are scaled the same way. Results are divided by 5 again before being
			// written. Example: stored Rx 150000000 gives rxFreq 750000000, and inside a 700M
			// split Tx becomes (750000000 + 30000000) / 5 = 156000000.
			int rxFreq = trkPerGeneral.TrkPerGeneralRxFrequencyMHz_A8910.Value * 5;
			int rx2Freq = trkPerGeneral.TrkPerGeneralSecondaryRxFrequencyMHz_A8904.Value * 5;
			// Only protocol type 2 derives Tx; for any other type nothing is queued and both Tx
			// fields keep their values.
			if (trkPerGeneral.TrkPerGeneralProtocolType_A8767.Value == 2)
			{
				// Every split node is tested in turn. When no node contains the frequency, no task
				// is added; a frequency inside several matching nodes would queue one task per
				// match on the same field.
				foreach (IAcpFeatureNode node in rxFrequencySplitFPPInnerRecset)
				{
					string strRadWideLabtoolRxBandSplitName = (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value;
					// The 700M branch accepts either of two split names and excludes both bounds.
					// The 800M branch below includes its start bound, so a frequency equal to a
					// start bound can only match 800M.
					if ((strRadWideLabtoolRxBandSplitName == AcgResources.ID_P_700M || strRadWideLabtoolRxBandSplitName == AcgResources.ID_P_700M_1) && rxFreq > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFreq < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						// The edit is queued on the caller's ContainerTask as a ModifyDataTask
						// rather than assigned directly, so it runs as part of that task.
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(txFrequency, (rxFreq + 30000000) / 5));
					}
					else if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M && rxFreq >= (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFreq < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(txFrequency, (rxFreq - 45000000) / 5));
					}
					else if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && rxFreq > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rxFreq < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(txFrequency, (rxFreq - 39000000) / 5));
					}
					// Secondary Rx is tested independently with the same three bands and offsets,
					// so primary and secondary may fall in different splits or one may match while
					// the other does not.
					if ((strRadWideLabtoolRxBandSplitName == AcgResources.ID_P_700M || strRadWideLabtoolRxBandSplitName == AcgResources.ID_P_700M_1) && rx2Freq > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rx2Freq < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(secTxFrequency, (rx2Freq + 30000000) / 5));
					}
					else if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M && rx2Freq >= (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rx2Freq < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(secTxFrequency, (rx2Freq - 45000000) / 5));
					}
					else if ((node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M && rx2Freq > (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 && rx2Freq < (node[10097] as RxFrequencySplitFPPInnerSection).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(secTxFrequency, (rx2Freq - 39000000) / 5));
					}
				}
			}
		}
		#endregion Trunking_FailSoft_Transmit_Channel

		#region TrkPerASTROCoverage
		/// <summary>
		/// Checks whether Protocol Type is ASTRO 25 and the referenced system's coverage type is 5 or 6,
		/// and revalidates the scan list selections and scan list channels.
		/// </summary>
		public static bool ConTrkPerIsAstro25AndCvrTypeIsWACN(IAcpFeatureSection self)
		{
			// self sits inside an embedded recordset, so the personality is reached through
			// ParentRecset.ParentSection.Parent and not through self.Parent as in the methods
			// below.
			TrunkingPersonality trkPersonality = self.ParentRecset.ParentSection.Parent as TrunkingPersonality;
			bool ret = false;
			Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem refTrkSys = trkPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
			// A missing system reference or a protocol other than 7 leaves the result false;
			// coverage types 5 and 6 are the only values that give true.
			if (refTrkSys != null && trkPersonality.General.TrkPerGeneralProtocolType_A8767.Value == 7)
			{
				ret = refTrkSys.General.TrkSysGeneralCoverageType_A7782.Value == 5 || refTrkSys.General.TrkSysGeneralCoverageType_A7782.Value == 6;
			}

			// The result is fixed before this point. The loops below only recalculate validity on
			// other records and never change what is returned.
			IAcpRecordset personalityRecset = FeatureManager.GetFeature(2072);
			if (personalityRecset != null && personalityRecset.Count > 0)
			{
				foreach (TrunkingPersonality trkPersonalityItem in (TrunkingPersonalityRecset)personalityRecset)
				{
					if (trkPersonalityItem != null)
					{
						// Recalculates the scan list selection validity of every trunking
						// personality in feature 2072, not only the one owning self.
						trkPersonalityItem.Features.TrkPerFeaturesScanListSelection_A9053.CalculateValidity();
					}
				}
			}
			IAcpRecordset scanListRecset = FeatureManager.GetFeature(2057);
			if (scanListRecset != null && scanListRecset.Count>0)
			{
				foreach (ScanList.ScanList scanListItem in (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)scanListRecset)
				{
					// Scan types 0 and 4 are skipped. For the other scan lists, each member whose
					// channel reference resolves is revalidated, and unresolved members are left
					// alone.
					if (scanListItem.General.ScanLstGeneralScanType_A9058.Value != 0 && scanListItem.General.ScanLstGeneralScanType_A9058.Value != 4)
					{
						ScanListInnerRecset scanListInnerRecset = scanListItem.ScanListMembers.EmbeddedRecset as ScanListInnerRecset;
						if (scanListInnerRecset != null)
						{
							foreach (ScanListInner scanListInner in scanListInnerRecset)
							{
								if (scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode != null)
								{
									scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
								}
							}
						}
					}
				}
			}
			return ret;
		}
		#endregion TrkPerASTROCoverage

		#region TrkPer_SecureSquelch_SecureOperation
		/// <summary>
		/// Constraint to validate secure operation isn't switched off.
		/// </summary>
		internal static bool ConSecureOperationIsNotDisabledForTrkPer(IAcpFeatureSection self)
		{
			// self must be a Features section; the result is true for any nonzero secure operation
			// value on the referenced secure-wide record.
			return (self as Features).RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 0;
		}
		#endregion TrkPer_SecureSquelch_SecureOperation

		#region Trunked_IPRF_TX_Dtmf
		/// <summary>
		/// Constraint to validate whether Protocol Type is ASTRO-25.
		/// </summary>
		public static bool ConIsASTRO25AndNGI(IAcpFeatureSection self)
		{
			TrunkingPersonality trkPersonality = self.Parent as TrunkingPersonality;
			bool ret = false;
			Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem refTrkSys = trkPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
			if (refTrkSys != null)
			{
				// Requires protocol 7 and coverage type 6 only, so coverage 5, which the WACN
				// check above accepts, gives false here; without a referenced system the result is
				// false.
				ret = trkPersonality.General.TrkPerGeneralProtocolType_A8767.Value == 7 && refTrkSys.General.TrkSysGeneralCoverageType_A7782.Value == 6;
			}

			return ret;
		}
		#endregion

		#region TRK_DVRS_GENERAL_TRK_PER_ACTIVATION_VIA_CALL_ALERT
		/// <summary>
		/// Validate the constraint mask of Activation Via Call Alert 
		/// </summary>
		/// <returns>true if the mask is valid, otherwise false</returns>
		internal static bool ConDVRSHardWareIsEnabled(IAcpFeatureSection self)
		{
			// Returns the referenced DVRS-wide hardware enable flag directly; self must be a
			// General section.
			return ((General)self).RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
		}
		#endregion TRK_DVRS_GENERAL_TRK_PER_ACTIVATION_VIA_CALL_ALERT

		#region TRK_DVRS_GENERAL_TRK_PER_ACTIVATION_VIA_CALL_ALERT_FOR_VALID
		public static bool ConTrkDVRSActViaCallAlertValid(IAcpFeatureSection self, int index)
		{
			// Reads the first DVRS-wide record straight from FeatureManager, where
			// ConDVRSHardWareIsEnabled reads the same flag through the section's RefDVRSWide.
			Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide dvrsWideFeature = FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
			TrunkingPersonality trkPersonality = self.Parent as TrunkingPersonality;
			bool ret = true;

			if (dvrsWideFeature.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
			{
				Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles dvrsProfFeature = trkPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles;
				// index is the candidate list position. With hardware enabled and remote
				// activation set to 1, only index 0 stays valid; example: remote activation 1 and
				// index 2 gives false. With no profile referenced, every index is valid.
				if (dvrsProfFeature != null && dvrsProfFeature.General.DVRSProfGeneralDVRSRemoteActivation_A41800.Value == 1 && index != 0)
				{
					ret = false;
				}
			}

			return ret;
		}
		#endregion

		#region TRK_DVRS_GENERAL_TRK_PER_GEN_STATUS_ON_MOD_CHG_FOR_VALID
		internal static bool ConDvrsMsuGenStsOnModChgValid(IAcpFeatureSection self)
		{
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide dvrsWideFeature = FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
            TrunkingPersonality trkPersonality = self.Parent as TrunkingPersonality;
			bool ret = true;

			// The check runs only when DVRS hardware is enabled and the radio lacks the DVRS
			// trunking status capability; a null radio-wide record skips it and the result stays
			// true.
			if (dvrsWideFeature.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && radioWide != null && !radioWide.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.Value)
			{
				Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles dvrsProfFeature = trkPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles;
				// Invalid when the profile generates status on DVRS mode change while status is
				// enabled on this personality; the Applicable form below rejects the other state,
				// status disabled.
				if (dvrsProfFeature != null && dvrsProfFeature.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && trkPersonality.Features.TrkPerFeaturesStatusEnable_A9188.Value)
				{
					ret = false;
				}
			}

			return ret;
		}
		#endregion

		#region TRK_DVRS_GENERAL_TRK_PER_ACTIVATION_VIA_CALL_ALERT_FOR_APPLICABLE
		public static bool ConTrkDVRSActViaCallAlertApp(IAcpFeatureSection self)
		{
			Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide dvrsWideFeature = FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
			bool ret = true;
			if (dvrsWideFeature.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value)
			{
				TrunkingPersonality trkPersonality = self.Parent as TrunkingPersonality;
				Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles dvrsProfFeature = trkPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles;
				// Not applicable when remote activation is 1 and call alert page operation is 0;
				// the Valid method above keeps only index 0 in the same remote activation case.
				if (dvrsProfFeature != null && dvrsProfFeature.General.DVRSProfGeneralDVRSRemoteActivation_A41800.Value == 1 && trkPersonality.CallPage.TrkPerCallPageCallAlertPageOperation_A7597.Value == 0)
				{
					ret = false;
				}
			}
			return ret;
		}
		#endregion

		#region TRK_DVRS_GENERAL_TRK_PER_GEN_STATUS_ON_MOD_CHG_FOR_APPLICABLE
		internal static bool ConDvrsMsuGenStsOnModChgApp(IAcpFeatureSection self)
		{
			Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
			Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide dvrsWideFeature = FeatureManager.GetFeature(4142)[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide;
			TrunkingPersonality trkPersonality = self.Parent as TrunkingPersonality;
			bool ret = true;

			if(dvrsWideFeature.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value && radioWide != null && !radioWide.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.Value)
			{
				Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles dvrsProfFeature = trkPersonality.General.TrkPerFeaturesDVRSProf_A41796.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles.DVRSProfiles;
				// Mirrors the Valid check above with the status enable flag negated. Under the
				// same gate, at most one of the two methods returns false for a given state.
				if (dvrsProfFeature != null && dvrsProfFeature.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && !trkPersonality.Features.TrkPerFeaturesStatusEnable_A9188.Value)
				{
					ret = false;
				}
			}

			return ret;
		}
		#endregion

		#region TRK_GENERAL_TRK_EMERGENCY_REVERT_ZONE_FOR_APPLICABLE
		/// <summary>
		/// Validate the constraint mask of Emergency Revert Zone
		/// </summary>
		/// <returns>true if the mask is valid, otherwise false</returns>
		internal static bool ConTrkEmergencyRevertZoneApplicable(IAcpFeatureSection self)
		{
			General generalSection = self as General;
			AcpListField revertType = generalSection.TrkPerGeneralEmergencyRevertType_A41914;
			Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles refEmergencyItem = generalSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles;
			// The emergency profile reference must resolve; only then are revert capability, a
			// nonzero profile ID, revert type 1 and a talkback value of 0 required.
			// Short-circuiting keeps refEmergencyItem from being read when it is null.
			return refEmergencyItem != null && (generalSection.RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value && generalSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0 && revertType.Value == 1 && refEmergencyItem.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value == 0);
		}
		#endregion

		#region TRK_GENERAL_TRK_EMERGENCY_REVERT_CHANNEL_FOR_VALID
		/// <summary>
		/// Validate the constraint mask of Emergency Revert Channel
		/// </summary>
		/// <returns>true if the mask is valid, otherwise false</returns>
		public static bool ConTrkEmergencyRevertChannelValid(IAcpFeatureSection self, int index)
		{
			// Index 0 is rejected, an index beyond the referenced list is accepted, and index n
			// checks item n - 1. Example: with three channels, index 4 returns true and index 3
			// checks the third item. Without a referenced recordset every index is invalid.
			AcpRecRefField revertChannel = ((General)self).TrkPerGeneralRevertChannel_A41917;
			Recordset revertChannelRecord = revertChannel.RefRecset;
			TrunkingPersonality trkPersonality = self.Parent as TrunkingPersonality;

			if (revertChannelRecord != null)
			{
				if (index == 0)
				{
					return false;
				}
				else if (index > revertChannelRecord.Count)
				{
					return true;
				}
				else
				{
					Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioFeature = null;
					ChannelAssignmentListInner channelItem;

					radioFeature = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;//product type
                    channelItem = index > 0 ? revertChannel.RefRecset[index - 1] as ChannelAssignmentListInner : null;
                    // With product model identifier 13, channels at positions above 48 are invalid
                    // whatever their type.
                    if (channelItem != null && radioFeature != null && radioFeature.Labtool.RadInfoLabtoolProductModelIdentifier_A37178Value == 13 && channelItem.Position > 48)
                    { return false; }

                    // Repeats the lookup made for channelItem; the remaining checks work from this
                    // reference.
                    ChannelAssignmentListInner channelAssignmentListInner = revertChannel.RefRecset[index - 1] as ChannelAssignmentListInner;

                    if (channelAssignmentListInner != null)
                    {
                        // Channel type 0 follows a conventional personality and type 1 a trunking
                        // personality; any other type skips both branches and reaches the final
                        // true.
                        if (channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 0)
                        {
                            conv.ConventionalPersonality refConvPers = (channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as conv.ConventionalPersonality);
                            if (refConvPers != null)
							{
								// On NFPA radios a hazard-zone personality may only revert to a
								// conventional personality that is also hazard-zone; a non-hazard
								// personality may revert to either kind.
								if (ConstraintHelper.UtilityMack.IsNFPARadio && trkPersonality != null)
								{
									bool refConvPersHazardPersonality = refConvPers.Features.CnvPerFeaturesHazardZoneModePersonality.Value;
									bool hazardTrkPersonality = trkPersonality.Features.TrkPerFeaturesHazardZoneModePersonality.Value;
									if (hazardTrkPersonality && !refConvPersHazardPersonality)
									{
										return false;
									}
								}

								// The talkgroup test runs only when receive voice signal type is
								// nonzero, talkgroup is enabled and the channel carries a
								// conventional channel reference; talkgroup IDs 65535 and 65534
								// then reject the channel.
								if (refConvPers.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0
									&& refConvPers.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value
									&& channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560 != null
									)
								{
									conv.FrequencyOptionsInner refFrequencyOptions = channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsConventionalChannelReference_A20560.ReferencedNode as conv.FrequencyOptionsInner;
									if (refFrequencyOptions != null
										&& refFrequencyOptions.FrequencyOptionsInnerSection != null
										&& refFrequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281 != null)
									{
										if (refFrequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65535
											|| refFrequencyOptions.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.Value == 65534)
										{
											return false;
										}
									}
								}

								// A receive-only conventional personality is never a valid revert
								// target.
								if (refConvPers.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value == true)
								{
									return false;
								}

								// The system comes from the ASTRO system reference when transmit
								// voice signal type is 1, otherwise from the system number when
								// signaling type is 4. If neither applies or the reference does
								// not resolve, refConvSys stays null and the channel is rejected.
								Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem refConvSys = null;
								if (refConvPers.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 1)
								{
									refConvSys = refConvPers.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
								}
								else if (refConvPers.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4)
								{
									refConvSys = refConvPers.Signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
								}

								if (refConvSys != null)
								{
									// A resolved conventional system must also have a nonzero
									// emergency profile selection.
									if (refConvSys.General.CnvSysGeneralEmergencyProfileSelection_A19421.Value == 0)
									{
										return false;
									}
								}
								else
								{
									return false;
								}
							}
							else
							{
								return false;
							}

                        }
                        else if (channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsChannelType_A22241.Value == 1)
                        {
                            // Trunked channels need a talkgroup other than 0 and 65535 before the
                            // personality is examined.
                            if (channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value == 0 || channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsTalkgroup_A9276.Value == 65535)
                            { return false; }

                            TrunkingPersonality refTrkPers = (channelAssignmentListInner.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode as TrunkingPersonality);
							if (refTrkPers != null)
							{
								// Same hazard-zone rule as for conventional targets, applied to
								// the referenced trunking personality.
								if (ConstraintHelper.UtilityMack.IsNFPARadio && trkPersonality != null)
								{
									bool refTrkPersHazardPersonality = refTrkPers.Features.TrkPerFeaturesHazardZoneModePersonality.Value;
									bool hazardTrkPersonality = trkPersonality.Features.TrkPerFeaturesHazardZoneModePersonality.Value;
									if (hazardTrkPersonality && !refTrkPersHazardPersonality)
									{
										return false;
									}
								}
								// A target personality with disable transmit mode 1, or one
								// without an emergency profile ID (value 0), is rejected.
								if (refTrkPers.General.TrkPerGeneralDisableTransmitMode_A41742.Value == 1)
								{
									return false;
								}
								if (refTrkPers.General.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value == 0)
								{
									return false;
								}
							}
                            else
							{
                                return false;
							}
                        }
                    }
                    else
                    {
                        return false;
                    }
                    // Reached only when every check for the channel's type has passed.
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region TRK_GENERAL_TRK_EMERGENCY_REVERT_ZONE_FOR_VALID
        /// <summary>
        /// Validate the constraint mask of Emergency Revert Zone
        /// </summary>
        /// <returns>true if the mask is valid, otherwise false</returns>
        public static bool ConTrkEmergencyRevertZoneValid(IAcpFeatureSection self, int index)
        {


            // Unlike the revert channel check, index 0 is valid here. It is accepted before the
            // recordset is examined, so it stays valid even when the field has no referenced
            // recordset.
            if (index == 0)
            {
                return true;
            }

            AcpRecRefField revertZone = ((General)self).TrkPerGeneralRevertZone_A41916;
            Recordset revertZoneRecord = revertZone.RefRecset;

            if (revertZoneRecord != null)
            {
                // An index past the end is accepted; otherwise index n maps to zone n - 1.
                if (index > revertZoneRecord.Count)
                {
                    return true;
                }
                else
                {
                    Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment refZone = (revertZone.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment);
                    // A valid zone exists, is not dynamic, and either has no RSI section or has
                    // RSI mode 0.
                    return (refZone != null && !refZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value && (refZone.RSI == null || refZone.RSI.ZoneChannelAssignmentRSIMode_A41831.Value == 0));
                }
            }
            else
            {
                return false;
            }

        }
        #endregion

        #region TriggerRevertChannelValidationForTrk
        /// <summary>
        /// Has one return, of true, so as an applicability constraint it never hides the field. Its
        /// effect is to re-run constraints on every revert channel field whose channel uses this
        /// personality.
        /// </summary>
        public static bool ConTiggerRevertChannelApplicableForTrk(IAcpFeatureSection self)
        {
            TrunkingPersonality trkPropagationChannel = self.Parent as TrunkingPersonality;

            TrunkingPersonalityRecset FreqTrkPersnalityList = FeatureManager.GetFeature(2072) as TrunkingPersonalityRecset;
            if (FreqTrkPersnalityList != null)
            {
                foreach (FeatureNode trkPersNode in FreqTrkPersnalityList)
                {
                    TrunkingPersonality freqTrkPers = trkPersNode as TrunkingPersonality;
                    if (freqTrkPers != null)
                    {
                        var trkPerAssignedChannel = freqTrkPers.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as ChannelAssignmentListInner;
                        // Matching compares the channel's assigned personality with self's parent
                        // by reference. A match re-runs that personality's revert channel
                        // constraints, so its result reflects this personality's current state.
                        if (trkPerAssignedChannel != null && trkPerAssignedChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == trkPropagationChannel)
                        {
                            freqTrkPers.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            ConventionalPersonalityRecset FreqConvPersnalityList = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            if (FreqConvPersnalityList != null)
            {
                foreach (FeatureNode convPersNode in FreqConvPersnalityList)
                {
                    conv.ConventionalPersonality freqConvPers = convPersNode as conv.ConventionalPersonality;
                    if (freqConvPers != null)
                    {
                        var trkPerAssignedChannel = freqConvPers.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode as ChannelAssignmentListInner;
                        // Conventional personalities are handled the same way through their
                        // signaling revert channel field.
                        if (trkPerAssignedChannel != null && trkPerAssignedChannel.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == trkPropagationChannel)
                        {
                            freqConvPers.Signaling.CnvPerSignalingRevertChannel_A13267.CallConstraints();
                        }
                    }
                }
            }

            return true;
        }
		#endregion

		#region TRK_GENERAL_TRK_EMERGENCY_TYPE_FOR_APPLICABLE
		internal static bool ConTrkEmergencyTypeApplcaible(IAcpFeatureSection self)
        {
            General generalSection = self as General;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles refEmergencyItem = generalSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles;
            // Same conditions as the Emergency Revert Zone applicability but without the revert
            // type test, so this field can be applicable while the zone field is not.
            return refEmergencyItem != null &&
                    (
                        generalSection.RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value &&
                        generalSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0 &&
                        refEmergencyItem.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value == 0

                    );
        }
        #endregion

        #region TRK_GENERAL_TRK_EMERGENCY_REVERT_CHANNEL_FOR_APPLICABLE
        /// <summary>
        /// Validate the constraint mask of Emergency Revert Channel
        /// </summary>
        /// <returns>true if the mask is valid, otherwise false</returns>
        internal static bool ConTrkEmergencyRevertChannelApplicable(IAcpFeatureSection self)
        {
            General generalSection = self as General;
            AcpListField revertType = generalSection.TrkPerGeneralEmergencyRevertType_A41914;
            AcpRecRefField revertZone = generalSection.TrkPerGeneralRevertZone_A41916;
            Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles refEmergencyItem = generalSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingEmergencyProfiles.TrunkingEmergencyProfiles;
            // The revert zone reference may be null; it is only read for its dynamic flag.
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment refRevertZone = revertZone.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;

            if (refEmergencyItem != null)
            {
                // No referenced zone counts as not dynamic, so a missing zone does not block
                // applicability.
                var isDynamicZone = false;
                if (refRevertZone != null)
                {
                    isDynamicZone = refRevertZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value;
                }
                // The Emergency Revert Zone conditions plus a non-dynamic zone. A dynamic zone
                // makes this channel field not applicable, while the zone field itself can remain
                // applicable.
                return (generalSection.RefRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value &&
                    generalSection.TrkPerLabtoolTrunkingEmergencyProfileCompositeItemID_A19980.Value != 0 &&
                    revertType.Value == 1 &&
                    refEmergencyItem.General.TrkEmerProfGeneralEmergencyTalkback_A9268.Value == 0 &&
                    !isDynamicZone);
            }
            else
            {
                // Without a resolved emergency profile the field is not applicable, whatever the
                // other settings are.
                return false;
            }
        }
        #endregion
    }
}
