/*
 * Assigns the sets chosen in an AssignSetsContext to its OriginalSetCategory; PreAssignSetCommand
 * builds this kind of context and shows the selection dialog for it. ExecuteCmd runs a Wi-Fi
 * password check in ASTRO mode, asks ConfigEditorService to assign and save, and notifies
 * SetEditorUpdateNotifier. It then fails unless every selected set was assigned. The BL document
 * and refresh overrides work on the same parent category.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
   internal class AssignSetSelectedCommand : ConfigEditorCommandBase
    {
        /// <summary>
        /// verify if input is ok for logic
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            //check input
            AssignSetsContext context = (AssignSetsContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;
            // A null or empty selection disables the command; otherwise ConfigEditorService
            // decides whether this parent can take the selection.
            if (context.SelectedSets == null || context.SelectedSets.Count == 0)
            {
                return false;
            }
            else
            {
                IList<Set> selection = context.SelectedSets;
                return ConfigEditorService.CanAssignSets(parent, selection);
            }
        }

        /// <summary>
        /// Do Data Logic Operation
        /// </summary>
        protected override object ExecuteCmd(params object[] paras)
        {
            AssignSetsContext context = (AssignSetsContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;
            if (context.SelectedSets == null)
            {
                return false;
            }

            IList<Set> selection = context.SelectedSets;
            // Runs before any change is made, so a negative password result throws here and
            // nothing is assigned.
            ASTROWiFiPasswordValidation(context);
            IList<Set> result;
            try
            {
                result = ConfigEditorService.AssignSets(parent, selection);
                // Saving sits inside the same try block, so a failed save is also reported as
                // assign-set-failed.
                ConfigEditorService.SaveChange(parent);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.RMC_ERR_CMD_COMMON_ASSIGN_SET_FAILED);
            }
            // The notification fires before the result is checked, so listeners hear of the
            // assignment even when the command then throws.
            SetEditorUpdateNotifier.OnAssignedSet(parent);

            // Both an empty and a partial result count as failure; 3 selected sets with 2 assigned
            // throws the same assign-set-failed error as 0 assigned.
            if (result.Count == 0)
            {
                throw new CommonException(CommonErrorCode.RMC_ERR_CMD_COMMON_ASSIGN_SET_FAILED);
            }
            else if (result.Count != selection.Count)
            {
                throw new CommonException(CommonErrorCode.RMC_ERR_CMD_COMMON_ASSIGN_SET_FAILED);
            }

            return true;
        }

        private void ASTROWiFiPasswordValidation(AssignSetsContext context)
        {
            if (RuntimeInfo.PACIdentifier != PACIdentifier.ASTRO) return;
            IList<Set> selection = context.SelectedSets;
            // Only the first selected set's type is checked, and only a "DataWide" set triggers
            // validation, which is given that first set alone.
            if (context.SelectedSets[0].SetType == "DataWide")
            {
                object strRes = null;
                PrepareWiFiPasswordValidationCommand preWifiCmd = new PrepareWiFiPasswordValidationCommand();
                strRes = preWifiCmd.Execute(new object[] { selection[0] });
                // A null result lets the assignment go on; a result that converts to false aborts
                // it with an exception.
                if (strRes == null) return;
                bool goCont = Convert.ToBoolean(strRes, CultureInfo.CurrentCulture);
                if (!goCont)
                {
                    throw new CommonException(CommonErrorCode.RMC_ERR_CMD_COMMON_ASSIGN_SET_FAILED);
                }
            } 
        }

        public override IBLDocument GetActionBLDocument(params object[] paras)
        {
            IBLDocument doc = null;
            //input parameters
            AssignSetsContext context = (AssignSetsContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;

            if (parent != null && parent.BLDocument != null)
            {
                doc = parent.BLDocument;
            }
            return doc;
        }

        public override void RefreshAferRollBack(params object[] paras)
        {
            AssignSetsContext context = (AssignSetsContext)paras[0];
            SetCategory parent = context.OriginalSetCategory;

            if ((parent != null) && (parent.BLDocument != null))
            {
                parent.Refresh();
            }
        }
    }
}
