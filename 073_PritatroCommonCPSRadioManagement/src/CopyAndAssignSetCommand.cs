/*
 * Copies a set and assigns the copy in two steps. PreCopyAndAssignSetCommand takes a parent
 * SetCategory and a one-element list of sets and builds a CopyAndAssignSetContext through
 * ConfigEditorService. It adjusts the context's options for force-load and non-shareable
 * categories, then either shows the copy-and-assign dialog or runs CopyAndAssignSetCommand
 * directly with that context. CopyAndAssignSetCommand copies on the context's
 * ReferencedSetCategory, saves in one narrow case and notifies SetEditorUpdateNotifier.
 */
using System;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
   /// <summary>
    /// Pre Copy And Assign Set Command
    /// </summary>
   internal class PreCopyAndAssignSetCommand : CommandBase
    {
        #region CommandBase Data
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                bool ret = false;
                // The parameters must be exactly a SetCategory followed by an IList<Set>; any
                // other shape disables the command without throwing.
                if (paras == null ||
                    paras.Length != 2 ||
                    paras[0] == null ||
                    !(paras[0] is SetCategory) ||
                    paras[1] == null ||
                    !(paras[1] is IList<Set>))
                {
                    return ret;
                }
                SetCategory parent = paras[0] as SetCategory;
                IList<Set> selection = paras[1] as IList<Set>;
                //until now, so far so good
                if (selection.Count != 1)
                {
                    // Reached when zero or several sets are selected, because copy-and-assign
                    // works on one set only.
                    return ret;
                }
                Set originalSet = selection[0];
                if (originalSet == null)
                {
                    return ret;
                }
                // A non-shareable category is blocked in teleport mode or when it is
                // single-instance; shareable categories skip this check and go straight to the
                // service.
                if (!parent.IsShareable)
                {
                    if (parent.TelePortMode || ConfigEditorUtility.IsSetCategorySingleInstance(parent))
                    {
                        return false;
                    }
                }
                ret = ConfigEditorService.CanPreCopyAndAssginSet(parent, originalSet);
                //so far so good
                return ret;
            }
            catch (Exception e)
            {
                // Any exception during the checks is logged and treated as not executable, so
                // CanExecute does not throw.
                Logger.WriteEventEntry(e, Pritatro.Common.LogUtility.LoggingLevel.Error);
                return false;
            }

        }

        protected override object ExecuteCmd(params object[] paras)
        {
            SetCategory parent = paras[0] as SetCategory;
            IList<Set> selection = paras[1] as IList<Set>;
            Set originalSet = selection[0];
            CopyAndAssignSetContext context = ConfigEditorService.PreCopyAndAssginSetContext(parent, originalSet);
            // For a force-load category the context is marked as not a non-force-load set,
            // overriding what the service returned.
            if (ConfigEditorUtility.IsForceLoadType(parent))
            {
                context.IsNonForceloadSet = false;
            }
            // A non-shareable, multi-instance category can only assign the new copy to the current
            // configuration, so the option is fixed to AssignNewlyCopiedSet.
            if (!parent.IsShareable)
            {
                if (!ConfigEditorUtility.IsSetCategorySingleInstance(parent))
                {
                    context.IsOnlySupportAssignCurrentConfig = true;
                    context.Option = CopyAndAssignSetOption.AssignNewlyCopiedSet;
                }
            }
            // When the service reports that pre-copy applies, the user chooses options in the
            // dialog; otherwise the copy runs at once with the prepared context through the second
            // command's Execute.
            if (ConfigEditorService.PreCopyAndAssginSet(parent, originalSet))
            {
                InteractionFactory.GetInstance().ShowCopyAndAssignSetDialog(context);
            }
            else
            {
                CopyAndAssignSetCommand cmd = new CopyAndAssignSetCommand();
                cmd.Execute(context);
            }
            return null;
        }
        #endregion
    }

   internal class CopyAndAssignSetCommand : ConfigEditorCommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            bool ret = false;
            if (paras == null ||
                paras.Length != 1 ||
                paras[0] == null ||
                !(paras[0] is CopyAndAssignSetContext))
            {
                // Malformed parameters trip a debug assertion and still return false in release
                // builds.
                System.Diagnostics.Debug.Assert(false, "parameter error");
                return ret;
            }
            CopyAndAssignSetContext context = paras[0] as CopyAndAssignSetContext;
            if (context.ReferencedSet == null)
            {
                return ret;
            }
            if (context.ReferencedSetCategory == null)
            {
                return ret;
            }
            //all test over
            return ConfigEditorService.CanCopyAndAssginSet(context.ReferencedSetCategory, context);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            CopyAndAssignSetContext context = paras[0] as CopyAndAssignSetContext;
            SetCategory parent = context.ReferencedSetCategory;
            // Blank names are left as they are; any other name loses leading and trailing spaces
            // before the copy.
            if (!string.IsNullOrWhiteSpace(context.Name))
            {
                context.Name = context.Name.Trim();
            }
            try
            {
                if (ConfigEditorService.CopyAngAssginSet(parent, context))
                {
                    // This command saves only for a non-shareable top set while
                    // reduce-shareable-set mode is off; in every other case it leaves the copy
                    // unsaved.
                    if (!parent.IsShareable && parent.IsTopSet && !RuntimeInfo.IsReduceShareableSetMode)
                    {
                        ConfigEditorService.SaveChange(parent);
                    }
                    // Listeners are told only when CopyAngAssginSet returns true; a false return
                    // skips saving and notifying, yet the command still returns true.
                    SetEditorUpdateNotifier.OnCopiedSet(parent);
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.RMC_ERR_CMD_COMMON_COPY_AND_ASSIGN_FAILED, Resources.RMC_Title_CopySet);
            }
            return true;
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            //input parameters
            CopyAndAssignSetContext context = paras[0] as CopyAndAssignSetContext;
            SetCategory parent = context.ReferencedSetCategory;
            if (parent != null && parent.BLDocument != null)
            {
                doc = parent.BLDocument;
            }
            return doc;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            CopyAndAssignSetContext context = paras[0] as CopyAndAssignSetContext;
            SetCategory parent = context.ReferencedSetCategory;
            if ((parent != null) && (parent.BLDocument != null))
            {
                parent.Refresh();
            }
        }
    }
}
