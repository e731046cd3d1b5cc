/*
 * A force-refer category whose copy operations are allowed only when a system-key check passes. A
 * copy from another category checks each selected set through field values fetched from the
 * server. A copy within the category checks the referenced record held in memory. BuildSets
 * rebuilds the UI set list in record order. It reuses existing Set objects whose ID matches a
 * record UUID and builds new SetTrunkingSystem sets for the rest, each carrying the record its
 * reference field selects.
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
using System.Collections.ObjectModel;
using System.Collections;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryTrunkingSystem : SetCategoryForceReferSet
    {
        public SetCategoryTrunkingSystem(IRecSet recSet, string refSetType, string refFieldName)
            : base(recSet, refSetType, refFieldName)
        {
        }

        public override void CopySetFrom(SetCategory setCategor, IList<Set> selectSetList, Dictionary<Guid, byte[]> OriginalTimeStamp_Dic)
        {
            // A failing check throws before anything is copied.
            if (CanCopySetFromWithASKCheck(selectSetList))
                base.CopySetFrom(setCategor, selectSetList, OriginalTimeStamp_Dic);
            else
                throw new CommonException(CommonErrorCode.CannotCopySetDueToASKSetting);
        }

        public override int AddOneSetCopies(AddSetCopiesContext context)
        {
            Set referencedSet = context.ReferencedSet;
            // Checks the record being copied before the base class adds its paired copies.
            if (CanCopySetWithASKCheck(referencedSet))
                return base.AddOneSetCopies(context);
            else
                throw new CommonException(CommonErrorCode.CannotCopySetDueToASKSetting);
        }       

        protected override void BuildSets(ObservableCollection<Set> sets)
        {
            Debug.Assert(sets is ObservableCollectionFast<Set>, "Error sets type!!!Should be ObservableCollectionFast<Set>");

            // Returns early without a record set, and also when IsSetCollectionChanged reports
            // that the sets already match the records.
            if (RecSet == null) return;

            List<IRecord> records = RecSet.ToList();
            if (!IsSetCollectionChanged(sets, records))
            {
                return;
            }

            //key: uuid; value: object index, This is used to locate the index of sets by search the key.
            Dictionary<string, int> uuid2ObjectIndexMap = new Dictionary<string, int>();
            for (int i = 0; i < sets.Count; ++i)
            {
                // Set IDs are keyed as strings, to match against record UUIDs; two sets with the
                // same ID would make Add throw.
                uuid2ObjectIndexMap.Add(sets[i].ID.Value.ToString(), i);
            }
            ObservableCollectionFast<Set> newSets = new ObservableCollectionFast<Set>();
            for (int i = 0; i < records.Count; ++i)
            {
                IRecord record = records[i];
                //Do not add/Remove UUID! UUID was regarded as ID in UI! Changing the amount of the sets then makes the problem difficult!
                if (uuid2ObjectIndexMap.ContainsKey(record.UUID))
                {
                    // if the object's type/identity does not change, then use the old one 
                    newSets.Add(sets[uuid2ObjectIndexMap[record.UUID]]);
                }
                else
                {
                    // The new set is given the record currently selected by this record's
                    // reference field.
                    IRefField rf = ((INodePath)record).GetField(refFieldName) as IRefField;
                    Set set = new SetTrunkingSystem(refFieldName, rf.SelRecord) { TelePortMode = TelePortMode, IsEditable = Editable};
                    BuildSet(set, record, TelePortMode);
                    newSets.Add(set);
                    set.Parent = this;
                }
            }
            ((ObservableCollectionFast<Set>)sets).Reset(newSets);
            // These asserts run only in debug builds and check that the sets now match the records
            // one to one, in the same order.
            Debug.Assert(sets.Count == records.Count);
            for (int i = 0; i < records.Count; ++i)
            {
                Debug.Assert(sets[i].ID.ToString() == records[i].UUID);
            }
            // IsEmpty is raised by hand, because Reset replaces the contents without any other
            // property change here.
            base.RaisePropertyChanged(() => IsEmpty);
        }
        /// <summary>
        /// Makes two server lookups. The first reads, for each selected set, the field that holds a
        /// linked record's GUID. The second reads four fields of those linked records and passes
        /// them to the system-key check. An empty selection returns true.
        /// </summary>
        private bool CanCopySetFromWithASKCheck(IList<Set> selectSetList)
        {
            bool result = true;
            if (result)
            {
                IASTROSpecialOperations helper = ASTROOperationsFactory.GetASTROOperationsInstance();

                List<Guid> BLRecordBySet = new List<Guid>();
                List<Guid> fNESourceValueBySet = new List<Guid>();
                foreach (Set set in selectSetList)
                {
                    BLRecordBySet.Add(set.ID.Value);
                }

                List<KeyValuePair<string, bool>> fieldsContraintsForFNESource = new List<KeyValuePair<string, bool>>();
                fieldsContraintsForFNESource.Add(new KeyValuePair<string, bool>("TrkSysFixedNetworkEquipment_42165", true));
                List<KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.RecordSummary, List<Pritatro.CommonCPS.Server.EntityModel.Field>>> FNESourceBySet =
                    Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(true).GetDBRecordsFieldsByUuids(BLRecordBySet, fieldsContraintsForFNESource);

                foreach (KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.RecordSummary, List<Pritatro.CommonCPS.Server.EntityModel.Field>> FNESource in FNESourceBySet)
                {
                    // Only the first returned field is read; new Guid throws if the stored value
                    // is not a GUID string.
                    fNESourceValueBySet.Add(new Guid(FNESource.Value[0].Value));
                }

                List<KeyValuePair<string, bool>> fieldContraintsForSetCategory = new List<KeyValuePair<string, bool>>();
                fieldContraintsForSetCategory.Add(new KeyValuePair<string, bool>("FNE_AllowLegacySoftwareKey_RMOnlyField", false));
                fieldContraintsForSetCategory.Add(new KeyValuePair<string, bool>("TrkSysGeneralCoverageType_A7782", false));
                fieldContraintsForSetCategory.Add(new KeyValuePair<string, bool>("TrkSysGeneralSystemID_A9239", false));
                fieldContraintsForSetCategory.Add(new KeyValuePair<string, bool>("TrkSysGeneralHomeWACNID_A8205", false));
                List<KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.RecordSummary, List<Pritatro.CommonCPS.Server.EntityModel.Field>>> setCategoryFieldsBySource =
                    Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(true).GetDBRecordsFieldsByUuids(fNESourceValueBySet, fieldContraintsForSetCategory);

                foreach (KeyValuePair<Pritatro.CommonCPS.Server.EntityModel.RecordSummary, List<Pritatro.CommonCPS.Server.EntityModel.Field>> feildInforBySource in setCategoryFieldsBySource)
                {
                    // Field values are read by position, so positions 0 to 3 follow the order of
                    // the constraint list above; reordering that list would mix up the arguments.
                    string allowLegacyKeyValue = feildInforBySource.Value[0].Value;
                    string secondaryRemoteAuthorityRoleIDValue = feildInforBySource.Value[1].Value;
                    string authorityIDValue = feildInforBySource.Value[2].Value;
                    string authorityRoleIDValue = feildInforBySource.Value[3].Value;
                    result = result && helper.CheckWhetherSystemKeyLoaded4SelectedRecord_FromDBValue(feildInforBySource.Key.RecordType
                        , allowLegacyKeyValue
                        , secondaryRemoteAuthorityRoleIDValue
                        , authorityIDValue
                        , authorityRoleIDValue);
                    // Stops at the first linked record that fails the check.
                    if (!result)
                        return result;
                }
            }
            return result;
        }

        private bool CanCopySetWithASKCheck(Set set)
        {
            IASTROSpecialOperations helper = ASTROOperationsFactory.GetASTROOperationsInstance();
            IRecord trkSysSet = set.BLRecord;
            // A set without a BLRecord fails the check.
            if (trkSysSet != null && helper.CheckWhetherSystemKeyLoaded4SelectedRecord(trkSysSet))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
