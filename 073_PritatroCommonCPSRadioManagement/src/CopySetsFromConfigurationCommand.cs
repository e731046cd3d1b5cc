using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Checks the one configuration chosen to copy sets from: it must be of the product family of
    /// the configuration the sets are copied into.
    /// </summary>
    internal class CopySetsFromConfigurationDoubleCheckCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            CopySetsFromConfigurationContext context = paras[0] as CopySetsFromConfigurationContext;
            if (context == null || context.SelectedConfigurations.Count != 1)
            {
                return false;
            }

            Configuration target = ConfigEditorUtility.GetConfiguration(context.OriginalSetCategory);
            return target != null && context.SelectedConfigurations[0].ProductFamily == target.ProductFamily;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            return true;
        }
    }

    /// <summary>
    /// Copies the sets chosen from another configuration into the original category. The sets'
    /// time stamps are taken first, so a set changed on the server meanwhile is not copied.
    /// </summary>
    internal class CopySetsFromConfigurationCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            CopySetsFromConfigurationContext context = paras[0] as CopySetsFromConfigurationContext;
            if (context == null || context.SelectedSets.Count == 0)
            {
                return false;
            }

            return ConfigEditorService.CanCopySetFrom(context.OriginalSetCategory, context.SelectedSets);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            CopySetsFromConfigurationContext context = (CopySetsFromConfigurationContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;
            IList<Set> selection = context.SelectedSets.ToList();
            Dictionary<System.Guid, byte[]> timeStamps = DBNode_Utility.GetTimeStamp_of_TopAndForceReferRecord(
                ConfigEditorUtility.LoadSetsDbNode(selection.Select(set => set.ID.Value).ToList()));

            ((SetCategoryOpBase)(object)parent).CopySetFrom(parent, selection, timeStamps);
            SetEditorUpdateNotifier.OnCopiedSetForm(parent);
            return true;
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            CopySetsFromConfigurationContext context = (CopySetsFromConfigurationContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;
            return parent != null ? parent.BLDocument : null;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            CopySetsFromConfigurationContext context = (CopySetsFromConfigurationContext)paras[0];
            if (context.OriginalSetCategory != null && context.OriginalSetCategory.BLDocument != null)
            {
                context.OriginalSetCategory.Refresh();
            }
        }
    }
}
