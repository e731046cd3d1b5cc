/*
 * Controls which squelch fields of an MPL list row apply, can be edited or are shown, and keeps
 * each PL code field paired with its PL frequency field. The Data-level class ties the TA squelch
 * fields to the direct frequency flag in the conventional-wide record. The Default-level class
 * decides per row from the sibling Tx, Rx and TA squelch type lists: DPL code and invert fields
 * follow a DPL type, and PL code and frequency fields follow a PL type. Its passive setters on
 * each PL code and PL frequency field pass the pair to ConstraintUtility.SyncValue.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Constraints.Utility;


namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("MPLList", ConstraintLevel.Data)]
    public static class MPLList_External
    {
        /// <summary>
        /// CnvWideGeneralDirectFrequency_A7860 indicate whether TAPL Frequency Squelch and TADPL are disable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTADPLCode_A9257)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTAPLCode_A9262)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTAPLFreq_A9263)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTADPLInvert_A9258)]
        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListTAPLCode_A9262)]
        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListTAPLFreq_A9263)]
        [HostNodeAttribute(HostNodeType.Visible, SectionId.MplCfgMPLListTAPLFreq_A9263)]
        [HostNodeAttribute(HostNodeType.Visible, SectionId.MplCfgMPLListTADPLInvert_A9258)]
        [HostNodeAttribute(HostNodeType.Visible, SectionId.MplCfgMPLListTADPLCode_A9257)]
        [HostNodeAttribute(HostNodeType.Visible, SectionId.MplCfgMPLListTAPLCode_A9262)]
        [HostNodeAttribute(HostNodeType.Visible, SectionId.MplCfgMPLListTASquelchType_A9266)]
        [ReferSetAttribute(SectionId.ConventionalWide)]
        public static bool ConMPLDirectFreqEnAndDirectSqlchIsDPL_External(INode self)
        {
            // One method answers Applicable, Editable and Visible for the listed TA fields, so
            // turning off CnvWideGeneralDirectFrequency_A7860 in the first ConventionalWide record
            // makes each of those answers false at once. The TA squelch type gets only the Visible
            // rule here.
            var node = self.GetRecSetOfTopLevel(SectionId.ConventionalWide)[0];
            IBoolField directFreqEn = node.GetField(SectionId.CnvWideGeneralDirectFrequency_A7860) as IBoolField;
            return directFreqEn.Value;
        }
    }

    [ConstraintSettingClass("MPLList", ConstraintLevel.Default)]
    public static class MPLList_Internal
    {
        /// <summary>
        /// the Tx Squelch type and Tx Squelch Configuration for data TabGroup
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTxDPLCode_A9527)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTxDPLInvert_A9528)]
        public static bool ConMplTxSqTypeIsDpl(INode self)
        {
            // Tx DPL code and invert apply only when the sibling Tx squelch type equals ID_DPL;
            // any other type, including PL, makes them inapplicable.
            var node = self.GetSibling(SectionId.MplCfgMPLListTxSquelchType_A9567) as IListField;
            return node.Value == MplCfgMPLListTxSquelchType_A9567_Lov.ID_DPL.Key;
        }
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListRxDPLCode_A9008)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListRxDPLInvert_A9009)]
        public static bool ConMplRxSqTypeIsDpl(INode self)
        {
            // The same rule holds on the Rx side: Rx DPL code and invert follow the Rx squelch
            // type being ID_DPL.
            var node = self.GetSibling(SectionId.MplCfgMPLListRxSquelchType_A9028) as IListField;
            return node.Value == MplCfgMPLListRxSquelchType_A9028_Lov.ID_DPL.Key;
        }
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListRxPLCode_A9026)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListRxPLFreq_A9027)]
        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListRxPLCode_A9026)]
        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListRxPLFreq_A9027)]
        public static bool ConMplRxTASqTypeIsPl(INode self)
        {
            // Rx PL code and frequency are both applicable and editable only while the Rx squelch
            // type is ID_PL. An Rx row therefore has either the PL pair or the DPL pair
            // applicable, never both.
            var node = self.GetSibling(SectionId.MplCfgMPLListRxSquelchType_A9028) as IListField;
            return node.Value == MplCfgMPLListRxSquelchType_A9028_Lov.ID_PL.Key;
        }

        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListTxPLCode_A9555)]
        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListTxPLFreq_A9556)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTxPLCode_A9555)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTxPLFreq_A9556)]
        public static bool ConMPLTxSquelchTypeIsPL(INode self)
        {
            // This is the Tx counterpart of the Rx PL rule: Tx PL code and frequency are
            // applicable and editable only for ID_PL.
            var node = self.GetSibling(SectionId.MplCfgMPLListTxSquelchType_A9567) as IListField;
            return node.Value == MplCfgMPLListTxSquelchType_A9567_Lov.ID_PL.Key;
        }

        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListTAPLCode_A9262)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTAPLCode_A9262)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTAPLFreq_A9263)]
        [HostNodeAttribute(HostNodeType.Editable, SectionId.MplCfgMPLListTAPLFreq_A9263)]
        public static bool ConMplDirectSqTypeIsPl_Internal(INode self)
        {
            // TA PL code and frequency also carry the Data-level direct-frequency rule; this one
            // checks that the TA squelch type is ID_PL.
            var node = self.GetSibling(SectionId.MplCfgMPLListTASquelchType_A9266) as IListField;
            return node.Value == MplCfgMPLListTASquelchType_A9266_Lov.ID_PL.Key;
        }

        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTADPLCode_A9257)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.MplCfgMPLListTADPLInvert_A9258)]
        public static bool ConMPLDirectFreqEnAndDirectSqlchIsDPL_Internal(INode self)
        {
            // Despite its name, this check reads only the TA squelch type; the direct-frequency
            // part comes from the Data-level method of the matching name.
            var node = self.GetSibling(SectionId.MplCfgMPLListTASquelchType_A9266) as IListField;
            return node.Value == MplCfgMPLListTASquelchType_A9266_Lov.ID_DPL.Key;
        }

        /// <summary>
        /// Keep PL Code in sync with PL Freq when one of them is changed
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.MplCfgMPLListTAPLCode_A9262)]
        public static void ConSetTaPlCodeBasedOnTAPlFreqValue(INode self)
        {
            // This setter runs on the TA PL code field and passes the TA PL frequency sibling
            // first and this field second. Every setter below keeps that partner-then-self
            // argument order.
            var node = self as IListField;
            var TallChanDPLFreqNode = self.GetSibling(SectionId.MplCfgMPLListTAPLFreq_A9263) as IListField;
            ConstraintUtility.SyncValue(TallChanDPLFreqNode, node);
        }

        /// <summary>
        /// Keep PL Code in sync with PL Freq when one of them is changed
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.MplCfgMPLListTAPLFreq_A9263)]
        public static void ConSetTaPlFreqBasedOnTAPlCode(INode self)
        {
            var node = self as IListField;
            // This mirrors the code setter: the TA PL code sibling comes first and the frequency
            // field being set comes second.
            var TallChanDPLCodeNode = self.GetSibling(SectionId.MplCfgMPLListTAPLCode_A9262) as IListField;
            ConstraintUtility.SyncValue(TallChanDPLCodeNode, node);
        }

        /// <summary>
        /// Keep PL Code in sync with PL Freq when one of them is changed
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.MplCfgMPLListRxPLCode_A9026)]
        public static void ConSetRxPlCodeBasedOnRxTAPlFreqValue(INode self)
        {
            // The Rx pair follows the same partner-then-self order, with the Rx PL frequency as
            // partner for the Rx PL code.
            var FreqNode = self.GetSibling(SectionId.MplCfgMPLListRxPLFreq_A9027) as IListField;
            var node = self as IListField;
            ConstraintUtility.SyncValue(FreqNode, node);
        }

        /// <summary>
        /// Keep PL Code in sync with PL Freq when one of them is changed
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.MplCfgMPLListRxPLFreq_A9027)]
        public static void ConSetRxPlFreqBasedOnRxTAPlCode(INode self)
        {
            // FreqNode here holds the Rx PL code sibling, since this setter runs on the Rx PL
            // frequency field.
            var FreqNode = self.GetSibling(SectionId.MplCfgMPLListRxPLCode_A9026) as IListField;
            var node = self as IListField;
            ConstraintUtility.SyncValue(FreqNode, node);
        }

        /// <summary>
        /// Keep PL Code in sync with PL Freq when one of them is changed
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.MplCfgMPLListTxPLFreq_A9556)]
        public static void ConSetTxPlFreqBasedOnTxPlCode(INode self)
        {
            // FreqNode again holds the code sibling, this time the Tx PL code, with the Tx PL
            // frequency as the field being set.
            var FreqNode = self.GetSibling(SectionId.MplCfgMPLListTxPLCode_A9555) as IListField;
            var node = self as IListField;
            ConstraintUtility.SyncValue(FreqNode, node);
        }

        /// <summary>
        /// Keep PL Code in sync with PL Freq when one of them is changed
        /// </summary>
        /// <param name="self"></param>
        [HostNodeAttribute(HostNodeType.PassiveValueSetter, SectionId.MplCfgMPLListTxPLCode_A9555)]
        public static void ConSetTxPlCodeBasedOnTxPlFreqValue(INode self)
        {
            // The Tx PL code setter pairs with the Tx PL frequency sibling, completing the three
            // code/frequency pairs: TA, Rx and Tx.
            var FreqNode = self.GetSibling(SectionId.MplCfgMPLListTxPLFreq_A9556) as IListField;
            var node = self as IListField;
            ConstraintUtility.SyncValue(FreqNode, node);
        }

    }
}
