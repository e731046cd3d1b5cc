/*
 * Adds one set to a set category from an AddSetWithWeakTypeContext passed as the first parameter.
 * CanExecute gates on the context's fields, and ExecuteCmd asks ConfigEditorService to add the set
 * and then informs SetEditorUpdateNotifier. The two remaining overrides return and refresh the
 * parent category's BL document, and every method reads the same context from paras[0].
 */
using System;
using System.Diagnostics;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
   internal class AddOneSetWithWeakTypeCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras != null && paras.Length >= 1);
            AddSetWithWeakTypeContext context = (AddSetWithWeakTypeContext)paras[0];

            // All four must hold: at least one set requested, a parent category, and non-empty
            // SetKey and SelectedSetType; any missing value disables the command.
            if (context.SetCount > 0 && context.OriginalSetCategory != null && !string.IsNullOrEmpty(context.SetKey) && !string.IsNullOrEmpty(context.SelectedSetType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Do Data Logic Operation
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            Debug.Assert(paras != null && paras.Length >= 1);
            AddSetWithWeakTypeContext context = (AddSetWithWeakTypeContext)paras[0];

            try
            {
                ConfigEditorService.AddOneSet(context.OriginalSetCategory, context);
                SetEditorUpdateNotifier.OnAddedSet(context.OriginalSetCategory);
                // Reached only after both the add and the notification succeed, so isHandled stays
                // unchanged when either of them throws.
                context.isHandled = true;
            }
            catch (CommonException)
            {
                // Domain errors pass through unchanged, and any other exception becomes a generic
                // execution-failed CommonException carrying the add-set title, so callers only see
                // CommonException from this block.
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.RMC_ERR_CMD_COMMON_EXE_FAILED, Resources.RMC_Title_AddSet);
            }
            return true;
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            //input parameters
            AddSetWithWeakTypeContext context = (AddSetWithWeakTypeContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;

            // Returns null when the parent or its document is missing, rather than throwing.
            if (parent != null && parent.BLDocument != null)
            {
                doc = parent.BLDocument;
            }
            return doc;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            AddSetWithWeakTypeContext context = (AddSetWithWeakTypeContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;
            if ((parent != null) && (parent.BLDocument != null))
            {
                parent.Refresh();
            }
        }
    }
}
