/*
 * Adds records to this category only by picking records of the referenced record set that no
 * existing record points at yet. PrePickListContext gathers the already-referred UUIDs and turns
 * the remaining records of the referenced set into candidate sets. It returns them in an
 * AddSetWithReferContext. CanAddSet checks the user's selection against the record threshold.
 * AddOneSet adds one record per picked set and points its reference field at the pick. Adding
 * several sets at once and copying sets are both switched off.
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
using System.Collections;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryTrunkingPersonalityTalkgroup : SetCategorNormal
    {
        /// <summary>
        /// Name of the reference field, in each record, that points at the picked record.
        /// </summary>
        string _refFieldNameOfTrkPerTalkgroup;
        public SetCategoryTrunkingPersonalityTalkgroup(IRecSet trkPerTalkgroupRecSet, string refFieldNameOfTrkPerTalkgroup)
            : base(trkPerTalkgroupRecSet)
        {
            _refFieldNameOfTrkPerTalkgroup = refFieldNameOfTrkPerTalkgroup;
        }

        /// <summary>
        /// Returns false for a non-editable category and for any context type other than null or
        /// AddSetWithReferContext. A null context asks the business layer whether one record can be
        /// added. A picker context needs a non-empty selection no larger than the new-record
        /// threshold, so 3 picks against a threshold of 2 are refused.
        /// </summary>
        public static bool CanAddSet(SetCategory setCategory, AddSetsContext context)
        {
            if (!setCategory.Editable)
            {
                return false;
            }
            else if (context == null)
            {
                return RMCBLLFactory.Get_EditorOperations_SingleInstance().CanAddOneRecord(setCategory.RecSet);
            }
            else if (context is AddSetWithReferContext)
            {
                AddSetWithReferContext addSetWithReferContext = context as AddSetWithReferContext;
                if (addSetWithReferContext == null || addSetWithReferContext.SelectedSets == null || addSetWithReferContext.SelectedSets.Count == 0)
                    return false;
                int numThres = RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(setCategory.RecSet);
                if (addSetWithReferContext.SelectedSets.Count > numThres)
                    return false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Keeps only the direct children that are fields, in child order; other node kinds are
        /// skipped.
        /// </summary>
        internal static List<string> GetFieldNameList(IRecord record)
        {
            List<string> result = new List<string>();
            INode[] nodes = record.Children;
            foreach (INode node in nodes)
            {
                if (node is IField)
                {
                    result.Add(node.Name);
                }
            }
            return result;
        }

        public static AddSetsContext PrePickListContext(SetCategory setCategory, IRecSet trkPerTalkgroupRecSet, string refFieldName)
        {
            //Filter out un-selectable sets            
            List<string> selectedSetsUUIDList = new List<string>();
            // Existing records with no selection in the reference field add nothing, so their
            // targets stay pickable.
            foreach (IRecord trkPerTalkgRecord in trkPerTalkgroupRecSet)
            {
                IRecord selectedRecord = (((INodePath)trkPerTalkgRecord).GetField(refFieldName) as IRefField).SelRecord;
                if(selectedRecord != null)
                selectedSetsUUIDList.Add(selectedRecord.UUID);
            }

            // May be null when the category is empty or the reference field has no selectable
            // records; the pick list then offers nothing.
            IRecSet FNETalkgroupRecSet = GetReferFNETalkgroupRecSet(trkPerTalkgroupRecSet, refFieldName);
            ObservableCollectionFast<Set> sets = new ObservableCollectionFast<Set>();

            if (FNETalkgroupRecSet != null)
            foreach (IRecord record in FNETalkgroupRecSet)
            {
                bool skip = false;
                // A candidate is dropped when any existing record already refers to its UUID. For
                // example, if existing records point at A and B, only the remaining records such
                // as C are offered.
                foreach(string selectedSetUUID in selectedSetsUUIDList)
                {
                    if(record.UUID == selectedSetUUID)
                    {
                        skip = true;
                        break;
                    }
                }
                if(skip) continue;

                //add prepick candidate to List 
                Set set = ConfigEditorUtility.ConvertToSet(record);
                set.BLRecord = record;
                // The builder runs only when the set's fields are needed. It creates one UI field
                // per field of the record and parents each to the set passed in as x.
                set.FieldsBuilder = x =>
                    {
                        List<string> fieldNameList = GetFieldNameList(record);
                        FieldCollection fields = new FieldCollection();
                        foreach (string fieldName in fieldNameList)
                        {
                            IField field = (record as INodeSet).FieldsCollection[fieldName];
                            FieldBase uiField = ConfigUIModelFactoryProxy.Instance.CreateUiField(field, false, false, null);
                            fields.Add(uiField);
                            uiField.Parent = x;
                        }
                        return fields;
                    };
                sets.Add(set);
            }

            // The category is cloned, so clearing IsTopSet for the picker does not change this
            // category.
            SetCategory setCategoryClone = setCategory.Clone() as SetCategory;
            setCategoryClone.IsTopSet = false;
            // The candidates go into a plain category over the referenced record set. It may be
            // null when GetReferFNETalkgroupRecSet found nothing.
            SetCategory setCategorynormal = new SetCategorNormal(FNETalkgroupRecSet);
            setCategorynormal.Sets = sets;
            AddSetWithReferContext ctx = new AddSetWithReferContext()
            {
                SetCategory = setCategorynormal,
                SelectedSets = new ObservableCollectionFast<Set>(),
                OriginalSetCategory = setCategoryClone
            };
            return ctx;
        }

        /// <summary>
        /// Retrieve the most spacious FNETalkgroup Record Set 
        /// Which is A TopLevelSet has FNETalkSet which can "cover" all of the refered TrkPerTalkgroupSet's refField.
        /// i,e. All the other TopLevelSet having "FNETalkgroup-Index" equal or smaller then this TopLevelSet
        /// </summary>        
        internal static IRecSet GetReferFNETalkgroupRecSet(IRecSet trkPerTalkgroupRecSet, string refFieldNameOfTrkPerTalkgroup)
        {
            //NOTE: The selection logic used here shall consider the first one has the largest RecSet
            //This may not be the best way...

            //we can not use the largest record of TrkPerTalkgoupRecSet, because there is no guarantee
            //In the case of user is Deleting some of the TrkPerTalkgroups...we still need to delivery the correct pre-pick list....
            try
            {
                // Any failure along this chain returns null through the catch: an empty RecSet, a
                // field that is not a reference field, or no selectable records.
                IRecord firstRecordInTrkPersonalityTalkgroupSet = trkPerTalkgroupRecSet[0];
                IRefField fneTalkgroupRefField = ((INodePath)firstRecordInTrkPersonalityTalkgroupSet).GetField(refFieldNameOfTrkPerTalkgroup) as IRefField;
                IList<IRecord> allTalkgroups = fneTalkgroupRefField.AllUISelectableRecords;
                IRecord record = allTalkgroups[0];
                return record.Parent as IRecSet;
            }
            catch
            {
                return null;
            }           
        }

        public override bool CanAddOneSet(AddSetsContext context)
        {
            return CanAddSet(this, context);
        }
        public override AddSetsContext PreAddOneSet()
        {
            // The pick list is always rebuilt from the current records, so targets referred since
            // the last call are left out.
            return PrePickListContext(this, RecSet, _refFieldNameOfTrkPerTalkgroup);           
        }
        public override void AddOneSet(AddSetsContext context = null)
        {
            // Only a picker context with at least one selection adds anything; any other context,
            // including null, returns without change.
            if (context is AddSetWithReferContext)
            {
                Set activeSet = ActiveSet;
                AddSetWithReferContext addSetWithReferContext = context as AddSetWithReferContext;
                if (addSetWithReferContext.SelectedSets.Count > 0)
                {
                    RecSet.Document.SetModifyFlag();
                    try
                    {                        
                        foreach (Set pickSet in addSetWithReferContext.SelectedSets)
                        {                            
                            // activeSet is updated before each add, so a failure restores the set
                            // that was active just before the failing pick.
                            activeSet = ActiveSet;
                            base.AddOneSet(context);
                            // The new set's reference field is read from ActiveSet, which relies
                            // on base.AddOneSet leaving the new set active.
                            RefFieldBase newAddSetRefField = ActiveSet.Fields[_refFieldNameOfTrkPerTalkgroup] as RefFieldBase;
                            newAddSetRefField.SelectedBrowseSet(pickSet);
                        }
                        Refresh();
                        ActiveSet = Sets.Last();
                    }
                    catch (Exception)
                    {
                        Refresh();
                        ActiveSet = activeSet;
                        throw;
                    }
                }
            }
        }

        public override bool CanPreAddMultipleSets()
        {
            // Adding several sets at once and both copy paths are switched off for this category.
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
    }
}
