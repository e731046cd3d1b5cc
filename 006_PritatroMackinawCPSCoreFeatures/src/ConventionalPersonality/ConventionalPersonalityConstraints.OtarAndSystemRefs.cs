/*
 * Constraint routines for a conventional personality record. Some take a section and a
 * ContainerTask and add ModifyDataTask or ModifyRecRefDataTask entries that keep dependent fields
 * in step: Tx voice type follows Rx, ASTRO OTAR follows the key profile index, direct talkaround
 * is cleared, and the PL code and frequency are mirrored. Others return a bool verdict on a
 * field's validity or enablement. Each routine casts the generic IAcpFeatureSection to its
 * concrete section and reaches sibling sections through Parent. Several also fetch global
 * recordsets through FeatureManager (scan lists, conventional systems, trunking personalities,
 * radio-wide and DVRS-wide data, zone assignments). On those they call CalculateApplicability,
 * CalculateValidity or CallConstraints, so running one check here also refreshes dependent fields
 * elsewhere.
 */
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public static partial class ConventionalPersonalityConstraints
    {
        /// <summary>
        /// Runs on the Rx options section, whose Parent is the personality. Only two Rx voice types
        /// change anything. NO_SIGNALING forces Tx to NO_SIGNALING and turns ASTRO OTAR on only
        /// when a key profile index is set and broadband ASTRO OTAR is on. ASTRO sets OTAR from the
        /// key profile index alone, sets Tx to CAI_ASTRO and may clear direct talkaround. Any other
        /// Rx type adds no task here. All data changes are added to task rather than written
        /// directly.
        /// </summary>
        public static void ConSetCnvAstroOtarValue(IAcpFeatureSection self, ContainerTask task)
        {
            RxOptions rxOptions = (RxOptions)self;

            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;
            AcpRecRefField keyPersonality = pers.Secure.CnvPerSecureKMFProfileIndex_A8381;
            AcpListField astroRxType = rxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpListField astroTxType = pers.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574;
            if (astroRxType.Value == (int)ConEnums.PERCONFIG_RX_VOICE_SIGNAL_TYPE.NO_SIGNALING)
            {
                task.AddTask(new ModifyDataTask<int>(astroTxType, (int)ConEnums.PERCONFIG_TX_VOICE_SIGNAL_TYPE.NO_SIGNALING));
                // A key profile index of 0 counts as no profile. For example, index 3 with
                // broadband ASTRO OTAR on adds true; index 3 with it off, or index 0 either way,
                // adds false.
                if (keyPersonality.Value > 0
                    && pers.Secure.CnvPerSecureBroadbandASTROOTAR.Value == true)
                {
                    task.AddTask(new ModifyDataTask<bool>(pers.Secure.CnvPerSecureASTROOTAR_A7493, true));
                }
                else
                {
                    task.AddTask(new ModifyDataTask<bool>(pers.Secure.CnvPerSecureASTROOTAR_A7493, false));
                }
            }
            else if (astroRxType.Value == (int)ConEnums.PERCONFIG_RX_VOICE_SIGNAL_TYPE.ASTRO)
            {
                // Under ASTRO Rx the broadband flag is not consulted, so any index above 0 turns
                // OTAR on.
                if (keyPersonality.Value > 0)
                {
                    task.AddTask(new ModifyDataTask<bool>(pers.Secure.CnvPerSecureASTROOTAR_A7493, true));
                }
                else
                {
                    task.AddTask(new ModifyDataTask<bool>(pers.Secure.CnvPerSecureASTROOTAR_A7493, false));
                }

                // Tx is set to CAI_ASTRO so that both directions use ASTRO once Rx does.
                task.AddTask(new ModifyDataTask<int>(astroTxType, (int)ConEnums.PERCONFIG_TX_VOICE_SIGNAL_TYPE.CAI_ASTRO));

                //there is a case when both Tx and Rx will be Astro, but since we have only one Signaling type,if its ASTRO and ASTRO we are set signal type to None
                //When ASTRO Interoperability is enable, also disable RSI Capability for bypass mode. UC4 will be only ASTRO supporting RSI Capability.
                Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem system = (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem)(pers.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode);
                // The system comes from the personality's ASTRO system reference and is null when
                // none is referenced, in which case talkaround is left alone. Talkaround is
                // cleared only for a CONVENTIONAL-type system that also has the RSI system flag
                // set.
                if (system != null && system.General.CnvSysGeneralSystemType_A13262.Value == (int)ConEnums.CONSYSGENERALSYSTEMTYPE.CONVENTIONAL
                    && system.General.ConvConfigConvSystemFeatRSISys_A41838.Value)
                {
                    IAcpFeatureNode fqNode;
                    // Each entry of the embedded frequency options recordset holds its inner
                    // section under CNV_PER_CHNL_OPTIONS_A. One false is added per entry, so an
                    // empty recordset adds nothing.
                    foreach (IAcpFeatureNode optionsSection in pers.FrequencyOptions.EmbeddedRecset)
                    {
                        fqNode = optionsSection;
                        task.AddTask(new ModifyDataTask<bool>
                            (((FrequencyOptionsInnerSection)fqNode[FeatureIDs.CNV_PER_CHNL_OPTIONS_A]).CnvPerConventionalChannelOptionsDirectTalkaround_A9255, false));
                    }
                }
            }

            // This runs on mobile radios whatever the Rx type was. It makes every conventional
            // system recompute the validity of its select call in call reset field, because that
            // field's validity can depend on this personality.
            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                ConventionalSystemRecset systemRecset = FeatureManager.GetFeature(FeatureIDs.CONVENTIONALSYSTEMRECSET) as ConventionalSystemRecset;
                foreach (FeatureNode fnode in systemRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem system = fnode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Features systemFeatures = (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Features)(system[FeatureIDs.CON_SYS_FEATS_SECTION]);
                    systemFeatures.CnvSysFeaturesSelectCallInCallReset_A9102.CalculateValidity();

                }
            }
        }

        /// <summary>
        /// to palce it at a common place
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static bool ConAstroSystemRecrefIsValid(IAcpFeatureSection self, int index)
        {
            // The verdict depends on the index into the 1-based ASTRO system list. A null
            // reference recordset or a negative index fails. Rx NO_SIGNALING passes. Index 0
            // fails. Any other index must name an existing system of type CONVENTIONAL that passes
            // the DVRS rules, or of type ASTRO that passes the OTAR key profile rule. Before any
            // of that, the scan list recordset and each scan list's designated data member are
            // revalidated, so calling this check also refreshes those fields.
            IAcpRecordset recordset = FeatureManager.GetFeature(FeatureIDs.CNVSCANLISTRS);

            //MACK00027196: TRK-447 RadioCodeplug: CPS write error: "Record 1 Field EmergScnLstGenDesignatedDataMem value does not pass validity check for Scan Lis" Enhanced data not available. Must use original data.
            if (recordset != null)
            {
                // The recordset may be absent, so it is only revalidated when found.
                recordset.CalculateValidity();
            }

            //MACK00025203: TRK-404 Radio Personality: CPS write error: "Record 1 Field DesignatedDataMember value does not pass validity check for Scan List." Enhanced data not available. Must use original data.
            foreach (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList scanList in (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)FeatureManager.GetFeature(FeatureIDs.SCANLISTRS))
            {
                // Applicability is recalculated before validity for each list's designated data
                // member.
                Pritatro.MackinawCPS.CoreFeatures.ScanList.General generalSection = (Pritatro.MackinawCPS.CoreFeatures.ScanList.General)scanList[FeatureIDs.NON_PICK_SCAN_LIST_A];
                generalSection.ScanLstGeneralDesignatedDataMember_A7829.CalculateApplicability();
                generalSection.ScanLstGeneralDesignatedDataMember_A7829.CalculateValidity();
            }

            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Signaling astroSignaling = (Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Signaling)self;
            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;

            AcpRecRefField astroSystem = astroSignaling.CnvPerSignalingASTROSystem_A7498;
            // This check comes first, so even under NO_SIGNALING a missing reference recordset or
            // a negative index fails.
            if (astroSystem.RefRecset == null || index < 0)
            {
                return false;
            }
            else if (pers.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == (int)(ConEnums.PERCONFIG_RX_VOICE_SIGNAL_TYPE.NO_SIGNALING))
            {
                // With no Rx signaling the ASTRO system is unused, so any non-negative index
                // passes, even one beyond the recordset.
                return true;
            }
            else if (index != 0)
            {
                /*
                 * index starts from 1 
                 * now when we will start accessing values using this value, we will need to minus it by one
                 */
                if (astroSystem.RefRecset.Count >= index)
                {
                    // The index is 1-based here. For example, index 3 with 5 systems reads
                    // RefRecset[2]. Index 6 with 5 systems fails the Count test and ends at the
                    // return false below.
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem system = astroSystem.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    if (system != null)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General cnvSysGeneralSection = (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General)system[FeatureIDs.CONVENTIONAL_SYS_GEN];
                        int systemType = cnvSysGeneralSection.CnvSysGeneralSystemType_A13262.Value;
                        // Only CONVENTIONAL and ASTRO system types can pass. A system of any other
                        // type, or a record that is not a ConventionalSystem, falls through to
                        // return false.
                        if (systemType == (int)ConEnums.CONSYSGENERALSYSTEMTYPE.CONVENTIONAL)
                        {
                            //DVRS-572 DVRS vs Conventional Personality Validation
                            if (!Permission.Have(Permissions.DETAIL, pers.Permissions)
                                && Permission.Have(Permissions.DVRSENABLE, system.Permissions))
                            {
                                // A personality without DETAIL permission may not use a system
                                // that carries DVRSENABLE permission.
                                return false;
                            }
                            //WI100035223: DVRS-444 Codeplug Allows Non-DVR Conventional Personality on DVR Channels in DVRS Disabled
                            RadioWide.RadioWide RW = FeatureManager.GetFeature(FeatureIDs.RADIOWIDERS)[0] as RadioWide.RadioWide;
                            bool DVRS_HW_Enabled = (FeatureManager.GetFeature(FeatureIDs.DVRSWIDE)[0] as DVRSWide.DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
                            // This rule applies only when DVRS hardware is enabled and the
                            // radio-wide DVRS trunking status capability is off. It then rejects
                            // the system if the personality's DVRS profile has GenStsOnDVRSModChg
                            // set and the system's status feature is on. No selected profile means
                            // the rule passes.
                            if (DVRS_HW_Enabled && RW != null && !(RW.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.Value))
                            {
                                DVRSProfiles.DVRSProfiles selectedProfile = pers.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles.DVRSProfiles;
                                if (selectedProfile != null && selectedProfile.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && system.Features.CnvSysFeaturesStatus_A9186.Value)
                                {
                                    return false;
                                }
                            }
                            return true;
                        }
                        else if (systemType == (int)ConEnums.CONSYSGENERALSYSTEMTYPE.ASTRO)
                        {
                            // Without AES or DES secure operation, the OTAR key profile comparison
                            // does not apply.
                            if (!IsSecureOperationHardwareOrSoftwareWithAESorDES(pers.Secure.RefSecureWide))
                            {
                                return true; // no AES token ascertained
                            }
                            Pritatro.MackinawCPS.CoreFeatures.SecureWide.SecureWide sec = pers.Secure.RefSecureWide;
                            // If OTAR is off at any of the three levels (secure-wide general,
                            // secure-wide ASTRO OTAR, or this personality), the key profile
                            // indexes need not match.
                            if (!sec.General.SecWideGeneralOTAREnable_A7966.Value ||
                               !sec.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496 ||
                               !pers.Secure.CnvPerSecureASTROOTAR_A7493.Value)
                            {
                                return true;
                            }
                            else
                            {
                                // With OTAR on everywhere, the system's KMF profile index must
                                // equal the personality's. For example, 2 and 2 pass; 2 and 3
                                // fail.
                                return (((Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Secure)system[FeatureIDs.SECURE]).CnvSysSecureKMFProfIndex_A40132.Value ==
                                    pers.Secure.CnvPerSecureKMFProfileIndex_A8381.Value);
                            }
                        }
                    }
                }
                // Reached when the index exceeds the system count, the record is not a
                // ConventionalSystem, or the system type is neither CONVENTIONAL nor ASTRO.
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// to make a common Construct file for Conventional and Analog Signaling Type
        /// </summary>
        internal static bool ConSysNumRecrefIsValid(IAcpFeatureSection self, int index)
        {
            // This checks the signaling system number reference against the chosen signaling type.
            // A null reference recordset or a negative index fails, and signaling type NONE
            // passes. Otherwise the index is resolved to a system. A resolved system must pass the
            // DVRS rule and pair MDC type with MDC signaling, or SMARTNET_OR_SMARTZONE type with
            // SMARTNET signaling. An index that resolves to no system passes.
            Signaling signalingSection = (Signaling)self;
            AcpRecRefField signallingRecrefField = signalingSection.CnvPerSignalingSystemNumber_A9243;
            AcpListField signallingTypeField = signalingSection.CnvPerSignalingSignalingType_A9129;
            Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem system = null;

            if (signallingRecrefField.RefRecset == null || index < 0)
            {
                return false;
            }
            else if (signallingTypeField.Value == (int)ConEnums.CNV_PER_SIGNAL_TYPE.NONE)
            {
                // This result can be ignored
                return true;
            }
            else
            {
                //converting signalling type from 1 based UI to 0 based 
                if (signallingRecrefField.RefRecset.Count >= index)
                {
                    // The index is decremented only for a one-based field and only when it is at
                    // least 1. For example, a one-based field with index 2 and 3 records reads
                    // RefRecset[1]. A zero-based field with index 3 and 3 records passes the Count
                    // test but fails index < Count, leaves system null and returns true.
                    if (signallingRecrefField.OneBased && (index - 1) >= 0)
                    {
                        index--;
                    }
                    if (index < signallingRecrefField.RefRecset.Count)
                    {
                        system = signallingRecrefField.RefRecset[index] as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    }
                }
                if (system != null)
                {
                    //DVRS-444 Codeplug Allows Non-DVR Conventional Personality on DVR Channels in DVRS Disabled
                    RadioWide.RadioWide RW = FeatureManager.GetFeature(FeatureIDs.RADIOWIDERS)[0] as RadioWide.RadioWide;
                    // This is the same DVRS profile and status rule as in
                    // ConAstroSystemRecrefIsValid. It is applied before the type match, so a
                    // failing DVRS rule rejects even a matching type.
                    bool DVRS_HW_Enabled = (FeatureManager.GetFeature(FeatureIDs.DVRSWIDE)[0] as DVRSWide.DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value;
                    if (DVRS_HW_Enabled && RW != null && !(RW.Labtool.RadioWideDVRSTrunkingStatusCapability_A42772.Value))
                    {
                        ConventionalPersonality Person = (ConventionalPersonality)signalingSection.Parent;
                        DVRSProfiles.DVRSProfiles selectedProfile = Person.General.CnvPerFeaturesDVRSProf_A41794.ReferencedNode as DVRSProfiles.DVRSProfiles;
                        if (selectedProfile != null && selectedProfile.General.DVRSProfGeneralGenStsOnDVRSModChg_A41801.Value && system.Features.CnvSysFeaturesStatus_A9186.Value)
                        {
                            return false;
                        }
                    }
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General generalSection =
                                        (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.General)system[FeatureIDs.CONVENTIONAL_SYS_GEN];
                    int systemType = generalSection.CnvSysGeneralSystemType_A13262.Value;
                    // Every other pairing fails, including a CONVENTIONAL or ASTRO system chosen
                    // under MDC or SMARTNET signaling.
                    if ((systemType == (int)ConEnums.CONSYSGENERALSYSTEMTYPE.MDC &&
                                     signallingTypeField.Value == (int)ConEnums.CNV_PER_SIGNAL_TYPE.MDC) ||
                        (systemType == (int)ConEnums.CONSYSGENERALSYSTEMTYPE.SMARTNET_OR_SMARTZONE &&
                        signallingTypeField.Value == (int)ConEnums.CNV_PER_SIGNAL_TYPE.SMARTNET))
                    {
                        return true;
                    }
                    return false;
                }
                // An index that resolves to no system, for example one past the end, is accepted
                // here.
                return true;
            }
        }

        /// <summary>
        /// This tells whether 700/800 MHz operation applies to the frequency options section, using
        /// radio information. If IsFreonRadio is false, it is true when invalid frequencies are
        /// allowed with 7800 MHz in use, or the primary band is BAND_7800MHZ, or the secondary band
        /// is BAND_7800MHZ with dual band enabled. If IsFreonRadio is true, it is true when both
        /// primary band flags (700 and 800) are set, or when invalid frequencies are allowed with
        /// both 700 and 800 MHz in use.
        /// </summary>
        internal static bool visconIs700800MHzEnAndAllowInvFreqEn(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection section = (FrequencyOptionsInnerSection)self;
            if (!ConstraintHelper.UtilityMack.IsFreonRadio)
            {
                return (section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value &&
                        section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value) ||
                        section.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value == (int)DataConstants.RAD_INFO_LABTOOL_PRIMARY_BANDS.BAND_7800MHZ ||
                        (section.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988.Value == (int)DataConstants.RAD_INFO_LABTOOL_PRIMARY_BANDS.BAND_7800MHZ && section.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986.Value);
            }
            else
            {
                bool is7840Band = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543.Value && section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544.Value;
                return is7840Band ||
                (section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value &&
                        section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value &&
                        section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value);
            }
        }

        /// <summary>
        /// will enable and disbale some fields based on cnvWide GeneralDrectFrequency
        /// WIN-2807, WIN-3338 should check CPS checkbox before decide constraints, we want to enable this field only for cloning.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conIsDirectFreqEn(IAcpFeatureSection self)
        {
            // This section sits inside an embedded recordset, so the personality is reached
            // through ParentRecset.ParentSection.Parent. The result is false as soon as a zone
            // with cloning enabled finds this personality clonable. Otherwise the
            // conventional-wide direct frequency flag decides. An empty zone recordset goes
            // straight to that flag.
            FrequencyOptionsInnerSection section = (FrequencyOptionsInnerSection)self;
            ConventionalPersonality mainFeatureSection = (ConventionalPersonality)self.ParentRecset.ParentSection.Parent;
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset recset = (Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignmentRecset)FeatureManager.GetFeature(FeatureIDs.ZONEASSIGNMENTRS);
            for (int count = 0; count < recset.Count; count++)
            {
                if (((Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment)recset[count]).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value)
                {
                    if (IsCnvPerClonable(recset, mainFeatureSection))
                    {
                        return false;
                    }
                }
            }
            // For example, with no cloning zones and the wide direct frequency flag on, the field
            // is enabled.
            return section.RefConventionalWide.General.CnvWideGeneralDirectFrequency_A7860.Value;
        }

        /// <summary>
        /// Run MDC Demodulator is set when the signaling type is MDC
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void conMdcRunMdcDemodulatorIsEnabled(IAcpFeatureSection self, ContainerTask task)
        {
            // RunMDCDemodulator mirrors the signaling type and is true only for MDC. On mobile
            // radios every conventional system then recomputes select call in call reset validity,
            // as in ConSetCnvAstroOtarValue.
            Signaling signalingSection = (Signaling)self;
            ConventionalPersonality person = (ConventionalPersonality)self.Parent;
            AcpField<bool> runMDCDemodulator = person.Labtool.ConPerMDCRunMDCDemodulator_A8494;
            if (signalingSection.CnvPerSignalingSignalingType_A9129.Value == (int)ConEnums.CNV_PER_SIGNAL_TYPE.MDC)
            {
                task.AddTask(new ModifyDataTask<bool>(runMDCDemodulator, true));
            }
            else
            {
                task.AddTask(new ModifyDataTask<bool>(runMDCDemodulator, false));
            }

            if (ConstraintHelper.UtilityMack.IsMobile())
            {
                ConventionalSystemRecset systemRecset = FeatureManager.GetFeature(FeatureIDs.CONVENTIONALSYSTEMRECSET) as ConventionalSystemRecset;
                foreach (FeatureNode fnode in systemRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem system = fnode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Features systemFeatures = (Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.Features)(system[FeatureIDs.CON_SYS_FEATS_SECTION]);
                    systemFeatures.CnvSysFeaturesSelectCallInCallReset_A9102.CalculateValidity();

                }
            }
        }

        /// <summary>
        /// If receive only per point we need to force TA point to false
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void ConSetDirectTalkaroudToFalseWhileRxOnly(IAcpFeatureSection self, ContainerTask task)
        {
            // This only acts when receive-only is on, and then adds a talkaround false for every
            // frequency options entry. Turning receive-only off adds no task, so talkaround keeps
            // whatever value it has.
            RxOptions rxOptions = (RxOptions)self;
            FrequencyOptionsInnerRecset recset = ((ConventionalPersonality)self.Parent).FrequencyOptions.EmbeddedRecset as FrequencyOptionsInnerRecset;
            if (rxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
            {
                foreach (IAcpFeatureNode optionsNode in recset)
                {
                    FrequencyOptionsInnerSection optionsSection = optionsNode[FeatureIDs.CNV_PER_CHNL_OPTIONS_A] as FrequencyOptionsInnerSection;
                    task.AddTask(new ModifyDataTask<bool>(optionsSection.CnvPerConventionalChannelOptionsDirectTalkaround_A9255, false));
                }
            }
        }

        /// <summary>
        /// The first item the user can pick on the ASTRO talkgroup list is "None". This maps to value 0x00.
        /// The second item the user can pick is "TextTG0100". This maps to value 0x01.
        /// So "TextTG0X" where X=value of the list+1.
        /// If the typed in text does not match the text in the list, we must notify the user how to properly fix the error.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void conSetTgrpAliasTxtRecRef(IAcpFeatureSection self, ContainerTask task)
        {
            // The talkgroup choice in the ASTRO talkgroup section is copied into the personality's
            // General talkgroup text list reference. UIValue is passed rather than Value, so the
            // display text entered by the user is what the task resolves.
            ASTROTalkgroup talkgroup = (ASTROTalkgroup)self;
            ConventionalPersonality rootPersonality = (ConventionalPersonality)self.Parent;

            /* This search should be obtaining the User Input Text. 
             * The search method will translate the display string into the underlying alias value.
             * To use the user entered string, use 'UIValue'
              * SNAP/_184499 
             */
            /*  MACK00026023 Core: WriteRequestMessage: CPS Write Stopended with Error Code 0x0086 */
            task.AddTask(new ModifyRecRefDataTask(rootPersonality.General.CnvPerGeneralTalkgroupTextList_A19822, talkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283.UIValue));

        }

        /// <summary>
        /// When the master association point with a valid direct code is transfered, we load the directfreq with the same value of directCode
        /// transfer cross personality we should allow this
        /// WIN-3338, WIN-3336
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void conSetDirectPlFreqBasedOnDirectPlCode(IAcpFeatureSection self, ContainerTask task)
        {
            // The TA PL frequency field is given the TA PL code's integer unchanged. For example,
            // code 5 makes frequency 5.
            FrequencyOptionsInnerSection section = (FrequencyOptionsInnerSection)self;
            task.AddTask(new ModifyDataTask<int>(section.CnvPerConventionalChannelOptionsTAPLFreq_A9264,
                section.CnvPerConventionalChannelOptionsTAPLCode_A9261.Value));
        }

        /// <summary>
        /// When the master association point with a valid freq is transfered, we load the directCode with the same value of directFreq
        /// transfer cross personality we should allow this
        /// WIN-3338, WIN-3336
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void conSetDirectPlCodeBasedOnDirectPlFreq(IAcpFeatureSection self, ContainerTask task)
        {
            // This is the reverse of conSetDirectPlFreqBasedOnDirectPlCode: the TA PL code field
            // is given the TA PL frequency's integer unchanged.
            FrequencyOptionsInnerSection section = (FrequencyOptionsInnerSection)self;
            task.AddTask(new ModifyDataTask<int>(section.CnvPerConventionalChannelOptionsTAPLCode_A9261,
                section.CnvPerConventionalChannelOptionsTAPLFreq_A9264.Value));
        }

        /// <summary>
        /// Is Tx Type Analog and srecord enbalble type is MDC, data profile must report MDC Valid Site
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConTxTypeIsNotAstroAndSigTypeIsMdc(IAcpFeatureSection self)
        {
            // For example, Tx NO_SIGNALING with MDC signaling gives true, while Tx CAI_ASTRO with
            // MDC gives false, as does any non-MDC signaling type.
            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;

            return (pers.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value != (int)(ConEnums.PERCONFIG_TX_VOICE_SIGNAL_TYPE.CAI_ASTRO) &&
                         pers.Signaling.CnvPerSignalingSignalingType_A9129.Value == (int)(ConEnums.CNV_PER_SIGNAL_TYPE.MDC));
        }

        /// <summary>
        /// This method returns true if no system is referenced, or if the signaling type is MDC
        /// without an additional MDC PID on the system, the rx type is not astro and the signaling type is not none.
        /// WIN-3339
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConRxTypeIsNotAstroAndSigTypeIsNotNone(IAcpFeatureSection self)
        {
            // The system comes from the signaling system number reference. A missing reference, or
            // a record that is not a ConventionalSystem, returns true without checking anything
            // else.
            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;
            AcpListField CnvPerSignalingSignalingType = pers.Signaling.CnvPerSignalingSignalingType_A9129;
            Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem system = pers.Signaling.CnvPerSignalingSystemNumber_A9243.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;

            // Once the signaling type equals MDC it cannot equal NONE. So with a system present,
            // the result rests on MDC signaling, no additional MDC PID on the system, and an Rx
            // type other than ASTRO.
            return (system == null ||
                    ((CnvPerSignalingSignalingType.Value == (int)ConEnums.CNV_PER_SIGNAL_TYPE.MDC
                      && !system.General.CnvSysGeneralAdditionalMDCPID_A41761.Value)
                      && pers.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)ConEnums.PERCONFIG_RX_VOICE_SIGNAL_TYPE.ASTRO
                      && pers.Signaling.CnvPerSignalingSignalingType_A9129.Value != (int)ConEnums.CNV_PER_SIGNAL_TYPE.NONE));
        }

        /// <summary>
        /// ASTRO OTAR is not valid while tactical rekeying is enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConCnvAstroOtarValidity(IAcpFeatureSection self)
        {
            // First every scan list's designated data member is revalidated, as in
            // ConAstroSystemRecrefIsValid. Then ASTRO OTAR applicability is recomputed. The
            // returned expression reduces to not OTAR or not tactical rekey, so it is false only
            // when both are on.
            foreach (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList scanList in (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)FeatureManager.GetFeature(FeatureIDs.SCANLISTRS))
            {
                Pritatro.MackinawCPS.CoreFeatures.ScanList.General generalSection = (Pritatro.MackinawCPS.CoreFeatures.ScanList.General)scanList[FeatureIDs.NON_PICK_SCAN_LIST_A];
                generalSection.ScanLstGeneralDesignatedDataMember_A7829.CalculateApplicability();
                generalSection.ScanLstGeneralDesignatedDataMember_A7829.CalculateValidity();
            }
            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure secure = (Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure)self;
            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;
            AcpField<bool> astroOtar = secure.CnvPerSecureASTROOTAR_A7493;
            astroOtar.CalculateApplicability();

            return (!(astroOtar.Value) ||
                    (astroOtar.Value && !(pers.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.Value)));
        }

        /// <summary>
        /// OTAR Tx is not valid while tactical rekeying is enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConCnvOtarTxValidity(IAcpFeatureSection self)
        {
            // This works like ConCnvAstroOtarValidity for OTAR Tx but without the scan list
            // refresh. It is false only when OTAR Tx and tactical rekey are both on.
            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure secure = (Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.Secure)self;
            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;

            AcpField<bool> ootarTx = secure.CnvPerSecureOTARTx_A8675;
            ootarTx.CalculateApplicability();

            return (!(ootarTx.Value) ||
                    (ootarTx.Value && !(pers.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.Value)));
        }

        /// <summary>
        /// tactical rekeying is not valid together with ASTRO OTAR or OTAR Tx, nor with an unconfirmed SNAP data profile on the ASTRO system
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConCnvTacticalRekeyValidity(IAcpFeatureSection self)
        {
            // This holds the other side of the OTAR validity checks. It fails when tactical rekey
            // is on together with ASTRO OTAR or OTAR Tx. It also fails when rekey is on and the
            // referenced ASTRO system's data profile type is UNCONFIRMED_SNAP.
            Features features = (Features)self;
            ConventionalPersonality pers = (ConventionalPersonality)self.Parent;
            AcpField<bool> tacticalRekey = features.CnvPerFeaturesTacticalRekeyEnable_A19309;

            // For example, rekey on with ASTRO OTAR off and OTAR Tx on returns false here. Rekey
            // off always passes this test.
            if (!(!tacticalRekey.Value ||
                (tacticalRekey.Value &&
                 !pers.Secure.CnvPerSecureASTROOTAR_A7493.Value &&
                 !pers.Secure.CnvPerSecureOTARTx_A8675.Value)))
            {
                return false;
            }

            bool tacReKeyValid = true;


            Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem pSystem = pers.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
            // A missing ASTRO system or data profile leaves the result true.
            if (null != pSystem)
            {
                Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles pDataProfile = pSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.DataProfiles.DataProfiles;
                if (null != pDataProfile)
                {
                    tacReKeyValid = (!tacticalRekey.Value ||
                                     (tacticalRekey.Value &&
                                      (pDataProfile.General.DataProfGeneralDataProfileType_A21320.Value != (int)(DataConstants.DATAPROFILEGENERALDATAPROFILETYPE.UNCONFIRMED_SNAP))));
                }
            }

            return tacReKeyValid;
        }

        /// <summary>
        /// direct network id not equal 0xF7E
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConDirectNetworkIDNotEqual0xF7E(IAcpFeatureSection self)
        {
            FrequencyOptionsInnerSection section = (FrequencyOptionsInnerSection)self;
            // This returns false only when the direct network ID equals 0xF7E. Any other value,
            // such as 0xF7D, passes.
            return (section.CnvPerConventionalChannelOptionsTANetworkID_A7863.Value != 0xF7E);
        }

        /// <summary>
        /// This always returns true and exists for its side effect. In every PICK_SCAN list, each
        /// member whose channel belongs to this section's personality has its channel field
        /// applicability and validity recomputed. Members with no referenced channel are skipped.
        /// </summary>
        public static bool conPerConventionalChannelOptionsUserSelectablePLMPLValid(IAcpFeatureSection self)
        {
            Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset recordset = (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)FeatureManager.GetFeature(FeatureIDs.SCANLISTRS);

            foreach (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList scanList in recordset)
            {
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == (int)DataConstants.SCANLSTGENERALSCANTYPE.PICK_SCAN)
                {
                    foreach (IAcpFeatureNode recSection in scanList[FeatureIDs.SCAN_LIST_RS_A].EmbeddedRecset)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner pickScanVals = ((Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner)
                            ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner)recSection).ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode);
                        if (pickScanVals != null
                            && pickScanVals.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner)recSection).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                            ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner)recSection).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// This always returns true. When receive-only changes, it refreshes fields elsewhere that
        /// can depend on this personality.
        /// </summary>
        public static bool conCnvPerRxOptionReceiveOnlyPerValid(IAcpFeatureSection self)
        {


            Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset trkRecSet =
           FeatureManager.GetFeature(FeatureIDs.TRKPERSONALITYUCRSID) as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset;
            if (trkRecSet != null)
            {
                // Each trunking personality whose revert channel points at a channel of this
                // personality reruns that field's constraints. A missing trunking recordset skips
                // this step.
                foreach (FeatureNode trkPers in trkRecSet)
                {
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality trunkingPersonality
                       = trkPers as Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality;
                    if (trunkingPersonality != null)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner revertChannelNum =
                            trunkingPersonality.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;

                        if (revertChannelNum != null
                            && revertChannelNum.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            trunkingPersonality.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();

                        }
                    }
                }
            }


            Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset recordset = (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)FeatureManager.GetFeature(FeatureIDs.SCANLISTRS);

            foreach (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList scanList in recordset)
            {
                // PICK_SCAN and NON_PICK_SCAN lists recompute the designated voice Tx member;
                // other scan types are left alone.
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == (int)DataConstants.SCANLSTGENERALSCANTYPE.PICK_SCAN ||
                    scanList.General.ScanLstGeneralScanType_A9058.Value == (int)DataConstants.SCANLSTGENERALSCANTYPE.NON_PICK_SCAN)
                {//// only should be run for nonpick and unified mode 
                    ((Pritatro.MackinawCPS.CoreFeatures.ScanList.General)(scanList[FeatureIDs.NON_PICK_SCAN_LIST_A])).ScanLstGeneralDesignatedVoiceTxMember_A7830.CalculateApplicability();
                    ((Pritatro.MackinawCPS.CoreFeatures.ScanList.General)(scanList[FeatureIDs.NON_PICK_SCAN_LIST_A])).ScanLstGeneralDesignatedVoiceTxMember_A7830.CalculateValidity();
                }
                // PICK_SCAN lists also recompute each member whose channel belongs to this
                // personality, in the same way as
                // conPerConventionalChannelOptionsUserSelectablePLMPLValid.
                if (scanList.General.ScanLstGeneralScanType_A9058.Value == (int)DataConstants.SCANLSTGENERALSCANTYPE.PICK_SCAN)
                {
                    foreach (IAcpFeatureNode recSection in scanList[FeatureIDs.SCAN_LIST_RS_A].EmbeddedRecset)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner pickScanVals = ((Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner)
                            ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner)recSection).ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode);
                        if (pickScanVals != null
                            && pickScanVals.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent)
                        {
                            ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner)recSection).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateApplicability();
                            ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner)recSection).ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                        }
                    }
                }
            }
            return true;
        }
    }
}
