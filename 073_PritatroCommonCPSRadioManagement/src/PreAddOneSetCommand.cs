/*
 * Starts adding one set to the set category given as the first parameter, with an optional
 * position as the second (default 1). CanExecute allows the add outright in teleport mode when all
 * sets are shown for debugging, refuses mandatory sets in reduce-shareable mode, and otherwise
 * defers to ConfigEditorService. ExecuteCmd may first ask whether to replace an existing
 * single-instance set, then asks the service for an AddSetsContext. Depending on that context it
 * shows a choose-type dialog, runs AddOneSetWithWeakTypeCommand directly, shows the add-sets
 * dialog, or runs AddOneSetCommand when no context comes back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Controls;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.PubSubEvents;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// PreAddOneSetCommand
    /// </summary>
    internal class PreAddOneSetCommand : CommandBase
    {
        /// <summary>
        /// Mandatory set names are fetched from the local service on first need and shared by every
        /// instance of the command; a null result is not kept, so the fetch is tried again on the
        /// next check.
        /// </summary>
        private static List<string> mandatorySetsList = null;
        /// <summary>
        /// can execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras != null || paras.Length >= 1);

            //check setCategory
            SetCategory setCategory = (SetCategory)paras[0];
            if (null == setCategory)
            {
                return false;
            }


            int position = 1;
            if (paras.Length > 1)
            {
                position = (int)paras[1];
            }

            // This debug shortcut is checked before the mandatory-set rule and the service check,
            // so both are bypassed.
            if (setCategory.TelePortMode && SetDebugger.IsShowAllSetsInSetMode)
            {
                return true;
            }

            if (RuntimeInfo.IsReduceShareableSetMode && !setCategory.TelePortMode)
            {
                if (mandatorySetsList == null)
                {
                    mandatorySetsList = LocalServiceProxy.GetInstance().LocalService.GetMandatorySetsList();
                }
                if (mandatorySetsList != null && mandatorySetsList.Contains(setCategory.Name))
                {
                    return false;
                }
            }
            return ConfigEditorService.CanAddOneSet(setCategory, null);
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

            int position = 1;
            if (paras.Length > 1)
            {
                position = (int)paras[1];
            }

            if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(category))
            {
                // Declining the replace confirmation ends the command with false before any
                // context is requested.
                if (false == InteractionFactory.GetInstance().ShowReplaceSetWhenAddConfirmationDialog())
                {
                    return false;
                }
            }

            //Get addsetsContext who will be injected to the add sets view and view model.
            AddSetsContext context = ConfigEditorService.PreAddOneSet(category);
            //show add dialog
            if (null != context)
            {
                if (context is AddSetWithWeakTypeContext)
                {
                    AddSetWithWeakTypeContext addSetWithWeakTypeContext = context as AddSetWithWeakTypeContext;
                    if (null != addSetWithWeakTypeContext)
                    {
                        // With more than one candidate type the user picks one in a dialog.
                        // isHandled is cleared first, so the command returns false unless it has
                        // been set to true by the time the dialog call returns.
                        if (addSetWithWeakTypeContext.SetTypes.Count > 1)
                        {
                        addSetWithWeakTypeContext.SetCount = position;
                        addSetWithWeakTypeContext.isHandled = false;
                        addSetWithWeakTypeContext.OriginalSetCategory = category;
                        Interaction.ShowChooseSetTypeDialog(addSetWithWeakTypeContext);
                        return addSetWithWeakTypeContext.isHandled;
                        }
                        else if (addSetWithWeakTypeContext.SetTypes.Count == 1)
                        {
                            addSetWithWeakTypeContext.SetCount = position;
                            addSetWithWeakTypeContext.SelectedSetType = addSetWithWeakTypeContext.SetTypes[0];
                            AddOneSetWithWeakTypeCommand addOneSetWithWeakTypeCommand = new AddOneSetWithWeakTypeCommand();
                            addOneSetWithWeakTypeCommand.Execute(addSetWithWeakTypeContext, position);
                            return addSetWithWeakTypeContext.isHandled;
                        }
                        else
                        {
                            Debug.Assert(false, "incorrect count of weak type");
                        }
                    }
                }
                else
                {
                    Interaction.ShowAddSetsDialog(context);
                }
            }
            else
            {
                // A null context means no dialog is needed, so a bare context holding only the
                // category is built and the add runs at once through AddOneSetCommand at the given
                // position.
                context = new AddSetsContext();
                context.OriginalSetCategory = category;
                AddOneSetCommand addOneSetCommand = new AddOneSetCommand();
                addOneSetCommand.Execute(context, position);
            }
            return true;
        }
    }
}
