/*
 * Adds a single set to a set category through ConfigEditorService, using an AddSetsContext passed
 * as the first parameter. CanExecute asks the service whether the add is allowed. ExecuteCmd
 * performs the add and then tells SetEditorUpdateNotifier that the category changed. The last two
 * overrides hand back the category's BLDocument and refresh the category after a rollback, so both
 * need the same context shape as the add itself.
 */
using System;
using System.Diagnostics;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.PubSubEvents;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// AddOneSetCommand
    /// </summary>
    internal class AddOneSetCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// can execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length >= 1);
            // The first parameter is cast directly, so a value of another type throws
            // InvalidCastException rather than making the command unavailable.
            AddSetsContext context = (AddSetsContext)paras[0];
            int position = 1;
            if (paras.Length > 1)
            {
                position = (int)paras[1];
            }
            return ConfigEditorService.CanAddOneSet(context.OriginalSetCategory, context);
        }

        /// <summary>
        /// execute command
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length == 1);

            //add one set
            AddSetsContext addSetsContext = (AddSetsContext)paras[0];
            try
            {
                ConfigEditorService.AddOneSet(addSetsContext.OriginalSetCategory, addSetsContext);
                // The notifier is raised only after AddOneSet returns without throwing, so a
                // failed add leaves listeners unnotified.
                SetEditorUpdateNotifier.OnAddedSet(addSetsContext.OriginalSetCategory);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                // Any other exception from the add or the notification is reported as a
                // duplicate-name failure under the add-set title; CommonExceptions from the
                // service are rethrown unchanged by the clause above.
                throw new CommonException(CommonErrorCode.RMC_AddOneSetCommand_HaveSameNameSet, Resources.RMC_Title_AddSet);
            }

            return true;
        }

        /// <summary>
        /// Get Action BLDocument
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>BLDocument</returns>
        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument retValue = null;

            var context = (AddSetsContext)paras[0];
            SetCategory setCategory = context.OriginalSetCategory;
            // Yields null when the category or its BLDocument is absent; otherwise the document
            // owned by the category being added to.
            if ((null != setCategory) && (null != setCategory.BLDocument))
            {
                retValue = setCategory.BLDocument;
            }
            return retValue;
        }

        /// <summary>
        /// Refresh after roll back
        /// </summary>
        /// <param name="paras"></param>
        public override void RefreshAferRollBack(params object[] paras)
        {
            var context = (AddSetsContext)paras[0];
            SetCategory setCategory = context.OriginalSetCategory;
            if ((null != setCategory) && (null != setCategory.BLDocument))
            {
                setCategory.Refresh();
            }
        }
    }
}
