/*
 * Opens the add-sets dialog for adding several sets to the category passed as the first parameter.
 * CanExecute refuses root categories in reduce-shareable mode and top sets otherwise, before
 * asking ConfigEditorService. ExecuteCmd chooses between a plain AddSetsContext and an
 * AddMultipleSetsContext. The choice depends on whether the category is an embedded record or
 * supports multi-set adding, and whether it needs references added for embedded sets.
 */
using System.Diagnostics;
using System.Windows.Controls;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// PreBatchAddSetsCommand
    /// </summary>
    internal class PreBatchAddSetsCommand : CommandBase
    {
        /// <summary>
        /// can execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length >= 1);

            //check the originSetCategory
            SetCategory setCategory = (SetCategory)paras[0];
            if (null == setCategory)
            {
                return false;
            }

            //check the setCategory
            if (RuntimeInfo.IsReduceShareableSetMode)
            {
                if (setCategory.IsRoot)
                {
                    return false;
                }
            }
            else
            {
                if (setCategory.IsTopSet)
                {
                    return false;
                }
            }

            return ConfigEditorService.CanPreAddMultipleSets(setCategory);
        }

        /// <summary>
        /// Execute Command
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length >= 1);

            //set add context
            SetCategory category = (SetCategory)paras[0];
            //Get addsetsContext who will be injected to the add sets view and view model.
            bool isMultiSetsAbality = false;
            // The force-load map may declare that this target set supports adding several sets;
            // with no entry the flag stays false.
            ForceLoadSetTypeInfo forceLoadSetType = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfoByTargetSet(category.Name);
            if (forceLoadSetType != null)
            {
                isMultiSetsAbality = forceLoadSetType.IsSupportAddMultiSets;
            }

            // The plain path is taken for a category that is neither an embedded record nor
            // multi-set capable, or for one that needs references added for embedded sets. For
            // example, an embedded record that needs no such references goes to the multi-set
            // branch.
            if ((!ConfigEditorUtility.IsBLEmbeddedRecord(category.Name) && !isMultiSetsAbality) || ((SetCategoryOpBase)(object)category).NeedAddReferForEmbeddedSets())
            {
                AddSetsContext context = ConfigEditorService.PreAddMultipleSets(category);
                Interaction.ShowAddSetsDialog(context);
            }
            else
            {
                AddMultipleSetsContext context = ConfigEditorService.PreAddMultipleSets(category) as AddMultipleSetsContext;
                Debug.Assert(null != context, "Incorrect context type");
                // If the service returned another context type, a fresh AddMultipleSetsContext
                // holding only the category is used so that the dialog still opens.
                if (null == context)
                {
                    context = new AddMultipleSetsContext();
                    context.OriginalSetCategory = category;
                }
                Interaction.ShowAddSetsDialog(context);
            }
            
            return true;
        }
    }
}
