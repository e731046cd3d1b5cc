/*
 * Attaches rule delegates to the channel frequency option fields of a conventional personality
 * section and links one field into a list owned by the parent personality. PopulateReferences
 * finds the owning ConventionalPersonality through the section's parent chain and registers the
 * ASTRO talkgroup ID field as a slave of that personality's talkgroup list. SetConstraints assigns
 * applicability, validity, index validity, visibility, editability and value setter delegates to
 * each field, most of them taken from ConventionalPersonalityConstraints and two from
 * AcpConstraints. Nothing here evaluates a rule; the code only assigns delegates and the
 * ValidateAcrossRecset flag, and DropReferences is empty.
 */
using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public partial class FrequencyOptionsInnerSection : FeatureSection
    {
        /// <summary>
        /// Reaches the personality through ParentRecset.ParentSection.Parent, so that chain must
        /// end in a ConventionalPersonality; with any other type the as-cast yields null and the
        /// member access throws NullReferenceException. The field registered here,
        /// cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281, is the same one that
        /// SetConstraints later gives an index-validity rule.
        /// </summary>
        public override void PopulateReferences()
        {
            (ParentRecset.ParentSection.Parent as ConventionalPersonality).ASTROTalkgroup.CnvPerASTROTalkgroupOptionsTalkgroupList_A9283.AddSlaveField(cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281, 10152);
        }

        public override void DropReferences()
        {
        }

        /// <summary>
        /// Rules are attached field by field, each field's rules kept together, and every
        /// right-hand side is a delegate reference rather than a call. A field left without a given
        /// rule keeps whatever that property already held.
        /// </summary>
        public override void SetConstraints()
        {
           	// The talkaround network ID uses three different delegates for applicability, validity
           	// and visibility, so it can be visible while the applicability rule marks it not
           	// applicable.
           	cnvPerConventionalChannelOptionsTANetworkID_A7863.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotNonAstro;
			cnvPerConventionalChannelOptionsTANetworkID_A7863.IsValid = ConventionalPersonalityConstraints.ConDirectNetworkIDNotEqual0xF7E;
			cnvPerConventionalChannelOptionsTANetworkID_A7863.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEn;
			cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.IsVisible = ConventionalPersonalityConstraints.visconIs700800MHzEnAndAllowInvFreqEn;
			// The itinerant channel frequency gets its own visibility rule but
			// AcpAlwaysNonEditable for editing, so wherever it is shown it is read-only.
			cnvPerConventionalChannelOptionsItinerantChannelFrequency_A8359.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			cnvPerConventionalChannelOptionsPLDeviation_A8708.IsApplicable = ConventionalPersonalityConstraints.conReceiveOnlyIsDisabledAndTxSquelchTypeNotDisabled;
			// ValidateAcrossRecset is set to true on the Rx and Tx squelch, DPL, PL, network ID
			// and Tx frequency fields and on the Tx deviation channel spacing field; none of the
			// talkaround (TA) fields in this section set it.
			cnvPerConventionalChannelOptionsRxDPLCode_A8908.ValidateAcrossRecset = true;
            // The Rx DPL code and the Rx DPL invert share one applicability delegate, so they
            // become applicable or not applicable together, while their validity is checked by
            // separate delegates.
            cnvPerConventionalChannelOptionsRxDPLCode_A8908.IsApplicable = ConventionalPersonalityConstraints.ConRxTASquelchTypeIsDPLAndUsrSelPlDisable;
            cnvPerConventionalChannelOptionsRxDPLCode_A8908.IsIndexValid = ConventionalPersonalityConstraints.ConIsRxTADPLCodeValid;
			cnvPerConventionalChannelOptionsRxDPLInvert_A8909.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsRxDPLInvert_A8909.IsApplicable = ConventionalPersonalityConstraints.ConRxTASquelchTypeIsDPLAndUsrSelPlDisable;
            cnvPerConventionalChannelOptionsRxDPLInvert_A8909.IsValid = ConventionalPersonalityConstraints.ConIsRxTADPLInvertValid;
			cnvPerConventionalChannelOptionsRxFrequency_A8911.IsValid = ConventionalPersonalityConstraints.conCnvRxFreqIsValid;
			cnvPerConventionalChannelOptionsRxPLCode_A8917.ValidateAcrossRecset = true;
            // The Rx PL code and Rx PL frequency share both their applicability and their
            // editability delegates, keeping the pair in step on screen.
            cnvPerConventionalChannelOptionsRxPLCode_A8917.IsApplicable = ConventionalPersonalityConstraints.ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisable;
            cnvPerConventionalChannelOptionsRxPLCode_A8917.IsIndexValid = ConventionalPersonalityConstraints.ConIsRxTAPLCodeValid;
            cnvPerConventionalChannelOptionsRxPLCode_A8917.IsEditable = ConventionalPersonalityConstraints.ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisableEdit;
            // Each of the two Rx PL fields carries a ValueSetter from the ConSyncPlFreqAndPlCode
            // family named for the other field of the pair; if one setter is replaced, review its
            // counterpart on the Rx PL frequency field below.
            cnvPerConventionalChannelOptionsRxPLCode_A8917.ValueSetter = ConventionalPersonalityConstraints.ConSyncPlFreqAndPlCodeForCnvRxPlFreq;
			cnvPerConventionalChannelOptionsRxPLFreq_A8918.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.IsApplicable = ConventionalPersonalityConstraints.ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisable;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.IsIndexValid = ConventionalPersonalityConstraints.ConIsRxTAPLFreqValid;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.IsEditable = ConventionalPersonalityConstraints.ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisableEdit;
            cnvPerConventionalChannelOptionsRxPLFreq_A8918.ValueSetter = ConventionalPersonalityConstraints.ConSyncPlFreqAndPlCodeForCnvRxTAPlCode;
			cnvPerConventionalChannelOptionsRxSquelchType_A8919.ValidateAcrossRecset = true;
            // The Rx squelch type has an applicability rule that differs from those of the PL and
            // DPL fields it relates to, and it is checked with IsIndexValid.
            cnvPerConventionalChannelOptionsRxSquelchType_A8919.IsApplicable = ConventionalPersonalityConstraints.ConZnChanAssignUsrSelPlIsDisableAndRxSigTypeIsNotAstro;
            cnvPerConventionalChannelOptionsRxSquelchType_A8919.IsIndexValid = ConventionalPersonalityConstraints.ConIsRxTASquelchTypeValid;
			cnvPerConventionalChannelOptionsRxNetworkID_A9023.ValidateAcrossRecset = true;
			// The Rx and Tx network IDs share the applicability delegate
			// ConCnvPerRxSigTypeNonASTRO but are validated by different delegates.
			cnvPerConventionalChannelOptionsRxNetworkID_A9023.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerRxSigTypeNonASTRO;
            cnvPerConventionalChannelOptionsRxNetworkID_A9023.IsValid = ConventionalPersonalityConstraints.conIsRxTANetworkIDValid;
			// Direct talkaround pairs an applicability delegate with its Editbl counterpart for
			// editability.
			cnvPerConventionalChannelOptionsDirectTalkaround_A9255.IsApplicable = ConventionalPersonalityConstraints.ConConvUserSelectableDefDirCheckAndZnChanPersTypeCnv;
            cnvPerConventionalChannelOptionsDirectTalkaround_A9255.IsEditable = ConventionalPersonalityConstraints.ConConvUserSelectableDefDirCheckAndZnChanPersTypeCnvEditbl;
			// The TA DPL code and TA DPL invert share both their applicability and their
			// visibility delegates, and neither gets a validity rule in this method.
			cnvPerConventionalChannelOptionsTADPLCode_A9256.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsDPL;
            cnvPerConventionalChannelOptionsTADPLCode_A9256.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEn;
			cnvPerConventionalChannelOptionsTADPLInvert_A9259.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsDPL;
            cnvPerConventionalChannelOptionsTADPLInvert_A9259.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEn;
			cnvPerConventionalChannelOptionsTAFrequency_A9260.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabled;
            cnvPerConventionalChannelOptionsTAFrequency_A9260.IsValid = ConventionalPersonalityConstraints.ConCnvTATxFreqIsValid;
            // The TA frequency is the only TA field whose visibility uses
            // conIsDirectFreqEnAndMPLDisabled instead of conIsDirectFreqEn, and its applicability
            // delegate is one of the shorter rules in this method.
            cnvPerConventionalChannelOptionsTAFrequency_A9260.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEnAndMPLDisabled;
			cnvPerConventionalChannelOptionsTAPLCode_A9261.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPL;
            cnvPerConventionalChannelOptionsTAPLCode_A9261.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEn;
            cnvPerConventionalChannelOptionsTAPLCode_A9261.IsEditable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl;
            // The TA PL code and TA PL frequency cross-reference each other: the code field's
            // setter is conSetDirectPlFreqBasedOnDirectPlCode and the frequency field's setter is
            // conSetDirectPlCodeBasedOnDirectPlFreq.
            cnvPerConventionalChannelOptionsTAPLCode_A9261.ValueSetter = ConventionalPersonalityConstraints.conSetDirectPlFreqBasedOnDirectPlCode;
			cnvPerConventionalChannelOptionsTAPLFreq_A9264.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPL;
            cnvPerConventionalChannelOptionsTAPLFreq_A9264.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEn;
            cnvPerConventionalChannelOptionsTAPLFreq_A9264.IsEditable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl;
            cnvPerConventionalChannelOptionsTAPLFreq_A9264.ValueSetter = ConventionalPersonalityConstraints.conSetDirectPlCodeBasedOnDirectPlFreq;
			cnvPerConventionalChannelOptionsTASquelchType_A9265.IsApplicable = ConventionalPersonalityConstraints.conDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstro;
            cnvPerConventionalChannelOptionsTASquelchType_A9265.IsVisible = ConventionalPersonalityConstraints.conIsDirectFreqEn;
			// The ASTRO talkgroup ID is the slave field linked in PopulateReferences; here its
			// list index is checked with IsIndexValid, and its editability comes from a zone-clone
			// delegate.
			cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.IsApplicable = ConventionalPersonalityConstraints.ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled;
			cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.IsIndexValid = ConventionalPersonalityConstraints.ConIsAstroTalkgrpIdValid;
			cnvPerConventionalChannelOptionsASTROTalkgroupID_A9281.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFreqOptionEditabilityByZoneClone;
			cnvPerConventionalChannelOptionsTxDPLCode_A9409.ValidateAcrossRecset = true;
            // The Tx DPL code and Tx DPL invert share one applicability delegate, mirroring the Rx
            // DPL pair above.
            cnvPerConventionalChannelOptionsTxDPLCode_A9409.IsApplicable = ConventionalPersonalityConstraints.ConReceiveOnlyIsDisabledAndTxSquelchTypeIsDPLAndUseSelPlDisabled;
            cnvPerConventionalChannelOptionsTxDPLCode_A9409.IsIndexValid = ConventionalPersonalityConstraints.ConTxDPLCodeValidity;
			cnvPerConventionalChannelOptionsTxDPLInvert_A9410.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxDPLInvert_A9410.IsApplicable = ConventionalPersonalityConstraints.ConReceiveOnlyIsDisabledAndTxSquelchTypeIsDPLAndUseSelPlDisabled;
            cnvPerConventionalChannelOptionsTxDPLInvert_A9410.IsValid = ConventionalPersonalityConstraints.ConTxDPLInvertValidity;
			cnvPerConventionalChannelOptionsTxFrequency_A9414.ValidateAcrossRecset = true;
            // The Tx frequency and the Tx deviation channel spacing both use
            // conReceiveOnlyIsDisabled for applicability.
            cnvPerConventionalChannelOptionsTxFrequency_A9414.IsApplicable = ConventionalPersonalityConstraints.conReceiveOnlyIsDisabled;
            cnvPerConventionalChannelOptionsTxFrequency_A9414.IsValid = ConventionalPersonalityConstraints.ConCnvTxFreqIsValid;			
			cnvPerConventionalChannelOptionsTxPLCode_A9418.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxPLCode_A9418.IsApplicable = ConventionalPersonalityConstraints.ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabled;
            cnvPerConventionalChannelOptionsTxPLCode_A9418.IsIndexValid = ConventionalPersonalityConstraints.ConTxPLCodeValidity;
            cnvPerConventionalChannelOptionsTxPLCode_A9418.IsEditable = ConventionalPersonalityConstraints.ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabledEditbl;
            // The Tx PL code and Tx PL frequency share their applicability and editability
            // delegates, and each has a sync ValueSetter named for the other field, as with the Rx
            // pair.
            cnvPerConventionalChannelOptionsTxPLCode_A9418.ValueSetter = ConventionalPersonalityConstraints.ConSyncPlFreqAndPlCodeForCnvTxFreq;
			cnvPerConventionalChannelOptionsTxPLFreq_A9419.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.IsApplicable = ConventionalPersonalityConstraints.ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabled;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.IsIndexValid = ConventionalPersonalityConstraints.ConTxPLFreqValidity;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.IsEditable = ConventionalPersonalityConstraints.ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabledEditbl;
            cnvPerConventionalChannelOptionsTxPLFreq_A9419.ValueSetter = ConventionalPersonalityConstraints.ConSyncPlFreqAndPlCodeForCnvTxPLCode;
			cnvPerConventionalChannelOptionsTxSquelchType_A9426.ValidateAcrossRecset = true;
            // The Tx squelch type's applicability delegate combines the receive-only setting, the
            // user-selectable PL setting and the Rx signaling type, and it is checked with
            // IsIndexValid.
            cnvPerConventionalChannelOptionsTxSquelchType_A9426.IsApplicable = ConventionalPersonalityConstraints.ConConvRxOnlyDisabledAndUsrSelPlIsDisableAndRxSigTypeIsNotAstro;
            cnvPerConventionalChannelOptionsTxSquelchType_A9426.IsIndexValid = ConventionalPersonalityConstraints.ConTxSquelchTypeValidity;
			cnvPerConventionalChannelOptionsTxNetworkID_A9550.ValidateAcrossRecset = true;
			cnvPerConventionalChannelOptionsTxNetworkID_A9550.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerRxSigTypeNonASTRO;
            cnvPerConventionalChannelOptionsTxNetworkID_A9550.IsValid = ConventionalPersonalityConstraints.ConTxNetworkIDNotEqual0xF7E;
			cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.IsApplicable = ConventionalPersonalityConstraints.conRxSigTypeIsNotAstro;
			// The user-selectable PL/MPL field has conReturnFalse as its visibility delegate,
			// while its applicability uses the same delegate as the Enhance field below.
			cnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606.IsVisible = ConventionalPersonalityConstraints.conReturnFalse;
			// The talkaround field gets only one rule, AcpAlwaysNonEditable, so it is never
			// editable.
			cnvPerConventionalChannelOptionsTalkaround_A19837.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.ValidateAcrossRecset = true;
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.IsApplicable = ConventionalPersonalityConstraints.conReceiveOnlyIsDisabled;
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.IsIndexValid = ConventionalPersonalityConstraints.ConIsTxDeviationChannelSpacingValid;
            cnvPerConventionalChannelOptionsTxDevChanSpacing_A23192.IsEditable = ConventionalPersonalityConstraints.ConIsTxDeviationChannelSpacingEditible;
			// The mixed vote scan persistent member gets only an applicability rule,
			// ConMixedVoteScanEnabled.
			cnvPerConventionalFrqncyOptnsMixVSPersistentMember_A38726.IsApplicable = ConventionalPersonalityConstraints.ConMixedVoteScanEnabled;
			cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.IsApplicable = ConventionalPersonalityConstraints.conRxSigTypeIsNotAstro;
            cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.IsIndexValid = ConventionalPersonalityConstraints.conIsNewUserSelectablePLMPLValid;
            // The Enhance variant of user-selectable PL/MPL has its own index check and a
            // ValueSetter, ConSynNewUserSelectablePLToOld, named for the older field above.
            cnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029.ValueSetter = ConventionalPersonalityConstraints.ConSynNewUserSelectablePLToOld;
		}
    }
}
