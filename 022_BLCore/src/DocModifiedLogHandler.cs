/*
 * Builds a DocChangedLog of what changed in a document since the last record update, combining a
 * walk of the document's record tree with a replay of the undo stack. Execute runs fixed steps:
 * the first three gather candidates into temporary lists and into cData, and the rest filter them
 * into the log's added, selected, unselected, deleted, reference-changed and value-changed
 * collections. Several steps read collections that an earlier step assigned, so the order in
 * Execute must be kept. The temporary lists are cleared after each run, while cData is created
 * once per handler and returned each time.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using System.Linq;

namespace BL.Core
{
    class DocModifiedLogHandler
    {
        /// <summary>
        /// Undo stack shared with the caller; it is only read here, oldest command first.
        /// </summary>
        Stack<Command> changedStack = null;
        IBLDocument doc = null;
        /// <summary>
        /// The log that Execute fills and returns. It is the same instance on every call, so
        /// collections that are added to in place keep earlier entries.
        /// </summary>
        DocChangedLog cData = new DocChangedLog();

        /// <summary>
        /// Each changed reference field, paired with the reference data parsed from its first
        /// recorded change; used to detect net changes.
        /// </summary>
        List<KeyValuePair<IRefField, ReferFieldValueData>> tmpChangedReferFields = new List<KeyValuePair<IRefField, ReferFieldValueData>>();
        List<IRecord> tmpDelRecords = new List<IRecord>();
        IList<IRecord> tmpAddRecords = new List<IRecord>();

        public DocModifiedLogHandler(Stack<Command> undoStack,IBLDocument doc)
        {
            this.changedStack = undoStack;
            this.doc = doc;
        }
        /// <summary>
        /// Collects the added, deleted, selected and changed records and fields from the record tree and the undo stack.
        /// </summary>
        /// <returns>All Changes since the last record update</returns>
        public DocChangedLog Execute()
        {
            this.GetNewRecordsByConstructor();
            this.GetModifiedRecordsFromChangedStack();
            this.GetOrderChangedRecords();
            this.FilterReferRelationshipChange();
            this.FilterForSelectRecords();
            this.FilterForUnSelectRecordsAndDeleteRecords();
            this.FilterForRerferFieldsinAddedRecords();
            this.FilterForSpecial();

            // clear tmp data
            this.tmpAddRecords.Clear();
            this.tmpDelRecords.Clear();
            this.tmpChangedReferFields.Clear();
            return this.cData;
        }

        private void GetOrderChangedRecords()
        {
            using (RecordOrderChangeVisitor visitor = new RecordOrderChangeVisitor())
            {
                this.doc.Root.Accept(visitor);
                this.cData.OrderChangedRecords = visitor.OrderChangedRecords;
            }
        }

        private void FilterForSpecial()
        {
            foreach (IRecord r in this.cData.AddRecods)
            {
                // Added records whose grandparent is the root node are left out; r.Parent.Parent
                // must not be null.
                if (r.Parent.Parent.IsTheRootNode())
                {
                    continue;
                }

                // This runs after FilterForSelectRecords, which replaces SelectRecords, so these
                // additions are kept, in any document mode.
                if (r.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentComparition &&
                    r.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentSelect)
                {
                    this.cData.SelectRecords.Add(r);
                }
            }
        }

        /// <summary>
        /// Retrieve the add records by LGX_Create{} construcot, the add operator is after last save.
        /// </summary>
        private void GetNewRecordsByConstructor()
        {
            // The visitor walks from the root. Its LstAddRecords become the starting add
            // candidates, which later delete commands may remove and FilterForSelectRecords
            // splits.
            using (FindRecordRelationshipChangeVisitor visitor = new FindRecordRelationshipChangeVisitor())
            {
                this.doc.Root.Accept(visitor);
                foreach (IRecord rd in visitor.LstAddRecords)
                {
                    this.tmpAddRecords.Add(rd);
                }
            }
        }
        private void GetModifiedRecordsFromChangedStack()
        {
            if (this.changedStack.Count <= 0)
            {
                return;
            }

            // Stack enumeration yields the newest command first, so Reverse replays commands
            // oldest first. This makes the first change of each reference field the one whose old
            // value is kept.
            foreach (Command command in this.changedStack.Reverse())
            {
                // Run For Refer Change
                if (command.ModifyInfoType == ModifyInfoType.ValueChange)
                {
                    EditCommandInfo modifyInfo = command.GetModifyInfo(true);
                    // A value edit is skipped when its record has since been deleted, when the
                    // record was created since the last save, or when the edited node is virtual
                    // or radio-specific.
                    if ((modifyInfo.TagRecord as BLNode).IsDeleted)
                    {
                        // Ignore for (Modify) - (Delete)
                        continue;
                    }

                    if (modifyInfo.TagRecord.CreateRel == CreateRelationship.Create)
                    {
                        continue;
                    }
                    if (modifyInfo.TagNode.IsVirtualOrRadioSpecific)
                    {
                        continue;
                    }

                    // Run For Refer Change
                    this.RunForRefRelationshipChange(modifyInfo);

                    // Run for Value Change
                    if (this.RunForValueChange(modifyInfo))
                    {
                        continue;
                    }
                }
                else if (command.ModifyInfoType == ModifyInfoType.AddRecords)
                {
                    // Added records are not taken from the stack; they come from the tree walk in
                    // GetNewRecordsByConstructor.
                    continue;
                }
                else if (command.ModifyInfoType == ModifyInfoType.DelRecords)
                {
                    EditCommandInfo modifyInfo = command.GetModifyInfo(true);

                    IRecord[] records = modifyInfo.TagRecords;
                    foreach (IRecord record in records)
                    {
                        // if the record was added and removed, then remove the record from tepmAddRecord, because no need to handle delete because it will be add.
                        IRecord tmpRecord = record.RecSet.SingleOrDefault(r => r.UUID == record.UUID);
                        if (tmpRecord != null)
                        {
                            if (tmpRecord.CreateRel == CreateRelationship.Select)
                            {
                                this.tmpAddRecords.Remove(tmpRecord);
                            }
                            else
                            {
                                // Add/Del，agreement, seprate with different operations
                                throw new CommonException(CommonErrorCode.IllegalOperationException_del_the_record_withSameUUID, "Error get data from Modify Stack, that records with same UUID, added, and deleted.");
                            }
                        }
                        else
                        {
                            this.tmpDelRecords.Add(record);
                        }
                    }
                }
            }

        }

        private void FilterReferRelationshipChange()
        {
            // Keeps only fields whose current value differs from the reference UUID before their
            // first change, so a field edited from A to B and back to A is not reported.
            this.tmpChangedReferFields = this.tmpChangedReferFields.Where(T => T.Key.Value != T.Value.ReferRecordUUID).ToList();
            // This assignment replaces ReferChangedFields, so FilterForRerferFieldsinAddedRecords
            // must run afterwards to append to it.
            this.cData.ReferChangedFields = this.tmpChangedReferFields.Select(pair => pair.Key).ToList();
        }

        /// <summary>
        /// Refresh ReferFields in Added Records(they were changed fields, but doesn't include in ReferChangedRecords).
        /// </summary>
        private void FilterForRerferFieldsinAddedRecords()
        {
            IRefField rf = null;
            // Every reference field directly under an added record is reported, edited or not,
            // because edits to created records are skipped when the stack is replayed.
            foreach (IRecord r in this.cData.AddRecods)
            {
                foreach (INode node in r.Children)
                {
                    if (node is IRefField)
                    {
                        rf = node as IRefField;
                        this.cData.ReferChangedFields.Add(rf);
                    }
                }
            }
        }

        private bool RunForRefRelationshipChange(EditCommandInfo info)
        {
            BLNode node = null;
            if (info.TagNode is IRefField)
            {
                node = info.TagNode as BLRefField;
            }
            else
            {
                return false;
            }

            BLRefField tagReferField = node as BLRefField;

#region Compare the same node
            // When no pair matches, the default KeyValuePair comes back with a null Key. So only
            // the first change of each field is stored, and later edits leave the original old
            // value in place.
            KeyValuePair<IRefField, ReferFieldValueData> tmpChangedPair = this.tmpChangedReferFields.SingleOrDefault(T => T.Key == tagReferField);
            if (tmpChangedPair.Key == null)
            {
                // The command's OldInfo is parsed by the field into the reference data it held
                // before the edit.
                this.tmpChangedReferFields.Add(new KeyValuePair<IRefField, ReferFieldValueData>(tagReferField, tagReferField.ParseUndoAddtionalInfo(info.OldInfo)));
            }
#endregion
            return true;
        }

        private bool RunForValueChange(EditCommandInfo modifyInfo)
        {
            //Run for value change if the record is deleted and added, do not include in valuechange
            if (modifyInfo.TagRecord.CreateRel == CreateRelationship.Create)
            {
                return false;
            }

            // Each record appears once in ValueChangeRecords, with its changed nodes listed once
            // each in order of first change. Both collections must stay in step, because the
            // dictionary lookup below expects the record key.
            if (!this.cData.ValueChangeRecords.Contains(modifyInfo.TagRecord))
            {
                this.cData.ValueChangeRecords.Add(modifyInfo.TagRecord);
                this.cData.ValueChangedChilds.Add(
                    modifyInfo.TagRecord, new List<INode>(new INode[] { modifyInfo.TagNode }));
            }
            else
            {
                List<INode> lstValueChangedChild = this.cData.ValueChangedChilds[modifyInfo.TagRecord];
                {
                    if (!lstValueChangedChild.Contains(modifyInfo.TagNode))
                    {
                        lstValueChangedChild.Add(modifyInfo.TagNode);
                    }
                }
            }

            return true;
        }

        private void FilterForSelectRecords()
        {
            // Selections are reported only in DocumentManager mode; elsewhere SelectRecords keeps
            // whatever the log already held.
            if (this.doc.DocMode == DocMode.DocumentManager)
            {
                // Select records
                this.cData.SelectRecords = this.tmpAddRecords.Where(
                        T => T.CreateRel == CreateRelationship.Select
                            && T.RecSet.RecSetType == SetType.Varying
                            && T.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentComparition
                            &&
                            !(T.RecSet.RecSetNatureType ==
                              Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentSelect)).ToList();
            }

            // Only records created since the last save and not in a virtual or radio-specific set
            // count as added; selected records never land here.
            this.cData.AddRecods = this.tmpAddRecords.Where(
                    T => T.CreateRel == CreateRelationship.Create && !T.RecSet.IsVirtualOrRadioSpecific).ToList();
        }

        private void FilterForUnSelectRecordsAndDeleteRecords()
        {
            // Only delete candidates whose creation type is Retained are reported.
            this.tmpDelRecords = this.tmpDelRecords.Where(T => T.CreateRel == CreateRelationship.Retained).ToList();
            foreach (IRecord record in this.tmpDelRecords)
            {
                // In varying sets and DocumentManager mode, a record is unselected if its set is a
                // non-shareable ParentSelect set or has any nature other than ParentComparition
                // and ParentSelect. In other modes it is deleted instead.
                if (record.RecSet.RecSetType == SetType.Varying)
                {
                    if (this.doc.DocMode == DocMode.DocumentManager)
                    {
                        // records need to un-select in case of Template  RM
                        if (!record.RecSet.IsShareableSet
                            && record.RecSet.RecSetNatureType ==
                               Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentSelect)
                        {
                            this.cData.UnSelectRecords.Add(record);
                        }

                        // records to un-select for varying record
                        if (record.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentComparition &&
                            record.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ParentSelect)
                        {
                            this.cData.UnSelectRecords.Add(record);
                        }
                    }
                    else
                    {
                        //This'll only happen if DocumentTypeActObj is deleted which is causing NF to get update
                        this.cData.DelRecords.Add(record);
                    }
                }

                // Records of semi-fixed sets are reported both as unselected and as deleted, in
                // any mode.
                if (record.RecSet.RecSetType == SetType.SemiFixed)
                {
                    this.cData.UnSelectRecords.Add(record);
                    this.cData.DelRecords.Add(record);
                }
            }

            this.tmpDelRecords.Clear();
        }
    }
}
