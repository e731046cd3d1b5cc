/*
 * Static boolean conditions and undo-aware value handlers for the sections of a conventional
 * personality. Each method gets one section as IAcpFeatureSection, casts it to its concrete
 * section type, and reaches sibling sections through the parent ConventionalPersonality. Some
 * methods also read the referenced conventional system, emergency profile or tone table, or
 * records fetched by number from FeatureManager.GetFeature. The void handlers do not write fields
 * directly. Instead they add ModifyDataTask entries to the ContainerTask they are given. A few
 * predicates also have side effects: they recalculate validity or re-run constraints on other
 * fields before they return.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    using System.CodeDom.Compiler;

    using AcpBusinessLayer;
    using SeldeTro;
    using SeldeTro.Constraints;
	    /// <summary>
   /// Class ConventionalPersonalityConstraints.
   /// </summary>
   public static partial class ConventionalPersonalityConstraints
   {
		
        ///<summary>
        ///Checks for CnvPerAnalogAdvancedType
        ///</summary>
        internal static bool ConAnalogFlatAudioIsDisabled(IAcpFeatureSection self)
        {
            // isDis starts as true on any configuration that is not mobile. In that case the field
            // checks below are skipped and the method returns true.
            bool isDis;
            RxOptions rxOptions = self as RxOptions;
            ConventionalPersonality conventionalPersonality = self.Parent as ConventionalPersonality;
            isDis = !ConstraintHelper.UtilityMack.IsMobile();
            if (isDis == false)
            {
                // On a mobile the result is true when flat audio and wideband data are both off,
                // or when Rx de-emphasis is off. Example: flat audio on and de-emphasis on gives
                // false, while de-emphasis off gives true whatever the audio flags are.
                isDis = ((conventionalPersonality.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value == false)
                    && (conventionalPersonality.Advanced.CnvPerAdvancedAnalogWidebandData_A1994.Value == false))
                    || (rxOptions.CnvPerRxOptionsRxDeEmphasis_A9010.Value == false);
            }

            return isDis;
        }

        /// <summary>
        /// The checks run in a fixed order and the first match decides. An unmute-enabled alerting
        /// tone entry returns true, then the RSI system check returns false, and last the call
        /// alert Rx/Tx value decides.
        /// </summary>
        internal static bool conAstroCallAllertIsEncodeORDecodeEncodeANDCnvPerASTROOrWithUnmuteEnable(IAcpFeatureSection self)
        {
            ASTROCall asTROCall = self as ASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpListField cnvPerMobileASTROCallCallAlertRxTx = null;

            // The alerting tone table is read only when the Rx voice signal type is non-zero. An
            // unresolved table reference skips this block.
            if (conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0)
            {
                ToneSignalingList.ToneSignalingList toneSignal = conPer.Signaling.CnvPerFeaturesAstroAlertingToneTable.ReferencedNode as ToneSignalingList.ToneSignalingList;
                if (toneSignal != null)
                {
                    // The loop returns on the first entry whose unmute enable is set. Entries of
                    // other node types are skipped, and an empty table falls through to the system
                    // check.
                    foreach (FeatureNode featureNode in (toneSignal.AstroAlertingToneListExpander.EmbeddedRecset as ToneSignalingList.AstroAlertingToneTableInnerRecset))
                    {
                        ToneSignalingList.AstroAlertingToneTableInner astroAlertingToneTableInner = featureNode as ToneSignalingList.AstroAlertingToneTableInner;
                        if ((astroAlertingToneTableInner != null) &&
                             (astroAlertingToneTableInner.AstroAlertingToneTableInnerSection.RadErgoAstroAlertingToneTableUnmuteEnable.Value == true))
                        {
                            return true;
                        }
                    }

                }
            }

            // The system reference is cast directly rather than with as. An unset reference gives
            // null and skips the RSI block.
            CoreFeatures.ConventionalSystem.ConventionalSystem convSystem = (CoreFeatures.ConventionalSystem.ConventionalSystem)conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if (convSystem != null)
            {
                // Rx voice signal type 2 on a system with the RSI flag set gives false, even when
                // call alert would otherwise qualify.
                if ((conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2) && (convSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value == true))
                {
                    return false;
                }

            }

            cnvPerMobileASTROCallCallAlertRxTx = asTROCall.CnvPerASTROCallCallAlertRxTx_A7586;
            // Only call alert values 1 and 3 can give true here, and then only if the Rx voice
            // signal type is non-zero. Values 0, 2 and any others give false.
            if ((cnvPerMobileASTROCallCallAlertRxTx.Value == 3) || (cnvPerMobileASTROCallCallAlertRxTx.Value == 1))
            {
                return conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0;
            }

            return false;
        }

        internal static bool conCnvPerNotRxOnlyAndTxIsNonAstroAndRepeaterAccessIsEnabledAndTypeManual(IAcpFeatureSection self)
        {
            RAC repAcc = self as RAC;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;

            // All four terms must hold: the personality is not receive-only, the Tx voice signal
            // type is 0, repeater access is on, and the access type is 0.
            return !conPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value
                    && conPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 0
                    && repAcc.CnvPerRACRepeaterAccess_A8939.Value
                    && repAcc.CnvPerRACAccessType_A7388.Value == 0;
        }
        
        internal static bool ConCnvPerCnvPerScanMbrVctIndexIsNotNone(IAcpFeatureSection self)
        {
            // Any scan list selection other than 0 gives true.
            return ((self as Features).CnvPerLabtoolScanListSelection_A9054.Value != 0);
        }

        internal static bool ConAdvancedAnalogWidebandDataApplicable(IAcpFeatureSection self)
        {
            // Reads element 10105 of the first record of feature 2045. The result never looks at
            // self, so it is the same for every personality.
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features radWide = (FeatureManager.GetFeature(2045) as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWideRecset)[0][10105]
                            as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features;
            return radWide.RadWideFeatureAnalogWidebandData.Value;

        }
        
        /// <summary>
        /// This needs a selective call Rx/Tx value of 2 or 3, signaling type 4, and an Rx voice
        /// signal type other than 2. Example: selective 3, signaling 4 and Rx 0 give true, but Rx 2
        /// gives false.
        /// </summary>
        internal static bool conConventionalPerSignallingIsMDCAndSelCallEncodeEnabled(IAcpFeatureSection self)
        {
            NonASTROCall nonAST = self as NonASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpListField cnvPerNonASTROCallSelectiveCallRxTx = nonAST.CnvPerNonASTROCallSelectiveCallRxTx_A9116;
            if (cnvPerNonASTROCallSelectiveCallRxTx.Value == 2 || cnvPerNonASTROCallSelectiveCallRxTx.Value == 3)
            {
                if (conPer.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4)
                {
                    return conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 2;
                }
            }
            return false;
        }

        /// <summary>
        /// The signaling and Rx conditions match the method above. Here either call alert or
        /// selective call at value 2 or 3 is enough, so alert 2 with selective 0 still gives true.
        /// </summary>
        internal static bool ConUnlimitedCalling(IAcpFeatureSection self)
        {
            NonASTROCall nonAST = self as NonASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpListField cnvPerNonASTROCallAlertRxTx = nonAST.CnvPerNonASTROCallCallAlertRxTx_A7588;
            AcpListField cnvPerNonASTROCallSelRxTx = nonAST.CnvPerNonASTROCallSelectiveCallRxTx_A9116;
            return (conPer.Signaling.CnvPerSignalingSignalingType_A9129.Value == 4) && (conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 2)
                && ((cnvPerNonASTROCallAlertRxTx.Value == 2 || cnvPerNonASTROCallAlertRxTx.Value == 3)
                || (cnvPerNonASTROCallSelRxTx.Value == 2 || cnvPerNonASTROCallSelRxTx.Value == 3));
        }


        
        /// <summary>
        /// How the personality is found depends on the recset. A section in an embedded recset
        /// reaches it through the recset's parent section. Otherwise the section's own parent is
        /// used.
        /// </summary>
        public static bool conReceiveOnlyIsDisabled(IAcpFeatureSection self)
        {
            ConventionalPersonality con = null;
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                con = self.ParentRecset.ParentSection.Parent as ConventionalPersonality;
            }
            else
            {
                con = self.Parent as ConventionalPersonality;
            }
            // Each evaluation first recalculates the validity of these two other fields, so their
            // state is refreshed whenever this condition runs. Only then is the receive-only flag
            // read.
            con.Secure.CnvPerSecureSecureClearStrapping1_A9090.CalculateValidity();
            con.Signaling.CnvPerSignalingDigitalModulatorType_A7857.CalculateValidity();
            return !con.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value;
        }
        
        /// <summary>
        /// Only indices 1 and 2 depend on radio-wide data: they are rejected when the
        /// number-of-Tx-power-levels field is 0. Every other index gives true.
        /// </summary>
        public static bool ConIs4PowerLevelEnabled(IAcpFeatureSection self, int index)
        {
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rad = FeatureManager.GetFeature(2045)[0] as CoreFeatures.RadioWide.RadioWide;
            if (index == 2 || index == 1)
            {
                if (rad.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0)
                {
                    return false;
                }
            }
            return true;
        }


        internal static bool ConRptrAccIsEnabledAndCnvRxOnlyIsDisabledAndCnvPerAstroVoiceTxModIsNonASTRO(IAcpFeatureSection self)
        {
            RAC repAcc = self as RAC;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            // This is the repeater access condition without the access-type term, so access type 1
            // can also pass.
            return (repAcc.CnvPerRACRepeaterAccess_A8939.Value &&
                    !cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value &&
                    cnvPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 0);
        }


        /// <summary>
        /// A receive-only personality gives false. Tx voice signal type 1 also needs the labtool
        /// alerting option in the referenced radio information. Any other Tx type gives true.
        /// </summary>
        internal static bool ConCnvPerAstroVoiceTxModIsNotAstroAndCnvPerCnvRxOnlyIsDisable(IAcpFeatureSection self)
        {
            Features feature = self as Features;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            if (cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
            {
                return false;
            }
            else if ((cnvPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 1)
                && (!feature.RefRadioInformation.Labtool.RadInfoLabtoolAstroAlertingOperHOption.Value))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///Updation logic for updated control in updated event of CnvPerConventionalChannelOptionsRxPLCode FieldImpl
        ///</summary>
        internal static void ConSyncPlFreqAndPlCodeForCnvRxTAPlCode(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
			/* Undo Task.Start */
            FrequencyOptionsInnerSection freqOptRef = self as FrequencyOptionsInnerSection;
            // Adds an undoable write that sets the Rx PL code field to the current Rx PL frequency
            // value. The write goes into the caller's container task rather than being assigned
            // directly.
            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(freqOptRef.CnvPerConventionalChannelOptionsRxPLCode_A8917, freqOptRef.CnvPerConventionalChannelOptionsRxPLFreq_A8918.Value));
			/* Undo Task.End */
        }

        ///<summary>
        ///Updation logic for updated control in updated event of CnvPerConventionalChannelOptionsRxPLFreq FieldImpl
        ///</summary>
        internal static void ConSyncPlFreqAndPlCodeForCnvRxPlFreq(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
			/* Undo Task.Start */
            FrequencyOptionsInnerSection freqPara = self as FrequencyOptionsInnerSection;
            // The mirror of the handler above: it adds a write that sets the Rx PL frequency field
            // to the current Rx PL code value.
            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(freqPara.CnvPerConventionalChannelOptionsRxPLFreq_A8918, freqPara.CnvPerConventionalChannelOptionsRxPLCode_A8917.Value));
			/* Undo Task.End */
        }

        ///<summary>
        ///Updation logic for updated control in updated event of CnvPerConventionalChannelOptionsTxPLCode FieldImpl
        ///</summary>
        internal static void ConSyncPlFreqAndPlCodeForCnvTxPLCode(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            /* Undo Task.Start */
            FrequencyOptionsInnerSection cnvPerPlFreq = self as FrequencyOptionsInnerSection;
            // Adds a write that sets the Tx PL code field to the current Tx PL frequency value
            // through the container task.
            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(cnvPerPlFreq.CnvPerConventionalChannelOptionsTxPLCode_A9418, cnvPerPlFreq.CnvPerConventionalChannelOptionsTxPLFreq_A9419.Value));
			/* Undo Task.End */
        }

        ///<summary>
        ///Updation logic for updated control in updated event of CnvPerConventionalChannelOptionsTxPLFreq FieldImpl
        ///</summary>
        internal static void ConSyncPlFreqAndPlCodeForCnvTxFreq(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
			/* Undo Task.Start */
            FrequencyOptionsInnerSection cnvPerPlFreq = self as FrequencyOptionsInnerSection;
            // Adds a write that sets the Tx PL frequency field to the current Tx PL code value,
            // matching the Tx code handler above.
            task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<int>(cnvPerPlFreq.CnvPerConventionalChannelOptionsTxPLFreq_A9419, cnvPerPlFreq.CnvPerConventionalChannelOptionsTxPLCode_A9418.Value));
			/* Undo Task.End */
        }
        /// <summary>
        /// On an RSI system with Rx voice signal type 2, only the adaptive power flag decides. In
        /// every other case, the Rx voice signal type must be non-zero and the transmit power level
        /// must be 0.
        /// </summary>
        public static bool ConRxSigTypeIsNotNonAstroAndTxPwrLevelHigh(IAcpFeatureSection self)
        {
            TxOptions txOptions = self as TxOptions;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            CoreFeatures.ConventionalSystem.ConventionalSystem convSystem = (CoreFeatures.ConventionalSystem.ConventionalSystem)cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if (convSystem != null)
            {
                // Example: RSI on, Rx 2, adaptive power off gives false, whatever the power level
                // is. With adaptive power on it gives true.
                if (convSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value && cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2)
                {
                    if (!txOptions.CnvPerTxOptionsAdaptivePower_A7405.Value)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Example: Rx 1 with power level 0 gives true. Rx 0 gives false at any power level.
            return ((cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 0) && (txOptions.CnvPerTxOptionsTransmitPowerLevel_A9420.Value == 0));
        }

        public static bool ConTalkPermitToneIsApplicable(IAcpFeatureSection self)
        {
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            CoreFeatures.ConventionalSystem.ConventionalSystem convSystem = (CoreFeatures.ConventionalSystem.ConventionalSystem)cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            // True only when Tx voice signal type is 1, Rx voice signal type is 1 or 2, and a
            // system is referenced with system type 0. The null system check comes after the Tx
            // and Rx checks.
            if (cnvPer.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 1)
            {
                if (cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2 || cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 1)
                {
                    if ((convSystem != null) && ((int)convSystem.General.CnvSysGeneralSystemType_A13262 == 0))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The checks run in order. A mobile on an RSI system gives false. Then tactical services 2
        /// or 3 with a non-zero Rx type gives true. Then selective call or call alert 2 or 3 with a
        /// non-zero Rx type gives true. Last, the tactical inhibit options decide.
        /// </summary>
        public static bool ConCnvPerAstroRxSigIsEnaAndCnvPerAstroCaEncIsEnaOrCnvPerAstroBasicScEncIsEna(IAcpFeatureSection self)
        {
            ASTROCall asTROCall = self as ASTROCall;
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            AcpListField cnvPerMobileASTROCallSelectiveCallRxTx = asTROCall.CnvPerASTROCallSelectiveCallRxTx_A9114;
            AcpListField cnvPerMobileASTROCallCallAlertRxTx = asTROCall.CnvPerASTROCallCallAlertRxTx_A7586;
            AcpListField cnvPerRxOptionsRxVoiceSignalType = conPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpListField cnvPerMobileASTROCallTactInhibitKillOpt = asTROCall.CnvPerTacticalInhibitKillOperation_A41553;
            AcpListField cnvPerMobileASTROCallTactInhibitStunOpt = asTROCall.CnvPerTacticalInhibitStunOperation_A41557;
            CoreFeatures.ConventionalSystem.ConventionalSystem conSystem = conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as CoreFeatures.ConventionalSystem.ConventionalSystem;
            AcpListField cnvPerMobileASTROCallTacticalOpt = asTROCall.CnvPerASTROCallTacticalServicesOperation;

            // This block needs a referenced system, a mobile configuration and the system's RSI
            // flag all at once.
            if ((conSystem != null) && (ConstraintHelper.UtilityMack.IsMobile())
                && (conSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value == true))
            {
                return false;
            }
            if ((cnvPerMobileASTROCallTacticalOpt.Value == 2) || (cnvPerMobileASTROCallTacticalOpt.Value == 3))
            {
                if (cnvPerRxOptionsRxVoiceSignalType.Value != 0)
                {
                    return true;
                }
            }
            // Selective call and call alert share one non-zero Rx type test. Example: selective 0,
            // alert 3, Rx 1 gives true.
            if ((cnvPerMobileASTROCallSelectiveCallRxTx.Value == 2 || cnvPerMobileASTROCallSelectiveCallRxTx.Value == 3) ||
                (cnvPerMobileASTROCallCallAlertRxTx.Value == 2 || cnvPerMobileASTROCallCallAlertRxTx.Value == 3))
            {
                if (cnvPerRxOptionsRxVoiceSignalType.Value != 0)
                {
                    return true;
                }

            }
            // The tactical inhibit enable flag comes from element 10102 of the first record of
            // feature 2045. When it is off, the kill and stun options are never consulted.
            bool cnvPerRadioWideUserInformationAndPasswordsTacticalInhibitEnable = ((FeatureManager.GetFeature(2045) as CoreFeatures.RadioWide.RadioWideRecset)[0][10102]
                            as CoreFeatures.RadioWide.UserInformationAndPasswords).RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.Value;
            if (!cnvPerRadioWideUserInformationAndPasswordsTacticalInhibitEnable)
            {
                return false;
            }
            // With no referenced system, or with system type 2, the result is false before the
            // kill and stun options are read.
            if (conSystem != null)
            {
                if ((int)conSystem.General.CnvSysGeneralSystemType_A13262 == 2)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Example: tactical 0, selective 0, alert 0, inhibit enabled, system type 0, and kill
            // option 3 give true. Kill and stun both at 0 or 1 give false.
            return (cnvPerMobileASTROCallTactInhibitKillOpt.Value == 2) || (cnvPerMobileASTROCallTactInhibitKillOpt.Value == 3) ||
                (cnvPerMobileASTROCallTactInhibitStunOpt.Value == 2) || (cnvPerMobileASTROCallTactInhibitStunOpt.Value == 3);
        }

        /// <summary>
        /// Decides, for each index of the Rx voice signal type list, whether that index is valid.
        /// The mixed vote scan check applies on every configuration. The other restrictions apply
        /// only when IsMobileOnly is true.
        /// </summary>
        public static bool ConRxVoiceSignalTypeValidity(IAcpFeatureSection self, int index)
        {
            ConventionalPersonality conPer = self.Parent as ConventionalPersonality;
            // With mixed vote scan enabled, index 1 is rejected.
            if (conPer.Features.CnvPerFeaturesMixedVoteScanEnable_A38723.Value && index == 1)
            {
                return false;
            }
            else
            {
                if (ConstraintHelper.UtilityMack.IsMobileOnly())
                {
                    CoreFeatures.ConventionalSystem.ConventionalSystem convSystem = (CoreFeatures.ConventionalSystem.ConventionalSystem)conPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
                    // On an RSI system only index 2 passes this check. Example: index 0 gives
                    // false.
                    if ((convSystem != null) && (convSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value) && (index != 2))
                    {
                        return false;
                    }
                    // When flat audio or wideband data is on, only index 0 passes this check.
                    if ((index != 0) && ((conPer.Advanced.CnvPerAdvancedAnalogFlatAudio_A7443.Value) || (conPer.Advanced.CnvPerAdvancedAnalogWidebandData_A1994.Value)))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public static bool ConCnvPhnIntrcntIsNotNoneAndCnvRxOnlyIsDisabled(IAcpFeatureSection self)
        {
            Phone ph = self as Phone;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            CoreFeatures.ConventionalSystem.ConventionalSystem convSystem = (CoreFeatures.ConventionalSystem.ConventionalSystem)cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode;
            if (convSystem != null)
            {
                // An RSI system with Rx voice signal type 2 gives false before the phone operation
                // is read.
                if ((cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2) && (convSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value == true))
                {
                    return false;
                }
            }
            // Needs a non-zero phone operation and a personality that is not receive-only. It also
            // needs one of three cases: no referenced system, Rx type 0, or system type not 2. The
            // first term short-circuits, so the system's fields are read only when a system
            // exists.
            return ((ph.CnvPerPhonePhoneOperation_A8703.Value != 0) && (!cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                && (!(convSystem != null) || (cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0) || (!(convSystem.General.CnvSysGeneralSystemType_A13262.Value == 2))));

        }

        internal static bool ConCnvPerTypeIsMDCAndRxSigTypeIsNotAstroAndCnvRxOnlyDisableAndMdcSysEmerIsAlarmCall(IAcpFeatureSection self)
        {
            Signaling cnvSigPer = self as Signaling;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            // This reads the system through the system-number reference, not the ASTRO-system
            // reference used elsewhere. The is patterns give false when that system or its
            // emergency profile is missing or of another type.
            if (cnvSigPer.CnvPerSignalingSystemNumber_A9243.ReferencedNode is CoreFeatures.ConventionalSystem.ConventionalSystem cnvSys)
            {
                if (cnvSys.General.CnvSysGeneralEmergencyProfileSelection_A19421.ReferencedNode is CoreFeatures.ConventionalEmergencyProfiles.ConventionalEmergencyProfiles EmergencyProfiles)
                {
                    // All five terms must hold: not receive-only, Rx type not 2, emergency type 1,
                    // system type 1, and signaling type 4.
                    return (!cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value) && (cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 2)
                    && (EmergencyProfiles.General.CnvEmerProfGeneralEmergencyType_A7960.Value == 1) && (cnvSys.General.CnvSysGeneralSystemType_A13262.Value == 1) && (cnvSigPer.CnvPerSignalingSignalingType_A9129.Value == 4);
                }
            }
            return false;
        }


        internal static bool ConCnvPerSecureBroadbandASTROOTARIsApplicable(IAcpFeatureSection self)
        {
            Secure secureRef = self as Secure;
            ConventionalPersonality convRef = self.Parent as ConventionalPersonality;
            // The data-wide section is the first record of feature 2028. Its LTE hardware and WiFi
            // flags feed the broadband term below.
            Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide dataWideRef = (FeatureManager.GetFeature(2028)[0] as Pritatro.MackinawCPS.CoreFeatures.DataWide.DataWide);


            AcpField<bool> recvOnlyRef = convRef.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916;
            AcpListField sigTypeRef = convRef.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpListField cnvPerSecureSecureOperationRef = secureRef.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            AcpListField ENEOpr = secureRef.RefSecureWide.General.SecWideGeneralOTAROperation_43700;
            AcpField<bool> cnvPerAESAlgRef = secureRef.RefSecureWide.General.SecureWideAESAlgorithmEnable_43201;
            AcpField<bool> dataLTEHWEnable = dataWideRef.LTE.DataWideLTEHWEnable;
            AcpField<bool> dataWIFIEnable = dataWideRef.WIFI.DataWideWIFIEnable_42506;
            bool wlanLteFlag = dataLTEHWEnable.Value || dataWIFIEnable.Value;

            // Needs: not receive-only, and Rx type 0. Secure operation must be 1, or 3 with AES
            // enabled. OTAR operation must be 2 or 3. LTE hardware or WiFi must be enabled.
            // Example: secure operation 3 with AES off gives false.
            return (recvOnlyRef.Value == false) && (sigTypeRef.Value == 0)
                    && ((cnvPerSecureSecureOperationRef.Value == 1) || ((cnvPerSecureSecureOperationRef.Value == 3) && (cnvPerAESAlgRef.Value == true)))
                     && ((ENEOpr.Value == 2 || ENEOpr.Value == 3))
                     && (wlanLteFlag == true);
        }

        /// <summary>
        /// Picks a value for the ASTRO OTAR field and adds exactly one write to the task, since
        /// every branch ends in one AddTask. With Rx type 0 and broadband on, the value follows
        /// whether the KMF index is above 0. With Rx type 0 and broadband off, it is false.
        /// </summary>
        public static void ConCnvPerSecureBroadbandASTROOTARValueSetter(IAcpFeatureSection self, SeldeTro.UndoRedo.ContainerTask task)
        {
            Secure cnvPerSecureRef = self as Secure;
            AcpRecRefField KmfIndex = cnvPerSecureRef.CnvPerSecureKMFProfileIndex_A8381;
            ConventionalPersonality convRef = self.Parent as ConventionalPersonality;
            AcpListField sigTypeRef = convRef.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044;
            AcpField<bool> isASTROOTARRef = cnvPerSecureRef.CnvPerSecureASTROOTAR_A7493;
            // Example: Rx 0, KMF index 3, broadband on gives true. The same with KMF index 0 gives
            // false.
            if ((sigTypeRef.Value == 0) && (KmfIndex.Value > 0) && (cnvPerSecureRef.CnvPerSecureBroadbandASTROOTAR.Value))
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(convRef.Secure.CnvPerSecureASTROOTAR_A7493, true));
            }
            else if ((sigTypeRef.Value == 0) && (KmfIndex.Value == 0) && (cnvPerSecureRef.CnvPerSecureBroadbandASTROOTAR.Value))
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(convRef.Secure.CnvPerSecureASTROOTAR_A7493, false));
            }
            else if ((sigTypeRef.Value == 0) && (!cnvPerSecureRef.CnvPerSecureBroadbandASTROOTAR.Value))
            {
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(convRef.Secure.CnvPerSecureASTROOTAR_A7493, false));
            }
            else
            {
                // In this branch the field is also set through the container task. ASTRO OTAR then
                // simply follows whether a KMF profile index above 0 is chosen.
                task.AddTask(new AcpBusinessLayer.UndoRedo.ModifyDataTask<bool>(isASTROOTARRef, (KmfIndex.Value > 0)));
            }
        }

        /// <summary>
        /// Before it returns, this re-runs constraints on other personalities' revert-channel
        /// fields. The personalities are trunking ones from feature 2072 and conventional ones from
        /// feature 2059. A field is re-run only when its channel entry points back to this
        /// section's parent personality. The result is just Rx voice signal type not equal to 2.
        /// </summary>
        internal static bool ConRxSignalingTypeIsNotAstro(IAcpFeatureSection self)
        {
            ConventionalPersonality convPer = self.Parent as ConventionalPersonality;
            TrunkingPersonality.TrunkingPersonalityRecset trkPerRecset = FeatureManager.GetFeature(2072) as TrunkingPersonality.TrunkingPersonalityRecset;
            // A missing recset is skipped, and so are nodes of another type or revert channels
            // that are not set.
            if (trkPerRecset != null)
            {
                foreach (FeatureNode featureNode in trkPerRecset)
                {
                    TrunkingPersonality.TrunkingPersonality trkList = featureNode as TrunkingPersonality.TrunkingPersonality;
                    if (trkList != null)
                    {
                        CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner channelAssignmentListInner = trkList.General.TrkPerGeneralRevertChannel_A41917.ReferencedNode as CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;
                        // This compares the referenced personality with self.Parent using ==.
                        // Revert channels on other personalities are left alone.
                        if ((channelAssignmentListInner != null) && ((channelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent))
                        {
                            trkList.General.TrkPerGeneralRevertChannel_A41917.CallConstraints();
                        }
                    }
                }
            }

            // The same scan runs over conventional personalities, using each one's signaling
            // revert channel.
            ConventionalPersonalityRecset cnvPerRecset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
            if (cnvPerRecset != null)
            {
                foreach (FeatureNode featureNode in cnvPerRecset)
                {
                    ConventionalPersonality cnvList = featureNode as ConventionalPersonality;
                    if (cnvList != null)
                    {
                        CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner channelAssignmentListInner = cnvList.Signaling.CnvPerSignalingRevertChannel_A13267.ReferencedNode as CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;
                        if ((channelAssignmentListInner != null) && ((channelAssignmentListInner).ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode == self.Parent))
                        {
                            cnvList.Signaling.CnvPerSignalingRevertChannel_A13267.CallConstraints();
                        }
                    }
                }
            }

            return ((convPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != 2));
        }

        internal static bool ConSigTypeIsMdcOrDtmfAndCnvPerNotRxOnlyAndCnvSigTypeIsNotAstro(IAcpFeatureSection self)
        {
            Signaling cnvSigPer = self as Signaling;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            // Only signaling type value 4 is accepted. The personality must also not be
            // receive-only and must have an Rx type other than 2.
            return (cnvSigPer.CnvPerSignalingSignalingType_A9129.Value == 4)
                    && (!cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)
                    && (!(cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2));
        }

        public static bool ConCnvPerCnvTxInhIsNotDisableAndCnvPerCnvRxOnlyIsDisable(IAcpFeatureSection self)
        {
           
            Features cnvPerFeatures = self as Features;
            ConventionalPersonality cnvPer = self.Parent as ConventionalPersonality;
            // When an ASTRO system is referenced, an RSI system with Rx type 2 gives false, and a
            // receive-only personality gives false.
            if (cnvPer.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode is CoreFeatures.ConventionalSystem.ConventionalSystem convSystem)
            {
                if ((cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 2) && (convSystem.General.ConvConfigConvSystemFeatRSISys_A41838.Value == true))
                {
                    return false;
                }
                if (!(cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value))
                {
                    // Otherwise the system type must not be 2, or the Rx type must be 0, and the
                    // smart PTT type must be non-zero. Example: system type 2, Rx 1 gives false.
                    return ((convSystem.General.CnvSysGeneralSystemType_A13262.Value != 2) || (cnvPer.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value == 0)) &&
                        cnvPerFeatures.CnvPerLabtoolSmartPTTType_A9164.Value != 0;
                }
                return false;
            } 
            // With no referenced system, only the receive-only flag and the smart PTT type decide.
            return (!(cnvPer.RxOptions.CnvPerRxOptionsReceiveOnlyPersonality_A8916.Value)) &&
                        (cnvPerFeatures.CnvPerLabtoolSmartPTTType_A9164.Value != 0);
        }
    }
}
