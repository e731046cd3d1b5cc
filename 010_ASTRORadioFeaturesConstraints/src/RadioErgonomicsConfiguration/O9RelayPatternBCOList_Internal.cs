/*
 * Keeps a list of relay-pattern BCO records in step with the button records that use those BCOs.
 * The active setter walks three button sets under the MobileControl record in order: keypad, then
 * top function buttons, then bottom function buttons. For each relay-pattern button it updates or
 * appends a list record; for any other button it deletes the list record with that button's BCO.
 * The passive setter runs when a list record's index field is set: it pushes the directional-bar
 * and keypad indexes into matching list records, then pulls a matching top or bottom button's
 * index into the field. Both setters match list records to buttons only by equal BCO values, so
 * the BCO serves as the list's key.
 */
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    using ASTRO.RadioFeatures.Consts;
    using BL.Constructor.Attribute;
    using BL.Core.Interface;

    /// <summary>
    /// The two setters never call each other; what they share is the list records they read and
    /// write.
    /// </summary>
    [ConstraintSettingClass("O9RelayPatternBCOList", ConstraintLevel.Constructor)]
    public static class O9RelayPatternBCOList_Internal
    {
        /// <summary>
        /// Rebuilds the list from the button sets: self is the list record set and trigger is never
        /// read. A relay-pattern button refreshes the index of the list record with its BCO, or
        /// appends one. Any other button resets its own index and deletes the first list record
        /// with its BCO. Since sections run keypad, top, bottom, a later button with a shared BCO
        /// overrides an earlier one. For example, a relay-pattern keypad button with BCO 5 followed
        /// by a bottom button with BCO 5 and another feature leaves no list record for BCO 5.
        /// </summary>
        [HostNode("ActiveValueSetter", "RecSet")]
        public static void ConSyncKeypadtoShepherd_ConValueSetIfTopButtomFeatIsStxOrMsgOrACOrLB_ConValueSetIfBottomBtnFeatIsACOrLB_BCO(INode self, INode trigger)
        {
            var node = self as IRecSet;
            // All three button record sets are read as children of this one MobileControl record.
            var relayPattBCOTableOPath = self.GetIntraTopSetRecord("MobileControl");
            var keypadButtonRecSetOfPath = relayPattBCOTableOPath.GetChild("MobileKeypadButton") as IRecSet;
            // A missing keypad set ends the whole method, so the top and bottom sets are not
            // synced either.
            if (keypadButtonRecSetOfPath == null)
            {
                return;
            }

            foreach (var recordOfPath in keypadButtonRecSetOfPath)
            {
                // The feature picks update-or-append versus delete, the BCO is the match key, and
                // the button index is the value copied into the list.
                var featLovField = recordOfPath.GetField("RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071") as IListField;
                var bcoFldOPath = recordOfPath.GetField("RadErgCtrlKeypadGeneralKeypadBCO_A41070") as IListField;
                var relayPattBCOListIndexFldOPath = recordOfPath.GetField("RadErgCtrlKeypadGeneralKeypadButtonIndex_41415") as IRefField;

                if (featLovField.Value == RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071_Lov.ID_RELAYPATTERN.Key)
                {
                    bool found = false;
                    int idx = -1;
                    // Linear search for the first list record with this BCO; any later record with
                    // the same BCO is left untouched.
                    foreach (var recordRelayPattBCOList in node)
                    {
                        var recordPathRelayPattBCOList = recordRelayPattBCOList;
                        var bcoListFld = recordPathRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        if (bcoListFld.Value == bcoFldOPath.Value)
                        {
                            found = true;
                            // The record number is kept and later used as the position in
                            // node[idx].
                            idx = recordPathRelayPattBCOList.RecNum;
                            break;
                        }
                    }

                    if (found)
                    {
                        var newRecRelayPattBCOList = node[idx];
                        var recRelayPattBCOListIndexFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        // Only the index needs refreshing here, because the BCO already matches.
                        recRelayPattBCOListIndexFld.Value = relayPattBCOListIndexFldOPath.Value;
                    }
                    else
                    {
                        // The appended record is taken to be the last one: with three records
                        // before the append, TotalNum becomes 4 and idxLast is 3.
                        node.AppendRecordWiChildSet();
                        var idxLast = node.TotalNum - 1;
                        var newRecRelayPattBCOList = node[idxLast];
                        var recRelayPattBCOListBCOFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        var recRelayPattBCOListIndexFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        recRelayPattBCOListBCOFld.Value = bcoFldOPath.Value;
                        recRelayPattBCOListIndexFld.Value = relayPattBCOListIndexFldOPath.Value;
                    }
                }
                else
                {
                    // Not a relay pattern: the first list record carrying this BCO is removed
                    // whichever section created it, and the button's own index is reset. The break
                    // right after DelRecord also stops enumerating the set that was just changed.
                    foreach (var recordRelayPattBCOList in node)
                    {
                        var recordPathRelayPattBCOList = recordRelayPattBCOList;
                        var bcoListFld = recordPathRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        if (bcoListFld.Value == bcoFldOPath.Value)
                        {
                            relayPattBCOListIndexFldOPath.Reset();
                            node.DelRecord(recordRelayPattBCOList);
                            break;
                        }
                    }
                }
            }

            // Top buttons follow the same update, append or delete rules as the keypad loop, using
            // their own field names and feature list.
            var cnvDirLtbarTopButtonOPathRecordset = relayPattBCOTableOPath.GetChild("O9TopFunctionProgrammableButton") as IRecSet;
            // A missing top set also skips the bottom set, because this return ends the method.
            if (cnvDirLtbarTopButtonOPathRecordset == null)
            {
                return;
            }

            foreach (var recordOfPath in cnvDirLtbarTopButtonOPathRecordset)
            {
                var recordPath = recordOfPath;
                var featLovField = recordPath.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                var bcoFld = recordPath.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                var idxFld = recordPath.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;

                if (featLovField.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key)
                {
                    bool found = false;
                    int idx = -1;
                    foreach (var recordRelayPattBCOList in node)
                    {
                        var recordPathRelayPattBCOList = recordRelayPattBCOList;
                        var bcoListFld = recordPathRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        if (bcoListFld.Value == bcoFld.Value)
                        {
                            found = true;
                            idx = recordPathRelayPattBCOList.RecNum;
                            break;
                        }
                    }

                    if (found == false)
                    {
                        node.AppendRecordWiChildSet();
                        // idx is reused to hold the appended record's position, so node[idx]
                        // reaches the new record.
                        idx = node.TotalNum - 1;
                        var newRecRelayPattBCOList = node[idx];
                        var recRelayPattBCOListBCOFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        var recRelayPattBCOListIndexFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        recRelayPattBCOListBCOFld.Value = bcoFld.Value;
                        recRelayPattBCOListIndexFld.Value = idxFld.Value;
                    }
                    else
                    {
                        // Found by BCO, so only the index is overwritten; a keypad index written
                        // earlier for the same BCO is replaced.
                        var recRelayPattBCOListIndexFld = node[idx].GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        recRelayPattBCOListIndexFld.Value = idxFld.Value;
                    }
                }
                else
                {
                    foreach (var recordRelayPattBCOList in node)
                    {
                        var recordPathRelayPattBCOList = recordRelayPattBCOList;
                        var bcoListFld = recordPathRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        if (bcoListFld.Value == bcoFld.Value)
                        {
                            idxFld.Reset();
                            node.DelRecord(recordRelayPattBCOList);
                            break;
                        }
                    }
                }
            }

            // Runs last, so for a BCO shared with keypad or top buttons, the bottom button's
            // update or delete is the one that remains.
            var cnvDirLtbarBottomButtonOPathRecordset = relayPattBCOTableOPath.GetChild("O9BottomFunctionProgrammableButton") as IRecSet;
            if (cnvDirLtbarBottomButtonOPathRecordset == null)
            {
                return;
            }

            foreach (var recordOfPath in cnvDirLtbarBottomButtonOPathRecordset)
            {
                var recordPath = recordOfPath;
                var featLovField = recordPath.GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;
                var bcoFld = recordPath.GetField("CHO9BottomFunctionButtonBCO_A36660") as IListField;
                var idxFld = recordPath.GetField("CHO9BottomFunctionButtonIndex_A36665") as IRefField;

                // Same rules as the top loop, using the bottom buttons' own feature list and
                // fields.
                if (featLovField.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key)
                {
                    bool found = false;
                    int idx = -1;
                    foreach (var recordRelayPattBCOList in node)
                    {
                        var recordPathRelayPattBCOList = recordRelayPattBCOList;
                        var bcoListFld = recordPathRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        if (bcoListFld.Value == bcoFld.Value)
                        {
                            found = true;
                            idx = recordPathRelayPattBCOList.RecNum;
                            break;
                        }
                    }

                    if (found == false)
                    {
                        node.AppendRecordWiChildSet();
                        idx = node.TotalNum - 1;
                        var newRecRelayPattBCOList = node[idx];
                        var recRelayPattBCOListBCOFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        var recRelayPattBCOListIndexFld = newRecRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        recRelayPattBCOListBCOFld.Value = bcoFld.Value;
                        recRelayPattBCOListIndexFld.Value = idxFld.Value;
                    }
                    else
                    {
                        var recRelayPattBCOListIndexFld = node[idx].GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        recRelayPattBCOListIndexFld.Value = idxFld.Value;
                    }
                }
                else
                {
                    foreach (var recordRelayPattBCOList in node)
                    {
                        var recordPathRelayPattBCOList = recordRelayPattBCOList;
                        var bcoListFld = recordPathRelayPattBCOList.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                        if (bcoListFld.Value == bcoFld.Value)
                        {
                            idxFld.Reset();
                            node.DelRecord(recordRelayPattBCOList);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs for the index field of one list record. It uses that record's number to pick the
        /// records at the same position in the directional, keypad and top button sets. It copies
        /// the directional and keypad indexes into the list records whose BCOs match theirs.
        /// Finally it sets this field from any relay-pattern top or bottom button that has this
        /// record's BCO.
        /// </summary>
        [HostNode("PassiveValueSetter", "RdEgoO9DirLtbarPatternBcoListIndex_A36707")]
        [ConsException(Source = ConsExceptionType.CX_INTRA)]
        public static void ConValueSetDirLightingButtonsIndex_ConValueSetKeypadToDirLightingButtonsIndex_ConValueSetIfTopButtomACOrLBIndexChanged_ConValueSetIfTopButtomACOrLBIndexChanged_Index(INode self)
        {
            // The position is shared across sibling sets: list record 2 is paired with record 2 of
            // the directional, keypad and top button sets.
            var recIdx = (self.Parent as IRecord).RecNum;

            var bcoField = self.GetSibling("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
            var indexField = self as IRefField;

            // The field's grandparent is the list record set; without it there is nothing to match
            // against, so nothing changes.
            var node = self.Parent.Parent as IRecSet;
            if (node == null)
            {
                return;
            }

            // Each missing set or paired record ends the method with no change.
            var o9DirBtnsNode = node.GetRecSetFromSelf("O9DirectionalButtons");
            if (o9DirBtnsNode == null)
            {
                return;
            }

            var o9DirBtnRec = o9DirBtnsNode[recIdx];
            if (o9DirBtnRec == null)
            {
                return;
            }

            var keypadNode = node.GetRecSetFromSelf("MobileKeypadButton");
            if (keypadNode == null)
            {
                return;
            }

            var keypadRec = keypadNode[recIdx];
            if (keypadRec == null)
            {
                return;
            }

            var cnvToSetTopButtnNode = node.GetRecSetFromSelf("O9TopFunctionProgrammableButton");
            if (cnvToSetTopButtnNode == null)
            {
                return;
            }

            var cnvToSetTopButtnRec = cnvToSetTopButtnNode[recIdx];
            if (cnvToSetTopButtnRec == null)
            {
                return;
            }

            // The bottom set is only checked for existence, because it is scanned in full below
            // rather than paired by position.
            var cnvToSetBtmButtnNode = node.GetRecSetFromSelf("O9BottomFunctionProgrammableButton");
            if (cnvToSetBtmButtnNode == null)
            {
                return;
            }

            var o9DirBarBCO = o9DirBtnRec.GetField("RadErgCtrlHeadO9DirLightBarBCO_A36559") as IListField;
            var o9DirBarIndex = o9DirBtnRec.GetField("RadErgCtrlHeadO9DirLightBarIndex_A36601") as IRefField;

            var keypadBCO = keypadRec.GetField("RadErgCtrlKeypadGeneralKeypadBCO_A41070") as IListField;
            var keypadIndex = keypadRec.GetField("RadErgCtrlKeypadGeneralKeypadButtonIndex_41415") as IRefField;

            var CnvToDirBarBCOTopBtn = cnvToSetTopButtnRec.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
            var CnvToDirBarIndexTopBtn = cnvToSetTopButtnRec.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;

            // Only the first list record with the directional bar's BCO is updated, and that can
            // be a record other than the one holding self.
            if (o9DirBarIndex != null)
            {
                foreach (var recordOfNode in node)
                {
                    var recordPath = recordOfNode;
                    var bco = recordPath.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                    if (bco.Value == o9DirBarBCO.Value)
                    {
                        var idx = recordPath.GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        idx.Value = o9DirBarIndex.Value;
                        break;
                    }
                }
            }

            // Same as the directional step, using the keypad record's BCO and index, so it runs
            // after and can overwrite the directional result for a shared BCO.
            if (keypadIndex != null)
            {
                foreach (var recordOfNode in node)
                {
                    var recordPath = recordOfNode;
                    var bco = recordPath.GetField("RdEgoO9DirLtbarPatternBcoListBco_A36661") as IListField;
                    if (bco.Value == keypadBCO.Value)
                    {
                        var idx = recordPath.GetField("RdEgoO9DirLtbarPatternBcoListIndex_A36707") as IRefField;
                        idx.Value = keypadIndex.Value;
                        break;
                    }
                }
            }

            // There is no break here, so every matching relay-pattern top button writes the field
            // and the last match wins.
            foreach (var recordOfNode in cnvToSetTopButtnNode)
            {
                var recordPath = recordOfNode;
                var featType = recordPath.GetField("O9CHCnvTopFunctionButtonFeature_A36629") as IListField;
                if (featType.Value == O9CHCnvTopFunctionButtonFeature_A36629_Lov.ID_RELAYPATTERN.Key)
                {
                    var CnvTopFBuuttonBCO = recordPath.GetField("CnvTopFunctionButtonBCO_A36628") as IListField;
                    if (bcoField.Value == CnvTopFBuuttonBCO.Value)
                    {
                        var CnvToDirBarIndexTopBtnOfPath = recordPath.GetField("O9CHCnvTopFunctionButtonIndex_A36634") as IRefField;
                        indexField.Value = CnvToDirBarIndexTopBtnOfPath.Value;
                    }
                }
            }

            // Scanned after the top buttons, so a matching relay-pattern bottom button overrides
            // any index written from a top button above.
            foreach (var recordOfNode in cnvToSetBtmButtnNode)
            {
                var featType = recordOfNode.GetField("CHO9BottomFunctionButtonFeature_A36664") as IListField;
                if (featType.Value == CHO9BottomFunctionButtonFeature_A36664_Lov.ID_RELAYPATTERN.Key)
                {
                    var CnvTopFBuuttonBCO = recordOfNode.GetField("CHO9BottomFunctionButtonBCO_A36660") as IListField;
                    if (bcoField.Value == CnvTopFBuuttonBCO.Value)
                    {
                        var CnvToDirBarIndexTopBtnOfPath = recordOfNode.GetField("CHO9BottomFunctionButtonIndex_A36665") as IRefField;
                        indexField.Value = CnvToDirBarIndexTopBtnOfPath.Value;
                    }
                }
            }
        }
    }
}
