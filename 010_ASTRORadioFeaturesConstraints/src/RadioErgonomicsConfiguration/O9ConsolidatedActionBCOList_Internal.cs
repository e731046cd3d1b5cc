/*
 * Keeps a list record set of consolidated-action BCO entries in step with the O9 top and bottom
 * programmable buttons and the data button fields, all read from the mobile control record. The
 * active setter walks the buttons in a fixed order: bottom buttons, then top buttons, then the
 * data button. Each button whose feature is action consolidation gets a list entry for its BCO,
 * created if missing, and its index is copied into that entry. Each button with any other feature
 * has its matching entry deleted and its own index reset. The passive setter, hosted on an entry's
 * index field, pulls the index back from whichever button shares that entry's BCO.
 */
using System;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Class O9ConsolidatedActionBCOList_Internal.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ConstraintSettingClass(Consts.RadioErgonomicsConfig.O9ConsolidatedActionBCOList, ConstraintLevel.Node)]
    internal class O9ConsolidatedActionBCOList_Internal
    {
        /// <summary>
        /// Constraint: LCP-ARMADA-2965: Pass Down Index of O9 Dynamic Action BCO to O9DirectionalButtonsCOList
        /// </summary>
        [HostNode(NodePath.PassiveValueSetter, "RadErgoControlO9ACBCOListIndex_A36668")]
        public static void ConValueSetIfTopButtomACOrLBIndexChanged_ConValueSetIfBottomBtnIndexIsChanged_ConValueSetIfDataTrkIndexChanged_ConValueSetIfDataCnvIndexChanged(INode self)
        {
            IRecSet TopLevelRec = self.RecSet;
            // The mobile control record owns the button record sets and the data button fields;
            // the assert only runs in debug builds.
            IRecord MobileControlRec = self.GetIntraTopSetRecord(NodePath.MobileControl);
            System.Diagnostics.Debug.Assert(!(MobileControlRec == null));

            // The BCO stored in the same list record as this index field decides which button the
            // index is copied from.
            IListField RadErgCOListBco = (self.GetSibling("RadErgoControlO9ACBCOListBco_A36666")) as IListField;
            // The host node is the list entry's index field itself, so every assignment to
            // RadErgCOListindex below changes this node's value.
            IRefField RadErgCOListindex = ((self)) as IRefField;

            // A missing top button set just skips this pass; unlike the active setter, this method
            // does not return early.
            IRecSet TopO9BtnRecordSet = (MobileControlRec.GetChild("O9TopFunctionProgrammableButton")) as IRecSet;
            if (TopO9BtnRecordSet != null)
            foreach (IRecord TopO9BtnRecord in TopO9BtnRecordSet)
            {
                IListField O9TopFunctionBtnFeature = TopO9BtnRecord.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                // Only buttons set to action consolidation can supply an index, matching the
                // buttons the active setter adds to the list.
                if (O9TopFunctionBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
                {
                    IListField O9TopFunctionBtnBco = TopO9BtnRecord.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                    // The loop has no break, so if several top buttons carry the same BCO, the
                    // last match in record order sets the index.
                    if (RadErgCOListBco.Value == O9TopFunctionBtnBco.Value)
                    {
                        IRefField O9TopFunctionBtnIndex = TopO9BtnRecord.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;
                        RadErgCOListindex.Value = O9TopFunctionBtnIndex.Value;
                    }
                }
            }

            // The bottom pass runs after the top pass, so a bottom button with the same BCO
            // overrides any index taken from a top button.
            IRecSet BottomO9BtnRecordSet = (MobileControlRec.GetChild("O9BottomFunctionProgrammableButton")) as IRecSet;
            if (BottomO9BtnRecordSet != null)
            foreach (IRecord BottomO9BtnRecord in BottomO9BtnRecordSet)
            {
                IListField O9BottomFunctionBtnFeature = BottomO9BtnRecord.GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;
                if (O9BottomFunctionBtnFeature.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key)
                {
                    IListField O9BottomFunctionBtnBco = BottomO9BtnRecord.GetField("CHO9BottomFunctionButtonBCO_A36660") as IListField;
                    if (RadErgCOListBco.Value == O9BottomFunctionBtnBco.Value)
                    {
                        IRefField O9BottomFunctionBtnIndex = BottomO9BtnRecord.GetField("CHO9BottomFunctionButtonIndex_A36665") as IRefField;
                        RadErgCOListindex.Value = O9BottomFunctionBtnIndex.Value;
                    }
                }
            }

            // The data button feature and index are plain fields on the mobile control record
            // rather than child record sets, and the GetField results are used without a null
            // check.
            IListField BtnConFeature = MobileControlRec.GetField("BtnConventionalButtonDatatButtonFeature_A22610") as IListField;
            IRefField BtnConIndex = MobileControlRec.GetField("CHO3DataButtonConvIndex_A41419") as IRefField;
            if ((BtnConFeature.Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key))
            {
                // Data button entries are recognised by the fixed ID_DATABUTTON_1 key, not by a
                // BCO field on a button record.
                if (RadErgCOListBco.Value == RadErgoControlO9ACBCOListBco_A36666_Lov.ID_DATABUTTON_1.Key)
                {
                    // The index is written only when it differs from the current value.
                    if (RadErgCOListindex.Value != BtnConIndex.Value)
                    {
                        RadErgCOListindex.Value = BtnConIndex.Value;
                    }
                }
            }

            // The trunking check runs after the conventional one. If the BCO is ID_DATABUTTON_1
            // and both features are action consolidation, the trunking index is the value left in
            // place.
            IListField BtnTrkFeature = MobileControlRec.GetField("BtnTrunkingButtonDatatButtonFeature_A22608") as IListField;
            IRefField BtnTrkIndex = MobileControlRec.GetField("CHO3DataButtonTrkIndex_A41420") as IRefField;
            if ((BtnTrkFeature.Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key))
            {
                if (RadErgCOListBco.Value == RadErgoControlO9ACBCOListBco_A36666_Lov.ID_DATABUTTON_1.Key)
                {
                    if (RadErgCOListindex.Value != BtnTrkIndex.Value)
                    {
                        RadErgCOListindex.Value = BtnTrkIndex.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Constraint: LCP-ARMADA-2965: 'O9_DirectionalButtonsCOList' BEO:
        /// <br/>
        /// Bottom Button feature is ACTION CONSOLIDATION
        /// -- RadErgo- O9ACBCOList BCO = "Bottom Programmable Button BCO",
        /// <br/>
        /// Top Button feature is ACTION CONSOLIDATION
        ///  -- RadErgo- O9ACBCOList BCO = Top Programmable Button BCO
        /// <br/>
        /// Conventional and Trunking Data Button features are ACTION CONSOLIDATION
        /// -- RadErgo- O9ACBCOList BCO = "Data Button"
        /// </summary>
        /// <param name="self">self O9DirectionalButtonsCOList Record Set</param>
        /// <param name="trigger">trigger node</param>
        [HostNode(NodePath.ActiveValueSetter, "RecSet")]
        public static void ConValueSetIfBottomBtnFeatIsACOrLB_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_ConSyncCnvDataBtnFeature_ConSyncTrkDataBtnFeature(INode self, INode trigger)
        {
            // Hosted on the list record set, so self is the set of BCO list entries that this
            // method adds to, updates and deletes from.
            IRecord MobileControlRec = self.GetIntraTopSetRecord(NodePath.MobileControl);

            IRecSet RadErgCOListRecordSet = (self as IRecSet);

            #region Bottom Function Button
            // A missing bottom button set ends the whole method, so the top button and data button
            // sections are skipped as well.
            IRecSet BottomO9BtnRecordSet = (MobileControlRec.GetChild("O9BottomFunctionProgrammableButton")) as IRecSet;
            if (BottomO9BtnRecordSet == null)
                return;
            foreach (IRecord BottomO9BtnRecord in BottomO9BtnRecordSet)
            {
                IListField O9BottomFunctionBtnFeature = BottomO9BtnRecord.GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;
                IListField O9BottomFunctionBtnBco = BottomO9BtnRecord.GetField("CHO9BottomFunctionButtonBCO_A36660") as IListField;
                IRefField O9BottomFunctionBtnIndex = BottomO9BtnRecord.GetField("CHO9BottomFunctionButtonIndex_A36665") as IRefField;

                #region Bottom Function Button is ACTION CONSOLIDATION
                // Find-or-append: search the list for this button's BCO, then either create an
                // entry or refresh the index of the existing one.
                if (O9BottomFunctionBtnFeature.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_ACTIONCONSOLIDATION.Key)
                {
                    bool BCOExisted = false;
                    // The matched record's RecNum is used below as the position in the record
                    // set's indexer; -1 is replaced before any use, either by a match or by the
                    // append.
                    int ListRecordIndex = -1;

                    foreach (IRecord RadErgCOListRecord in RadErgCOListRecordSet)
                    {
                        IRecord RadErgCOListRecordtemp = RadErgCOListRecord;
                        IListField RadErgCOListBco = (RadErgCOListRecordtemp).GetField("RadErgoControlO9ACBCOListBco_A36666") as IListField;
                        if (RadErgCOListBco.Value == O9BottomFunctionBtnBco.Value)
                        {
                            BCOExisted = true;
                            // The break keeps only the first entry with this BCO, so at most one
                            // entry per BCO is updated.
                            ListRecordIndex = RadErgCOListRecordtemp.RecNum;
                            break;
                        }
                    }
                    if (BCOExisted == false)
                    {
                        // The new record is appended at the end, so its position is TotalNum - 1.
                        // For example, a list of 3 entries gets the new entry at position 3, and
                        // its BCO and index are then filled from the button.
                        RadErgCOListRecordSet.AppendRecordWiChildSet();
                        ListRecordIndex = RadErgCOListRecordSet.TotalNum - 1;
                        ((IListField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListBco_A36666")).Value = O9BottomFunctionBtnBco.Value;
                        ((IRefField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListIndex_A36668")).Value = O9BottomFunctionBtnIndex.Value;
                    }
                    else
                    {//BCO already listed: write back the index
                        ((IRefField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListIndex_A36668")).Value = O9BottomFunctionBtnIndex.Value;
                    }
                }
                #endregion
                #region Bottom Function Button is not ACTION CONSOLIDATION
                else
                {
                    // For a button with any other feature, the entry for its BCO is removed. The
                    // TotalNum check skips the scan when the list is empty.
                    if ((RadErgCOListRecordSet != null) && (RadErgCOListRecordSet.TotalNum != 0))
                    {
                        foreach (IRecord RadErgCOListRecord in RadErgCOListRecordSet)
                        {
                            IRecord RadErgCOListRecordtemp = RadErgCOListRecord;
                            IListField RadErgCOListBco = (RadErgCOListRecordtemp).GetField("RadErgoControlO9ACBCOListBco_A36666") as IListField;
                            if (RadErgCOListBco.Value == O9BottomFunctionBtnBco.Value)
                            {
                                // The button's own index is reset before its entry is deleted, so
                                // neither side keeps the stale pairing.
                                O9BottomFunctionBtnIndex.Reset();
                                // The break right after DelRecord stops enumerating the set it has
                                // just changed, and removes only the first matching entry.
                                RadErgCOListRecordSet.DelRecord(RadErgCOListRecordtemp);
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion
            #region Top Function Button is ACTION CONSOLIDATION
            // Same pattern for top buttons. A missing top button set returns here and also skips
            // the data button section.
            IRecSet TopO9BtnRecordSet = (MobileControlRec.GetChild("O9TopFunctionProgrammableButton")) as IRecSet;
            if (TopO9BtnRecordSet == null)
                return;
            foreach (IRecord TopO9BtnRecord in TopO9BtnRecordSet)
            {
                IListField O9TopFunctionBtnFeature = TopO9BtnRecord.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                IListField O9TopFunctionBtnBco = TopO9BtnRecord.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                IRefField O9TopFunctionBtnIndex = TopO9BtnRecord.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;
                // Top buttons are handled after bottom buttons. If a top button shares a BCO with
                // a bottom one, it finds the existing entry and overwrites that entry's index.
                if (O9TopFunctionBtnFeature.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_ACTIONCONSOLIDATION.Key)
                {
                    bool BCOExisted = false;
                    int ListRecordIndex = -1;
                    foreach (IRecord RadErgCOListRecord in RadErgCOListRecordSet)
                    {
                        IRecord RadErgCOListRecordtemp = RadErgCOListRecord;
                        IListField RadErgCOListBco = (RadErgCOListRecordtemp).GetField("RadErgoControlO9ACBCOListBco_A36666") as IListField;
                        // Matching is by list key only, so top and bottom buttons with equal BCO
                        // values share one entry.
                        if (RadErgCOListBco.Value == O9TopFunctionBtnBco.Value)
                        {
                            BCOExisted = true;
                            ListRecordIndex = RadErgCOListRecordtemp.RecNum;
                            break;
                        }
                    }
                    if (BCOExisted == false)
                    {
                        RadErgCOListRecordSet.AppendRecordWiChildSet();
                        ListRecordIndex = RadErgCOListRecordSet.TotalNum - 1;
                        ((IListField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListBco_A36666")).Value = O9TopFunctionBtnBco.Value;
                        ((IRefField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListIndex_A36668")).Value = O9TopFunctionBtnIndex.Value;
                    }
                    else
                    {//BCO already listed: write back the index
                        ((IRefField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListIndex_A36668")).Value = O9TopFunctionBtnIndex.Value;
                    }
                }
                else
                {
                    // For a top button with any other feature, its entry is deleted and its index
                    // reset. If a bottom button with the same BCO is still action consolidation,
                    // its entry is removed here too.
                    if ((RadErgCOListRecordSet != null) && (RadErgCOListRecordSet.TotalNum != 0))
                    {
                        foreach (IRecord RadErgCOListRecord in RadErgCOListRecordSet)
                        {
                            IRecord RadErgCOListRecordtemp = RadErgCOListRecord;
                            IListField RadErgCOListBco = (RadErgCOListRecordtemp).GetField("RadErgoControlO9ACBCOListBco_A36666") as IListField;
                            if (RadErgCOListBco.Value == O9TopFunctionBtnBco.Value)
                            {
                                O9TopFunctionBtnIndex.Reset();
                                RadErgCOListRecordSet.DelRecord(RadErgCOListRecordtemp);
                                break;
                            }
                        }
                    }
                }
            }
            #endregion
            #region Data Button is ACTION CONSOLIDATION
            // The data button state is read from four fields on the mobile control record: the
            // conventional and trunking features and their indexes.
            IListField BtnConFeature = MobileControlRec.GetField("BtnConventionalButtonDatatButtonFeature_A22610") as IListField;
            IRefField BtnConIndex = MobileControlRec.GetField("CHO3DataButtonConvIndex_A41419") as IRefField;
            IListField BtnTrkFeature = MobileControlRec.GetField("BtnTrunkingButtonDatatButtonFeature_A22608") as IListField;
            IRefField BtnTrkIndex = MobileControlRec.GetField("CHO3DataButtonTrkIndex_A41420") as IRefField;

            // The data button entry exists only when both the conventional and the trunking
            // features are action consolidation. If either one is anything else, the else branch
            // removes the entry.
            if ((BtnConFeature.Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key) && (BtnTrkFeature.Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key))
            {
                bool BCOExisted = false;
                int ListRecordIndex = -1;
                foreach (IRecord RadErgCOListRecord in RadErgCOListRecordSet)
                {
                    IRecord RadErgCOListRecordtemp = RadErgCOListRecord;
                    IListField RadErgCOListBco = (RadErgCOListRecordtemp).GetField("RadErgoControlO9ACBCOListBco_A36666") as IListField;
                    // The data button entry is found by the fixed ID_DATABUTTON_1 key, since there
                    // is no button record with its own BCO field.
                    if (RadErgCOListBco.Value == RadErgoControlO9ACBCOListBco_A36666_Lov.ID_DATABUTTON_1.Key)
                    {
                        BCOExisted = true;
                        ListRecordIndex = RadErgCOListRecordtemp.RecNum;
                        break;
                    }
                }
                if (BCOExisted == false)
                {
                    // The same append-at-end rule applies here: the new entry sits at TotalNum - 1
                    // and gets the ID_DATABUTTON_1 key.
                    RadErgCOListRecordSet.AppendRecordWiChildSet();
                    ListRecordIndex = RadErgCOListRecordSet.TotalNum - 1;
                    ((IListField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListBco_A36666")).Value = RadErgoControlO9ACBCOListBco_A36666_Lov.ID_DATABUTTON_1.Key;
                    ((IRefField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListIndex_A36668")).Value = BtnConIndex.Value;
                }
                else
                {//BCO already listed: write back the index
                    ((IRefField)RadErgCOListRecordSet[ListRecordIndex].GetField("RadErgoControlO9ACBCOListIndex_A36668")).Value = BtnConIndex.Value;
                }
            }
            else
            {
                // Removing the data button entry resets neither data button index, unlike the top
                // and bottom button branches.
                if ((RadErgCOListRecordSet != null) && (RadErgCOListRecordSet.TotalNum != 0))
                {
                    foreach (IRecord RadErgCOListRecord in RadErgCOListRecordSet)
                    {
                        IRecord RadErgCOListRecordtemp = RadErgCOListRecord;
                        IListField RadErgCOListBco = (RadErgCOListRecordtemp).GetField("RadErgoControlO9ACBCOListBco_A36666") as IListField;
                        if ((RadErgCOListBco.Value == RadErgoControlO9ACBCOListBco_A36666_Lov.ID_DATABUTTON_1.Key))
                        {
                            // Only the first ID_DATABUTTON_1 entry is deleted, and the break stops
                            // enumeration right after the set is changed.
                            RadErgCOListRecordSet.DelRecord(RadErgCOListRecordtemp);
                            break;
                        }
                    }
                }
            }
            #endregion
        }
    }
}
