/*
 * Post-import and post-drag-and-drop fixups for conventional personality records, with one method
 * that also refreshes scan list and trunking system records. Each public static method fetches
 * feature 2059 as the personality recordset and works on it independently. Most read it from
 * FeatureManager; RefreshUserSelectablePL, RefreshRemoteFreqMonitorOption and RefreshForCnvPer
 * read it from AppInfoManager.ComparatorDocument when not online. They walk every personality and,
 * where needed, its embedded frequency options rows, then set values or reset references,
 * validity, applicability or record limits. SetCnvPersonalityFrequencies and RefreshForCnvPer
 * share one private copy helper, and SyncDndCnvPerASTROOTARAndOTARProfileIndex hands each
 * personality to a private per-record helper.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpUI;
using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.ScanList;
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using ConventionalPersonality = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using ScanList = Pritatro.MackinawCPS.CoreFeatures.ScanList;
using UserSelectablePLMPLEnhance = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public partial class CnvPersonalityFixups
    {
        /// <summary>
        /// An internal method created to Handle the CnvPersonality Talkgroup List Fixup upon version importing.
        /// </summary>
        public static void CnvPerTalkgroupListFixUp()
        {
            // The loop below casts the recordset to Recordset and each record to
            // ConventionalPersonality, so every record in feature 2059 must be of that type or the
            // cast throws.
            IAcpRecordset pMConvPersonalityFeature = SeldeTro.FeatureManager.GetFeature(2059);
            if (pMConvPersonalityFeature != null && pMConvPersonalityFeature.Count != 0)
            {
                foreach(ConventionalPersonality.ConventionalPersonality pMConvPersonality in ((Recordset)pMConvPersonalityFeature).Cast<ConventionalPersonality.ConventionalPersonality>())
                {
                    //8160   Issue 39: At ASTRO Talkgroup Options path refreshed talkgroup list not populated upon version import.
                    if (pMConvPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
                    {
                        // Only personalities whose Rx voice signal type is non-zero reach this
                        // point; the rest are left untouched.
                        AcpRecRefField pMSecureProfileIndex = pMConvPersonality.Secure.CnvPerSecureKMFProfileIndex_A8381;
                        AcpRecRefField pMCnvPerASTROTalkGroupListRecRef = pMConvPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283;
                        // All three conditions must hold: talkgroup enable on, and ASTRO OTAR both
                        // true and applicable. Otherwise the talkgroup list reference is left as
                        // it is.
                        if (pMConvPersonality.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272.Value == true && pMConvPersonality.Secure.CnvPerSecureASTROOTAR_A7493.Value == true && pMConvPersonality.Secure.CnvPerSecureASTROOTAR_A7493.Applicable == true)
                        {
                            // The as-cast yields null when the reference points at nothing or at a
                            // record of another type, and the null check below then skips the
                            // personality.
                            ASTROTalkgroupList pMASTROList = pMCnvPerASTROTalkGroupListRecRef.ReferencedNode as ASTROTalkgroupList;
                            
                            // Only the referenced indexes are compared. Example: the list's KMF
                            // profile reference points at index 2 while the personality's secure
                            // profile points at index 1, so they differ and the reference is
                            // flagged.
                            if (pMASTROList != null && pMASTROList.General.AstTlkgrpLstGeneralKMFProfileIndex_A8380.ReferencedIndex != pMSecureProfileIndex.ReferencedIndex)
                            {
                                // Only the Valid flag is cleared; the referenced list itself is
                                // not changed here.
                                pMCnvPerASTROTalkGroupListRecRef.Valid = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns PL/MPL enhance to All on each frequency options row where it is Disabled while
        /// user selectable PL/MPL is on. Rows where that flag is off are left as they are, unlike
        /// RefreshMPLAfterDnDImport, which also turns enhance off in that case.
        /// </summary>
        public static void RefreshUserSelectablePL()
        {
            ConventionalPersonalityRecset pMConvPersonalityRecSet;

            // Online mode edits the live feature; any other mode edits the comparator document's
            // copy.
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                pMConvPersonalityRecSet = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            }
            else
            {
                pMConvPersonalityRecSet = AppInfoManager.ComparatorDocument.GetFeature(2059) as ConventionalPersonalityRecset;
            }

            if (pMConvPersonalityRecSet != null)
            {
                foreach (FeatureNode pMCnv in pMConvPersonalityRecSet)
                {
                    ConventionalPersonality.ConventionalPersonality pMCnvPer = pMCnv as ConventionalPersonality.ConventionalPersonality;
                    if (pMCnvPer != null)
                    {
                        // Frequency options are reached through Features.Parent[10148]; if that
                        // embedded recordset is not a FrequencyOptionsInnerRecset, the personality
                        // is skipped.
                        FrequencyOptionsInnerRecset pFrequencyOptionsInnerRecset = pMCnvPer.Features.Parent[10148].EmbeddedRecset as FrequencyOptionsInnerRecset;
                        if (pFrequencyOptionsInnerRecset != null)
                        {
                            foreach (FrequencyOptionsInner pFrequencyOptionsInner in pFrequencyOptionsInnerRecset.Cast<FrequencyOptionsInner>())
                            {
                                // Example: enhance Disabled and PL/MPL true sets enhance to All;
                                // enhance Disabled and PL/MPL false, or enhance already set to any
                                // other value, changes nothing.
                                if (pFrequencyOptionsInner != null && pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == UserSelectablePLMPLEnhance.Disabled
                                    && pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value == true)
                                {
                                    pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.SetValue(UserSelectablePLMPLEnhance.All);
                                }
                            }
                        }
                    }

                }
            }

        }
        /// <summary>
        /// Resets the remote monitor frequency option of each personality to its default when that
        /// reference resolves to no record. Records that do resolve keep their value.
        /// </summary>
        public static void RefreshRemoteFreqMonitorOption()
        {
            ConventionalPersonalityRecset pMConvPersonalityRecSet;
            //If in online, refresh the node in Editor.
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                pMConvPersonalityRecSet = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            }
            else //If in offline, resynch the comparator rec data for all the nodes which have the reference as null.
            {
                pMConvPersonalityRecSet = AppInfoManager.ComparatorDocument.GetFeature(2059) as ConventionalPersonalityRecset;
            }

            if (pMConvPersonalityRecSet != null)
            {
                //Loop to get the relevant conv per record
                foreach (FeatureNode pMCnv in pMConvPersonalityRecSet)
                {
                    // The result is used below without a null check, so every node in the set must
                    // be a ConventionalPersonality.
                    ConventionalPersonality.ConventionalPersonality pMCnvPer = pMCnv as ConventionalPersonality.ConventionalPersonality;
                    //If the remote monitor frequency option references no record, reset it to default
                    if (pMCnvPer.ASTROCall.CnvPerASTROCallRemotemonitorfrequencyoption.ReferencedNode == null)
                    {
                        pMCnvPer.ASTROCall.CnvPerASTROCallRemotemonitorfrequencyoption.ResetToDefaultWithUndo();
                    }
                }
            }
        }

        /// <summary>
        /// Reads only from FeatureManager, whatever the application mode, and recomputes both RAC
        /// code type fields of each personality. For each field applicability is calculated first,
        /// then validity.
        /// </summary>
        public static void RefreshToneSignalingList()
        {
            ConventionalPersonalityRecset recordset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;

            if (recordset != null)
            {
                foreach (FeatureNode featureNode in recordset)
                {
                    ConventionalPersonality.ConventionalPersonality conventionalPersonality = featureNode as ConventionalPersonality.ConventionalPersonality;
                    if (conventionalPersonality != null)
                    {
                        conventionalPersonality.RAC.CnvPerRACCodeType1_A7680.CalculateApplicability();
                        conventionalPersonality.RAC.CnvPerRACCodeType1_A7680.CalculateValidity();
                        conventionalPersonality.RAC.CnvPerRACCodeType2_A8817.CalculateApplicability();
                        conventionalPersonality.RAC.CnvPerRACCodeType2_A8817.CalculateValidity();
                    }
                }
            }
        }

        public static void CnvPerTalkgroupTextListFixup()
        {
            //Apply this fixup only if codeplug version is up to 32
            if (int.Parse(((RadioInformation)FeatureManager.GetFeature(2049)[0]).General.RadInfoGeneralCodeplugVersion_A7683.Value.Substring(1, 2)) > 32)
            {
                // Substring(1, 2) takes the second and third characters of the version value.
                // Example: "33" parses to 33, which exceeds 32, so the method returns here; "32"
                // or lower continues. The value must be at least three characters long with digits
                // in those places, or Substring or int.Parse throws.
                return;
            }

            // Collects one ModifyRecRefDataTask for each personality whose talkgroup text list
            // differs from its ASTRO talkgroup list.
            ContainerTask pContainerTask = new ContainerTask("Resync Talkgroup Text List Recref");
            ConventionalPersonalityRecset pConventionalSet = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            
            if (pConventionalSet != null && pConventionalSet.Count > 0)
            {
                // Reads record 0 of feature 2045 as RadioWide, so that feature must hold at least
                // one record.
                AcpField<bool> zoneCloneEnableField = ((RadioWide)FeatureManager.GetFeature(2045)[0]).Features.RadWideFeaturesZoneCloneEnable_43130;
                
                // With zone clone enable absent or off, the method returns before any task is
                // added.
                if (zoneCloneEnableField == null || zoneCloneEnableField.Value == false)
                {
                    return;
                }

                foreach (ConventionalPersonality.ConventionalPersonality pCnvPer in pConventionalSet.Cast<ConventionalPersonality.ConventionalPersonality>())
                {
                    AcpRecRefField pCnvPerTalkgroupTextListRecRef = pCnvPer.General.CnvPerGeneralTalkgroupTextList_A19822;
                    AcpRecRefField pCnvPerASTROTalkGroupListRecRef = pCnvPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283;

                    // The two references are compared by their UIValue, and the text list
                    // reference is given the ASTRO list's UIValue.
                    if (pCnvPerTalkgroupTextListRecRef.UIValue != pCnvPerASTROTalkGroupListRecRef.UIValue)
                    {
                        //User had made a change to the ConvPer.ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283
                        //This needs to be replicated to ConvPer.General.CnvPerGeneralTalkgroupTextList_A19822
                        //AddTask is private, so use ModifyRecRefDataTask instead
                        //this change does not need to undone for the import, so not adding to UndoRedo
                        pContainerTask.AddTask(new ModifyRecRefDataTask(pCnvPerTalkgroupTextListRecRef, pCnvPerASTROTalkGroupListRecRef.UIValue));
                    }
                }
            }
        }

        /// <summary>
        /// To Set the Value of unencoded Freq of CnvPer's N Rx and Tx Freqs
        /// </summary>
        public static void SetCnvPersonalityFrequencies()
        {
            // Always reads from FeatureManager; RefreshForCnvPer runs the same helper on the
            // source chosen by application mode.
            IAcpRecordset pConvPersonalityRecordset = SeldeTro.FeatureManager.GetFeature(2059);
            SetCnvPersonalityFrequenciesInner(pConvPersonalityRecordset);
        }

        /// <summary>
        /// For every channel row in each personality's FrequencyOptions embedded recordset, copies
        /// the TA PL, Rx PL and Tx PL code values into their matching Freq fields. A null or empty
        /// recordset does nothing. The direct casts require each record and row to be of the
        /// expected types.
        /// </summary>
        private static void SetCnvPersonalityFrequenciesInner(IAcpRecordset recset)
        {
            if (recset != null && recset.Count != 0)
            {
                foreach (FeatureNode pFeature in (Recordset)recset)
                {
                    foreach (FeatureNode pChannel in (Recordset)((ConventionalPersonality.ConventionalPersonality)pFeature).FrequencyOptions.EmbeddedRecset)
                    {
                        ConventionalPersonality.FrequencyOptionsInnerSection pFreqOptionsInnerSection = ((ConventionalPersonality.FrequencyOptionsInner)pChannel).FrequencyOptionsInnerSection;
                        // Each of the three copies reads and writes its own pair of fields, so
                        // their order does not matter.
                        pFreqOptionsInnerSection.CnvPerConventionalChannelOptionsTAPLFreq_A9264.SetValue(pFreqOptionsInnerSection.CnvPerConventionalChannelOptionsTAPLCode_A9261.Value);
                        pFreqOptionsInnerSection.CnvPerConventionalChannelOptionsRxPLFreq_A8918.SetValue(pFreqOptionsInnerSection.CnvPerConventionalChannelOptionsRxPLCode_A8917.Value);
                        pFreqOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLFreq_A9419.SetValue(pFreqOptionsInnerSection.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value);
                    }
                }
            }
        }

        /// <summary>
        /// To Set the CnvPersonality.Secure.CnvPerSecureOTARTx_A8675 - from hidden invalid, to 0
        /// </summary>
        public static void FixupConventionalPersonalityOTARTx()
        {
             // Clears OTAR Tx on each personality where that field is statically hidden yet set to
             // true.
             ConventionalPersonalityRecset pCnvPersonalities = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
             if (pCnvPersonalities != null)
             {
                 foreach (FeatureNode featureNode in pCnvPersonalities)
                 {
                     ConventionalPersonality.ConventionalPersonality pConvPersonality = featureNode as ConventionalPersonality.ConventionalPersonality;
                     if (pConvPersonality != null)
                     {
                         // Example: hidden and true is set to false; hidden and false, or visible
                         // and true, is left unchanged.
                         if (pConvPersonality.Secure.CnvPerSecureOTARTx_A8675.HiddenStatic && pConvPersonality.Secure.CnvPerSecureOTARTx_A8675.Value == true)
                         {
                             pConvPersonality.Secure.CnvPerSecureOTARTx_A8675.SetValue(false);
                         }
                     }
                 }
             }
        }

        /// <summary>
        /// Used to refresh the maximum number of conventional channels and the applicability 
        /// of the scan list type and trunking system status alias fields.
        /// </summary>
        public static void RefreshMaxChangeRecords()
        {
            //refresh Max change records of FrequencyOptionsInnerRecset
            ConventionalPersonalityRecset pCnvPersonalities = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            // Makes three separate passes, over personalities, scan lists and trunking systems; a
            // missing recordset skips only its own pass.
            if (pCnvPersonalities != null)
            {
                foreach (FeatureNode pFNode in pCnvPersonalities)
                {
                    ConventionalPersonality.ConventionalPersonality pCnvPers = pFNode as ConventionalPersonality.ConventionalPersonality;
                    if (pCnvPers != null)
                    {
                        FrequencyOptionsInnerRecset pInnerRecset = pCnvPers.Features.Parent[10148].EmbeddedRecset as FrequencyOptionsInnerRecset;
                        // If the mixed vote scan enable field is null, the frequency options limit
                        // is not changed.
                        if (pInnerRecset != null && pCnvPers.Features.CnvPerFeaturesMixedVoteScanEnable_A38723 != null)
                        {
                            //Max of frequency options inner recordset is made dynamic based on 'Mixed Trunk Clear Scanning Enable'.
                            //If this feature is enabled max is set as 15.If disabled max is set as 16.
                            if (pCnvPers.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value)
                            {
                                // Example: with mixed trunk clear scanning on, the channel limit
                                // becomes 15.
                                pInnerRecset.SetMax(15);
                            }
                            else
                            {
                                // With it off, the limit returns to the recordset's own _Max
                                // constant.
                                pInnerRecset.SetMax(FrequencyOptionsInnerRecset._Max);
                            }
                        }
                    }
                }
            }


            //refresh Max change records of ScanListRecset
            ScanListRecset pScanLists = FeatureManager.GetFeature(2057) as ScanListRecset;
            if (pScanLists != null)
            {
                foreach (FeatureNode pFNode in pScanLists)
                {
                    ScanList.ScanList pScan = pFNode as ScanList.ScanList;
                    if (pScan != null)
                    {
                        // The null-conditional skips scan lists that lack the scan type field.
                        pScan.General.ScanLstGeneralScanType_A9058?.CalculateApplicability();
                    }
                }
            }

            //refresh Max change records of TrunkingSystemRecset            
            TrunkingSystemRecset pTrkSystems = FeatureManager.GetFeature(2064) as TrunkingSystemRecset;
            if (pTrkSystems != null)
            {
                foreach (FeatureNode pfnode in pTrkSystems)
                {
                    TrunkingSystem pTrkSys = pfnode as TrunkingSystem;
                    if (pTrkSys != null)
                    {
                        // The same null-conditional pattern skips trunking systems without the
                        // status alias enable field.
                        pTrkSys.StatusAlias.TrkSysStatusAliasStatusAliasEnable_A9195?.CalculateApplicability();
                    }
                }
            }

        }

        /// <summary>
        /// Keeps PL/MPL enhance in step with user selectable PL/MPL in both directions on every
        /// frequency options row, and returns at once during undo or redo.
        /// </summary>
        public static void RefreshMPLAfterDnDImport()
        {
            // Nothing is changed while UndoRedoInProgress is set.
            if (AppInfoManager.UndoRedoInProgress)
            {
                return;
            }

            ConventionalPersonalityRecset pMConvPersonalityRecSet = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;

            if (pMConvPersonalityRecSet != null)
            {
                foreach (FeatureNode pMCnv in pMConvPersonalityRecSet)
                {
                    ConventionalPersonality.ConventionalPersonality pMCnvPer =  pMCnv as ConventionalPersonality.ConventionalPersonality;
                    if (pMCnvPer != null)
                    {
                        FrequencyOptionsInnerRecset pFrequencyOptionsInnerRecset = pMCnvPer.Features.Parent[10148].EmbeddedRecset as FrequencyOptionsInnerRecset;
                        if (pFrequencyOptionsInnerRecset != null)
                        {
                            foreach (FrequencyOptionsInner pFrequencyOptionsInner in pFrequencyOptionsInnerRecset.Cast<FrequencyOptionsInner>())
                            {
                                // Example: enhance Disabled and PL/MPL true becomes All.
                                if (pFrequencyOptionsInner != null && pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value == UserSelectablePLMPLEnhance.Disabled
                                    && pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value == true )
                                {
                                    pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.SetValue(UserSelectablePLMPLEnhance.All);
                                }
                                else if (pFrequencyOptionsInner != null && pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.Value != UserSelectablePLMPLEnhance.Disabled
                                    && pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.Value == false)
                                {
                                    pFrequencyOptionsInner.FrequencyOptionsInnerSection.CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.SetValue(UserSelectablePLMPLEnhance.Disabled);
                                }
                            }
                        }                        
                    }

                }
            }
        }


        /// <summary>
        /// Sync Conventional Personality Secure AstroOTAR toggle and the ProfileIndex field when 
        /// the personality features are activated/deactivated(updated)
        /// </summary>
        /// <param name="personalities">Can be of three types interface,recset,featurenode</param>
        public static void SyncDndCnvPerASTROOTARAndOTARProfileIndex(object personalities)
        {
            // Accepts either a whole personality recordset or one personality; any other object,
            // including null, does nothing.
            if (personalities is ConventionalPersonalityRecset)
            {
                foreach (ConventionalPersonality.ConventionalPersonality c in (personalities as ConventionalPersonalityRecset).Cast<ConventionalPersonality.ConventionalPersonality>())
                {
                    SyncCnvPersAstroOtarProfileIndex(c);
                }
            }
            else if (personalities is ConventionalPersonality.ConventionalPersonality)
            {
                SyncCnvPersAstroOtarProfileIndex(personalities as ConventionalPersonality.ConventionalPersonality);
            }
        }

        private static void SyncCnvPersAstroOtarProfileIndex(ConventionalPersonality.ConventionalPersonality cnvPersonality)
        {
            // Clears the KMF profile index whenever ASTRO OTAR is off; with OTAR on, the index is
            // kept.
            Secure pFeatureSecure = cnvPersonality.Secure;

            // Ideally only if ASTROOTAR is disabled, then Index has to be reset,if enabled then we cannot reset it
            // since it has been ON before
            if (!pFeatureSecure.CnvPerSecureASTROOTAR_A7493.Value && pFeatureSecure.CnvPerSecureKMFProfileIndex_A8381.Value != 0)
            {
                // Example: OTAR false and index 3 sets the index to 0; OTAR false and index 0
                // writes nothing.
                pFeatureSecure.CnvPerSecureKMFProfileIndex_A8381.Value = 0;
            }
        }

        /// <summary>
        /// Chooses the live feature in online mode, or otherwise the comparator document's copy,
        /// and then copies PL code values into their Freq fields through the shared helper.
        /// </summary>
        public static void RefreshForCnvPer()
        {
            IAcpRecordset pConvPersonalityRecordset;
            if (AppInfoManager.AppMode == ApplicationMode.Online)
            {
                pConvPersonalityRecordset = SeldeTro.FeatureManager.GetFeature(2059);
            }
            else
            {
                pConvPersonalityRecordset = AppInfoManager.ComparatorDocument.GetFeature(2059);
            }
            SetCnvPersonalityFrequenciesInner(pConvPersonalityRecordset);
        }
    }
}
