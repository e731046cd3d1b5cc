/*
 * Set category for record sets that may carry a weak type field, where new records are created
 * with that field holding a chosen type key. PreAddOneSet and PreAddMultipleSets check the pool
 * limits and build a context. The context lists the available types by display name, along with a
 * map from display name to key. AddRecords and AddMultipleSets then look the selected display name
 * up in that map and pass the key as input data to each new record. GetAvaWeakTypeList supplies
 * the type field key and the type keys.
 */
using System;
using System.Collections.Generic;

using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.CommonBase;

using BL.Core.Interface;
using RMCBLL;

using System.Diagnostics;
using RadioFeatures = PCR.RadioFeatures.Consts;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Normal set category whose types can be weak(i.d. zone is a weak type of talkgroup )
    /// </summary>
    internal class SetCategoryWeakTypeNormal : SetCategorNormal
    {
        public SetCategoryWeakTypeNormal(IRecSet recSet)
            : base(recSet)
        { }

        /// <summary>
        /// Proceeds when either check returns true; the second check is not run if the first
        /// passes. Otherwise, the messages filled by CanAddSetForMaxPoolNumber are formatted into a
        /// pool-exceeded error and thrown.
        /// </summary>
        public override AddSetsContext PreAddOneSet()
        {
            List<CPSMessage> messages = null;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this) || ConfigEditorUtility.CanAddSetForMaxPoolNumber(RecSet, 1, out messages))
            {
                AddSetWithWeakTypeContext context = new AddSetWithWeakTypeContext();

                // A record set without a weak type field name gets a context with no types and no
                // key.
                bool isWeakType = !string.IsNullOrEmpty(RecSet.WeakTypeFieldName);
                if (isWeakType)
                {
                    var typeKeyAndPossibleTypes = GetAvaWeakTypeList();
                    if (typeKeyAndPossibleTypes.Value != null && typeKeyAndPossibleTypes.Value.Count > 0)
                    {
                        IList<string> setTypes = new List<string>();
                        IDictionary<string,string> displayNameToKeyMapList = new Dictionary<string,string>();
                        // Each type key is turned into its resource display text, and the map
                        // turns the chosen text back into the key. Two keys with the same display
                        // text would make Dictionary.Add throw.
                        foreach (string item in typeKeyAndPossibleTypes.Value)
                        {
                            string disp = PacResourceFactory.Instance().GetStringByResourceID(item);
                            LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:PreAddSetsContext -> Log: key '{0}', displayname {1}", item, disp);
                            setTypes.Add(disp);
                            displayNameToKeyMapList.Add(disp, item);
                        }
                        context.SetKey = typeKeyAndPossibleTypes.Key;
                        context.SetTypes = setTypes;
                        // The first listed type is preselected, so a caller that offers no choice
                        // adds records of that type.
                        context.SelectedSetType = setTypes[0];
                        context.DisplayNameToKeyMapList = displayNameToKeyMapList;
                    }
                    else
                    {
                        // Debug.Assert is compiled only in debug builds; in release builds the
                        // context is returned without types.
                        Debug.Assert(false, "Incorrect number of set type");
                    }
                }

                return context;
            }
            else
            {
                string errorInfo = ConfigEditorUtility.GenerateErrorInfo(messages, BL.Compile.Interface.BLCompileDefectId.PoolExceedMax);
                throw new CommonException(new CommonExceptionData(CommonErrorCode.ConfigurationReachedMaxCountInPool, new string[] { this.UIName, errorInfo }));
            }
        }

        public override AddSetsContext PreAddMultipleSets()
        {
            List<CPSMessage> messages = null;
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(this) || ConfigEditorUtility.CanAddSetForMaxPoolNumber(RecSet, 1, out messages))
            {
                AddMultipleSetsContext context = new AddMultipleSetsContext();
                context.IsWeakType = !string.IsNullOrEmpty(RecSet.WeakTypeFieldName);

                if (context.IsWeakType)
                {
                    var typeKeyAndPossibleTypes = GetAvaWeakTypeList();
                    if (typeKeyAndPossibleTypes.Value != null && typeKeyAndPossibleTypes.Value.Count > 0)
                    {
                        IList<string> setTypes = new List<string>();
                        //To build new dictionary based on the displayed text, which be used to map the selectiontext with actual value
                        IDictionary<string,string> displayNameToKeyMapList = new Dictionary<string,string>();
                        foreach (string item in typeKeyAndPossibleTypes.Value)
                        {
                            string disp = PacResourceFactory.Instance().GetStringByResourceID(item);
                            LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:PreAddSetsContext -> Log: key '{0}', displayname {1}", item, disp);
                            setTypes.Add(disp);
                            displayNameToKeyMapList.Add(disp, item);
                        }

                        context.SetKey = typeKeyAndPossibleTypes.Key;
                        context.SetTypes = setTypes;
                        context.SelectedSetType = setTypes[0];
                        context.DisplayNameToKeyMapList = displayNameToKeyMapList;
                        
                        context.OriginalSetCategory = this;
                    }
                    else
                    {
                        Debug.Assert(false, "Incorrect number of set type");
                    }
                }

                // Unlike PreAddOneSet, a record set without a weak type still gets
                // OriginalSetCategory, the threshold and a requested count of one.
                int maxNum = 1;

                context.OriginalSetCategory = this;
                context.AddMultipelSetsThreshold = maxNum;
                context.AddSetsNumber = maxNum;

                return context;
            }
            else
            {
                string errorInfo = ConfigEditorUtility.GenerateErrorInfo(messages, BL.Compile.Interface.BLCompileDefectId.PoolExceedMax);
                throw new CommonException(new CommonExceptionData(CommonErrorCode.ConfigurationReachedMaxCountInPool, new string[] { this.UIName, errorInfo }));
            }
        }

        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            int count = 0;
            // The active set is remembered so that a failure can restore the selection.
            Set selectedSetBefore = ActiveSet;

            if (context.AddSetsNumber.HasValue && context.AddSetsNumber.Value > 0)
            {
                RecSet.Document.SetModifyFlag();

                try
                {
                    // A failing single add stops the loop without raising, so count holds only the
                    // records added so far. For example, AddSetsNumber 3 with the second add
                    // failing gives count 1, one name initialised and a return value of 1.
                    for (int i = 0; i < context.AddSetsNumber; i++)
                    {
                        try
                        {
                            RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet, new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(context.SetKey, context.DisplayNameToKeyMapList[context.SelectedSetType]) });
                            count++;
                        }
                        catch
                        {
                            break;
                        }
                    }

                    // Names only the count records just added.
                    InitAddedSetName(RecSet, count);
                }
                catch (CommonException)
                {
                    Refresh();
                    ActiveSet = selectedSetBefore;
                    throw;
                }
                catch (Exception)
                {
                    Refresh();
                    ActiveSet = selectedSetBefore;
                    throw new CommonException(CommonErrorCode.ConfigurationAddSetFailed, Resources.RMC_Title_AddSet);
                }
            }

            // Also reached when no positive count was requested; in that case the view is
            // refreshed, the last set activated and 0 returned.
            Refresh();
            ActiveSet = Sets.Last();
            return count;
        }

        protected override void AddRecords(AddSetsContext context)
        {
            // context must be an AddSetWithWeakTypeContext whose SelectedSetType is a key of
            // DisplayNameToKeyMapList, otherwise the lookup throws KeyNotFoundException.
            AddSetWithWeakTypeContext contextWithType = context as AddSetWithWeakTypeContext;
            // Whenever at least one set is requested, the set key, the selected type and every map
            // entry are written to the RMC_Logger error log before any record is added.
            if (contextWithType.SetCount > 0)
            {
                LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:AddSet -> SetKey '{0}' missed in contextWithType.DisplayNameToKeyMapList.", contextWithType.SetKey);
                LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:AddSet -> SelectedSetType '{0}' missed in contextWithType.DisplayNameToKeyMapList.", contextWithType.SelectedSetType);
                foreach (var item in contextWithType.DisplayNameToKeyMapList.Keys)
                    LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:AddSet -> key '{0}' value '{1}' in contextWithType.DisplayNameToKeyMapList.", item, contextWithType.DisplayNameToKeyMapList[item]);
            }
            // The document is flagged modified once per created record.
            for (int i = 0; i < contextWithType.SetCount; i++)
            {
                RecSet.Document.SetModifyFlag();
                RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet, new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(contextWithType.SetKey, contextWithType.DisplayNameToKeyMapList[contextWithType.SelectedSetType]) });
            }
        }

        /// <summary>
        /// Returns the type field key paired with the type keys that new records may take, as
        /// reported by the editor operations for RecSet. Subclasses can override it to narrow the
        /// list.
        /// </summary>
        protected virtual KeyValuePair<string, IList<string>> GetAvaWeakTypeList()
        {
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetTypesOfSet(RecSet);
        }
    }
}
