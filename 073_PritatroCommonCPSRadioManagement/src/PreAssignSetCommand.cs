/*
 * Prepares set assignment for a shareable SetCategory. When the category is single-instance and
 * full, it first asks whether to replace a set. It then builds an AssignSetsContext holding a
 * clone of the category whose sets are the assignable candidates, and shows the select-sets
 * dialog. AssignSetSelectedCommand reads OriginalSetCategory and SelectedSets from this type of
 * context.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Pre Assign Set Command, get and show the possiable sets to assign 
    /// </summary>
   internal class PreAssignSetCommand : CommandBase
    {
        #region CommandBase Data
        /// <summary>
        /// verify if input is ok for logic
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1)
            {
                System.Diagnostics.Debug.Assert(false, "parameter error");
                return false;
            }
            
            //parent is real parameter
           SetCategory parent = paras[0] as SetCategory;
            if (parent == null)
            {
                return false;
            }
            // Non-shareable categories cannot take assigned sets through this command.
            if (!parent.IsShareable)
            {
                return false;
            }
            return ConfigEditorService.PreCanAssignSet(parent);
        }


        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory parent = (SetCategory)paras[0];
            // Declining the replace prompt returns false before any context or dialog is created.
            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(parent))
            {
                bool isContinue = InteractionFactory.GetInstance().ShowReplaceSetWhenAssignConfirmationDialog();
                if (!isContinue)
                {
                    return false;
                }
            }
            AssignSetsContext context = new AssignSetsContext();
            // The candidate list replaces the clone's Sets rather than the parent's, while the
            // parent itself is kept as OriginalSetCategory for the assignment.
            context.SetCategory = (SetCategory)parent.Clone();
            context.OriginalSetCategory = parent;
            ObservableCollectionFast<Set> candidates = ConfigEditorService.GetAssignSets(parent);
            context.SetCategory.Sets = candidates;
            // The selection starts empty, so nothing is preselected when the dialog opens.
            context.SelectedSets = new ObservableCollectionFast<Set>();
            InteractionFactory.GetInstance().ShowSelectSetsDialog(context);
            return true;
        }
        #endregion
    }
}
