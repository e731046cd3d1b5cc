/*
 * Keeps each record of this category paired with a record in a companion top-level record set,
 * whose UUID is written into the record's reference field named by refFieldName. Every add path
 * creates the companion records next to its own: adding one set, appending several, or copying one
 * set. Each path then points the new records' reference fields at the companions. The pre-add
 * checks and GetPossbileAddMultipleSetsNumThreshold limit additions by the room left in both
 * record sets. Each successful path ends with Refresh and moves ActiveSet to the last set.
 */
using BL.Core.Interface;
using ASTRO.ConfigurationEditor.SpecialOperations;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using RMCBLL;
using System.Diagnostics;
using System.Collections;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryForceReferSet : SetCategorNormal
    {
        /// <summary>
        /// Type name used to look up the companion top-level record set.
        /// </summary>
        protected string refSetType;
        /// <summary>
        /// Name of the reference field, in each record of RecSet, that holds the paired companion
        /// record's UUID.
        /// </summary>
        protected string refFieldName;
        /// <summary>
        /// Companion record set, resolved once in the constructor and shared by every add path
        /// below.
        /// </summary>
        protected IRecSet forceloadRecSet;
        
        public SetCategoryForceReferSet(IRecSet recSet, string referSetType, string referFieldName)
            : base(recSet)
        {
            refSetType = referSetType;
            refFieldName = referFieldName;
            Configuration configuration = ConfigEditorUtility.GetConfiguration(this);
            // GetPossbileAddMultipleSetsNumThreshold treats a null result here as no room to add.
            forceloadRecSet = RecSet.GetRecSetOfTopLevel(refSetType);
        }

        public override AddSetsContext PreAddOneSet()
        {
            List<CPSMessage> thresholdChangesList = null;
            // Passes when the single-instance category is already full, so AddOneSet will replace
            // its record, or when the companion pool has room for one more record. Because of
            // short-circuiting, the pool check is skipped in the first case and
            // thresholdChangesList stays null.
            if(ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this) ||
                ConfigEditorUtility.CanAddSetForMaxPoolNumber(forceloadRecSet, 1, out thresholdChangesList))
            {
                return base.PreAddOneSet();
            }
            else
            {
                // The collected threshold messages become the reason text shown with UIName in the
                // failure pop-up.
                string thresholdChangesDetails = ConfigEditorUtility.GenerateErrorInfo(thresholdChangesList,999);
                throw new CommonException(new CommonExceptionData(CommonErrorCode.PopUpOperationFailureWithReason, new string[] { UIName, thresholdChangesDetails }));
            }                        
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            Set activeSet = ActiveSet;
            // The modify flag is set before the try, so it stays set even when the add fails.
            RecSet.Document.SetModifyFlag();

            try
            {                
                List<KeyValuePair < IRefField, KeyValuePair<string, string> >> referFieldsAndUUIDMapInfo = null;
                // A full single-instance category makes room by removing RecSet[0] first;
                // otherwise nothing is removed and referFieldsAndUUIDMapInfo stays null.
                if(ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))
                {
                    //pre-condition ensured here for multipleInstance of SetCategorNormal...
                    //for SingleInstance of SetCategorNormal, this wouldn't be reached as it has been block by ConfigurationModel earlier 
                    bool removeSucceed = false;

                    // For a non-shareable category, the references of the record about to be
                    // removed are captured first, so MatchAllReferFields can put them back on the
                    // replacement record.
                    if (!IsShareable)
                    {
                        //select top level sets which be refered
                        //The trick of this "unshareable set category" is: though there can be multiple instance
                        //all of the underlying instance must and must only refer the same top level set instance...
                        referFieldsAndUUIDMapInfo = ConfigEditorUtility.ListAllReferFields(RecSet[0]);

                        removeSucceed = ConfigEditorUtility.ForceRemoveSet(RecSet, RecSet[0].UUID);
                    }
                    else
                    {
                        removeSucceed = ConfigEditorUtility.RemoveSet(RecSet, RecSet[0].UUID);
                    }

                    // This exception is not a CommonException, so the generic catch below turns it
                    // into a PopUpOperationFailure.
                    if (!removeSucceed)
                    {
                        //shouldn't be here
                        throw new InvalidOperationException("shall provide necessary Error code");
                    }
                }

                // The companion record is added before this category's record, so
                // forceloadRecSet.Last() is the new companion when the reference is written below.
                RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(forceloadRecSet);
                RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);

                // The new record is taken as the last child of RecSet, so this relies on
                // AddOneRecord appending at the end.
                IRefField refField = (((INodePath)(RecSet).Children.Cast<INode>().Last()).GetField(refFieldName)) as IRefField;
                refField.Value = forceloadRecSet.Last().UUID;

                // Gets null when no record was removed, and the captured references otherwise.
                ConfigEditorUtility.MatchAllReferFields(referFieldsAndUUIDMapInfo, RecSet[0]);
                InitAddedSetName(RecSet, 1);
            }
            catch (CommonException)
            {
                // CommonExceptions pass through with their own error code; any other failure is
                // wrapped as a generic add-set failure.
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.PopUpOperationFailure, Resources.RMC_Title_AddSet);
            }
            // Reached only on success; a failed add leaves the view unrefreshed.
            Refresh();
            ActiveSet = Sets.Last();
        }

        public override AddSetsContext PreAddMultipleSets()
        {
            List<CPSMessage> thresholdChangesList = null;
            // Checks room for only one companion record; the real count is capped later in
            // AddMultipleSets by GetPossbileAddMultipleSetsNumThreshold.
            if(ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this) ||
                ConfigEditorUtility.CanAddSetForMaxPoolNumber(forceloadRecSet, 1, out thresholdChangesList))
            {
                return base.PreAddMultipleSets();
            }
            else
            {
                string thresholdChangesDetails = ConfigEditorUtility.GenerateErrorInfo(thresholdChangesList,999);
                throw new CommonException(new CommonExceptionData(CommonErrorCode.PopUpOperationFailureWithReason, new string[] { UIName, thresholdChangesDetails }));
            }
           
        }

        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            Set activeSet = ActiveSet;

            int numThreshold = GetPossbileAddMultipleSetsNumThreshold();
            // The request is cut to what both record sets can take: asking for 5 with a threshold
            // of 3 adds 3. When the result is 0, nothing is added and 0 is returned.
            int actualAddSetsNum = Math.Min(context.AddSetsNumber.Value, numThreshold);

            if (actualAddSetsNum > 0)
            {
                RecSet.Document.SetModifyFlag();
                try
                {
                    RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(RecSet, actualAddSetsNum);
                    RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(forceloadRecSet, actualAddSetsNum);
                    IList<KeyValuePair<IField, object>> fieldValuePairsCmdList = new List<KeyValuePair<IField, object>>();
                    IRefField refField = null;
                    string refFieldValue = string.Empty;
                    for (int recordIndex = 0; recordIndex < actualAddSetsNum; recordIndex++)
                    {
                        // Example: appending 3 to a RecSet that ends with 7 records gives indices
                        // 4, 5 and 6. If forceloadRecSet ends with 10, the partners are 7, 8 and
                        // 9.
                        int trkPerIndex = RecSet.TotalNum - actualAddSetsNum + recordIndex;
                        // Each index is computed on its own set's total, so the new records of
                        // both sets pair up by position among the last N records.
                        int trkSysIndex = forceloadRecSet.TotalNum - actualAddSetsNum + recordIndex;
                        // An index outside either set stops the pairing, and only the pairs built
                        // so far are written.
                        if ((trkPerIndex >= 0 && trkPerIndex < RecSet.TotalNum) && (trkSysIndex >= 0 && trkSysIndex < forceloadRecSet.TotalNum))
                        {
                            refField = ((RecSet[trkPerIndex] as INodeSet)[refFieldName]) as IRefField;
                            refFieldValue = forceloadRecSet[trkSysIndex].UUID;
                            fieldValuePairsCmdList.Add(new KeyValuePair<IField, object>(refField, refFieldValue));
                        }
                        else
                        {
                            break;
                        }
                    }

                    // All reference values go into the document in one batch operation, and only
                    // when at least one pair was built.
                    if (refField != null && !string.IsNullOrEmpty(refFieldValue))
                    {
                        RMCBLLFactory.Get_EditorOperations_SingleInstance().BatchSetFieldsValueInOneOperation(RecSet.Document, fieldValuePairsCmdList);
                        ConfigEditorUtility.RemoveUnUsedGlobalRecords(refField);
                    }
                    InitAddedSetName(RecSet, actualAddSetsNum);
                }
                catch (CommonException)
                {
                    // On failure the view is refreshed and the previously active set is restored
                    // before the error propagates.
                    Refresh();
                    ActiveSet = activeSet;
                    throw;
                }
                catch (Exception)
                {
                    Refresh();
                    ActiveSet = activeSet;
                    throw new CommonException(CommonErrorCode.BatchAddFailure, Resources.RMC_Title_AddSet);
                }
            }
            Refresh();
            // LastOrDefault because the category may still be empty when nothing was added.
            ActiveSet = Sets.LastOrDefault();
            return actualAddSetsNum;
        }

        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            int newSetCopiesNum = 0;

            Set referencedSet = context.ReferencedSet;
            SetCategory referencedSetCategory = context.ReferencedSetCategory;
            // The copy threshold is computed for the specific record being copied.
            int numThreshold = GetPossbileAddOneSetCopiesNumThreshold(referencedSet.BLRecord);

            int actualCopyNum = Math.Min(context.AddSetsNumber.Value, numThreshold);
            // AddLocalSetCopies copies the record together with its companion records.
            // newSetCopiesNum receives the number of copies it made.
            List<KeyValuePair<IRecord, IRecord>> copiedRecords = ConfigEditorUtility.AddLocalSetCopies(referencedSet.BLRecord, actualCopyNum, false, out newSetCopiesNum);
            //in normal situation, IRecord key will always be recordExSetSummaryRefFieldRecord 
            List<IRecord> copiedForcedloadRecords = new List<IRecord>();
            List<IRecord> copiedReferSetRecords = new List<IRecord>();
            foreach(KeyValuePair<IRecord, IRecord> item in copiedRecords)
            {
                // Copied records are sorted by the name of their record set into this category's
                // copies and companion copies. Any other set triggers a debug-only assert, and the
                // record is ignored.
                if(item.Key.RecSet.Name == referencedSet.BLRecord.RecSet.Name)
                {
                    copiedReferSetRecords.Add(item.Key);
                }
                else if(item.Key.RecSet.Name == forceloadRecSet.Name)
                {
                    copiedForcedloadRecords.Add(item.Key);
                }
                else
                {
                    Debug.Assert(false, "Incorrect newly copied record type");
                }
            }
            // Copies can only be paired one to one, so uneven lists fail before any reference
            // field is changed.
            if(copiedForcedloadRecords.Count != copiedReferSetRecords.Count)
            {                
                throw new CommonException(CommonErrorCode.PopUpCopyFailure, Resources.RMC_Title_AddCopies);
            }

            IList<KeyValuePair<IField, object>> fieldValuePairsCmdList = new List<KeyValuePair<IField, object>>();
            IRefField refField = null;
            string refFieldValue = string.Empty;
            // Copy i is linked to companion copy i, so the pairing follows the order in which
            // AddLocalSetCopies returned them.
            for (int index = 0; index < newSetCopiesNum; index++)
            {
                refField = ((copiedReferSetRecords[index] as INodeSet)[refFieldName]) as IRefField;
                refFieldValue = copiedForcedloadRecords[index].UUID;
                fieldValuePairsCmdList.Add(new KeyValuePair<IField, object>(refField, refFieldValue));
            }
            if (refField != null && !string.IsNullOrEmpty(refFieldValue))
            {
                RMCBLLFactory.Get_EditorOperations_SingleInstance().BatchSetFieldsValueInOneOperation(RecSet.Document, fieldValuePairsCmdList);
                ConfigEditorUtility.RemoveUnUsedGlobalRecords(refField);
            }
            Refresh();
            ActiveSet = Sets.Last();
            return newSetCopiesNum;
        }

        /// <summary>
        /// The result is the smallest of four limits: the new-record threshold and the pool
        /// threshold of each record set. Example: new-record limits 10 and 8 and pool limits 6 and
        /// 20 give min(8, 6) = 6.
        /// </summary>
        public override int GetPossbileAddMultipleSetsNumThreshold()
        {
            if(forceloadRecSet == null || RecSet == null)
            {
                return 0;
            }
            
            //get record threshold number
            int recordNum_forceloadRecSet =  Math.Min(RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(forceloadRecSet), 
                RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(RecSet));

            //get pool of total number threshold
            int totalNum_forceloadRecSet = Math.Min(RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(forceloadRecSet), 
                RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(RecSet));

            return Math.Min(recordNum_forceloadRecSet, totalNum_forceloadRecSet);
        }
    }
}
