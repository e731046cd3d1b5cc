/*
 * Mirrors an ordinary record set (RecSet) as an observable collection of Set models and carries
 * out the set-level editing operations on it: adding one or several sets, removing sets, adding
 * local copies of a set, and copying sets from the server pool. Each Pre/Can method gates its
 * matching operation, and each operation changes the records through the editor operations and
 * then calls Refresh. Refresh runs BuildSets, which matches the Set collection to the current
 * records and reuses existing Set objects by ID. After an add, the last Set is usually made
 * active. Copying from the server filters the selected sets against the target radio's purchased
 * options, asks the user about rejected sets, and checks record timestamps. Only after that does
 * it insert records and repair their references.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

using Pritatro.CommonCPS.Common.CommonUtility;

using BL.Core.Interface;

using RMCBLL;

using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

using Pritatro.CommonCPS.Server.EntityModel;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    [Serializable]
    public class SetCategorNormal : SetCategoryOpBase
    {
        /// <summary>
        /// Cached Set collection. It stays null until Sets is first read. Clone sets it back to
        /// null so a clone builds its own collection instead of sharing this one.
        /// </summary>
        private ObservableCollection<Set> _sets;

        public SetCategorNormal(IRecSet recSet)
            : base(recSet)
        {

        }

        public override Set ActiveSet
        {
            get
            {
                return base.ActiveSet;
            }
            set
            {
                // Assigning the current value does nothing, so no whole-set refresh runs and no
                // change event is raised.
                if (ActiveSet == value) return;

                // The previous value is saved before the assignment so the event arguments can
                // report both the old and the new set.
                var oldActiveSet = base.ActiveSet;
                base.ActiveSet = value;
                if (base.ActiveSet != null)
                {
                    // A whole-set refresh is only requested when a set was selected; clearing the
                    // selection to null skips it.
                    ConfigEditorUtility.NotifyWholeSetRefresh(base.ActiveSet);
                }

                var e = new ActiveSetChangedEventArgs(oldActiveSet, value);
                OnActiveSetChanged(this, e);
            }
        }

        public override ObservableCollection<Set> Sets
        {
            get
            {
                // The collection is built on first read, so a freshly built or cloned category
                // fills its sets only when something asks for them.
                if (_sets == null)
                {
                    _sets = new ObservableCollectionFast<Set>();
                    BuildSets(_sets);
                }
                return _sets;
            }
            set
            {
                _sets = value;
            }
        }
        public override void Refresh(bool refreshSets = false)
        {
            if (RecSet == null) return;

            // Reading Sets can create and build the collection. In that case the following
            // BuildSets finds nothing changed and returns early.
            var sets = Sets;
            Debug.Assert(sets != null);
            // The same collection instance is updated in place, so anything already holding Sets
            // sees the new contents.
            BuildSets(sets);
        }
        public override AddSetsContext PreAddOneSet()
        {
            System.Collections.Generic.List<CPSMessage> errMessages = null;
            // Adding is allowed when the category is single-instance and already full, because the
            // add then replaces the existing record. It is also allowed when the pool has room for
            // one more set. Because the first condition short-circuits, errMessages stays null in
            // that case, but it is only read in the else branch.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this)
                || ConfigEditorUtility.CanAddSetForMaxPoolNumber(RecSet, 1, out errMessages)
                )
            {
                return base.PreAddOneSet();
            }
            else
            {
                string info = ConfigEditorUtility.GenerateErrorInfo(errMessages, 999);
                // The exception carries the category's UI name and the formatted pool messages for
                // display.
                throw new CommonException(new CommonExceptionData(RadioManagementModuleErrorCode.ConfigMaxPoolSetThresholdReachedErrorCode, new string[] { UIName, info }));
            }
        }
        public override bool CanAddOneSet(AddSetsContext context)
        {
            // Force-load record sets cannot gain new sets outside teleport mode, unless a context
            // explicitly sets CanAddForceLoadSet. Without a context, the force-load check always
            // applies.
            if (!Editable) return false;
            if (!TelePortMode)
            {
                if(context != null)
                { 
                    if (!context.CanAddForceLoadSet)
                    {
                         if (RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
                            return false;
                    }
                }
                else
                {
                    if (RecSet != null && ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
                        return false;
                }
            }

            // When a single-instance category is full, adding means replacing the first record. A
            // shareable category can only do that if the existing record may be deleted. A
            // non-shareable category can always do it, because AddOneSet force-removes the record.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))
            {
                if (IsShareable)
                {
                    return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteOneRecord(RecSet, RecSet[0].UUID);
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(RecSet);
            }
        }

        public override void AddOneSet(AddSetsContext context = null)
        {
            // The document is marked as modified before any record changes, so even a failed
            // attempt leaves it marked.
            RecSet.Document.SetModifyFlag();
            try
            {
                List<KeyValuePair<IRefField, KeyValuePair<string, string>>> allReferFields = null;
                bool removed;
                // Replace path: the single existing record is removed before the new one is added.
                // For a non-shareable category, the record's reference fields are saved first so
                // they can be re-applied to the replacement. The shareable path leaves
                // allReferFields null.
                if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))
                {
                    removed = false;
                    if (!IsShareable)//force load removed
                    {
                        allReferFields = ConfigEditorUtility.ListAllReferFields(RecSet[0]);
                        removed = ConfigEditorUtility.ForceRemoveSet(RecSet, RecSet[0].UUID);
                    }
                    else
                    {
                        removed = ConfigEditorUtility.RemoveSet(RecSet, RecSet[0].UUID);
                    }

                    if (!removed)
                        throw new NotImplementedException("shall provide necessary Error code");
                }

                // Virtual hook that appends the new record; by default it appends exactly one.
                AddRecords(context);

                // After a replacement, the new record is at index 0, so the saved reference fields
                // are matched onto RecSet[0].
                ConfigEditorUtility.MatchAllReferFields(allReferFields, RecSet[0]);

                var records = RadioFeatureOperationFactory.GetSpecialOperationInstance().GetConditionMaps(RecSet.Parent as IRecord);
                // The new record is taken to be the last one. For example, with three records
                // before the add, TotalNum becomes 4 and index 3 is post-processed with the parent
                // record's condition maps.
                RadioFeatureOperationFactory.GetSpecialOperationInstance().PostOnFinishedAddRecord(RecSet[RecSet.TotalNum - 1], records);

                InitAddedSetName(RecSet, 1);
            }
            catch (CommonException)
            {
                // Domain exceptions pass through unchanged. Any other failure is wrapped below as
                // an add-set failure with the add-set title.
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(RadioManagementModuleErrorCode.ConfigAddSetFailedErrorCode, Resources.RMC_Title_AddSet);
            }

            // Refresh runs only after a successful add, so the new record gets a Set model before
            // it is selected.
            Refresh();

            // For sets that are not top-level, the active-set change to the new set is made with
            // the event suppressed; top-level categories let it through.
            if (!IsTopSet)
            {
                PreventInvokeActiveSetChangedEvent = true;
            }

            // BuildSets keeps the record order, so the last Set is the record just appended.
            ActiveSet = Sets.Last();

            if (!IsTopSet)
            {
                PreventInvokeActiveSetChangedEvent = false;
            }

        }

        public override bool CanPreAddMultipleSets()
        {
            // A top-level single-instance category never offers the multiple-add action. Otherwise
            // the answer matches the single-add check, run through the service with no context.
            if (IsTopSet && ConfigEditorUtility.IsSetCategorySingleInstance(this))
                return false;
            return ConfigEditorServiceFactory.Instance.CanAddOneSet(this, null);
        }
        public override AddSetsContext PreAddMultipleSets()
        {
            System.Collections.Generic.List<CPSMessage> errMessages = null;
            // The same pool check as PreAddOneSet, made for one set only; the real count is chosen
            // later and clamped in AddMultipleSets.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this)
                || ConfigEditorUtility.CanAddSetForMaxPoolNumber(RecSet, 1, out errMessages)
                )
            {
                return new AddMultipleSetsContext() { OriginalSetCategory = this };
            }
            else
            {
                string info = ConfigEditorUtility.GenerateErrorInfo(errMessages, 999);
                throw new CommonException(new CommonExceptionData(RadioManagementModuleErrorCode.ConfigMaxPoolSetThresholdReachedErrorCode, new string[] { UIName, info }));
            }
        }


        public override bool CanAddMultipleSets(AddMultipleSetsContext context)
        {
            // The context must hold a requested count of at least 1. Null contexts and null or
            // zero counts are refused.
            if (context == null || context.AddSetsNumber == null || context.AddSetsNumber < 1)
                return false;

            return true;

        }
        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            int AddSetsNumbe_NewEditor = 0;
            RecSet.Document.SetModifyFlag();
            try
            {
                // When the set allows only one record and already holds it, that record is removed
                // so the appended records replace it.
                if (RecSet.MaxNumOriginal == 1 && RecSet.TotalNum == 1)
                {
                    var removed = ConfigEditorUtility.RemoveSet(RecSet, RecSet[0].UUID);
                    if (!removed)
                        throw new NotImplementedException("shall provide necessary Error code");
                }
                int threshold = GetPossbileAddMultipleSetsNumThreshold();
                // The request is clamped to what the category can still take. For example, asking
                // for 10 with a threshold of 4 appends 4 and returns 4.
                AddSetsNumbe_NewEditor = Math.Min(context.AddSetsNumber.Value, threshold);
                RMCBLLFactory.Get_EditorOperations_SingleInstance().AppendMultipleRecords(RecSet, AddSetsNumbe_NewEditor);

                // count is the index of the first appended record. For example, 3 existing records
                // plus 4 appended gives TotalNum 7, so indices 3 to 6 are post-processed.
                var count = RecSet.TotalNum - AddSetsNumbe_NewEditor;
                for (int i = count; i < RecSet.TotalNum; i++)
                {

                   var records = RadioFeatureOperationFactory.GetSpecialOperationInstance().GetConditionMaps(RecSet.Parent as IRecord);
                   RadioFeatureOperationFactory.GetSpecialOperationInstance().PostOnFinishedAddRecord(RecSet[i], records);
                }

                InitAddedSetName(RecSet, AddSetsNumbe_NewEditor);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(RadioManagementModuleErrorCode.ConfigAddMultipleSetsFailedErrorCode, Resources.RMC_Title_AddSet);
            }
            finally
            {
                // Refresh is in finally so the Set collection matches the records even after a
                // partial failure.
                Refresh();
            }

            // Unlike AddOneSet, the active-set event is suppressed here for every category,
            // top-level or not.
            PreventInvokeActiveSetChangedEvent = true;
            ActiveSet = Sets.Last();
            PreventInvokeActiveSetChangedEvent = false;
            // Returns the clamped number actually requested from the editor operations, which may
            // be smaller than the number asked for.
            return AddSetsNumbe_NewEditor;
        }
        public override bool CanRemoveSet(IList<Set> setList)
        {
            if (!Editable) return false;

            // Only the first entry is checked for null and for a matching set type; the rest are
            // assumed to belong to this category.
            if (setList.Count == 0) return false;
            if (setList[0] == null) return false;

            if (setList[0].SetType != Name)
            {
                System.Diagnostics.Debug.Assert(false, "GUI pass wrong parameters");
                return false;
            }

            // Sets of a force-load record set can never be removed through this path.
            if (ConfigEditorUtility.IsForceLoadType(RecSet.RecSetNatureType))
            {
                return false;
            }

            // Every entry is read through ID.Value, so every set in the list must be non-null and
            // have an ID.
            var ids = (from x in setList
                       select x.ID.Value.ToString()).ToList();

            // The editor operations make the final decision on whether all the listed records can
            // be deleted together.
            if (!RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteRecords(RecSet, ids))
            {
                return false;
            }

            return true;
        }



        public override void RemoveSet(IList<Set> setList)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                var ids = new List<string>();

                // Null entries are skipped, so a list containing nulls removes only the real sets.
                foreach (var set in setList)
                {
                    if (set == null) continue;
                    ids.Add(set.ID.ToString());
                }

                // All IDs are removed in a single call rather than one at a time.
                ConfigEditorUtility.RemoveSets(RecSet, ids);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(RadioManagementModuleErrorCode.ConfigOperationFailedErrorCode, Resources.RMC_Title_DeleteSets);
            }
            finally
            {
                // Refresh runs even when removal fails, keeping the Set collection in line with
                // whatever records remain.
                Refresh();
            }

            stopwatch.Stop();
            // The debug timing reports the count of the list passed in, including any skipped null
            // entries.
            System.Diagnostics.Debug.WriteLine("Remove sets[{0}] cost {1}ms", setList.Count, stopwatch.ElapsedMilliseconds);

        }

        #region Normal set edit actions

        public override bool CanPreAddOneSetCopies(Set set)
        {
            bool ret = false;
            SetCategory parentSC=set.Parent as SetCategory;
            // A set that is not editable can never be copied.
            if (!set.IsEditable)
                return ret;
            // A shareable category only allows copies of set types that are embedded records.
            if (IsShareable)
            {
                if (!ConfigEditorUtility.IsBLEmbeddedRecord( set.SetType))
                {
                    return ret;
                }
            }
            // A top-level set must be unmodified before copies can be made, unless
            // reduce-shareable mode is on. Any set that passes these checks still needs room for
            // local copies.
            if (ConfigEditorUtility.IsTopLevel(set))
            {
                if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    ret = !set.IsDirty;
                }
                else
                {
                    ret = true;
                }
                if (!ret) return ret;
            }

            return ConfigEditorUtility.CanAddLocalSetCopies(set.BLRecord);
        }

        public override AddSetCopiesContext PreAddOneSetCopiesContext(Set set)
        {
            var context = new AddSetCopiesContext();
            string refSetType = set.SetType;
            context.ReferencedSetCategory = this;
            context.ReferencedSet = set;
            return context;
        }
        public override bool PreAddOneSetCopies(Set set)
        {
            System.Collections.Generic.List<CPSMessage> errMessages = null;
            // The local pool must have room for one copy, otherwise an exception names the parent
            // category. When there is room, the result depends on the level: top-level sets return
            // true only in reduce-shareable mode, and nested sets always return true.
            if (ConfigEditorUtility.CanAddLocalSetCopiesForMaxPoolNumber(set.BLRecord, 1, out errMessages))
            {
                if (ConfigEditorUtility.IsTopLevel(set))
                {
                    if (RuntimeInfo.IsReduceShareableSetMode)
                    {
                        return true;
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
            else
            {
                string info = ConfigEditorUtility.GenerateErrorInfo(errMessages, 999);
                throw new CommonException(new CommonExceptionData(RadioManagementModuleErrorCode.ConfigMaxLocalSetThresholdReachedErrorCode, new string[] { ((set.Parent as SetCategory).UIName), info }));
            }

        }
        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            bool ret = false;
            // The context needs a referenced set and a requested count of at least 1.
            if (context == null || context.ReferencedSet == null || context.AddSetsNumber == null || context.AddSetsNumber < 1)
                return false;

            ret = true;
            return ret;
        }
        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            int AddSetsNumbe_NewEditor = 0;
            Set refSet = context.ReferencedSet;
            SetCategory onwer = context.ReferencedSetCategory;
            int threshold = GetPossbileAddOneSetCopiesNumThreshold(context.ReferencedSet.BLRecord);
            // The requested count is first clamped to the threshold for this record. The out
            // argument then overwrites it with the number of copies actually created, and that
            // number is what gets returned.
            AddSetsNumbe_NewEditor = Math.Min(context.AddSetsNumber.Value, threshold); 
            var newCreatedRecords = ConfigEditorUtility.AddLocalSetCopies(refSet.BLRecord, AddSetsNumbe_NewEditor, false,out AddSetsNumbe_NewEditor);//========new editor return real added number

            // The owning category, not necessarily this one, is refreshed. Its last child is made
            // active, on the assumption that the last child is the newest copy.
            if (newCreatedRecords != null && newCreatedRecords.Count > 0)
            {
                onwer.Refresh();
                var set = onwer.Children[onwer.Children.Count - 1] as Set;
                onwer.ActiveSet = set;
            }
            else
            {
                // When no records were created, the operation throws instead of returning zero.
                throw new CommonException(RadioManagementModuleErrorCode.ConfigAddSetCopiesFailedErrorCode, Resources.RMC_Title_CopySet);
            }

            return AddSetsNumbe_NewEditor; //add sets number
        }


        public override bool IsAutoSaveAfterAddedOneSetCopies()
        {
            // Auto-save applies to non-shareable top-level sets outside reduce-shareable mode.
            // This is the same case in which CanPreAddOneSetCopies required the set to be
            // unmodified.
            if (!IsShareable && IsTopSet && !RuntimeInfo.IsReduceShareableSetMode)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Copy From Device

        public override bool PreCanCopySetFrom()
        {
            // Outside reduce-shareable mode, categories whose name marks them as item movers
            // cannot copy from the device.
            if (!RuntimeInfo.IsReduceShareableSetMode && RfGuiPathHandler.IsContainItemsMover(Name))//no need do reduce_shareable mode
            {
                return false;
            }

            if (IsShareable)
            {
                //this set category can't be copied even connections and recordings
                return false;
            }


            string singleUUID = string.Empty;
            // For a full single-instance category, the first record's UUID is passed so the pool
            // check treats the copy as a replacement. Otherwise singleUUID stays empty.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))//for single instance.always replace the first one
            {
                singleUUID = ((BL.Core.Interface.IRecord)((BL.Core.Interface.INode)RecSet).Children[0]).UUID;
            }

            return ConfigEditorUtility.CanAssignCopySetFromServerPool(RecSet, null, singleUUID);
        }

        /// <summary>
        /// Only guid and timestamp of null record count in each records of this list
        /// </summary>
        public override bool CanCopySetFrom(IList<Set> selectSetList)
        {
            // The record set must exist before there is anything to copy into.
            if (RecSet == null) return false; //this set category must have rectSet reference

            // A null or empty selection is refused before the pool check runs.
            if (selectSetList == null || selectSetList.Count == 0) return false;

            string singleUUID = string.Empty;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this))//for single instance.always replace the first one
            {
                singleUUID = ((BL.Core.Interface.IRecord)((BL.Core.Interface.INode)RecSet).Children[0]).UUID;
            }

            return ConfigEditorUtility.CanAssignCopySetFromServerPool(RecSet, selectSetList, singleUUID);
        }


        /// <summary>
        /// 1.Load records from target device
        /// 2.Prune top level device
        /// 3.Replace records in current device
        /// </summary>
        public override void CopySetFrom(SetCategory setCategor, IList<Set> selectSetList, Dictionary<Guid, byte[]> OriginalTimeStamp_Dic)
        {
            // Works on the category passed in, setCategor, and its document, not on this instance.
            BL.Core.Interface.IBLDocument targetBLDoc = ConfigEditorUtility.GetBLDoc(setCategor);
            Configuration configuration = ConfigEditorUtility.GetConfiguration(setCategor);
            IList<Set> filtered_Accept = null;
            // When the target configuration has a radio, the selection is split by that radio's
            // purchased options. Without a radio, every selected set is accepted.
            if (configuration.Radio != null)
            {
                    Radio targetRadio = configuration.Radio;
                    IList<Set>[] filterResult = FilterSelectSetList(selectSetList, targetRadio);
                    filtered_Accept = filterResult[0];
                    IList<Set> filtered_Reject = filterResult[1];

                    if (filtered_Reject.Count() > 0)
                    {
                        // The second argument tells the prompt that nothing was accepted. If the
                        // user declines, the method returns before the document is marked
                        // modified, so nothing changes.
                        bool continueOthers = ShowRejectedSet(filtered_Reject, filtered_Accept.Count() == 0);
                        if (!continueOthers)
                        {
                            return;
                        }
                    }
            }
            else
            {
                filtered_Accept = selectSetList;
            }

            // Every selected set is loaded and its timestamps checked before anything is modified.
            // A single mismatch therefore throws while the document is still untouched.
            var dbNodes = GetDBNodeFromServerAndCheckTimeStamp(filtered_Accept, OriginalTimeStamp_Dic);
            targetBLDoc.SetModifyFlag();
            foreach (DBNode selectedDBNode in dbNodes)
            {
                // Force-load records in the loaded node are merged into its root before copying.
                var dbNode = ConfigEditorUtility.MergeForceloadDBNodeIntoRootDBNode(selectedDBNode);

                List<KeyValuePair<IRefField, KeyValuePair<string, string>>> allReferFields = null;
                bool removed;
                if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategor))
                {
                    // Replacement only happens when the full single-instance category holds
                    // exactly one set. The old record's reference fields are saved first and
                    // re-applied to the new record at index 0.
                    if (setCategor.Sets.Count == 1)
                    {
                        allReferFields = ConfigEditorUtility.ListAllReferFields(setCategor.RecSet[0]);
                        removed = ConfigEditorUtility.ForceRemoveSet(setCategor.RecSet, setCategor.RecSet[0].UUID);
                        if (!removed)
                            throw new CommonException(RadioManagementModuleErrorCode.ConfigOperationFailedErrorCode, "legacy set could not be removed");
                    }
                }
                // Inserts the loaded records into the target document and returns the records that
                // were added. Their top set names are initialized next, before references are
                // matched.
                var newAddedBLRecords = RMCBLLFactory.Get_EditorOperations_SingleInstance().CopySetFromDBNode(targetBLDoc, dbNode);
                //must init the top set name first
                ConfigEditorUtility.InitAddedSetName(newAddedBLRecords);

                //Repeater port shall match
                ConfigEditorUtility.MatchAllReferFields(allReferFields, setCategor.RecSet[0]);

                // References pointing to records that are not available in this document are
                // resolved again by the alias name of the referenced set.
                System.Collections.Generic.List<BL.Core.Interface.IRefField> refFields = ConfigEditorUtility.GetUnavailableRefFields(newAddedBLRecords);
                if (refFields != null && refFields.Count > 0)
                {
                    Dictionary<IRefField, string> belongingTable = ConfigEditorUtility.GetReferencedSetAliasName(refFields);
                    ConfigEditorUtility.SetRefFieldValueByAsiasName(belongingTable);
                }

                // Any reference fields still holding unknown values on the new records are reset.
                ConfigEditorUtility.ResetValueUnknownReferFields(newAddedBLRecords);
            }
        }
        private List<DBNode> GetDBNodeFromServerAndCheckTimeStamp(IList<Set> filtered_Accept, Dictionary<Guid, byte[]> OriginalTimeStamp_Dic)
        {
            // Each set is loaded from the server separately and checked immediately, so the first
            // mismatch stops the loop.
            List<DBNode> results = new List<DBNode>();
            foreach (Set s in filtered_Accept)
            {
                List<Guid> ids = new List<Guid>();
                ids.Add(s.ID.Value);
                DBNode createdDBNode = ConfigEditorUtility.LoadSetsDbNode(ids);

                Dictionary<Guid, byte[]> ObservedTimeStamp_Dic = Common.CommonUtility.DBNode_Utility.GetTimeStamp_of_TopAndForceReferRecord(createdDBNode);

                CompareTimeStamps_AndThrowException(OriginalTimeStamp_Dic, ObservedTimeStamp_Dic);
                results.Add(createdDBNode);
            }
            return results;
        }

        /// <summary>
        /// Every timestamp in the observed node must also be in the original dictionary with the
        /// same contents; originals that were not observed are ignored. For example, if record B
        /// appears in the loaded node but not in the originals, the exception is thrown.
        /// </summary>
        private void CompareTimeStamps_AndThrowException(Dictionary<Guid, byte[]> OriginalTimeStamp_Dic, Dictionary<Guid, byte[]> ObservedTimeStamp_Dic)
        {
            foreach (var pair in ObservedTimeStamp_Dic)
            {
                // SequenceEqual compares the byte contents of the two timestamps, not the array
                // references.
                if (OriginalTimeStamp_Dic.ContainsKey(pair.Key) == true
                    && OriginalTimeStamp_Dic[pair.Key].SequenceEqual(pair.Value) == true)
                { }
                else
                    throw new CommonException(RadioManagementModuleErrorCode.RadioRecordsNotMatchedError);
            }

        }
        private bool ShowRejectedSet(IList<Set> filtered_Reject, bool NoAcceptedRadio)
        {
            // The interaction layer shows the rejected sets and writes the user's answer back into
            // the context object, which is then returned.
            ShowRejectedSet_CopySetFrom_Context context = new ShowRejectedSet_CopySetFrom_Context(filtered_Reject, NoAcceptedRadio);
            InteractionFactory.GetInstance().ShowRejectedSet_CopySetFrom(context);
            return context.ConfirmedContinueOthers;
        }
        #endregion

        #region private member
        
        /// <summary>
        /// Returns a two-element array: accepted sets at index 0 and rejected sets at index 1. Both
        /// keep the selection's order.
        /// </summary>
        private IList<Set>[] FilterSelectSetList(IList<Set> selectSetList, Radio targetRadio)
        {
            List<Set> accepted = new List<Set>();
            List<Set> rejected = new List<Set>();

            List<Guid> topIds = new List<Guid>();
            foreach (var selectSet in selectSetList)
            {
                topIds.Add(selectSet.ID.Value);
            }

            // The radio's purchased options come from the working codeplug's CFS XML.
            var options = OptionsCollection.DeserializeFromXML(targetRadio.WorkingCodeplug.CFS);
            
            //Dict key - unit_id of top record and value- list of unit_ids of used features
            List<KeyValuePair<Guid, List<int>>> topId_FeatureIds_Dic = ServerAccessor.GetInstance(true).GetUsedOptionsOfTopRecords(topIds, (ProductFamily)targetRadio.ProductFamily.Value);

            foreach (var set in selectSetList)
            {
                var list = from item in topId_FeatureIds_Dic
                           where item.Key == set.ID
                           select item;

                // The server result must contain an entry for every selected ID, otherwise First
                // throws.
                var usedOptionsEntry = list.First();

                List<int> optionUnitIds = usedOptionsEntry.Value;
                BL.Constructor.Interface.OptionMismatchCheckArg argument =
                    new BL.Constructor.Interface.OptionMismatchCheckArg()
                    {
                        ProductFamily = (ProductFamily)targetRadio.ProductFamily.Value,
                        ModelNumber = targetRadio.ModelNumber,
                        ConfigurationOptionList = optionUnitIds,
                        RadioPurchaseOptionCollection = options,
                        CodeplugVersion = targetRadio.WorkingCodeplug.CodeplugVersion
                    };
                var result = RMCBLLFactory.Get_FeatureOperations_SingleInstance().CaculateMismatch(argument, BL.Utility.Extension.Convert((ProductFamily)targetRadio.ProductFamily.Value));
                // A set is rejected when the option comparison for its used options against this
                // radio reports a mismatched status.
                bool haveOption = ServiceContainer.Instance.ConfigurationService.CheckIfMismatchedStatus(result);
                if (haveOption)
                {
                    rejected.Add(set);
                }
                else
                {
                    accepted.Add(set);
                }
            }

            return new IList<Set>[] { accepted, rejected };
        }

        #endregion

        #region Not Supported Operation

        public override object Clone()
        {
            SetCategorNormal cloneObject = (SetCategorNormal)(base.Clone());
            // The clone's set cache is cleared so it builds its own Sets on first access, instead
            // of sharing Set objects whose parent is the original.
            cloneObject._sets = null;

            return cloneObject;
        }

        #endregion

        #region utility

        protected static bool IsSetCollectionChanged(ObservableCollection<Set> sets, List<IRecord> records)
        {
            // A change is reported on a different count or on any position-by-position ID
            // mismatch. The same IDs in a different order therefore count as changed. For example,
            // sets [A,B] and records [B,A] differ at index 0.
            if (sets.Count != records.Count)
            {
                return true;
            }
            else
            {
                for (int i = 0; i < sets.Count; i++)
                {
                    if (sets[i].ID.ToString() != records[i].UUID)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        protected static void BuildSet(Set set, IRecord record, bool isTelePort)
        {
            // The record is attached before the other properties are copied, because the field
            // builders below read x.BLRecord.
            set.BLRecord = record;


            ConfigModelBuilder.CopyRecordPropertyToSet(set, record);
            // Fields are built lazily through this delegate, which captures the teleport flag and
            // gives each created field the set as its parent.
            set.FieldsBuilder = x =>
            {
                var ret = ConfigUIModelFactoryProxy.Instance.CreateFieldCollection(x.BLRecord, isTelePort, x.IsEditable);
                foreach (var field in ret)
                {
                    field.Parent = x;
                }
                return ret;
            };

            ConfigModelBuilder.InitConfigPreloadFieldsBuilder(set, set.BLRecord, isTelePort, true);
        }

        protected virtual void AddRecords(AddSetsContext context)
        {
            // Appends one record to the record set; subclasses can override this to add records
            // differently.
            RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(RecSet);
        }
        protected virtual void BuildSets(ObservableCollection<Set> sets)
        {
            System.Diagnostics.Debug.Assert(sets is ObservableCollectionFast<Set>, "Error sets type!!!Should be ObservableCollectionFast<Set>");

            if (RecSet == null) return;

            #region Refresh Sets
            // Records are read once so the change check and the rebuild work from the same
            // snapshot.
            var records = RecSet.ToList();

            // When the IDs and their order already match, the collection is left as it is and no
            // IsEmpty notification is raised.
            if (!IsSetCollectionChanged(sets, records))
            {
                return;
            }

            // Maps each existing set's ID string to its position. Add throws on duplicate IDs, so
            // the current sets must have unique IDs.
            var cacheSetIDIndexDic = new Dictionary<string, int>();

            for (int i = 0; i < sets.Count; ++i)
            {
                cacheSetIDIndexDic.Add(sets[i].ID.Value.ToString(), i);
            }

            //All Children will be recreated prevent from backup failure 
            var newSets = new ObservableCollectionFast<Set>();
            for (int i = 0; i < records.Count; ++i)
            {
                var curRecord = records[i];

                // Existing Set objects are reused by record UUID, keeping their state. Only
                // records without a Set get a new SetNormal, which takes this category's teleport
                // and editable flags.
                if (cacheSetIDIndexDic.ContainsKey(curRecord.UUID))
                {
                    newSets.Add(sets[cacheSetIDIndexDic[curRecord.UUID]]);
                }
                else
                {
                    var newSet = new SetNormal(null)
                    {
                        TelePortMode = TelePortMode,
                        IsEditable = Editable
                    };
                    BuildSet(newSet, curRecord, TelePortMode);
                    newSets.Add(newSet);
                    // The parent is set after BuildSet, so the field builder delegate reaches the
                    // parent only when it is invoked later.
                    newSet.Parent = this;
                }
            }

            ((ObservableCollectionFast<Set>)sets).Reset(newSets);

            // After the reset, the sets must line up one-to-one with the records in the same
            // order.
            Debug.Assert(sets.Count == records.Count);
            for (int i = 0; i < records.Count; ++i)
            {
                Debug.Assert(sets[i].ID.ToString() == records[i].UUID);
            }
            #endregion

            // IsEmpty is notified only after a real rebuild, because the count may have changed.
            RaisePropertyChanged(() => IsEmpty);

        }

        #endregion
    }
}
