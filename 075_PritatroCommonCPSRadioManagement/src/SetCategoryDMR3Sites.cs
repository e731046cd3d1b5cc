/*
 * Weak-typed set category for DMR3 sites. Besides creating each site record with its type key,
 * both add paths give a new RFSITE record one record in its DMR3Channels set while that set is
 * empty. Removing sites first deletes the records that own any AS_ANN_SITE reference field listed
 * for the removed records, then lets the base remove the sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pritatro.Common.LogUtility;
using Pritatro.Common.CustomException;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using BL.Core.Interface;
using BL.Utility;
using BL.Compile.Interface;

using RMCBLL;

using RadioFeatures = PCR.RadioFeatures.Consts;


using LogManager = Pritatro.Common.LogUtility.LogManager;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// This class defines SetCategory for DMR3 sites.
    /// </summary>
    internal class SetCategoryDMR3Sites : SetCategoryWeakTypeNormal
    {        
        public SetCategoryDMR3Sites(IRecSet recSet)
            : base(recSet)
        { }

        #region override

        /// <summary>
        /// Remove the selected sets
        /// </summary>
        /// <param name="setList"></param>
        public override void RemoveSet(IList<Set> setList)
        {
            IList<IRefField> refs;
            foreach(Set set in setList)
            {
                refs = set.BLRecord.ListAllReferFields();
                foreach (IRefField refField in refs)
                {
                    if ( refField.Name == "AS_ANN_SITE")
                    {
                        ((IRecSetOperation)(refField.Parent.RecSet)).DelRecord(refField.Parent as IRecord);
                    }
                }
            }
            // This runs after the reference deletions, so the owning records are gone before the
            // site sets themselves are removed.
            base.RemoveSet(setList);
        }

        
        /// <summary>
        /// Add multiple sets
        /// </summary>
        /// <param name="context"></param>
        public override int AddMultipleSets(AddMultipleSetsContext context)
        {
            int count = 0;

            // When no positive count is requested, nothing is added, refreshed or activated, and
            // the method returns 0.
            if (context.AddSetsNumber.HasValue && context.AddSetsNumber.Value > 0)
            {                
                count = 0;
                // count doubles as the loop index, so after a failure it equals the number of
                // finished iterations. For example, a request for 3 that fails on the third leaves
                // count at 2.
                for (; count < context.AddSetsNumber.Value; count++)
                {
                    try
                    {                        
                        RecSet.Document.SetModifyFlag();
                        var record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet, new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(context.SetKey, context.DisplayNameToKeyMapList[context.SelectedSetType]) });
                        // Only RFSITE sites get a starter channel, and only when the new record's
                        // DMR3Channels set has no records. That one channel is then named with
                        // InitAddedSetName.
                        if (context.DisplayNameToKeyMapList[context.SelectedSetType] == RadioFeatures.SLIST_TYPE_Lov.RFSITE.Key)
                        {
                            IRecSet rfsiteSet = record.GetRecSetFromSelf("DMR3Channels");
                            if (!rfsiteSet.Any())
                            {
                                RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(rfsiteSet);
                                InitAddedSetName(rfsiteSet, 1);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        Refresh();
                        ActiveSet = Sets.Last();
                        break;
                    }
                }

                // Names only the count site records added by this call.
                InitAddedSetName(RecSet, count);
                Refresh();
                ActiveSet = Sets.Last();
            }

            return count;
        }
        
        protected override void AddRecords(AddSetsContext context)
        {
            // Expects an AddSetWithWeakTypeContext whose SelectedSetType is a key of
            // DisplayNameToKeyMapList. The error-level log lines match the base class.
            AddSetWithWeakTypeContext contextWithType = context as AddSetWithWeakTypeContext;
            if (contextWithType.SetCount > 0)
            {
                LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:AddSet -> SetKey '{0}' missed in contextWithType.DisplayNameToKeyMapList.", contextWithType.SetKey);
                LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:AddSet -> SelectedSetType '{0}' missed in contextWithType.DisplayNameToKeyMapList.", contextWithType.SelectedSetType);
                foreach (var item in contextWithType.DisplayNameToKeyMapList.Keys)
                    LogManager.GetLogger("RMC_Logger").Error("SetCategoryWeakTypeNormal:AddSet -> key '{0}' value '{1}' in contextWithType.DisplayNameToKeyMapList.", item, contextWithType.DisplayNameToKeyMapList[item]);
            }
            for (int i = 0; i < contextWithType.SetCount; i++)
            {
                RecSet.Document.SetModifyFlag();
                var record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet, new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(contextWithType.SetKey, contextWithType.DisplayNameToKeyMapList[contextWithType.SelectedSetType]) });
                // Same RFSITE rule as in AddMultipleSets, but failures here are not caught and
                // reach the caller.
                if (contextWithType.DisplayNameToKeyMapList[contextWithType.SelectedSetType] == RadioFeatures.SLIST_TYPE_Lov.RFSITE.Key)
                {                    
                    IRecSet rfsiteSet = record.GetRecSetFromSelf("DMR3Channels");
                    if (!rfsiteSet.Any())
                    {
                        RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(rfsiteSet);
                        InitAddedSetName(rfsiteSet, 1);
                    }
                }
            }
        }        
        #endregion
    }
}
