/*
 * Presents a record set of force-load records as a set category whose entries are paired
 * one-to-one with records of a second, embedded record set. Each embedded record holds, in a
 * reference field, the UUID of its own force-load record. A dictionary keyed by force-load UUID
 * keeps the matching embedded UUID. The constructor gives each embedded record lacking an
 * exclusive force-load record a new one. Add, copy and remove operations then change both record
 * sets together, and BuildSets rebuilds the mapping from the reference fields and reuses or
 * creates SetForceload entries in embedded order. Static helpers hold the checks and record work,
 * and instance overrides add mapping updates, refresh and error conversion.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using System.Diagnostics;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using RMCBLL;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Utility;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// The base class is given the force-load record set, so RecSet in this class always means the
    /// force-load records, while embeddedRecSet is the set the user sees and counts.
    /// </summary>
    internal class SetCategoryForceLoad : SetCategorNormal
    {
        /// <summary>
        /// Record set whose records carry the reference field; its names and counts drive UIName
        /// and UITotalNum.
        /// </summary>
        private IRecSet embeddedRecSet;
        /// <summary>
        /// Name of the field in each embedded record that stores the UUID of its force-load record.
        /// </summary>
        private string  refFieldName;
        /// <summary>
        /// Maps force-load record UUID to embedded record UUID. RefreshMappingTable clears and
        /// rebuilds it from the reference fields. The add paths insert into it directly, and
        /// Dictionary.Add throws on a key that is already present.
        /// </summary>
        private Dictionary<string, string> forceRecordToEmbeddedRecordMap = null;
        /// <summary>
        /// Force-load records in the order of the embedded records that reference them, filled by
        /// RefreshMappingTable. GetRecords returns this same list instance, so it is cleared again
        /// on the next refresh.
        /// </summary>
        private List<IRecord> wrapForceloadRecords = null;
        /// <summary>
        /// Passed unchanged to every SetForceload that BuildSets creates.
        /// </summary>
        private List<string> extensionFieldNameList = null;

        public SetCategoryForceLoad(IRecSet embeddedRecSet, 
                                    IRecSet forceLoadRecSet, 
                                    string refFieldName,
                                    List<string> ExtensionFeildNameList)
            : base(forceLoadRecSet)
        {
            // The fields are assigned before the loop because AddForceLoadRecordAndSelect reads
            // the map, RecSet and UIName, and UIName depends on embeddedRecSet.
            this.embeddedRecSet = embeddedRecSet;
            this.refFieldName = refFieldName;
            extensionFieldNameList = ExtensionFeildNameList;

            forceRecordToEmbeddedRecordMap = new Dictionary<string, string>();
            wrapForceloadRecords = new List<IRecord>();

            // Each embedded record ends up referencing a force-load record that no other field
            // refers to. If the force-load set is full, construction fails with the exception from
            // AddForceLoadRecordAndSelect.
            foreach (INode node in embeddedRecSet.Children)
            {
                IRecord embeddedRecord = node as IRecord;

                IRefField refField = embeddedRecord[refFieldName] as IRefField;
                if (ShouldCreateNewForceLoadRecord(refField))
                {
                    AddForceLoadRecordAndSelect(refField,embeddedRecord);
                }  
            }
        }

        #region UI

        /// <summary>
        /// Looks up the resource "ID_Set_" plus the embedded set name, so the category is titled
        /// after the embedded set rather than the force-load set.
        /// </summary>
        public override string UIName
        {
            get
            {
                if (embeddedRecSet != null
                    && !string.IsNullOrEmpty(embeddedRecSet.Name))
                {
                    return Pritatro.CommonCPS.RadioManagement.CommonBase.PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + embeddedRecSet.Name);
                }
                else
                {
                    return base.UIName;
                }
            }
        }

        /// <summary>
        /// Reports the embedded set's count, since each visible entry stands for one embedded
        /// record.
        /// </summary>
        public override int UITotalNum
        {
            get
            {
                if (embeddedRecSet != null)
                {
                    return embeddedRecSet.UITotalNum;
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion UI

        #region Static methods

        #region Set operations

        /// <summary>
        /// Adding a set creates one record in each record set, so both must accept a new record.
        /// With or without a context, the same two checks are made.
        /// </summary>
        public static bool CanAddSet(SetCategory setCategory, IRecSet embeddedRecSet, AddSetsContext context)
        {
            if (!setCategory.Editable)
            {
                return false;
            }

            if (context == null)
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(setCategory.RecSet)
                && RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(embeddedRecSet);
            }
            else if (context is AddSetWithWeakTypeContext || context != null)
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(setCategory.RecSet)
                && RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(embeddedRecSet);
            }

            return false;
        }


        /// <summary>
        /// Removal is allowed only for an editable, non-mandatory category whose first listed set
        /// belongs to this category. Every non-null entry must have a related embedded record with
        /// a UUID, and the editor must allow deleting those embedded records. Because of the
        /// foreach type, each entry is cast to SetForceload, and the cast throws for any other Set
        /// type.
        /// </summary>
        public static bool CanRemoveSet(SetCategory setCategory, IRecSet embeddedRecSet, IList<Set> setList)
        {
            if (!setCategory.Editable)
            {
                return false;
            }

            if (setList.Count == 0)
            {
                return false;
            }

            Debug.Assert(setList[0].SetType == setCategory.Name, "GUI pass wrong parameters");
            if (setList[0].SetType != setCategory.Name)
            {
                return false;
            }

            if (setCategory.RecSet.IsMandatory)
            {
                return false;
            }

            // uiIds is filled but only its count is checked; the deletion check uses the embedded
            // UUIDs.
            List<string> uiIds = new List<string>();
            List<string> uuids = new List<string>();
            foreach (SetForceload setForceload in setList)
            {
                if(setForceload==null)
                {
                    continue;
                }
                if (setForceload.RelatedBLRecord == null || string.IsNullOrEmpty(setForceload.RelatedBLRecord.UUID))
                {
                    return false;
                }

                uiIds.Add(setForceload.ID.Value.ToString());
                uuids.Add(setForceload.RelatedBLRecord.UUID);
            }

            // Reached with empty lists when every entry in setList was null.
            if (uiIds.Count == 0 || uuids.Count == 0)
            {
                return false;
            }
            bool canBeRemoved = RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteRecords(embeddedRecSet, uuids);
            if (canBeRemoved)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the embedded records behind the given sets, not the force-load records directly.
        /// The out list receives the embedded UUIDs. Unlike CanRemoveSet, there is no null check on
        /// RelatedBLRecord, so callers are expected to run CanRemoveSet first.
        /// </summary>
        public static bool RemoveSet(SetCategory setCategory, IRecSet embeddedRecSet, IList<Set> setList, out List<string> lstDelEmbeddedSets)
        {
            List<string> uiIds = new List<string>();
            lstDelEmbeddedSets = new List<string>();
            foreach (SetForceload setForceload in setList)
            {
                if(setForceload==null)
                {
                    continue;
                }

                uiIds.Add(setForceload.ID.Value.ToString());
                lstDelEmbeddedSets.Add(setForceload.RelatedBLRecord.UUID);
            }
            if (ConfigEditorUtility.RemoveSets(embeddedRecSet, lstDelEmbeddedSets))//Remove will change set for event TRUNKED_SITE_ROAMING_5_EM010457
            {
                // The category is refreshed only when the removal succeeded; on failure nothing is
                // refreshed and false is returned.
                setCategory.Refresh();
                return true;
            }
            return false;
        }
        #endregion

        #region Copy and paste
        /// <summary>
        /// True only for an editable SetForceload whose embedded record ConfigEditorUtility allows
        /// to be copied locally.
        /// </summary>
        public static bool CanPreAddOneSetCopies(SetCategory setCategory, Set set)
        {
            bool canAdd = false;
            SetForceload setForceLoad = set as SetForceload;

            if (setForceLoad == null)
            {
                return canAdd;
            }
            if (!setForceLoad.IsEditable)
            {
                return canAdd;
            }
            canAdd = ConfigEditorUtility.CanAddLocalSetCopies(setForceLoad.RelatedBLRecord);

            return canAdd;
        }

        /// <summary>
        /// The context records only the category and the set to copy. The caller fills in the
        /// number of copies, which AddOneSetCopies reads from AddSetsNumber.
        /// </summary>
        public static AddSetCopiesContext PreAddOneSetCopiesContext(SetCategory setCategory, Set set)
        {
            AddSetCopiesContext context = new AddSetCopiesContext();
            string baseType = set.SetType;

            context.ReferencedSetCategory = setCategory;
            context.ReferencedSet = set;

            return context;
        }

        /// <summary>
        /// Add one set copies.
        /// </summary>
        /// <param name="context"></param>
        /// <returns>Number of adding sets</returns>
        public static int AddOneSetCopies(SetCategory setCategory, IRecord embeddedRecord, string refFieldName, AddSetCopiesContext context, out List<KeyValuePair<string, string>> newForceloadToEmbeddedList)
        {
            // Each output pair is (force-load UUID, embedded UUID), matching the key and value
            // order of the instance mapping table.
            newForceloadToEmbeddedList = new List<KeyValuePair<string,string>>();
            int numberOfAddingSet = 0;

            Set referenceSet = context.ReferencedSet;

            // The requested count is capped by the category's threshold. For example, a request
            // for 5 copies with a threshold of 3 asks ConfigEditorUtility for 3.
            int maxNumberOfAddedSet = (setCategory as SetCategoryOpBase).GetPossbileAddOneSetCopiesNumThreshold(embeddedRecord);
            int paraNumberOfAddedSet = Math.Min(context.AddSetsNumber.Value, maxNumberOfAddedSet);

            List<KeyValuePair<IRecord, IRecord>> records = ConfigEditorUtility.AddLocalSetCopies(embeddedRecord, paraNumberOfAddedSet, true, out numberOfAddingSet);

            foreach (KeyValuePair<IRecord, IRecord> item in records)
            {
                // AddLocalSetCopies returns pairs whose Key is the new embedded record and whose
                // Value is its force-load record, so the pair is reversed here.
                KeyValuePair<string, string> uuidPair = new KeyValuePair<string, string>(item.Value.UUID, item.Key.UUID);
                newForceloadToEmbeddedList.Add(uuidPair);
            }

            // Returns the count reported by AddLocalSetCopies, which may differ from
            // paraNumberOfAddedSet.
            return numberOfAddingSet;
        }

        /// <summary>
        /// Returns false only when the field already holds a UUID and that referenced record is
        /// referred to by exactly this one field. A value that is not a UUID, or a record shared
        /// with other fields, means the embedded record needs its own new force-load record.
        /// </summary>
        public static bool ShouldCreateNewForceLoadRecord(IRefField refField)
        {
            if (!ConfigEditorUtility.IsMatchUUIDFormat(refField.Value))
            {
                return true;
            }
            else
            {
                IList<IRefField> refFields = refField.SelRecord.ListAllReferFields();
                if (refFields.Count == 1
                    && refFields[0] == refField)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

        #endregion Static methods

        #region ISetCategory Interface implementation

        #region Add set

        /// <summary>
        /// Passes to the base when the category is a single-instance one at its maximum, or when
        /// the embedded set's pool allows one more record. Otherwise it throws an error built from
        /// the pool messages. Because || stops early, cpsMsgs is filled only when the first test is
        /// false.
        /// </summary>
        public override AddSetsContext PreAddOneSet()
        {
            string excepitonMsg = null;
            List<CPSMessage> cpsMsgs = null;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this)
                || ConfigEditorUtility.CanAddSetForMaxPoolNumber(embeddedRecSet, 1, out cpsMsgs))
            {
                return base.PreAddOneSet();
            }
            else
            {
                excepitonMsg = ConfigEditorUtility.GenerateErrorInfo(cpsMsgs);
                CommonExceptionData commonData = new CommonExceptionData(CommonErrorCode.RMCErrorCode_OperationFailedWithReason, new string[] { UIName, excepitonMsg });
                throw new CommonException(commonData);
            }
        }

        /// <summary>
        /// The static check is reused so the instance and static callers apply identical rules.
        /// </summary>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            return CanAddSet(this, embeddedRecSet, context);
        }

        /// <summary>
        /// One force-load record and one embedded record are created, and the new embedded record's
        /// reference field is pointed at the force-load record. Both records are also entered in
        /// the mapping table before the new set is named.
        /// </summary>
        public override void AddOneSet(AddSetsContext context = null)
        {
            Set activeSet = this.ActiveSet;

            // The document is marked modified before any record is added, so a partial failure
            // still leaves it flagged.
            RecSet.Document.SetModifyFlag();

            try
            {
                IRecord forceLoadRecord = RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);
                IRecord newRecord = RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(embeddedRecSet);

                (newRecord[refFieldName] as IRefField).Value = forceLoadRecord.UUID;

                forceRecordToEmbeddedRecordMap.Add(forceLoadRecord.UUID, newRecord.UUID);

                InitAddedSetName(RecSet, 1);
            }
            catch (CommonException)
            {
                // On failure the sets are rebuilt from the record sets and the previous selection
                // is restored. A CommonException keeps its own message, while any other exception
                // is replaced by a generic add-set failure.
                Refresh();
                this.ActiveSet = activeSet;
                throw;

            }
            catch (Exception)
            {
                Refresh();
                this.ActiveSet = activeSet;
                throw new CommonException(CommonErrorCode.RMCErrorCode_OperationFailed, Resources.RMC_Title_AddSet);
            }
        }

        #endregion

        #region Add multiple sets

        /// <summary>
        /// The base must allow it first. A shareable category always may. A non-shareable one may
        /// only if the force-load type map has an entry for this category's Name that supports
        /// adding several sets; with no entry it may not.
        /// </summary>
        public override bool CanPreAddMultipleSets()
        {
            if (!base.CanPreAddMultipleSets())
            {
                return false;
            }

            if (IsShareable == false)
            {
                Pritatro.CommonCPS.RadioManagement.ConfigManagement.ForceLoadSetTypeInfo forceLoadSetTypeInfo
                    = Pritatro.CommonCPS.RadioManagement.ConfigManagement.ForceLoadSetMap.GetInstance().GetTargetSetTypeInfoByTargetSet(this.Name);

                if (forceLoadSetTypeInfo != null)
                {
                    return forceLoadSetTypeInfo.IsSupportAddMultiSets;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same pool test as PreAddOneSet, checking room for a single record only, before
        /// handing over to the base.
        /// </summary>
        public override AddSetsContext PreAddMultipleSets()
        {
            string excepitonMsg = null;
            List<CPSMessage> cpsMsgs = null;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this)
                || ConfigEditorUtility.CanAddSetForMaxPoolNumber(embeddedRecSet, 1, out cpsMsgs))
            {
                return base.PreAddMultipleSets();
            }
            else
            {
                excepitonMsg = ConfigEditorUtility.GenerateErrorInfo(cpsMsgs);
                CommonExceptionData commonData = new CommonExceptionData(CommonErrorCode.RMCErrorCode_OperationFailedWithReason, new string[] { UIName, excepitonMsg });
                throw new CommonException(commonData);
            }
        }

        /// <summary>
        /// Appends the same number of records to both record sets, then pairs them by position from
        /// the end. It writes all reference fields in one batched operation, refreshes, and selects
        /// the last set. Returns the capped count, which is 0 when the threshold or request is 0;
        /// in that case nothing is added, but the refresh and selection still run.
        /// </summary>
        public override int AddMultipleSets(Pritatro.CommonCPS.RadioManagement.UIModels.AddMultipleSetsContext context)
        {
            Set activeSet = this.ActiveSet;

            int possbileAddMultiSetNumThreshold = this.GetPossbileAddMultipleSetsNumThreshold();
            // For example, a request for 10 with a threshold of 4 adds 4 sets.
            int numberOfSetsToAdd = Math.Min(context.AddSetsNumber.Value, possbileAddMultiSetNumThreshold);

            if (numberOfSetsToAdd > 0)
            {
                RecSet.Document.SetModifyFlag();

                try
                {
                    RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(RecSet, numberOfSetsToAdd);
                    RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(embeddedRecSet, numberOfSetsToAdd);

                    IList<KeyValuePair<IField, object>> batchedFieldsToAddInOneOperation = new List<KeyValuePair<IField, object>>();

                    IRefField refField = null;
                    string uuidString = string.Empty;

                    for (int index = 0; index < numberOfSetsToAdd; index++)
                    {
                        // The new records sit at the tail. If embeddedRecSet now has 7 records
                        // after adding 3, indexes 4, 5 and 6 are paired with the last 3 force-load
                        // records in the same order.
                        int embeddedRecSetIndex = embeddedRecSet.TotalNum - numberOfSetsToAdd + index;
                        int forceloadRecSetIndex = RecSet.TotalNum - numberOfSetsToAdd + index;

                        // Stops pairing at the first index outside either set; sets paired before
                        // that are still written.
                        if (embeddedRecSetIndex >= 0 && embeddedRecSetIndex < embeddedRecSet.TotalNum &&
                            forceloadRecSetIndex >= 0 && forceloadRecSetIndex < RecSet.TotalNum)
                        {
                            forceRecordToEmbeddedRecordMap.Add(RecSet[forceloadRecSetIndex].UUID, embeddedRecSet[embeddedRecSetIndex].UUID);

                            refField = embeddedRecSet[embeddedRecSetIndex][this.refFieldName] as IRefField;
                            uuidString = RecSet[forceloadRecSetIndex].UUID;

                            batchedFieldsToAddInOneOperation.Add(new KeyValuePair<IField, object>(refField, uuidString));
                        }
                        else
                        {
                            break;
                        }
                    }

                    // refField and uuidString are non-empty only if at least one pair was built,
                    // so the batch runs only when there is something to write.
                    // RemoveUnUsedGlobalRecords is given the last reference field written.
                    if (refField != null && !string.IsNullOrEmpty(uuidString))
                    {
                        RMCBLLFactory.Get_EditorOperations_SingleInstance().BatchSetFieldsValueInOneOperation(embeddedRecSet.Document, batchedFieldsToAddInOneOperation);
                        ConfigEditorUtility.RemoveUnUsedGlobalRecords(refField);
                    }

                    // Naming runs after the fields are set, for the numberOfSetsToAdd records at
                    // the end of RecSet.
                    InitAddedSetName(RecSet, numberOfSetsToAdd);
                }
                catch (CommonException)
                {
                    Refresh();
                    this.ActiveSet = activeSet;
                    throw;
                }
                catch (Exception)
                {
                    Refresh();
                    this.ActiveSet = activeSet;
                    throw new CommonException(CommonErrorCode.RMCErrorCode_AddMultiSetsFailed, Resources.RMC_Title_AddSet);
                }
            }
            this.Refresh();
            // Selects the last set, or none when the set list is empty.
            this.ActiveSet = this.Sets.LastOrDefault();
            return numberOfSetsToAdd;
        }

        #endregion


        #region Remove Set
        /// <summary>
        /// Delegates to the static check with this category's embedded set.
        /// </summary>
        public override bool CanRemoveSet(IList<Set> setList)
        {

            return CanRemoveSet(this, embeddedRecSet, setList);
        }

        /// <summary>
        /// Any non-CommonException failure during removal is reported as a remove-sets failure. The
        /// UUIDs returned by the static RemoveSet are then removed from the mapping table;
        /// Dictionary.Remove ignores keys it does not hold.
        /// </summary>
        public override void RemoveSet(IList<Set> setList)
        {
            try
            {
                List<string> lstDelEmbeddedSets=null;
                if (RemoveSet(this, embeddedRecSet, setList, out lstDelEmbeddedSets))//Remove will change set for event TRUNKED_SITE_ROAMING_5_EM010457
                {
                    foreach (string key in lstDelEmbeddedSets)
                     {
                           forceRecordToEmbeddedRecordMap.Remove(key);
                    }
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.RMCErrorCode_RemoveSetsFailed, Resources.RMC_Title_DeleteSets);
            }
        }
        #endregion Remove Set

        #region Move
        #region Check if a set can be moved
        /// <summary>
        /// The move check is run on a Set built from the embedded record, not on the force-load
        /// entry, with this category as its parent. Non-SetForceload sets and sets without an
        /// embedded record cannot be moved.
        /// </summary>
        public override bool CanMoveSet(Set set, int offSet)
        {
            SetForceload targetSet = set as SetForceload;
            if (targetSet == null)
            {
                return false;
            }

            if (targetSet.RelatedBLRecord == null)
            {
                return false;
            }

            Set embeddedSet = ConfigEditorUtility.ConvertToSetWithBLRecord(targetSet.RelatedBLRecord);
            embeddedSet.Parent = this;
            return base.CanMoveSet(embeddedSet, offSet);
        }
        #endregion Check if a set can be moved
        #region Move a set
        /// <summary>
        /// Has none of CanMoveSet's null checks, so a set must pass CanMoveSet first. The base then
        /// moves the embedded record, and the force-load order follows when BuildSets next reads
        /// the embedded order.
        /// </summary>
        public override void MoveSet(Set set, int offSet)
        {
            SetForceload targetSet = set as SetForceload;
            Set embeddedSet = ConfigEditorUtility.ConvertToSetWithBLRecord(targetSet.RelatedBLRecord);

            embeddedSet.Parent = this;
            base.MoveSet(embeddedSet, offSet);
        }
        #endregion Move a set
        #endregion Move

        #region Copy and paste
        /// <summary>
        /// Both the base rules and the force-load rules in the static helper must allow the copy.
        /// </summary>
        public override bool CanPreAddOneSetCopies(Set set)
        {
            return base.CanPreAddOneSetCopies(set) && CanPreAddOneSetCopies(this, set);
        }

        /// <summary>
        /// Checks that the embedded record's pool has room for one local copy; otherwise it throws
        /// with the parent category's UI name and the pool messages. The set must be a
        /// SetForceload, since its RelatedBLRecord is read without a null check.
        /// </summary>
        public override bool PreAddOneSetCopies(Set set)
        {
            string excepitonMsg = null;
            List<CPSMessage> cpsMsgs = null;
            SetForceload setForceload = set as SetForceload;
            if (ConfigEditorUtility.CanAddLocalSetCopiesForMaxPoolNumber(setForceload.RelatedBLRecord, 1, out cpsMsgs))
            {
                return base.PreAddOneSetCopies(set);
            }
            else
            {
                excepitonMsg = ConfigEditorUtility.GenerateErrorInfo(cpsMsgs);
                CommonExceptionData commonData = new CommonExceptionData(CommonErrorCode.RMCErrorCode_OperationOnXfailedWithY,
                    new string[] {(set.Parent as SetCategory).UIName, excepitonMsg});
                throw new CommonException(commonData);
            }
        }

        /// <summary>
        /// Delegates to the static builder, which sets this category and the set as the references.
        /// </summary>
        public override AddSetCopiesContext PreAddOneSetCopiesContext(Set set)
        {
            return PreAddOneSetCopiesContext(this, set);
        }

        /// <summary>
        /// Finds the embedded record behind the selected set through the mapping table, copies it,
        /// and then maps every new force-load/embedded pair. Afterwards it refreshes and selects
        /// the last set.
        /// </summary>
        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            int numberOfAddingSets = 0;

            List<KeyValuePair<string, string>> outList;

            // The set's ID is its force-load UUID, the map's key. The dictionary indexer throws
            // KeyNotFoundException if the set is not mapped.
            string embeddedUUID = forceRecordToEmbeddedRecordMap[context.ReferencedSet.ID.Value.ToString()];
            IRecord embdeddedRecord = embeddedRecSet.GetRecord(embeddedUUID);

            numberOfAddingSets = AddOneSetCopies(this, embdeddedRecord, refFieldName, context, out outList);

            foreach (KeyValuePair<string, string> kvp in outList)
            {
                Debug.Assert(!forceRecordToEmbeddedRecordMap.ContainsKey(kvp.Key), "Forceload Record is existing in map table");
                // Add throws ArgumentException for a key already in the map, after the
                // Debug.Assert has flagged it in debug builds.
                forceRecordToEmbeddedRecordMap.Add(kvp.Key, kvp.Value);
            }

            this.Refresh();
            // Last() throws InvalidOperationException if no sets remain after the refresh.
            this.ActiveSet = Sets.Last();
            return numberOfAddingSets;
        }
        #endregion

        #region Add Multi Sets 

        /// <summary>
        /// Returns the smallest of four limits: the new-record threshold and the add threshold of
        /// each record set. For example, limits of 10, 8, 6 and 20 give 6. Returns 0 when either
        /// record set is null.
        /// </summary>
        public override int GetPossbileAddMultipleSetsNumThreshold()
        {
            if (embeddedRecSet == null || RecSet == null)
            {
                return 0;
            }

            int recordSetsThresNum = Math.Min(RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.embeddedRecSet),
                                              RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.RecSet));

            int addThresNum = Math.Min(RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(embeddedRecSet),
                                       RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(RecSet));
            return Math.Min(recordSetsThresNum, addThresNum);
        }

        #endregion Add Multi Sets

        #region Copy and paste

        /// <summary>
        /// Combines the smaller new-record threshold of the two sets with the editor's local-copy
        /// threshold for the target record. That threshold depends on whether copying this record
        /// also needs a copy of its force-load set.
        /// </summary>
        public override int GetPossbileAddOneSetCopiesNumThreshold(IRecord targetRecord)
        {

            int recordSetsThresNum = Math.Min(RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.embeddedRecSet),
                                              RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.RecSet) );

            bool isForceloadSetContentChanged = ConfigEditorUtility.IsNeedCopyForceLoadSet(targetRecord);

            int addThresNum = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForLocalCopy(targetRecord, isForceloadSetContentChanged);

            return Math.Min(recordSetsThresNum, addThresNum);
        }
        #endregion


        #endregion ISetCategory Interface implementation

        #region Abstract methods implementation for SetCategorNormal

        /// <summary>
        /// Rebuilds the set list so it holds one SetForceload per mapped force-load record, in
        /// embedded order. Existing set objects are reused where their ID matches and their
        /// embedded record is still mapped, and new ones are created otherwise. It returns early
        /// when RecSet is null or when the record list matches the current sets.
        /// </summary>
        protected override void BuildSets(ObservableCollection<Set> sets)
        {
            Debug.Assert(sets is ObservableCollectionFast<Set>, "Error sets type!!!Should be ObservableCollectionFast<Set>");

            if (RecSet == null)
            {
                return;
            }

            // GetRecords also rebuilds the mapping table, so the map is current before any lookups
            // below.
            List<BL.Core.Interface.IRecord> records = GetRecords();
            if (!SetCategorNormal.IsSetCollectionChanged(sets, records)) 
                return;

            // Removed needed for removed sets because we use IDs to find sets
            Dictionary<int /*index of removed sets*/, SetForceload> unNeededSets = new Dictionary<int, SetForceload>();
            // Old sets are keyed by their old index so that each can be reused at most once and
            // then removed from the candidates.
            for (var i = 0; i < sets.Count; i++)
            {
                unNeededSets.Add(i, sets[i] as SetForceload);
            }

            ObservableCollectionFast<Set> rebuildedSets = new ObservableCollectionFast<Set>();
            for (var i = 0; i < records.Count; i++)
            {
                var record= records[i];
                KeyValuePair<int, SetForceload> foundExistItem;
                while (true)
                {
                    // FirstOrDefault on a KeyValuePair returns the default (0, null) when nothing
                    // matches, so a null Value means no old set has this record's UUID.
                    foundExistItem = unNeededSets.Where(rc => rc.Value.ID.Value.ToString() == record.UUID).FirstOrDefault();
                    if (foundExistItem.Value == null || foundExistItem.Value.RelatedBLRecord == null)
                    {
                        break;
                    }

                    KeyValuePair<string, string> refUUIDPair;
                    // Checks whether the old set's embedded record is still a value in the map; a
                    // default pair has a null Key, meaning it is not.
                    refUUIDPair = forceRecordToEmbeddedRecordMap.Where(rc => rc.Value == foundExistItem.Value.RelatedBLRecord.UUID).FirstOrDefault();
                    if (refUUIDPair.Key != null)
                    {
                        break;
                    }

                    // the found set no longer maps to an embedded record, drop it and search again
                    unNeededSets.Remove(foundExistItem.Key);
                }

                //=============================================================================
                // find the forceload set whose id equal to the current record
                // set the related blrecord for the forceload set
                // if we can not find the forceload set, we refresh mapping table
                // then we create a new forceload set to reference to the it.
                //=============================================================================

                if (foundExistItem.Value != null && (sets[foundExistItem.Key] as SetForceload).RelatedBLRecord != null)
                {
                    //Remained set forceload whose id is equal the moved record
                    rebuildedSets.Add(sets[foundExistItem.Key]);
                    // Removing the reused set stops it from matching a later record.
                    unNeededSets.Remove(foundExistItem.Key);
                    continue;
                }
                else
                {
                    // A new set takes the current teleport mode and editability of the category.
                    // BuildSet then ties it to the force-load record.
                    SetForceload forceload = new SetForceload(refFieldName, extensionFieldNameList);
                    forceload.TelePortMode = TelePortMode;
                    forceload.IsEditable = Editable;
                    // set the RelatedBLRecord
                    BuildSet(forceload, record, TelePortMode);

                    //Local set record
                    rebuildedSets.Add(forceload);
                    // Parent is set after the set is added to the rebuilt list, but before the
                    // list replaces the collection.
                    forceload.Parent = this;
                }
            }

            //Add new created sets
            ((ObservableCollectionFast<Set>)sets).Reset(rebuildedSets);

            // Only newly created sets lack an embedded record. They get it from the map through
            // their ID, which must be a key there, or the indexer throws.
            foreach (Set set in sets)
            {
                var s = (SetForceload)set;
                if (s.RelatedBLRecord != null)
                {
                    continue;
                }

                var key = forceRecordToEmbeddedRecordMap[s.ID.Value.ToString()];

                s.RelatedBLRecord = this.embeddedRecSet.GetRecord(key);
            }

            // The rebuilt list must line up one-to-one and in order with the force-load records
            // from GetRecords.
            Debug.Assert(sets.Count == records.Count);
            for (var i = 0; i < records.Count; i++)
            {
                Debug.Assert(sets[i].ID.ToString() == records[i].UUID);
            }
            //============================================
            //Add  UI change code        
            RaisePropertyChanged(() => IsEmpty);
            //============================================
        }

        //here we will update the mapping table and wrap Forceload record - core record together.
        private void RefreshMappingTable()
        {
            // Both collections are rebuilt from scratch, so entries for records deleted elsewhere
            // disappear here.
            forceRecordToEmbeddedRecordMap.Clear();
            wrapForceloadRecords.Clear();

            foreach (INode node in embeddedRecSet.Children)
            {
                IRecord embeddedRecord = node as IRecord;

                string forceLoadRecUUID = (embeddedRecord[refFieldName] as IRefField).Value;
                // A reference field without a UUID value is skipped, and only the debug assertion
                // reports it.
                if (ConfigEditorUtility.IsMatchUUIDFormat(forceLoadRecUUID))
                {
                    IRecord forceloadRecord = RecSet.GetRecord(forceLoadRecUUID);
                    Debug.Assert(forceloadRecord != null, string.Format(System.Globalization.CultureInfo.InvariantCulture, "Can not get the forceload reocrd [{0}]", forceLoadRecUUID));
                    // When several embedded records reference the same force-load record, only the
                    // first one is mapped and listed. A reference to a missing force-load record
                    // is skipped in release builds.
                    if (forceloadRecord != null && !forceRecordToEmbeddedRecordMap.ContainsKey(forceLoadRecUUID))
                    {
                        wrapForceloadRecords.Add(forceloadRecord);//wrap forceload record
                        forceRecordToEmbeddedRecordMap.Add(forceLoadRecUUID, embeddedRecord.UUID);
                    }
                }
                else
                {
                    Debug.Assert(false, "refer field value is NULL in embedded record");
                }
            }
        }

        /// <summary>
        /// Always refreshes the mapping first, so every call returns records that match the current
        /// reference fields.
        /// </summary>
        private List<IRecord> GetRecords()
        {
            RefreshMappingTable();
            if (wrapForceloadRecords == null)
            {
                return new List<IRecord>();
            }
            return wrapForceloadRecords;
        }


        #endregion Abstract methods

        /// <summary>
        /// Creates a force-load record for an existing embedded record and points its reference
        /// field at it. The new pair is entered in the map, and the new record is named. If the
        /// force-load set cannot take another record, it throws an above-maximum error with the
        /// category's UI name.
        /// </summary>
        private void AddForceLoadRecordAndSelect(IRefField refField, IRecord embeddedRecord)
        {
            if (RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(this.RecSet))
            {
                IRecord forceLoadRecord = RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.RecSet);
                refField.Value = forceLoadRecord.UUID;
                forceRecordToEmbeddedRecordMap.Add(forceLoadRecord.UUID, embeddedRecord.UUID);

                InitAddedSetName(this.RecSet, 1);
            }
            else
            {
                CommonExceptionData commonData = new CommonExceptionData(CommonErrorCode.RMCErrorCode_OperationAboveMaxNumber, new string[] { this.UIName });
                throw new CommonException(commonData);
            }

        }
    }
}
