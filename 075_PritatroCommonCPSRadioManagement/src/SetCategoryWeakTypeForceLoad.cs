/*
 * Shows the records of a force-load rec set as UI sets, where each force-load record is paired
 * with a record in an embedded rec set. The embedded record names its partner through a reference
 * field, and forceRecordToEmbeddedRecordMap keeps force-load UUIDs mapped to embedded UUIDs. The
 * constructor first creates any force-load record an embedded record still needs. BuildSets then
 * calls GetRecords, which rebuilds the map and the ordered record list from the embedded records,
 * and it reuses or creates SetForceload objects to match. The add, copy and remove paths keep the
 * map in step as records come and go. Limits, copy contexts and removal are handed to
 * SetCategoryForceLoad and ConfigEditorUtility, while moves go to the base class acting on the
 * embedded record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

using BL.Core.Interface;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;


namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryWeakTypeForceLoad : SetCategoryWeakTypeNormal
    {
        /// <summary>
        /// Holds the records that own the reference field. UITotalNum, UIName and the pool-size
        /// checks are all based on this set.
        /// </summary>
        private IRecSet embeddedRecSet;
        /// <summary>
        /// Name of the field in each embedded record that holds the UUID of its force-load record.
        /// </summary>
        private string refFieldName;

        /// <summary>
        /// It could not be serialized 
        /// </summary>
        protected Dictionary<string, string> forceRecordToEmbeddedRecordMap = null;
        /// <summary>
        /// Force-load records in embedded-record order. RefreshMappingTable rebuilds this list, and
        /// GetRecords returns the same list instance.
        /// </summary>
        private List<IRecord> wrapForceloadRecords = null;
        /// <summary>
        /// Handed to every SetForceload that BuildSets creates.
        /// </summary>
        private List<string> expendFieldNameList = null;

        /// <summary>
        /// The force-load rec set becomes the base RecSet. Every embedded record is scanned, and a
        /// force-load record is created for each one that
        /// SetCategoryForceLoad.ShouldCreateNewForceLoadRecord selects. Creating a record throws if
        /// the force-load set cannot take another one.
        /// </summary>
        public SetCategoryWeakTypeForceLoad(IRecSet embeddedRecSet, IRecSet forceLoadRecSet, string refFieldName, List<string> ExpendFeildNameList)
            : base(forceLoadRecSet)
        {
            this.embeddedRecSet = embeddedRecSet;
            this.refFieldName = refFieldName;
            this.expendFieldNameList = ExpendFeildNameList;

            forceRecordToEmbeddedRecordMap = new Dictionary<string, string>();
            wrapForceloadRecords = new List<IRecord>();
            foreach (var embeddedRecord in embeddedRecSet.Children)
            {
                var embeddedRecordBL = (IRecord)embeddedRecord;
                var embeddedRecordRefField = (IRefField)embeddedRecordBL[refFieldName];
                if (SetCategoryForceLoad.ShouldCreateNewForceLoadRecord(embeddedRecordRefField))
                {
                    AddForceLoadRecordAndSelect(embeddedRecordRefField, embeddedRecordBL);
                }
            }
        }

        /// <summary>
        /// Counts the embedded rec set, not the force-load rec set, and gives 0 when there is no
        /// embedded set.
        /// </summary>
        public override int UITotalNum
        {
            get
            {
                //keep it same to be compatibility with old validation logic. keep it in mind when tuning validation logic for weak-force-load
                if (this.embeddedRecSet != null)
                {
                    return this.embeddedRecSet.UITotalNum;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The display name is looked up with the resource ID "ID_Set_" plus the embedded set's
        /// name. When that set is missing or unnamed, the base name is used.
        /// </summary>
        public override string UIName
        {
            get
            {
                if (this.embeddedRecSet != null && !string.IsNullOrEmpty(this.embeddedRecSet.Name))
                {
                    return PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + this.embeddedRecSet.Name);
                }
                else
                {
                    return base.UIName;
                }
            }
        }

        /// <summary>
        /// The base pre-add runs if the single-instance check or the pool check on the embedded set
        /// (for one added set) passes. Otherwise the collected messages are turned into error info
        /// and thrown together with UIName.
        /// </summary>
        public override AddSetsContext PreAddOneSet()
        {
            List<CPSMessage> messageList = null;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this)
                || ConfigEditorUtility.CanAddSetForMaxPoolNumber(embeddedRecSet, 1, out messageList))
            {
                return base.PreAddOneSet();
            }
            else
            {
                var errorInfo = ConfigEditorUtility.GenerateErrorInfo(messageList, 999);
                throw new CommonException(new CommonExceptionData((CommonErrorCode)2144, new string[] { this.UIName, errorInfo }));
            }
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            return SetCategoryForceLoad.CanAddSet(this, this.embeddedRecSet, context);
        }

        /// <summary>
        /// Adds SetCount pairs of records: a force-load record of the mapped type and an embedded
        /// record that references it. Each pair is entered in the map. On success, names are
        /// initialized but Refresh is not called and ActiveSet is not changed.
        /// </summary>
        public override void AddOneSet(AddSetsContext context = null)
        {
            Debug.Assert(context is AddSetWithWeakTypeContext, "Incorrect AddSetContext Type");
            Set oldActvieSet = this.ActiveSet;
            var addContext = context as AddSetWithWeakTypeContext;
            if (addContext.SetCount > 0)
            {
                // The modify flag is set before the loop and is not cleared when adding fails.
                RecSet.Document.SetModifyFlag();
                try
                {
                    for (var i = 0; i < addContext.SetCount; i++)
                    {
                        var forceLoadRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet,
                        new List<KeyValuePair<string, object>>
                        {
                            new KeyValuePair<string, object>(addContext.SetKey, addContext.DisplayNameToKeyMapList[addContext.SelectedSetType])
                        });
                        var embeddedRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.embeddedRecSet);
                        ((IRefField)embeddedRecord[refFieldName]).Value = forceLoadRecord.UUID;

                        forceRecordToEmbeddedRecordMap.Add(forceLoadRecord.UUID, embeddedRecord.UUID);
                    }

                    this.InitAddedSetName(this.RecSet, addContext.SetCount);
                }
                catch (CommonException)
                {
                    // Pairs added before the failure stay in the rec sets. Only the set list and
                    // the earlier selection are restored. A CommonException is rethrown as it is,
                    // and any other exception becomes AddSetFail.
                    this.Refresh();
                    this.ActiveSet = oldActvieSet;
                    throw;
                }
                catch (Exception)
                {
                    Refresh();
                    this.ActiveSet = oldActvieSet;
                    //RMC_Title_AddSet is used to append "Set"  to resource string which is not needed here, so reuse to fill in a place holder string parameter
                    throw new CommonException(CommonErrorCode.AddSetFail, Resources.RMC_Title_AddSet);
                }
            }
        }

        /// <summary>
        /// The base checks, such as the category's instance limits, must pass first. A shareable
        /// category can then always add in bulk. A non-shareable one can only if ForceLoadSetMap
        /// has an entry for this set name that allows multiple adds, and it cannot if there is no
        /// entry.
        /// </summary>
        public override bool CanPreAddMultipleSets()
        {
            if (!base.CanPreAddMultipleSets())
            {
                //Validation for category on max instances etc...
                return false;
            }
            else if (!this.IsShareable)
            {
                var forceLoadSetInfo = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfoByTargetSet(base.Name);
                if (forceLoadSetInfo != null)
                {
                    return forceLoadSetInfo.IsSupportAddMultiSets;
                }
                else
                {
                    return false;
                }
                
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Uses the same gate as PreAddOneSet, so the pool check is made for a single set even when
        /// several are being added.
        /// </summary>
        public override AddSetsContext PreAddMultipleSets()
        {
            List<CPSMessage> messageList = null;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this)
                || ConfigEditorUtility.CanAddSetForMaxPoolNumber(embeddedRecSet, 1, out messageList))
            {
                return base.PreAddMultipleSets();
            }
            else
            {
                var errorInfo = ConfigEditorUtility.GenerateErrorInfo(messageList, 999);
                throw new CommonException(new CommonExceptionData((CommonErrorCode)2144, new string[] { this.UIName, errorInfo }));
            }
        }

        /// <summary>
        /// Adds up to the smaller of the requested number and
        /// GetPossbileAddMultipleSetsNumThreshold, and returns how many pairs were added. For
        /// example, if 10 are requested and the threshold is 4, at most 4 are added.
        /// </summary>
        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            int addNumber = 0;
            Set oldActvieSet = this.ActiveSet;
            // With a null or non-positive AddSetsNumber nothing is added, but the refresh and
            // reselection at the end still run and 0 is returned.
            if (context.AddSetsNumber.HasValue && context.AddSetsNumber.Value > 0)
            {
                RecSet.Document.SetModifyFlag();
                try
                {
                    int possibleAddMultipleSetsNumber = GetPossbileAddMultipleSetsNumThreshold();
                    for (int index = 0; index < context.AddSetsNumber.Value && index < possibleAddMultipleSetsNumber; index++)
                    {
                        // This inner catch swallows any failure on one pair and stops the loop.
                        // Pairs added earlier are kept, counted and named, so a partial result is
                        // not reported as an error.
                        try
                        {
                            List<KeyValuePair<string, object>> dataPair = new List<KeyValuePair<string, object>>
                            {
                                new KeyValuePair<string, object>(context.SetKey, context.DisplayNameToKeyMapList[context.SelectedSetType])
                            };

                            // Adding also stops quietly as soon as the record layer refuses
                            // another record of the selected type.
                            if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecordWithInputType(RecSet, dataPair[0]))
                            {
                                var forceLoadRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet, dataPair);
                                var embeddedRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.embeddedRecSet);
                                ((IRefField)embeddedRecord[refFieldName]).Value = forceLoadRecord.UUID;

                                forceRecordToEmbeddedRecordMap.Add(forceLoadRecord.UUID, embeddedRecord.UUID);

                                addNumber++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch
                        {
                            break;
                        }

                    }

                    this.InitAddedSetName(this.RecSet, addNumber);
                }
                catch (CommonException)
                {
                    this.Refresh();
                    this.ActiveSet = oldActvieSet;
                    throw;
                }
                catch (Exception)
                {
                    this.Refresh();
                    this.ActiveSet = oldActvieSet;
                    throw new CommonException(CommonErrorCode.AddMultipleSetsFail, Resources.RMC_Title_AddSet);
                }
            }

            // LastOrDefault leaves ActiveSet null when the category has no sets.
            this.Refresh();
            this.ActiveSet = this.Sets.LastOrDefault();
            return addNumber;
        }

        public override bool CanRemoveSet(IList<Set> setList)
        {
            return SetCategoryForceLoad.CanRemoveSet(this, embeddedRecSet, setList);
        }

        /// <summary>
        /// SetCategoryForceLoad.RemoveSet removes the records. When it returns true, each UUID in
        /// the list it gives back is dropped from the map. Removing a key that is not in the map
        /// does nothing.
        /// </summary>
        public override void RemoveSet(IList<Set> setList)
        {
            List<string> refedList = null;
            try
            {
                if (SetCategoryForceLoad.RemoveSet(this, embeddedRecSet, setList, out refedList))
                {
                    foreach (var uuid in refedList)
                    {
                        this.forceRecordToEmbeddedRecordMap.Remove(uuid);
                    }
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                //RMC_Title_DeleteSets is used to append "Set"  to resource string which is not needed here, so reuse to fill in a place holder string parameter
                throw new CommonException(CommonErrorCode.RemoveSetsFail, Resources.RMC_Title_DeleteSets);
            }
        }

        /// <summary>
        /// A move is allowed only for a SetForceload that has a related embedded record. The check
        /// is made on a set built from that embedded record, so the order being changed is the
        /// order of the embedded records.
        /// </summary>
        public override bool CanMoveSet(Set set, int offSet)
        {
            SetForceload setWithForceLoad = set as SetForceload;
            if (setWithForceLoad == null)
            {
                return false;
            }

            if (setWithForceLoad.RelatedBLRecord == null)
            {
                return false;
            }

            //The Remove Force may not handled by UI before remove this Set,manual Set its Parent
            var setWithBL = ConfigEditorUtility.ConvertToSetWithBLRecord(setWithForceLoad.RelatedBLRecord);
            setWithBL.Parent = this;

            return base.CanMoveSet(setWithBL, offSet);
        }

        /// <summary>
        /// Expects the same conditions CanMoveSet checks. The set is not null-checked here before
        /// its RelatedBLRecord is read.
        /// </summary>
        public override void MoveSet(Set set, int offSet)
        {
            SetForceload setWithForceLoad = set as SetForceload;
            var setWithBL = ConfigEditorUtility.ConvertToSetWithBLRecord(setWithForceLoad.RelatedBLRecord);
            setWithBL.Parent = this;

            base.MoveSet(setWithBL, offSet);
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return base.CanPreAddOneSetCopies(set) && SetCategoryForceLoad.CanPreAddOneSetCopies(this, set);
        }

        /// <summary>
        /// Checks the pool limit against the set's embedded record for one copy. When that fails,
        /// error 2146 is thrown with the parent category's UIName.
        /// </summary>
        public override bool PreAddOneSetCopies(Set set)
        {
            List<CPSMessage> messageList = null;
            var setForceload = set as SetForceload;
            if (ConfigEditorUtility.CanAddLocalSetCopiesForMaxPoolNumber(setForceload.RelatedBLRecord, 1, out messageList))
            {
                return base.PreAddOneSetCopies(set);
            }
            else
            {
                var errorInfo = ConfigEditorUtility.GenerateErrorInfo(messageList, 999);
                throw new CommonException(new CommonExceptionData((CommonErrorCode)2146, new string[] { (set.Parent as SetCategory).UIName, errorInfo }));
            }
        }

        public override AddSetCopiesContext PreAddOneSetCopiesContext(Set set)
        {
            return SetCategoryForceLoad.PreAddOneSetCopiesContext(this, set);
        }

        /// <summary>
        /// Finds the embedded record through the map entry for the referenced set's ID, and throws
        /// if the map has no such entry. The copy is made by SetCategoryForceLoad.AddOneSetCopies,
        /// and each new force-load/embedded pair it reports is added to the map.
        /// </summary>
        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            int result = 0;
            List<KeyValuePair<string, string>> forceLoadToEmbeddedUUIDList;
            var embeddedUUID = this.forceRecordToEmbeddedRecordMap[context.ReferencedSet.ID.Value.ToString()];
            var embeddedRecordBLObj = this.embeddedRecSet.GetRecord(embeddedUUID);

            result = SetCategoryForceLoad.AddOneSetCopies(this, embeddedRecordBLObj, refFieldName, context, out forceLoadToEmbeddedUUIDList);

            foreach (var pair in forceLoadToEmbeddedUUIDList)
            {
                // A duplicate key would also make the following Add throw.
                Debug.Assert(!this.forceRecordToEmbeddedRecordMap.ContainsKey(pair.Key)
                    , "Forceload Record is existing in map table");

                this.forceRecordToEmbeddedRecordMap.Add(pair.Key, pair.Value);
            }

            //Refresh()will lose the current set selection, so active the last one after adding.
            Refresh();
            this.ActiveSet = this.Sets.Last();
            return result;
        }


        /// <summary>
        /// Returns the smallest of four limits: the new-record threshold and the add threshold of
        /// both rec sets. For example, new-record thresholds of 50 and 30 with add thresholds of 20
        /// and 40 give min(min(50,30), min(20,40)) = 20. It returns 0 if either rec set is missing.
        /// </summary>
        public override int GetPossbileAddMultipleSetsNumThreshold()
        {
            if (this.embeddedRecSet == null || this.RecSet == null)
            {
                return 0;
            }
            else
            {
                int newNumInEmbeddedSet = Math.Min(RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.embeddedRecSet)
                    , RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(RecSet));
                int addThresholdForReferSet = Math.Min(RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(this.embeddedRecSet)
                    , RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(this.RecSet));

                return Math.Min(newNumInEmbeddedSet, addThresholdForReferSet);
            }
        }

        /// <summary>
        /// The copy limit is the smaller of both sets' new-record thresholds and the local-copy
        /// threshold for the target record. The local-copy threshold depends on whether the target
        /// needs a force-load copy.
        /// </summary>
        public override int GetPossbileAddOneSetCopiesNumThreshold(IRecord targetRecord)
        {
            int newNumInEmbeddedSet = Math.Min(RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.embeddedRecSet)
                , RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(RecSet));

            var isForceLoadSet = ConfigEditorUtility.IsNeedCopyForceLoadSet(targetRecord);
            var copyThresholdForReferSet = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForLocalCopy(targetRecord, isForceLoadSet);

            return Math.Min(newNumInEmbeddedSet, copyThresholdForReferSet);
        }

        /// <summary>
        /// Brings the set list in line with GetRecords by reusing SetForceload objects whose ID
        /// matches a record UUID and creating the rest. The collection is replaced with a single
        /// Reset. It does nothing when RecSet is null or when SetCategorNormal reports that the
        /// collection has not changed.
        /// </summary>
        protected override void BuildSets(ObservableCollection<Set> sets)
        {
            Debug.Assert(sets is ObservableCollectionFast<Set>, "Error sets type!!!Should be ObservableCollectionFast<Set>");

            if (this.RecSet == null)
            {
                return;
            }

            // GetRecords also rebuilds the UUID map, and the loops below depend on that rebuilt
            // map.
            List<IRecord> setRecords = GetRecords();

            //Performance issue, NUMS of UI set is sometimes in inconsistency of BL RecSet's child.

            if (!SetCategorNormal.IsSetCollectionChanged(sets, setRecords))
                return;

            // Maps each current position to its set, so that reused sets can be taken out as they
            // are matched.
            Dictionary<int, SetForceload> existSetMap = new Dictionary<int, SetForceload>();
            for (int i = 0; i < sets.Count; i++)
            {
                existSetMap.Add(i, sets[i] as SetForceload);
            }

            //need combined existing set if possile
            ObservableCollectionFast<Set> newSets = new ObservableCollectionFast<Set>();

            for (int idx = 0; idx < setRecords.Count; idx++)
            {
                var record = setRecords[idx];
                KeyValuePair<int, SetForceload> foundExistItem;
                // Looks for a current set with the record's ID. A match is dropped and the search
                // repeated when its embedded record is no longer a value in the map. The loop ends
                // when there is no match or the match has no related record.
                while (true)
                {
                    foundExistItem = existSetMap.Where(rc => rc.Value.ID.Value.ToString() == record.UUID).FirstOrDefault();
                    if (foundExistItem.Value == null || foundExistItem.Value.RelatedBLRecord == null)
                    {
                        break;
                    }

                    var embeddedUUID = forceRecordToEmbeddedRecordMap.Where(rc => rc.Value == foundExistItem.Value.RelatedBLRecord.UUID).FirstOrDefault();
                    if (embeddedUUID.Key != null)
                    {
                        //will reuse existing UI set object and sync other member variables below, do not need to new again
                        break;
                    }

                    //the related record is removed in BL, so there is no mapping for HMI objertct in dictionary
                    existSetMap.Remove(foundExistItem.Key);
                }
                
                // A match with a live related record is reused. A missing match, or one with no
                // related record, gets a new set. For example, current sets [A, B] and records [B,
                // C] keep B, create C and drop A.
                if (foundExistItem.Value != null && (sets[foundExistItem.Key] as SetForceload).RelatedBLRecord != null)
                {
                    newSets.Add(sets[foundExistItem.Key]);
                    existSetMap.Remove(foundExistItem.Key);
                }
                else
                {
                    // New sets take the category's teleport mode and editable flag before BuildSet
                    // fills them from the record.
                    var newSet = new SetForceload(refFieldName, this.expendFieldNameList);
                    newSet.TelePortMode = this.TelePortMode;
                    newSet.IsEditable = this.Editable;

                    SetCategorNormal.BuildSet(newSet, record, this.TelePortMode);
                    newSets.Add(newSet);
                    newSet.Parent = this;
                }
            }
            ((ObservableCollectionFast<Set>)sets).Reset(newSets);

            // New sets get their embedded record through the map, keyed by the set's ID, which is
            // the force-load UUID.
            foreach (var subset in sets)
            {
                var setForce = (SetForceload)subset;
                if (setForce.RelatedBLRecord == null)
                {
                    var embeddedUUID = forceRecordToEmbeddedRecordMap[setForce.ID.Value.ToString()];
                    setForce.RelatedBLRecord = embeddedRecSet.GetRecord(embeddedUUID);
                }
            }

            //Debug check
            Debug.Assert(sets.Count == setRecords.Count);
            // The final list must match the records one to one, in the same order.
            for (int i = 0; i < setRecords.Count; i++)
            {
                Debug.Assert(sets[i].ID.ToString() == setRecords[i].UUID);
            }

            RaisePropertyChanged(() => IsEmpty);
        }

        /// <summary>
        /// Rebuilds the map and the record list from the embedded records in their current order,
        /// so the UI order follows the embedded set. Reference values that are not UUIDs, that name
        /// no force-load record, or that repeat an earlier one are skipped, and the first embedded
        /// record wins a duplicate.
        /// </summary>
        private void RefreshMappingTable()
        {
            forceRecordToEmbeddedRecordMap.Clear();
            wrapForceloadRecords.Clear();

            foreach (IRecord record in this.embeddedRecSet.Children)
            {
                string recordString = ((IRefField)record[this.refFieldName]).Value;
                if (ConfigEditorUtility.IsMatchUUIDFormat(recordString))
                {
                    var targetRecord = base.RecSet.GetRecord(recordString);
                    Debug.Assert(targetRecord != null, string.Format(System.Globalization.CultureInfo.CurrentCulture, "Can not get the forceload reocrd [{0}]", recordString));
                    if (targetRecord != null && !this.forceRecordToEmbeddedRecordMap.ContainsKey(recordString))
                    {
                        this.wrapForceloadRecords.Add(targetRecord);
                        this.forceRecordToEmbeddedRecordMap.Add(recordString, record.UUID);
                    }
                }
                else
                {
                    Debug.Assert(false, "refer field value is NULL in embedded record");
                }
            }
        }

        /// <summary>
        /// Returns the shared list, not a copy, so the next RefreshMappingTable call clears it and
        /// fills it again.
        /// </summary>
        private List<IRecord> GetRecords()
        {
            RefreshMappingTable();

            if (this.wrapForceloadRecords == null)
            {
                return new List<IRecord>();
            }

            return this.wrapForceloadRecords;
        }

        /// <summary>
        /// Creates a force-load record of the first type that GetTypesOfSet lists, points the
        /// embedded record's reference field at it, maps the pair and initializes one name. If
        /// RecSet cannot take another record, error 2062 is thrown with UIName.
        /// </summary>
        private void AddForceLoadRecordAndSelect(IRefField refField, IRecord embeddedRecord)
        {
            if (RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(RecSet))
            {
                var typeInfo = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetTypesOfSet(RecSet);
                var forceLoadRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet,
                        new List<KeyValuePair<string, object>>
                        {
                            new KeyValuePair<string, object>(typeInfo.Key, typeInfo.Value[0])
                        });

                refField.Value = forceLoadRecord.UUID;
                this.forceRecordToEmbeddedRecordMap.Add(forceLoadRecord.UUID, embeddedRecord.UUID);

                this.InitAddedSetName(RecSet, 1);
            }
            else
            {
                var errData = new CommonExceptionData((CommonErrorCode)2062, new string[] { this.UIName });
                throw new CommonException(errData);
            }
        }
    }
}
