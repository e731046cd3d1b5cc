/*
 * Refreshes the remembered set choices of a reference-field query condition, then opens the set
 * browser for it. paras[0] may be the condition itself, which gets wrapped in a new context, or an
 * existing context. Each GUID key in ValueChoiceMap is looked up again. Sets that no longer load
 * are dropped, sets whose display name changed get the new name, and sets whose name still matches
 * are gathered into a list. That list, the field binding and ParentID go to
 * GetSelectSetContextForDatamining, and its result is shown and returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PrepareBrowseSetForRefFieldCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {

            SelectSetForDataMiningContext context = null;

            // Only a bare condition gets a fresh context; a passed context is used as is.
            if (paras[0] is QueryCondition)
            {
                QueryCondition queryCondition = paras[0] as QueryCondition;
                context = new SelectSetForDataMiningContext();
                context.SelectedQueryCondition = queryCondition;
            }
            else
            {
                context = paras[0] as SelectSetForDataMiningContext;
            }


            QueryCondition selectedQueryCondition = context.SelectedQueryCondition;

            // Without a field binding there is no lookup and no dialog, and the context is
            // returned unchanged.
            if (selectedQueryCondition.FieldBinding != null)
            {
                List<Guid> invalidSetList = new List<Guid>();
                List<string> deletingUIDList = new List<string>();
                Dictionary<string, string> updatingUINamelist = new Dictionary<string, string>();

                foreach (var pair in selectedQueryCondition.ValueChoiceMap)
                {
                    Guid uuid;
                    // Keys that are not GUIDs are skipped and left in the map.
                    if (Guid.TryParse(pair.Key, out uuid))
                    {
                        UIModels.Set set = null;
                        try
                        {
                            Guid id = new Guid(pair.Key);
                            set = ConfigEditorUtility.ToUiModel(ConfigEditorService.GetSetSummary(id));
                            // For ForceLoad Set, we need get real referred set instead of host set.
                            if (ForceLoadSetMap.GetInstance().IsHostSetType(set.SetType, false))
                            {
                                ForceLoadSetTypeInfo targetSetType = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfo(set.SetType);
                                
                                string reffieldName = targetSetType.ReffieldName;
                                List<KeyValuePair<string, bool>> fieldNameList = new List<KeyValuePair<string, bool>>();
                                fieldNameList.Add(new KeyValuePair<string, bool>(targetSetType.ReffieldName, true));
                                // The host set's reference field is read by the host's UUID, and
                                // its value is parsed as the GUID of the set to load instead.
                                var result = RadioManagement.SharedServices.ServerAccessor.GetInstance(true).GetDBRecordFieldsByUuid(id, fieldNameList);
                                List<Field> field = result.Value;
                                string reffieldValue = field[0].Value;
                                set = ConfigEditorUtility.ToUiModel(ConfigEditorService.GetSetSummary(new Guid(reffieldValue)));
                            }
                        }
                        catch
                        {
                            // If fields not found, it must be invalid before
                        }
                        string newUIname = string.Empty;
                        if (set != null)  // The set exist
                        {
                            // We should also check displayName. 
                            // If uiName changed like, Startup_Profile --> StartUp_Profile, we should update the UIName.
                            // If displayName is changed also, we should remove it from available list.
                            newUIname = ConfigEditorUtility.GetDisplayName(set, null);
                            // The position of this entry's name among the map values picks the
                            // entry in AvailableValues to compare; e.g. with map {k1:"A", k2:"B"},
                            // pair k2 gives index 1 and is compared with AvailableValues[1].
                            int index = selectedQueryCondition.ValueChoiceMap.Values.ToList().IndexOf(pair.Value);
                            if (newUIname.Equals(selectedQueryCondition.AvailableValues[index]))
                            {
                                // An unchanged name puts the set's GUID into invalidSetList, which
                                // is passed to the context builder below.
                                invalidSetList.Add(uuid);
                            }
                            else    // Should update 
                            {
                                updatingUINamelist.Add(pair.Key, newUIname);
                            }
                        }
                        else // The set not exist               
                        {
                            // A set that failed to load, including through any lookup exception,
                            // is queued for removal.
                            deletingUIDList.Add(pair.Key);
                        }
                    }
                }

                // remove invalid sets
                foreach (string deleteKey in deletingUIDList)
                {
                    // Removals and renames are gathered during the scan and applied here, because
                    // changing a Dictionary while foreach enumerates it throws
                    // InvalidOperationException.
                    if (selectedQueryCondition.ValueChoiceMap.ContainsKey(deleteKey))
                    {
                        selectedQueryCondition.ValueChoiceMap.Remove(deleteKey);
                    }
                }

                // update diplay name
                foreach (var updatingPair in updatingUINamelist)
                {
                    if (selectedQueryCondition.ValueChoiceMap.ContainsKey(updatingPair.Key))
                    {
                        selectedQueryCondition.ValueChoiceMap[updatingPair.Key] = updatingPair.Value;
                    }
                }

                // The returned context replaces the local one; the as cast gives null if the
                // service returns another type.
                context = ConfigEditorService.GetSelectSetContextForDatamining(context, selectedQueryCondition.FieldBinding, context.ParentID, invalidSetList) as SelectSetForDataMiningContext;
                Interaction.ShowRefFieldSetForDataMining(context);
            }
            return context;
        }
    }
}
