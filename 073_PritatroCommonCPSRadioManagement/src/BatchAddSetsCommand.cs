/*
 * Adds several sets to one category in a single operation, driven by an AddMultipleSetsContext in
 * the first parameter. CanExecute rejects a missing context or category before asking
 * ConfigEditorService. ExecuteCmd performs the add, notifies SetEditorUpdateNotifier, and tells
 * the user when fewer sets were created than requested. The elapsed time of the add goes to the
 * debug output. The last two overrides return the category's BLDocument and refresh the category
 * after a rollback, in the same way as the single-set command.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.PubSubEvents;
using BL.Core.Interface;
using System.Windows;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// BatchAddSetsCommand
    /// </summary>
    internal class BatchAddSetsCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// can execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length == 1);
            // Uses as rather than a cast, so a parameter of the wrong type makes the command
            // unavailable instead of throwing.
            var context = paras[0] as AddMultipleSetsContext;

            if ((null == context) || (null == context.OriginalSetCategory))
            {
                return false;
            }

            return ConfigEditorService.CanAddMultipleSets(context.OriginalSetCategory, context);
        }

        /// <summary>
        /// Execute Command
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length >= 1);

            var sw = new Stopwatch();
            sw.Start();
            var context = (AddMultipleSetsContext)paras[0];
            int actualSetsNum;
            try
            {
                // The service returns how many sets it actually created, which can be below the
                // requested AddSetsNumber. For example, a request for 10 that creates 4 returns 4,
                // 4 < 10 holds, and the message reports 4 for this category.
                actualSetsNum = ConfigEditorService.AddMultipleSets(context.OriginalSetCategory, context);
                SetEditorUpdateNotifier.OnAddedSet(context.OriginalSetCategory);

                //handle the case "trying to add larger number of sets than available"
                if (actualSetsNum < context.AddSetsNumber.Value)
                {
                    string description = string.Format(CultureInfo.CurrentCulture, Resources.RMC_BatchAddSets_MaximumSetsAreReached, context.OriginalSetCategory.UIName, actualSetsNum);
                    Action finishAction = () => Interaction.ShowNotificationDialog(description, Resources.RMC_Title_AddSets); //this will show a dialog as extra action after mask show done.
                    // When a WPF application is running, the dialog is queued on its dispatcher
                    // with BeginInvoke, so it appears after the current UI-thread work finishes
                    // instead of blocking inside the command. Without an application it is shown
                    // synchronously.
                    if (Application.Current != null)
                    {
                        Application.Current.Dispatcher.BeginInvoke(finishAction);
                    }
                    else
                    {
                        Interaction.ShowNotificationDialog(description, Resources.RMC_Title_AddSets);
                    }
                }
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception )
            {
                // Other failures become a generic batch-add failure. Because the method exits by
                // throwing, the stopwatch stop and the timing output below are skipped.
                throw new CommonException(CommonErrorCode.RMC_BatchAddSets_Failed, Resources.RMC_Title_AddSet);
            }
            sw.Stop();

            Debug.WriteLine("Add sets[{0}] cost {1}ms", context.AddSetsNumber.Value, sw.ElapsedMilliseconds);
            return true;
        }

        /// <summary>
        /// Get Action BLDocument
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument retVal = null;

            var context = (AddMultipleSetsContext)paras[0];
            SetCategory setCategory = context.OriginalSetCategory;
            if ((null != setCategory) && (null != setCategory.BLDocument))
            {
                retVal = setCategory.BLDocument;
            }
            return retVal;
        }

        /// <summary>
        /// Refresh after roll back
        /// </summary>
        /// <param name="paras"></param>
        public override void RefreshAferRollBack(params object[] paras)
        {
            var context = (AddMultipleSetsContext)paras[0];
            SetCategory setCategory = context.OriginalSetCategory;
            if ((null != setCategory) && (null != setCategory.BLDocument))
            {
                setCategory.Refresh();
            }
        }
    }
}
