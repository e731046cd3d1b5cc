/*
 * Constraint callbacks for trunking personality sections: each takes the section being checked,
 * and sometimes an index, and says whether a value is valid, applicable or editable, or queues a
 * value change. Frequency checks multiply stored values by 5 before comparing them with the
 * radio-wide Tx/Rx band split ranges and with the referenced trunking system's channel ranges. The
 * three key-select checks share one rule: they pass every key unless the system's ASTRO OTAR
 * secure settings are all in force, and then they accept only a key the chosen KMF profile allows.
 * The talkgroup and announcement group checks fall back to the personality-level check when no
 * profile is chosen.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using AcpUITTS;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	public static partial class TrunkingPersonalityConstraints
	{
		/// <summary>
		/// Checks the secondary Tx frequency of a personality's General section against its
		/// secondary Rx frequency and the system's channel ranges. It returns true without checking
		/// when no system is referenced, open frequency is set, or the system type is 3. It returns
		/// false when the Tx band is not enabled. For a type 2 system, the result depends on the
		/// Type II frequency band. Every other path ends at the final false.
		/// </summary>
		internal static Boolean conTypeIIFailsoftSecTxFreqIsValid(IAcpFeatureSection self) 
		{
			// The cast is not null-checked, so the method expects to be registered only on General
			// sections.
			General thisGeneralInnerSection = self as General;

			#region Field References

			AcpFrequencyField SecondaryRxFrequencyMHz = thisGeneralInnerSection.TrkPerGeneralSecondaryRxFrequencyMHz_A8904;
			AcpRecRefField System = thisGeneralInnerSection.TrkPerGeneralSystem_A9237;
			// Radio-wide record 0 holds the Tx band split table, which this personality's checks
			// share with every other personality.
			TxFrequencySplitFPPInnerRecset TxSplitFPP = ((RadioWideRecset)FeatureManager.GetFeature(FeatureIDs.RadioWide))[0][RadioWideIDs.TxFrequencySplitFPP].EmbeddedRecset as TxFrequencySplitFPPInnerRecset;

			#endregion

			// A personality with no system selected is not validated here; the system reference is
			// checked first, before anything else is read.
			TrunkingSystem.TrunkingSystem thisTrunk = System.ReferencedNode as TrunkingSystem.TrunkingSystem;
			if (thisTrunk == null)
			{
				return true;
			}

			if (thisGeneralInnerSection.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
			{
				return true;
			}

			if (thisTrunk.General.TrkSysGeneralSystemType_A9252.Value == 3) // SMARTZONE
			{
				return true;
			}

			// All frequency comparisons below use this value scaled by 5, and every range bound is
			// scaled the same way, so the offsets added or subtracted are in scaled units.
			int tempTxSecFreq = thisGeneralInnerSection.TrkPerGeneralSecondaryTxFrequencyMHz_A12902.Value * 5;
			// Any Tx frequency outside an enabled band fails, whatever the system type.
			if (!ConstraintHelper.UtilityMack.IsTxFrequencyBandEnabled(tempTxSecFreq))
			{
				return false;
			}

			if (thisTrunk.General.TrkSysGeneralSystemType_A9252.Value == 2) // SMARTNET
			{ // SMARTNET
				// Band 3 is accepted through either of two split-table rules; if no split matches,
				// control falls through to the band 4 and band 0–2 tests, which do not match band
				// 3, so it ends at false.
				if (thisTrunk.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 3)
				{
						
					foreach (IAcpFeatureNode rwInnerSection in TxSplitFPP)
					{//7800 mode
						// The first rule needs UtilityMack to report 7800 MHz in use, a split
						// named ID_P_700M_2, a Tx frequency strictly inside that split, and a Tx
						// exactly 30000000 scaled units above the scaled secondary Rx.
						if (ConstraintHelper.UtilityMack.Is7800MHzUsedinCodeplug() &&
							(((TxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.TxFreqSplitFPPInnerSection]).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_700M_2) && 	                                    
							tempTxSecFreq > ((TxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.TxFreqSplitFPPInnerSection]).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 &&													
							tempTxSecFreq < ((TxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.TxFreqSplitFPPInnerSection]).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5 &&
							tempTxSecFreq == SecondaryRxFrequencyMHz.Value * 5 + 30000000
						)
						{
							return true;
						}

						// The second rule has an inclusive start and an exclusive end, and needs
						// Tx to be exactly 45000000 scaled units below Rx. Example: scaled Rx
						// 855000000 requires scaled Tx 810000000, which must lie in [start*5,
						// end*5).
						if ((((TxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.TxFreqSplitFPPInnerSection]).RadWideLabtoolTxBandSplitName_A24799.Value == AcgResources.ID_P_800M_1) &&
							tempTxSecFreq >= ((TxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.TxFreqSplitFPPInnerSection]).RadWideLabtoolTxStartFrequencySplit_A9571.Value * 5 &&
							tempTxSecFreq < ((TxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.TxFreqSplitFPPInnerSection]).RadWideLabtoolTxEndFrequencySplit_A9532.Value * 5 &&
							tempTxSecFreq == SecondaryRxFrequencyMHz.Value * 5 - 45000000
						)
						{
							return true;
						}									
					}
				}

				// Band 4 only checks the pairing offset, not a split range. Example: scaled Rx
				// 935000000 passes only with scaled Tx 896000000.
				if (thisTrunk.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 4)  //900 mode
				{
					if (
						tempTxSecFreq == SecondaryRxFrequencyMHz.Value * 5 - 39000000)
					{
						return true;
					}						
				}

				if (thisTrunk.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 0 || //800 mode					
					thisTrunk.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 1 || //700 + mode
					thisTrunk.General.TrkSysGeneralTypeIIFrequencyBand_A12491.Value == 2)	//Global mode
				{							
					if (System.ReferencedNode == null) 
					{ 
						return true; 
					} 

					// A frequency is on a channel when it lies within an enabled range, with both
					// ends inclusive, and sits a whole number of spacings above the start.
					// Example: start 851000000, spacing 25000, 851050000 passes and 851060000
					// fails. With a spacing of 0 only the range test is applied.
					foreach (IAcpFeatureNode rSection in (Recordset)System.ReferencedNode[TrunkingSystemIDs.ChannelRangesMHz].EmbeddedRecset)
					{
						// The first range that is Tx-enabled, contains the frequency and fits its
						// spacing ends the search with true; disabled ranges are skipped, and an
						// empty range list falls through to false.
						if (((ChannelRangesMHzInnerSection)rSection[TrunkingSystemIDs.ChannelRangesMHzInnerSection]).TrkSysOBTChannelAssignmentListTxEnable_A9517.Value 						
							&& tempTxSecFreq >= ((ChannelRangesMHzInnerSection)rSection[TrunkingSystemIDs.ChannelRangesMHzInnerSection]).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5
							&& tempTxSecFreq <= ((ChannelRangesMHzInnerSection)rSection[TrunkingSystemIDs.ChannelRangesMHzInnerSection]).TrkSysOBTChannelAssignmentListTxEndFrequencyMHz_A9529.Value * 5
							&& (((ChannelRangesMHzInnerSection)rSection[TrunkingSystemIDs.ChannelRangesMHzInnerSection]).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value == 0 || ((tempTxSecFreq - ((ChannelRangesMHzInnerSection)rSection[TrunkingSystemIDs.ChannelRangesMHzInnerSection]).TrkSysOBTChannelAssignmentListTxStartFrequencyMHz_A9568.Value * 5) % (((ChannelRangesMHzInnerSection)rSection[TrunkingSystemIDs.ChannelRangesMHzInnerSection]).TrkSysOBTChannelAssignmentListTxSpacingKHz_A9520.Value * 5)) == 0))
						{								
							return true;
						}
					}
				}												
			}

			// Reached by a type 2 system with no accepted band match, and by any system type other
			// than 2 or 3 once the band-enabled test passes.
			return false;
		}

		/// <summary>
		/// The result depends on the constrained list entry given by index. Entry 0 fails only when
		/// the private call type is 3. Entries 2 and 3 always pass, and any other index keeps the
		/// initial true, so false arises only for index 0 with type 3.
		/// </summary>
		internal static Boolean conPvtCallOperNotRespOnlyOrPvtCallTypeNotPcWithCa (IAcpFeatureSection self, Int32 index)
		{
			CallPage thisCallPage = self as CallPage;
			Boolean returnResult = true;
			switch (index)
			{
				case 0:
					if (thisCallPage.TrkPerCallPagePrivateCallType_A8760.Value != 3)
					{
						returnResult = true;
					}
					else
					{
						returnResult = false;
					}		
					break;
								
				case 2:
				case 3:
					returnResult = true;				
					break;
			}

			return returnResult;
		}

		/// <summary>
		/// Site ID limits depend on the personality's protocol type: 1 to 64 for the value marked
		/// SMARTNET (2) and 1 to 254 for the value marked ASTRO25 (7). Every other protocol type
		/// fails. Example: site 100 fails under SMARTNET and passes under ASTRO25.
		/// </summary>
		internal static Boolean conValidateSiteIDRangeBasedOnProtocolType(IAcpFeatureSection self)
		{
			PreferredSitesInnerSection thisPrefSite = self as PreferredSitesInnerSection;
			// The protocol type is read from the owning personality, reached from the
			// preferred-sites row through its recordset, its parent section and that section's
			// parent.
			AcpListField ProtocolType = (self.ParentRecset.ParentSection.Parent as TrunkingPersonality).General.TrkPerGeneralProtocolType_A8767;
			AcpSimpleRangeField CurrentSiteID = thisPrefSite.TrkPerPreferredSitesSiteID_A9151;
			// Applicability is recalculated before the value is read, as a side effect of the
			// validity check.
			CurrentSiteID.CalculateApplicability();
			if (ProtocolType.Value == 2) //SMARTNET
			{
				if ((CurrentSiteID.Value >= 1) && (CurrentSiteID.Value <= 64))
				{
					return true;
				}
			}
			else if (ProtocolType.Value == 7) //ASTRO25
			{
				if ((CurrentSiteID.Value >= 1) && (CurrentSiteID.Value <= 254))
				{
					return true;
				}
			}
			return false;
		}	
		
		/// <summary>
		/// Always returns false; the field using it is never editable.
		/// </summary>
		internal static Boolean SetEditabilityAlwaysFalse (IAcpFeatureSection self)
		{
			return false;
		}

		/// <summary>
		/// Returns true for every section and index.
		/// </summary>
		public static Boolean conTrkPerGeneralSystemValid(IAcpFeatureSection self, Int32 index)
        {
			return true; 
        }

		/// <summary>
		/// Outside protocol type 7, the talkgroup must not exceed 4094: 4094 passes and 4095 fails.
		/// Protocol type 7 passes any value.
		/// </summary>
		internal static Boolean conValidateTalkgroupRangeForTypeII(IAcpFeatureSection self)
		{
			General thisGeneralInnerSection = self as General;
			if (thisGeneralInnerSection.TrkPerGeneralProtocolType_A8767.Value != 7 )
			{
				if ((thisGeneralInnerSection.TrkEmerProfGeneralTalkgroup_A8969.Value > 4094))
				{
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Personality-level key check: index is the key being offered. The multikey and General
		/// sections come from the system the personality references, and the method fails when
		/// either can't be found. It passes every key unless the secure settings below are all in
		/// force. In that case it passes when the selected KMF profile uses an independent key
		/// list, and otherwise only when index matches one of the profile's hardware key
		/// references.
		/// </summary>
		public static Boolean ConKeySelect8970IsValid(IAcpFeatureSection self, Int32 index)
		{
			TrunkingPersonality thisTrunkingPersonality = self.Parent as TrunkingPersonality;
			SecureMultikey thisSecureMultikey = (thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null) ? 
										thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode[TrunkingSystemIDs.SecureMultikey] as SecureMultikey : null;
			TrunkingSystem.General thisGeneral = thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null ? 
							thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode[TrunkingSystemIDs.General] as TrunkingSystem.General : null;

			if ((thisTrunkingPersonality == null) ||
				(thisSecureMultikey == null) || 
				(thisGeneral == null) )
			{
				return false;
			}		

			// With ASTRO OTAR off in the system's multikey section, the key is not limited by any
			// profile.
			if (thisSecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.Value == false)
			{
				return true;
			}
			// This gate passes all keys unless every one of these holds: secure operation 1, or 3
			// with AES or DES enabled; system type 3; a nonzero data profile; and both OTAR
			// enables set in the secure-wide settings.
			if ((thisSecureMultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 1) &&
					((thisSecureMultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3) ||
					((thisSecureMultikey.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value == false) &&
						(thisSecureMultikey.RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value == false))) ||
					(thisGeneral.TrkSysGeneralSystemType_A9252.Value != 3) || // SMARTZONE
					(thisGeneral.TrkSysGeneralDataProfileSelection_A19449.Value == 0) || // Clear Mode
					(thisSecureMultikey.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value == false) ||
					(thisSecureMultikey.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value == false))
			{
				return true;
			}

			// The profile must be set to a positive value and reference a KMF profile with a
			// General section before its independent-key-list flag is read.
			if ((thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.RefRecset != null) && 
				(thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode != null) &&
				(thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.Value > 0) &&
				(thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode as SecureKMFProfile.SecureKMFProfile) != null && 
				(thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode as SecureKMFProfile.SecureKMFProfile).General != null)
			{
				AcpField<bool> keyList = (thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode as SecureKMFProfile.SecureKMFProfile).General.SecKmfProfGenIndependentKeyList_43597;
				// The flag counts only when it is also applicable, so a set but inapplicable flag
				// falls through to the hardware key scan.
				if (keyList.Value && keyList.Applicable)
				{
					return true;
				}
			}

			// With no profile referenced, the list is null, the loop does not run and the key
			// fails; an empty list also fails.
			Recordset hardwareKeyRecset = (thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode != null) ? (Recordset)thisSecureMultikey.TrkSysSecureMultikeyKMFProfileIndex_A8382.ReferencedNode[SecureKMFProfileIDs.SecureHardwareEncryptionKeyReferencesList].EmbeddedRecset : null;
			for (Int32 i = 0; (hardwareKeyRecset != null) && (i < hardwareKeyRecset.Count); i++)
			{
				SecureHardwareEncryptionKeyReferencesListInnerSection refInnerSection = hardwareKeyRecset[i][SecureKMFProfileIDs.SecureHardwareEncryptionKeyReferencesListInnerSection] as SecureHardwareEncryptionKeyReferencesListInnerSection;

				if ((refInnerSection != null) && (refInnerSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index))
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Recalculates the validity of the announcement group field as a side effect and always
		/// reports the section as applicable.
		/// </summary>
		public static Boolean ConAnnouncementGroupApplicable(IAcpFeatureSection self)
		{
			AnnouncementGroup thisAnnGroup = self as AnnouncementGroup;
			thisAnnGroup.TrkPerAnnouncementGroupAnnouncementGroup_A7444.CalculateValidity();
			return true;
		}

		/// <summary>
		/// Fails only when index is nonzero and the referenced system has a 50 kHz Type II channel
		/// bandwidth, the protocol type is 2 and the voice signal type is 0. A missing system or
		/// index 0 always passes.
		/// </summary>
		internal static Boolean conValidateRevertSecureStrapping(IAcpFeatureSection self, Int32 index)
		{
			General thisGeneral = self as General;
			TrunkingSystem.TrunkingSystem thisTrunkingSystem = thisGeneral.TrkPerGeneralSystem_A9237.ReferencedNode as TrunkingSystem.TrunkingSystem;

			if (thisTrunkingSystem == null ||
				index == 0 ||
				((thisTrunkingSystem.TypeIIChannelSetup.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value != 50) ||
				(thisGeneral.TrkPerGeneralProtocolType_A8767.Value != 2) || //SmartNet
				(thisGeneral.TrkEmerProfGeneralVoiceSignalType_A7500.Value != 0)))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Announcement group version of the key check. It resolves the system the same way, then
		/// rejects a profile field whose UI text equals its invalid text. After the same
		/// secure-settings gate, it uses the group's own OTAR profile, or falls back to the
		/// personality-level check when none is chosen.
		/// </summary>
		public static Boolean ConKeySelect7414IsValid(IAcpFeatureSection self, Int32 index)
		{
			TrunkingPersonality thisTrunkingPersonality = self.Parent as TrunkingPersonality;
			SecureMultikey thisSecureMultikey = (thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null) ? 
										thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode[TrunkingSystemIDs.SecureMultikey] as SecureMultikey : null;
			TrunkingSystem.General thisGeneral = thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null ? 
							thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode[TrunkingSystemIDs.General] as TrunkingSystem.General : null;

			if ((thisTrunkingPersonality == null) ||
				(thisSecureMultikey == null) || 
				(thisGeneral == null) )
			{
				return false;
			}		

			AnnouncementGroup thisPersonal = self as AnnouncementGroup;					


			// A profile field showing its invalid text rejects every key, before the ASTRO OTAR
			// gate is even checked.
			if ((thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIValue != null) &&
				(thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.UIValue.Equals(thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.InvalidText)))
			{
				return false;
			}

			if (thisSecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.Value == false)
			{
				return true;
			}
			if ((thisSecureMultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 1) &&
					((thisSecureMultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3) ||
					((thisSecureMultikey.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value == false) &&
						(thisSecureMultikey.RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value == false))) ||
					(thisGeneral.TrkSysGeneralSystemType_A9252.Value != 3) || // SMARTZONE
					(thisGeneral.TrkSysGeneralDataProfileSelection_A19449.Value == 0) || // Clear Mode
					(thisSecureMultikey.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value == false) ||
					(thisSecureMultikey.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value == false))
			{
				return true;
			}

			// Profile value 0 with no referenced node means no group-level profile, so the
			// personality-level check decides. ConKeySelect8970IsValid finds the personality
			// through its argument's Parent, so it is handed the personality's General section.
			if ((thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value == 0) &&
				(thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.ReferencedNode == null))
			{
				return ConKeySelect8970IsValid((thisPersonal.Parent as TrunkingPersonality).General, index);
			}

			// The profile index is 1-based into the referenced recordset: value 2 reads record 1.
			// Value 0 skips this block.
			if ((thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.RefRecset != null) && 			
				(thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value > 0) &&
				((thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.RefRecset[thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value - 1] as SecureKMFProfile.SecureKMFProfile) != null) &&
				((thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.RefRecset[thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value - 1] as SecureKMFProfile.SecureKMFProfile).General != null))
			{
				AcpField<bool> keyList = (thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.RefRecset[thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.Value - 1] as SecureKMFProfile.SecureKMFProfile).General.SecKmfProfGenIndependentKeyList_43597;
				if (keyList.Value && keyList.Applicable)
				{
					return true;
				}
			}

			// The hardware key list is read through ReferencedNode, not through the RefRecset
			// lookup used for the key-list flag above.
			Recordset hardwareKeyRecset = (thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.ReferencedNode != null) ? (Recordset)thisPersonal.TrkPerAnnouncementGroupAstroOTARProfileIndex_43686.ReferencedNode[SecureKMFProfileIDs.SecureHardwareEncryptionKeyReferencesList].EmbeddedRecset : null;
			for (Int32 i = 0; (hardwareKeyRecset != null) && (i < hardwareKeyRecset.Count); i++)
			{
				SecureHardwareEncryptionKeyReferencesListInnerSection refInnerSection = hardwareKeyRecset[i][SecureKMFProfileIDs.SecureHardwareEncryptionKeyReferencesListInnerSection] as SecureHardwareEncryptionKeyReferencesListInnerSection;

				if ((refInnerSection != null) && (refInnerSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Talkgroup row version of the key check. The owning personality is four hops up: row,
		/// recordset, parent section, personality. The invalid-text rejection, the secure-settings
		/// gate, the fallback to the personality-level check and the profile lookups follow the
		/// same order as the announcement group check.
		/// </summary>
		public static Boolean ConKeySelect8365IsValid(IAcpFeatureSection self, Int32 index)
		{
			TrunkingPersonality thisTrunkingPersonality = self.Parent.Parent.ParentSection.Parent as TrunkingPersonality;
			SecureMultikey thisSecureMultikey = (thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null) ? 
										thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode[TrunkingSystemIDs.SecureMultikey] as SecureMultikey : null;
			TrunkingSystem.General thisGeneral = thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode != null ? 
							thisTrunkingPersonality.General.TrkPerGeneralSystem_A9237.ReferencedNode[TrunkingSystemIDs.General] as TrunkingSystem.General : null;

			if ((thisTrunkingPersonality == null) ||
				(thisSecureMultikey == null) || 
				(thisGeneral == null) )
			{
				return false;
			}		

			TalkgroupInnerSection thisPersonalInnerSection = self as TalkgroupInnerSection;


			if ((thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.UIValue != null) &&
				(thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.UIValue.Equals(thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.InvalidText)))
			{
				return false;   
			}

			if (thisSecureMultikey.TrkSysSecureMultikeyASTROOTAR_A7494.Value == false)
			{
				return true;
			}
			if ((thisSecureMultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 1) &&
					((thisSecureMultikey.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value != 3) ||
					((thisSecureMultikey.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value == false) &&
						(thisSecureMultikey.RefSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value == false))) ||
					(thisGeneral.TrkSysGeneralSystemType_A9252.Value != 3) || // SMARTZONE
					(thisGeneral.TrkSysGeneralDataProfileSelection_A19449.Value == 0) || // Clear Mode
					(thisSecureMultikey.RefSecureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value == false) ||
					(thisSecureMultikey.RefSecureWide.General.SecWideGeneralOTAREnable_A7966.Value == false))
			{
				return true;
			}

			// With no talkgroup-level profile chosen, the personality's own setting decides.
			if ((thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.Value == 0) && (thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.ReferencedNode == null))
			{
				return ConKeySelect8970IsValid(thisTrunkingPersonality.General, index);
			}

			// As with the announcement group, value N selects record N-1 of the profile recordset.
			if ((thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.RefRecset != null) && 			
				(thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.Value > 0) &&
				((thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.RefRecset[thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.Value - 1] as SecureKMFProfile.SecureKMFProfile) != null) &&
				((thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.RefRecset[thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.Value - 1] as SecureKMFProfile.SecureKMFProfile).General != null))
			{
				AcpField<bool> keyList = (thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.RefRecset[thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.Value - 1] as SecureKMFProfile.SecureKMFProfile).General.SecKmfProfGenIndependentKeyList_43597;
				if (keyList.Value && keyList.Applicable)
				{
					return true;
				}
			}

			Recordset hardwareKeyRecset = (thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.ReferencedNode != null) ? (Recordset)thisPersonalInnerSection.TrkPerTalkgroupAstroOTARProfileIndex_43687.ReferencedNode[SecureKMFProfileIDs.SecureHardwareEncryptionKeyReferencesList].EmbeddedRecset : null;
			for (Int32 i = 0; (hardwareKeyRecset != null) && (i < hardwareKeyRecset.Count); i++)
			{
				SecureHardwareEncryptionKeyReferencesListInnerSection refInnerSection = hardwareKeyRecset[i][SecureKMFProfileIDs.SecureHardwareEncryptionKeyReferencesListInnerSection] as SecureHardwareEncryptionKeyReferencesListInnerSection;

				if ((refInnerSection != null) && (refInnerSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.Value == index))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Sets the personality's primary Tx frequency from its Rx frequency when the protocol type
		/// is 2, by adding ModifyDataTask entries to the caller's task rather than writing the
		/// field. Each Rx split row that matches adds its own task, so several matching rows queue
		/// several writes in table order. Other protocol types queue nothing.
		/// </summary>
		internal static void conSetValueTypeIIFailsoftbyPerTxFrequency(IAcpFeatureSection self, ContainerTask task)
		{
			General thisGeneralInnerSection = self as General;

			#region Field References

			AcpFrequencyField TxFrequencyMHz = thisGeneralInnerSection.TrkPerGeneralTxFrequencyMHz_A9413;

			RxFrequencySplitFPPInnerRecset RxSplitFPP = ((RadioWideRecset)FeatureManager.GetFeature(FeatureIDs.RadioWide))[0][RadioWideIDs.RxFrequencySplitFPP].EmbeddedRecset as RxFrequencySplitFPPInnerRecset;

			#endregion
	
			int tempRxFreq = thisGeneralInnerSection.TrkPerGeneralRxFrequencyMHz_A8910.Value * 5;

			if (thisGeneralInnerSection.TrkPerGeneralProtocolType_A8767.Value == 2) // SMARTNET
			{ // SMARTNET
				foreach (IAcpFeatureNode rwInnerSection in RxSplitFPP)
				{	//700/800 mode
					// A match on either 700 split name, with Rx strictly inside the split, offsets
					// Tx upward, and continue skips the 800 and 900 tests for that row.
					if ((((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M) ||
						(((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_700M_1))
					{
						if (tempRxFreq > ((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
							tempRxFreq < ((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
						{
							// Results are divided back by 5, so in stored units this is Rx +
							// 6000000. Example: stored Rx 153000000 gives Tx 159000000.
							task.AddTask(new ModifyDataTask<Int32>(TxFrequencyMHz, (tempRxFreq + 30000000) / 5));
							continue; //continue the loop
						}
					}
						
					//day la band 800 ban u
					if (((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_800M &&
						tempRxFreq >= ((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
						tempRxFreq < ((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						// In stored units Tx = Rx - 9000000; the split start is inclusive and its
						// end exclusive, matching the 800 rule in the secondary-frequency check.
						task.AddTask(new ModifyDataTask<Int32>(TxFrequencyMHz, (tempRxFreq - 45000000) / 5));
					}				
					else if (((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxBandSplitName_A24797.Value == AcgResources.ID_P_900M &&
							tempRxFreq > ((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxStartFrequencySplit_A9032.Value * 5 &&
							tempRxFreq < ((RxFrequencySplitFPPInnerSection)rwInnerSection[RadioWideIDs.RxFreqSplitFPPInnerSection]).RadWideLabtoolRxEndFrequencySplit_A9015.Value * 5)
					{
						// In stored units Tx = Rx - 7800000, with both split bounds exclusive.
						task.AddTask(new ModifyDataTask<Int32>(TxFrequencyMHz, (tempRxFreq - 39000000) / 5));
					}
				}
			}
		}
	}
}
