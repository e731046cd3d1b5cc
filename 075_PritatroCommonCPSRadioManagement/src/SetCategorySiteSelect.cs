/*
 * Manages a category of embedded sets in which each set holds a reference field pointing at a set
 * of another type, so sets are added by picking existing sets of that type rather than by creating
 * blank ones. PreAddOneSet and PreAddMultipleSets build a pick-list context that lists the
 * referred type and the IDs already referenced. CanAddOneSet checks the picked count against the
 * business layer's threshold, and AddOneSet then appends one embedded record per picked set and
 * points its reference field at that set. Removal deletes embedded records by ID and, in teleport
 * mode, the referenced DMR3Systems sets too. Moving and copying sets are disabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using RMCBLL;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategorySiteSelect : SetCategorNormal
    {
        /// <summary>
        /// Record set of the referred type; its Name serves as the set type for the pick list, the
        /// preload field lookup and the context's ReferSetType.
        /// </summary>
        private IRecSet referRecSet = null;
        /// <summary>
        /// Record set whose records make up this category; new records are appended here and
        /// deletions are applied here.
        /// </summary>
        private IRecSet embeddedRecSet = null;
        /// <summary>
        /// Name of the field inside each embedded record that holds the referred set's ID.
        /// </summary>
        private string refFieldName;
        public SetCategorySiteSelect(IRecSet embeddedRecSet, IRecSet referLoadRecSet, string refFieldName, bool isTelePortMode)
            : base(embeddedRecSet)
        {
            this.embeddedRecSet = embeddedRecSet;
            referRecSet = referLoadRecSet;
            this.refFieldName = refFieldName;

        }
        /// <summary>
        /// Returns false whenever the category is not editable. A null context, or any non-null
        /// context that is not a pick-list context, asks the business layer whether one more record
        /// fits. A pick-list context needs at least one selected set and no more than
        /// GetNewNumThresOfRecSet returns; for example, a threshold of 3 accepts 1 to 3 picks and
        /// rejects 4.
        /// </summary>
        public override bool CanAddOneSet(AddSetsContext context)
        {
            if (!this.Editable)
                return false;
            if (context == null)
            {
                return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(this.embeddedRecSet);
            }
            if (context is AddSetWithReferContext)
            {
                AddSetWithReferContext realContext = context as AddSetWithReferContext;
                if (realContext == null || realContext.SelectedSets == null || realContext.SelectedSets.Count == 0)
                    return false;
                int newNumThredRecSet = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(this.embeddedRecSet);
                if (realContext.SelectedSets.Count > newNumThredRecSet)
                    return false;
                return true;
            }
            if (context is AddSetWithWeakTypeContext || context != null)
            {
                return RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(this.embeddedRecSet);
            }
            return false;
        }
        /// <summary>
        /// Acts only on a pick-list context with at least one selected set; any other context,
        /// including null, leaves the category unchanged.
        /// </summary>
        public override void AddOneSet(AddSetsContext context = null)
        {
            if (context is AddSetWithReferContext)
            {
                // Kept so the earlier selection can be restored if adding throws.
                Set activeSet = this.ActiveSet;
                AddSetWithReferContext referContextPickList = context as AddSetWithReferContext;
                if (referContextPickList.SelectedSets.Count > 0)
                {
                    // The document is flagged as modified before any record is appended.
                    this.RecSet.Document.SetModifyFlag();
                    Set newActiveSet = null;
                    try
                    {
                        AddMultipleSetsContext referContext = new AddMultipleSetsContext();
                        foreach (Set item in referContextPickList.SelectedSets)
                        {
                            // Each picked set gets a new record of its own. Last() is the record
                            // just appended, and its reference field is wrapped in a UI field
                            // through which the picked set is selected.
                            RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.embeddedRecSet);
                            IField referField = this.embeddedRecSet.Last()[this.refFieldName];
                            RefFieldBase referNode = ConfigUIModelFactoryProxy.Instance.CreateUiField(referField, this.TelePortMode, true, null) as RefFieldBase;
                            referNode.SelectedBrowseSet(item);
                        }
                        // Refresh rebuilds Sets from the record set so the new records appear; the
                        // last of them becomes the active set.
                        this.Refresh();
                        newActiveSet = this.Sets.Last();
                        this.ActiveSet = newActiveSet;
                        // Names the sets just added, passing how many were added.
                        InitAddedSetName(this.RecSet, referContextPickList.SelectedSets.Count);
                    }
                    catch (CommonException)
                    {
                        //roll back;
                        this.Refresh();
                        // The earlier active set is restored after the refresh, and the same
                        // CommonException is rethrown.
                        this.ActiveSet = activeSet;
                        throw;
                    }
                    catch (Exception)
                    {
                        //roll back;
                        this.Refresh();
                        this.ActiveSet = activeSet;
                        // Any other exception is replaced with the cannot-add-set error, so
                        // callers only see CommonException.
                        throw new CommonException(CommonErrorCode.RC_ERR_SetCategory_CannotAddNewSet, Resources.RMC_Title_AddSet);
                    }
                }
            }
        }
        /// <summary>
        /// Starts from the referred type's visible preload fields and walks backwards, so Remove
        /// does not shift indexes still to be visited. A field is dropped if it is tied out or,
        /// when RecSet is not null, if it does not exist on the referred type; with a null RecSet
        /// only the tied-out check applies.
        /// </summary>
        public override IList<PreloadFieldInfo> GetPreloadFieldNameList()
        {
            IList<PreloadFieldInfo> preloadFields = PreloadFieldsHandler.GetPreloadVisibleFields(referRecSet.Name);
            for (int i = preloadFields.Count - 1; i >= 0; i--)
            {
                if (IsFieldTiedOut(preloadFields[i].FieldName, referRecSet.Name) || 
                    (RecSet != null && !RecSet.Exists(referRecSet.Name, preloadFields[i].FieldName)))
                    preloadFields.Remove(preloadFields[i]);
            }
            return preloadFields;
        }
        /// <summary>
        /// The single and multiple add paths share the same pick list, so both yield an
        /// AddSetWithReferContext.
        /// </summary>
        public override AddSetsContext PreAddMultipleSets()
        {
            return PrePickListContext(this, embeddedRecSet, refFieldName);
        }
        public override AddSetsContext PreAddOneSet()
        {
            return PrePickListContext(this, embeddedRecSet, refFieldName);
        }
        /// <summary>
        /// Delegates to the four-argument overload with this category and its embedded record set.
        /// </summary>
        public override void RemoveSet(IList<Set> setList)
        {
            List<string> lstDelSets = null;
            RemoveSet(this, embeddedRecSet, setList, out lstDelSets);
        }
        public override bool CanRemoveSet(IList<Set> setList)
        {
            return CanRemoveSet(this, embeddedRecSet, setList);
        }
        /// <summary>
        /// Moving and every copy operation are refused for this category.
        /// </summary>
        public override bool CanMoveSet(Set set, int offSet)
        {
            return false;
        }
        public override bool CanPreCopyAndAssginSet(Set set)
        {
            return false;
        }
        public override bool CanCopyAndAssginSet(CopyAndAssignSetContext context)
        {
            return false;
        }
        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }
        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }

        /// <summary>
        /// For each non-null set, collects the value of its SS_SYSTEM reference and its own ID,
        /// then deletes the embedded records by ID. Only if that delete succeeds are the referenced
        /// sets deleted as well, and only in teleport mode; the category is then refreshed and true
        /// is returned. If the embedded delete fails, nothing else is removed and false is
        /// returned.
        /// </summary>
        public bool RemoveSet(SetCategory setCategory, IRecSet embeddedRecSet, IList<Set> setList, out List<string> lstDelSets)
        {
            List<string> referSetList = new List<string>();
            lstDelSets = new List<string>();
            Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
            // This local is looked up from the top-level set's record and hides the referRecSet
            // field.
            IRecSet referRecSet = topSet.BLRecord.GetRecSetOfTopLevel("DMR3Systems");

            // Remove DMR3Systems set instances related to ConvSiteSelect instances.
            foreach (SetNormal set in setList)
            {
                if (set == null)
                    continue;
                referSetList.Add((set.Fields["SS_SYSTEM"].Node as IRefField).Value);
                lstDelSets.Add(set.ID.Value.ToString());
            }

            if (ConfigEditorUtility.RemoveSets(embeddedRecSet, lstDelSets))
            {
                if (TelePortMode)
                {
                    ConfigEditorUtility.RemoveSets(referRecSet, referSetList);
                }
                setCategory.Refresh();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gathers the IDs held in every embedded record's reference field, skipping values that do
        /// not parse as GUIDs, so the browse list can tell which referred sets are already chosen.
        /// </summary>
        public AddSetsContext PrePickListContext(SetCategory setCategory, IRecSet embeddedRecSet, string refFieldName)
        {
            IList<Guid> selectedSetIds = new List<Guid>();
            foreach (IRecord record in embeddedRecSet.Children)
            {
                string setId = ((IRefField)((INodeSet)record)[refFieldName]).Value;
                Guid tmpSetId;
                if (Guid.TryParse(setId, out tmpSetId))
                {
                    selectedSetIds.Add(tmpSetId);
                }
            }
            // The browse list goes on a clone marked as a top set, leaving this category's own
            // Sets untouched.
            SetCategory tempCat = (SetCategory)setCategory.Clone();
            tempCat.IsTopSet = true;
            // Outside teleport mode the browse list is also limited by the current configuration's
            // UUID; in teleport mode that argument is null.
            if (TelePortMode)
            {
                tempCat.Sets = new BrowseSetViewCache(new List<string>() { referRecSet.Name }, null, null, selectedSetIds);
            }
            else
                tempCat.Sets = new BrowseSetViewCache(new List<string>() { referRecSet.Name }, null, new Guid(referRecSet.Document.CurConfiguration.UUID), selectedSetIds);
            // SelectedSets starts empty; the caller fills it before the context goes to
            // CanAddOneSet and AddOneSet.
            AddSetWithReferContext context = new AddSetWithReferContext()
            {
                SelectedSets = new ObservableCollectionFast<Set>(),
                OriginalSetCategory = setCategory,
                SetCategory = tempCat,
                ReferFieldName = refFieldName,
                ReferSetType = referRecSet.Name
            };
            return context;
        }
        /// <summary>
        /// Requires an editable category, a non-empty list whose first set has this category's
        /// type, an ID on every non-null set, at least one non-null set, and the business layer's
        /// consent to delete those IDs. Only the first set's type is compared.
        /// </summary>
        public bool CanRemoveSet(SetCategory setCategory, IRecSet embeddedRecSet, IList<Set> setList)
        {
            if (!setCategory.Editable)
                return false;
            if (setList.Count == 0)
                return false;
            if (setList[0].SetType != setCategory.Name)
            {
                // The assert fires only in debug builds; in every build a wrong type returns
                // false.
                System.Diagnostics.Debug.Assert(false, "GUI pass wrong parameters");
                return false;
            }
            List<string> lstDelSets = new List<string>();
            foreach (SetNormal set in setList)
            {
                if (set == null)
                    continue;
                if (!set.ID.HasValue || string.IsNullOrEmpty(set.ID.Value.ToString()))
                {
                    return false;
                }
                lstDelSets.Add(set.ID.Value.ToString());
            }
            if (lstDelSets.Count == 0)
                return false;

            if (!RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().CanDeleteRecords(embeddedRecSet, lstDelSets))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads a page of sets of the given type from the server, requesting length items from
        /// startIndex. With no preload fields only summaries are fetched. Otherwise each summary
        /// arrives with its field values, and any set without a preload fields builder gets one
        /// initialised from those values.
        /// </summary>
        private IList<Set> FetchRange(int startIndex, int length, string setType)
        {
            List<Set> result = new List<Set>();
            List<KeyValuePair<string, bool>> preloadFields = PreloadFieldsHandler.GetPreloadFields(setType);

            if (preloadFields == null || preloadFields.Count == 0)
            {
                IList<RecordSummary> ids = ServerAccessor.GetInstance(true).GetSetSummaries(null, new List<string>() { setType }, startIndex, length);
                foreach (var id in ids)
                {
                    Set tempSet = id.ToUiModel();
                    result.Add(tempSet);
                }
            }
            else
            {
                List<KeyValuePair<string, List<KeyValuePair<string, bool>>>> parameter = new List<KeyValuePair<string, List<KeyValuePair<string, bool>>>>
                {new KeyValuePair<string, List<KeyValuePair<string, bool>>>(setType, preloadFields)};
                List<KeyValuePair<RecordSummary, List<Field>>> ids = ServerAccessor.GetInstance(true).ListDBRecordFields(null, parameter, startIndex, length);
                foreach (KeyValuePair<RecordSummary, List<Field>> pair in ids)
                {
                    Set tempSet = pair.Key.ToUiModel();
                    if (!tempSet.IsSetPreloadFieldsBuilder)
                    {
                        Set telePortNewset = tempSet;
                        Guid newSetId = tempSet.ID.Value;
                        ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(telePortNewset, newSetId, tempSet.SetType, pair.Value);
                    }
                    result.Add(tempSet);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true for every embedded set in this category.
        /// </summary>
        public override bool NeedAddReferForEmbeddedSets()
        {
            return true;
        }

        
    }
}
