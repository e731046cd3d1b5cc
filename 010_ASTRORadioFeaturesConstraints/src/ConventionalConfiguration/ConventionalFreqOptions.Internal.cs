/*
 * Decides, for one conventional personality channel, which option fields apply, which can be
 * edited or shown, which values are valid, and how many entries a record set may hold, and keeps
 * paired fields in step. Every public method is bound by HostNode attributes to a field and a
 * question (Applicable, Editable, Visible, Valid, MaxNum), or to PassiveValueSetter, where it
 * rewrites the field it is called for. Each rule reads neighbouring fields through GetSibling or
 * the parent record and compares list values with LOV keys; no state is kept between calls. Many
 * rules come in pairs chosen by ProductCPVersion: the "-15.00.00" variant reads the boolean User
 * Selectable PL/MPL field, and the "15.00.00" variant (suffix _717) reads the Enhance list. Setter
 * pairs keep that boolean and that list consistent, and keep each PL code field matched to its PL
 * frequency field through SyncValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;


namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    /// <summary>
    /// Static holder for the rules registered under "ConventionalFreqOptions" at the standard
    /// constraint level; it has no fields, so each answer depends only on the node it is given.
    /// </summary>
    [ConstraintSettingClass("ConventionalFreqOptions", ConstraintLevel.Standard)]
    public static class ConventionalFreqOptions_Internal
    {
        #region CR3584
        /// <summary>
        /// If Conv ASTRO Talkgroup Enable is True and Rx ASTRO Signal is not NONASTRO,
        /// then the Attributes are applicable
        /// This was transferred from the V35 ASTRO XBoard CPS.
        /// </summary>
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281")]
        public static bool ConAstroRxSigEnabledAndCnvTlkGrpEnIsEnabled(INode self)
        {
            // The talkgroup ID field sits in a record set below the channel record, so this rule
            // climbs from the record set to its parent record rather than reading siblings as the
            // other rules do.
            IRecord record = self.RecSet.Parent as IRecord;
            // Talkgroup enable is fetched with GetChild, while the signal type below is fetched
            // with GetField; both come from the same parent record.
            IBoolField elementTalkGroupEnable = record.GetChild("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            IListField elementConvASTROSignalType = record.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;

            // Both conditions must hold: with signal type NONASTRO the result is false even when
            // talkgroup enable is true, and with talkgroup enable false it is false for any signal
            // type.
            bool ret = (elementConvASTROSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key &&
                                elementTalkGroupEnable.Value == true);
            return ret;
        }
        #endregion CR3584

        /// <summary>
        /// Sets the size limit of the record set this rule is attached to; the parent of that
        /// record set is the personality record holding the mixed vote scan flag.
        /// </summary>
        [HostNode("MaxNum", "RecSet")]
        [ReferSet("ASTROConvPersonality")]
        public static int ConMixCVScanSetFrqOptionsMax_MAXNUM(INode self)
        {
            // Unlike the field rules, self here is the record set itself, so its Parent is the
            // owning record.
            IRecord record = self.Parent as IRecord;
            IBoolField element = record.GetChild("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;

            // With mixed vote scan enabled the limit is fixed at 15; otherwise the record set
            // keeps the maximum it was defined with, MaxNumOriginal.
            if (element.Value == true)
                return 15;
            else
                return ((IRecSet)self).MaxNumOriginal;
        }
        #region CR3645
        /// <summary>
        /// If Direct Talkaround is True,
        /// then the TA Frequency and the TA Network-ID are applicable.
        /// This was transferred from the V35 ASTRO XBoard CPS.
        /// </summary>
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAFrequency_A9260")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTANetworkID_A7863")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotNonAstro(INode self)
        {
            // Only the Direct Talkaround value decides the result here; no frequency or signal
            // type field is read, whatever the method name says.
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            return elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value;
        }

        /// <summary>
        /// If the TX Network-ID is set to the value of 0xF7E, an error message pops up
        /// The original v35 version of this exists for Network-ID but this one has the TA Network-ID check too.
        /// </summary>
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTxNetworkID_A9550")]
        [HostNode("Valid", "CnvPerConventionalChannelOptionsTANetworkID_A7863")]
        public static bool ConDirectNetworkIDNotEqual0xF7E(INode self)
        {
            // The direct cast means this rule expects to be bound only to integer fields, as both
            // HostNode attributes here are.
            IIntegerField elementProposedValue = (IIntegerField)self;

            // 0xF7E is 3966 in decimal; any other value, including 0, passes. The same check
            // serves the Tx and TA network ID fields because it reads only the field it is called
            // for.
            if (elementProposedValue.Value == 0xF7EL)
            {
                ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.NetworkIDError);
                return false;
            }
            return true;
        }
        #endregion

        #region CR3646
        /// <summary>
        /// The PL Deviation is applicable if TxSquelchType is not DISABLED.
        /// This is taken directly from V35 PRCPS.
        /// </summary>
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsPLDeviation_A8708")]
        public static bool ConReceiveOnlyIsDisabledAndTxSquelchTypeNotDisabled(INode self)
        {
            // Despite the variable name, this is the Tx squelch type sibling; PL Deviation applies
            // for every Tx squelch type except DISABLED.
            IListField elementPL_SQL_Deviation = self.GetSibling("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;

            return (elementPL_SQL_Deviation.Value != CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_DISABLED.Key);
        }
        #endregion CR3646

        #region CR3669
        /// <summary>
        /// If the Conv Receive Signaling Type is DPL,
        /// then the attributes are applicable if User Selectable is false.
        /// This is taken directly from V35 PRCPS.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxDPLCode_A8908")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxDPLInvert_A8909")]
        public static bool ConRxTASquelchTypeIsDPLAndUsrSelPlDisable(INode self)
        {
            // Variant for versions marked "-15.00.00", where user selectability is still the
            // boolean A9606 field.
            IListField elementConvRxSigType = self.GetSibling("CnvPerConventionalChannelOptionsRxSquelchType_A8919") as IListField;
            IBoolField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // Rx DPL code and invert apply only when Rx squelch is DPL and the boolean is false;
            // for example DPL with the boolean true gives false.
            return (elementConvRxSigType.Value == CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_DPL.Key && elementCnvChanUserSeletable.Value == false);
        }

        /// <summary>
        /// Same rule for "15.00.00", where user selectability is the Enhance list instead of the
        /// boolean.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxDPLInvert_A8909")]
		[HostNode("Applicable", "CnvPerConventionalChannelOptionsRxDPLCode_A8908")]
        public static bool ConRxTASquelchTypeIsDPLAndUsrSelPlDisable_717(INode self)
        {
            IListField elementConvRxSigType = self.GetSibling("CnvPerConventionalChannelOptionsRxSquelchType_A8919") as IListField;
            IListField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;

            // Rx-side fields stay applicable when the list is DISABLED or TX; any other list
            // value, such as ALL or RX, makes them not applicable even when Rx squelch is DPL.
            return (elementConvRxSigType.Value == CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_DPL.Key
                && (elementCnvChanUserSeletable.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key 
                    || elementCnvChanUserSeletable.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_TX.Key));
        }
        #endregion CR3669        

        #region CR3912
        /// <summary>
        /// One method answers both Applicable and Editable for the Rx PL code and Rx PL frequency
        /// fields, so both fields switch together.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
		[HostNode("Applicable", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
		[HostNode("Editable", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
        public static bool ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisable(INode self)
        {
            IListField elementConvRxSigType = self.GetSibling("CnvPerConventionalChannelOptionsRxSquelchType_A8919") as IListField;
            IBoolField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // Requires Rx squelch type PL and the boolean user selectable flag false.
            return (elementConvRxSigType.Value == CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_PL.Key && elementCnvChanUserSeletable.Value == false);
        }

        /// <summary>
        /// "15.00.00" form of the Rx PL rule; as with the Rx DPL rule, the list values DISABLED and
        /// TX keep the fields applicable and editable.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
		[HostNode("Applicable", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
		[HostNode("Editable", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
        public static bool ConRxTASquelchTypeIsPLAndZnChanAssignUsrSelPlIsDisable_717(INode self)
        {
            IListField elementConvRxSigType = self.GetSibling("CnvPerConventionalChannelOptionsRxSquelchType_A8919") as IListField;
            IListField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;

            return (elementConvRxSigType.Value == CnvPerConventionalChannelOptionsRxSquelchType_A8919_Lov.ID_PL.Key && (elementCnvChanUserSeletable.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvChanUserSeletable.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_TX.Key));
        }

        /// <summary>
        /// Rewrites the Rx PL frequency from the Rx PL code; together with the setter below it,
        /// each of the pair is recomputed from the other, so the two always name the same CP value.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsRxPLFreq_A8918")]
        public static void ConSyncPlFreqAndPlCodeForCnvRxPlFreq(INode self)
        {
            IListField elementSrc = self.GetSibling("CnvPerConventionalChannelOptionsRxPLCode_A8917") as IListField;
            IListField elementDst = self as IListField;
            elementDst.Value = SyncValue(elementSrc, elementDst);
        }
       
        /// <summary>
        /// Reverse direction: rewrites the Rx PL code from the Rx PL frequency through the same
        /// SyncValue lookup.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsRxPLCode_A8917")]
        public static void ConSyncPlFreqAndPlCodeForCnvRxTAPlCode(INode self)
        {
            IListField elementSrc = self.GetSibling("CnvPerConventionalChannelOptionsRxPLFreq_A8918") as IListField;
            IListField elementDst = self as IListField;
            elementDst.Value = SyncValue(elementSrc, elementDst);
        }
        #endregion CR3912

        #region CR3851

        /// <summary>
        /// In "15.00.00" the boolean user selectable field is always hidden; it is still kept in
        /// step with the Enhance list by the setters below, so the boolean-based rules stay
        /// consistent.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Visible", "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606")]
        public static bool ConAlwaysInvisible_717(INode self)
        {
            return false;
        }

        /// <summary>
        /// Derives the boolean from the Enhance list: DISABLED means false and any other list value
        /// means true.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606")]
        public static void ConSynNewUserSelectablePLToOld(INode self)
        {
            IListField element = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;
            IBoolField oldelement = self as IBoolField;
            // The field is written only when it disagrees with the list, so a matching value is
            // left as is; for example list TX with the boolean false sets it to true.
            if (element.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key && oldelement.Value == true)
                oldelement.Value = false;
            else if (element.Value != CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key && oldelement.Value == false)
                oldelement.Value = true;
        }
        /// <summary>
        /// Derives the Enhance list from the boolean, writing only when the two disagree.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029")]
        public static void ConSynOldUserSelectablePLToNew(INode self)
        {
            IBoolField element = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;
            IListField newelement = self as IListField;
            // A true boolean with list DISABLED becomes ALL; a true boolean with TX or RX is left
            // alone, so the finer list choice survives a round trip through the boolean.
            if (element.Value == true && newelement.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key)
                newelement.Value = CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_ALL.Key;
            else if (element.Value == false && newelement.Value != CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key)
                newelement.Value = CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key;
        }
        /// <summary>
        /// If User Selectable PL is disabled,
        /// then the attribute is applicable.
        /// This is taken directly from V35 PRCPS.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxSquelchType_A9426")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxSquelchType_A8919")]
        public static bool ConZnChanAssignUsrSelPlIsDisableAndRxSigTypeIsNotAstro(INode self)
        {
            // In "-15.00.00" one boolean governs both the Tx and Rx squelch type fields.
            IBoolField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // Squelch types apply only while the boolean is false; the method name mentions the Rx
            // signal type, but no such field is read here.
            return (!(elementCnvChanUserSeletable.Value));
        }
        /// <summary>
        /// "15.00.00" form covers only the Rx squelch type; the Tx squelch type has its own rule
        /// further down that accepts RX instead of TX.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsRxSquelchType_A8919")]
        public static bool ConZnChanAssignUsrSelPlIsDisableAndRxSigTypeIsNotAstro_717(INode self)
        {
            IListField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;

            // For example, list value TX keeps the Rx squelch type applicable, while RX or ALL
            // hides it.
            return (elementCnvChanUserSeletable.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvChanUserSeletable.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_TX.Key);
        }
        #endregion CR3851



        #region CR4022

        /// <summary>
        /// If Direct Talkaround is True &
        /// Direct Squelch Type is DPL and User Selectable is False,
        /// then the attributes are applicable.
        /// This is taken directly from V35 PRCPS.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLCode_A9256")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLInvert_A9259")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsDPL(INode self)
        {
            // Three siblings are read: Direct Talkaround, the TA squelch type and the boolean user
            // selectable flag.
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            IListField elementCnvPerConventionalChannelOptionsTASquelchTypeA9265 = self.GetSibling("CnvPerConventionalChannelOptionsTASquelchType_A9265") as IListField;
            IBoolField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // All three must hold: talkaround on, TA squelch DPL and the boolean false; any one
            // failing makes the TA DPL code and invert not applicable.
            return elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value
                        && elementCnvPerConventionalChannelOptionsTASquelchTypeA9265.Value == CnvPerConventionalChannelOptionsTASquelchType_A9265_Lov.ID_DPL.Key
                        && elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == false;
        }

        /// <summary>
        /// "15.00.00" form of the talkaround DPL rule, reading the Enhance list in place of the
        /// boolean.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLCode_A9256")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTADPLInvert_A9259")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsDPL_717(INode self)
        {
            // The variable name still carries A9606, but it holds the Enhance list field.
            IListField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            IListField elementCnvPerConventionalChannelOptionsTASquelchTypeA9265 = self.GetSibling("CnvPerConventionalChannelOptionsTASquelchType_A9265") as IListField;

            // Unlike the Rx rules, the talkaround rules accept DISABLED or RX, the same list
            // values as the Tx rules; for example talkaround on, TA squelch DPL and list TX gives
            // false.
            return elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value
                        && elementCnvPerConventionalChannelOptionsTASquelchTypeA9265.Value == CnvPerConventionalChannelOptionsTASquelchType_A9265_Lov.ID_DPL.Key
                        && (elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value  == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_RX.Key);

        }

        /// <summary>
        /// If Direct Talkaround is True &
        /// Direct Tx Squelch Type is PL and User Selectable is False,
        /// then the attributes are applicable .
        /// This is taken directly from V35 PRCPS.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl(INode self)
        {
            // Same three siblings as the talkaround DPL rule, here checking for PL.
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            IListField elementCnvPerConventionalChannelOptionsTASquelchTypeA9265 = self.GetSibling("CnvPerConventionalChannelOptionsTASquelchType_A9265") as IListField;
            IBoolField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // Drives both Applicable and Editable of the TA PL code and frequency: talkaround on,
            // TA squelch PL and the boolean false.
            return elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value
                        && elementCnvPerConventionalChannelOptionsTASquelchTypeA9265.Value == CnvPerConventionalChannelOptionsTASquelchType_A9265_Lov.ID_PL.Key
                        && elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == false;
        }

        /// <summary>
        /// In the 15.00.00 variant, Talkaround PL fields depend on Direct Talkaround, the TA
        /// squelch type being PL, and the User Selectable list being DISABLED or RX, matching
        /// the talkaround DPL rule.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstroAndDirectSquelchTypeIsPLEditbl_717(INode self)
        {
            // Reads Direct Talkaround, the TA squelch type and the Enhance list; the variable for
            // the list keeps the A9606 name.
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            IListField elementCnvPerConventionalChannelOptionsTASquelchTypeA9265 = self.GetSibling("CnvPerConventionalChannelOptionsTASquelchType_A9265") as IListField;

            IListField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;

            // True only for talkaround on, TA squelch PL, and list DISABLED or RX.
            return elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value
                        && elementCnvPerConventionalChannelOptionsTASquelchTypeA9265.Value == CnvPerConventionalChannelOptionsTASquelchType_A9265_Lov.ID_PL.Key
                        && (elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value ==
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value ==
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_RX.Key);
        }

        /// <summary>
        /// Keeps the talkaround PL frequency matched to the talkaround PL code through SyncValue.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsTAPLFreq_A9264")]
        public static void conSetDirectPlFreqBasedOnDirectPlCode(INode self)
        {
            IListField elementSrc = self.GetSibling("CnvPerConventionalChannelOptionsTAPLCode_A9261") as IListField;
            IListField elementDst = self as IListField;
            elementDst.Value = SyncValue(elementSrc, elementDst);
        }
        /// <summary>
        /// Reverse direction of the talkaround PL pair: the code follows the frequency.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsTAPLCode_A9261")]
        public static void conSetDirectPlCodeBasedOnDirectPlFreq(INode self)
        {
            IListField elementSrc = self.GetSibling("CnvPerConventionalChannelOptionsTAPLFreq_A9264") as IListField;
            IListField elementDst = self as IListField;
            elementDst.Value = SyncValue(elementSrc, elementDst);
        }
        #endregion CR4022

        #region CR4712
        /// <summary>
        /// If Direct Talkaround is True,
        /// then the Direct squelch type is applicable.
        /// This was transferred from the V35 ASTRO XBoard CPS.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTASquelchType_A9265")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstro_717(INode self)
        {
            // In "15.00.00" the TA squelch type depends on Direct Talkaround alone; the Enhance
            // list is not consulted here.
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;

            return elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value;
        }
		/// <summary>
		/// The "-15.00.00" form also requires the boolean user selectable flag to be false, so
		/// turning it on hides the TA squelch type.
		/// </summary>
		[ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTASquelchType_A9265")]
        public static bool ConDirectFrequencyEnabledAndDirectTalkaroundEnabledAndIsNotAstro(INode self)
        {
            IBoolField elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255 = self.GetSibling("CnvPerConventionalChannelOptionsDirectTalkaround_A9255") as IBoolField;
            IBoolField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // For example talkaround on with the boolean true gives false here, while the
            // "15.00.00" rule above would give true.
            return (elementCnvPerConventionalChannelOptionsDirectTalkaroundA9255.Value == true && elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == false);
        }
        #endregion CR4712

        #region CR3670

        /// <summary>
        /// If the TX squelch type is DPL,
        /// and the element CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606 is false,
        /// then the attributes are applicable.
        /// This is taken directly from V35 PRCPS.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDPLInvert_A9410")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDPLCode_A9409")]
        public static bool ConReceiveOnlyIsDisabledAndTxSquelchTypeIsDPLAndUseSelPlDisabled(INode self)
        {
            // Tx DPL rule for "-15.00.00": reads the Tx squelch type and the boolean flag.
            IListField elementCnvPerConventionalChannelOptionsTxSquelchType_A9426 = self.GetSibling("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;
            IBoolField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;

            // Applicable only for Tx squelch DPL with the boolean false.
            return (elementCnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_DPL.Key && elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == false);
        }
        /// <summary>
        /// "15.00.00" form of the Tx DPL rule; attribute order differs from its partner, but
        /// attribute order does not change the binding.
        /// </summary>
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDPLInvert_A9410")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxDPLCode_A9409")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool ConReceiveOnlyIsDisabledAndTxSquelchTypeIsDPLAndUseSelPlDisabled_717(INode self)
        {
            IListField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;
            IListField elementCnvPerConventionalChannelOptionsTxSquelchType_A9426 = self.GetSibling("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;

            // Tx-side fields accept list DISABLED or RX, the opposite of the Rx-side rules, which
            // accept DISABLED or TX.
            return (elementCnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_DPL.Key && (elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_RX.Key));
        }

        /// <summary>
        /// Single method for both Applicable and Editable of the Tx PL frequency and Tx PL code.
        /// </summary>
        [ProductCPVersion(Version = "-15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        public static bool ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabled(INode self)
        {
            IListField elementCnvPerConventionalChannelOptionsTxSquelchType_A9426 = self.GetSibling("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;
            IBoolField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606") as IBoolField;
            // Requires Tx squelch PL and the boolean false.
            return (elementCnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_PL.Key && elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == false);
        }
        /// <summary>
        /// "15.00.00" form of the Tx PL rule, covering the same four bindings as its partner.
        /// </summary>
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        [HostNode("Editable", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        public static bool ConTxSqueTypeIsPLAndRxOnlyPerDisabledAndUseSelPLDisabled_717(INode self)
        {
            IListField elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606 = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;
            IListField elementCnvPerConventionalChannelOptionsTxSquelchType_A9426 = self.GetSibling("CnvPerConventionalChannelOptionsTxSquelchType_A9426") as IListField;
            // For example Tx squelch PL with list RX gives true, and with list ALL gives false.
            return (elementCnvPerConventionalChannelOptionsTxSquelchType_A9426.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_PL.Key && (elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvPerConventionalChannelOptionsUserSelectablePLMPLA9606.Value == 
                CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_RX.Key));
        }
        #endregion CR3670

        #region CR3913
        /// <summary>
        /// Keeps the Tx PL frequency matched to the Tx PL code.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsTxPLFreq_A9419")]
        public static void ConSyncPlFreqAndPlCodeForCnvTxFreq(INode self)
        {
            IListField elementSrc = self.GetSibling("CnvPerConventionalChannelOptionsTxPLCode_A9418") as IListField;
            IListField elementDst = self as IListField;
            elementDst.Value = SyncValue(elementSrc, elementDst);
        }
        /// <summary>
        /// Reverse direction of the Tx PL pair: the code follows the frequency.
        /// </summary>
        [HostNode("PassiveValueSetter", "CnvPerConventionalChannelOptionsTxPLCode_A9418")]
        public static void ConSyncPlFreqAndPlCodeForCnvTxPLCode(INode self)
        {
            IListField elementSrc = self.GetSibling("CnvPerConventionalChannelOptionsTxPLFreq_A9419") as IListField;
            IListField elementDst = self as IListField;
            elementDst.Value = SyncValue(elementSrc, elementDst);
        }
        #endregion CR3913

        #region CR3851
        /// <summary>
        /// "15.00.00" rule for the Tx squelch type; it pairs with the Rx squelch rule above but
        /// accepts RX where that one accepts TX.
        /// </summary>
        [HostNode("Applicable", "CnvPerConventionalChannelOptionsTxSquelchType_A9426")]
        [ProductCPVersion(Version = "15.00.00")]
        public static bool ConConvRxOnlyDisabledAndUsrSelPlIsDisableAndRxSigTypeIsNotAstro_717(INode self)
        {
            IListField elementCnvChanUserSeletable = self.GetSibling("CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029") as IListField;

            // DISABLED or RX makes the Tx squelch type applicable; TX or ALL makes it not
            // applicable.
            return (elementCnvChanUserSeletable.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_DISABLED.Key || elementCnvChanUserSeletable.Value == CnvPerConventionalChannelOptionsUserSelectablePLMPLEnhance_43029_Lov.ID_RX.Key);
        }
        #endregion CR3851

        #region 17.1 CPS push code to 17.4 CPS

        /// <summary>
        /// Maps the source field's current value to the destination's value by the CP value both
        /// value-choice maps share, not by the displayed string.
        /// </summary>
        private static string SyncValue(IListField srcField, IListField dstField)
        {
            IList<KeyValuePair<int, ValueChoiceInfo>> srcElementVcs = srcField.ValueChoiceMap;
            IList<KeyValuePair<int, ValueChoiceInfo>> dstElementVcs = dstField.ValueChoiceMap;
            // First step: find the CP value of the source's current string in the source map; for
            // example, a code whose string has CP value 5.
            int srcElementValue = srcElementVcs.FindCPValueByStringValue(srcField.Value);
            // Second step: look up the string stored under that CP value in the destination map,
            // so a code with CP value 5 yields the frequency string listed under 5. The result is
            // returned and assigned by the caller.
            string PLFrequency = dstElementVcs.FindStringValueByCPValue(srcElementValue);
            return PLFrequency;
        }
        #endregion
    }
}
