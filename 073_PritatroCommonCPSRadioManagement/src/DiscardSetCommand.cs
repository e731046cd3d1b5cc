/*
 * Discards unsaved edits on a Set or SetCategory passed as the first parameter. CanExecute enables
 * the command only when that object carries dirty changes. ExecuteCmd can first ask the user to
 * confirm. It then reverts the last modification through ConfigEditorService, refreshes the
 * top-level category and tells SetEditorUpdateNotifier about the discard. The second and third
 * parameters are optional booleans for confirmation and refresh.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System;

    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Converters;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    public class DiscardSetCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras != null)
            {
                if (paras[0] == null)
                {
                    return false;
                }

                // For a category with no active set, the category's own dirty flag decides; with
                // an active set, the command is enabled only if that set is dirty and is not the
                // root set.
                if (paras[0] is SetCategory)
                {
                    SetCategory setGroup = (SetCategory)paras[0];
                    if (setGroup.ActiveSet == null)
                    {
                        return setGroup.IsDirty;
                    }

                    if (setGroup.ActiveSet.IsDirty && !setGroup.ActiveSet.IsRoot)
                    {
                        return true;
                    }
                }

                // Reached as well when a category did not qualify above, so a non-dirty category
                // falls through to false unless it also passes this check.
                if (paras[0] is Set)
                {
                    Set set = (Set)paras[0];
                    if (set.IsDirty)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <param name="paras">0 - UIModel instance, 1 - sholud confirm , 2 - refresh setCateboty</param>
        /// <returns>false - invalid parameters, cancelled or exception, true - other</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            try
            {
                // A null or empty parameter array returns false before any UI or undo work
                // happens.
                if ((paras == null) || (paras.Length < 1))
                {
                    return false;
                }

                if ((paras[0] == null) || (!(paras[0] is Set) && !(paras[0] is SetCategory)))
                {
                    return false;
                }

                var shouldConfirm = false;
                if (paras.Length >= 2)
                {
                    // The unboxing cast throws if the value is not a bool; the catch block below
                    // turns that into a logged false.
                    shouldConfirm = (bool)paras[1];
                }

                var needRefresh = false;
                if (paras.Length >= 3)
                {
                    needRefresh = (bool)paras[2];
                }

                if (shouldConfirm)
                {
                    // Cancelling the dialog returns false with nothing undone.
                    if (!Interaction.ShowConfirmationDialog(Resources.RMC_Confirmation_DiscardSetChangeds, Resources.RMC_Title_DiscardSetChangeds))
                    {
                        return false;
                    }
                }

                // The undo runs before any refresh, so the refreshed views show the reverted
                // values.
                ConfigEditorService.UndoLastModify(paras[0] as ITreeNode);

                if (paras[0] is Set)
                {
                    var paraSet = paras[0] as Set;
                    if (paraSet.Parent != null)
                    {
                        if (paraSet.Parent is SetCategory)
                        {
                            SetCategory paraSetCategory = paraSet.Parent as SetCategory;
                            SetCategory topLevelSetCategory = ConfigEditorUtility.GetTopLevelSetCategory(paraSetCategory);
                            if (topLevelSetCategory != null)
                            {
                                topLevelSetCategory.Refresh();
                            }

                            // The notifier receives the set's own parent category here, while the
                            // category branch below passes the top-level category.
                            SetEditorUpdateNotifier.OnDiscard(paraSetCategory, needRefresh);

                            if (topLevelSetCategory != null && topLevelSetCategory.TelePortMode)
                            {
                                // In TelePortMode the active set is cleared after the discard.
                                topLevelSetCategory.ActiveSet = null;
                            }
                        }
                    }
                }
                else if (paras[0] is SetCategory)
                {
                    var paraSetCategory = paras[0] as SetCategory;
                    SetCategory topLevelSetCategory = ConfigEditorUtility.GetTopLevelSetCategory(paraSetCategory);
                    if (topLevelSetCategory != null)
                    {
                        topLevelSetCategory.Refresh();
                    }
                    // The top-level category may be null here if the lookup found none.
                    SetEditorUpdateNotifier.OnDiscard(topLevelSetCategory, needRefresh);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a bad parameter cast or an undo error, is logged and
                // reported as false.
                Logger.WriteEventEntry(ex, Pritatro.Common.LogUtility.LoggingLevel.All);
                return false;
            }
        }
    }
}
