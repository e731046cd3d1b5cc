/*
 * Decides whether sets can be copied into a set category from another configuration and, if so,
 * opens the copy dialog. In reduce-shareable-set mode, CanExecute blocks mandatory sets unless the
 * category is in teleport mode. Otherwise it defers to ConfigEditorService. ExecuteCmd first asks
 * the user to confirm replacement when a single-instance category is already full. It then builds
 * a context from a clone of the category, the original, and the parent configuration's
 * configurations.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Interface;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.Events;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class PrepareCopySetsFromConfigurationCommand : CommandBase
    {
        /// <summary>
        /// Static, so every instance of this command shares one list that is loaded lazily.
        /// </summary>
        private static List<string> mandatorySetsList = null;
      
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length != 1)
            {
                System.Diagnostics.Debug.Assert(false, "parameter error");
                return false;
            }
            UIModels.SetCategory uiModel = paras[0] as UIModels.SetCategory;
            if (uiModel == null)
            {
                return false;
            }
            
            if (RuntimeInfo.IsReduceShareableSetMode && !uiModel.TelePortMode)
            {
                if (mandatorySetsList == null)
                {
                    // The list is fetched only once and then cached; if the service returns null,
                    // it is requested again on the next call.
                    mandatorySetsList = LocalServiceProxy.GetInstance().LocalService.GetMandatorySetsList();
                }
                // Categories are matched by Name against the mandatory list.
                if (mandatorySetsList != null && mandatorySetsList.Contains(uiModel.Name))
                {
                    return false;
                }
            }          
            return ConfigEditorService.PreCanCopySetFrom(uiModel);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
             UIModels.SetCategory setCategory = (UIModels.SetCategory)paras[0];
             if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory))
             {
                 if (!InteractionFactory.GetInstance().ShowReplaceSetWhenCopySetFromConfirmationDialog())
                 {
                     // If the user declines replacement, the dialog is not opened and the command
                     // returns false.
                     return false;
                 }
             }
             UIModels.CopySetsFromConfigurationContext context = new UIModels.CopySetsFromConfigurationContext();
             // The dialog gets a clone, and the original is kept next to it in the context.
             context.SetCategory = (UIModels.SetCategory)setCategory.Clone();
             context.OriginalSetCategory = setCategory;

             Configuration parentConfiguration = ConfigEditorUtility.GetConfiguration(context.OriginalSetCategory);
             // The default collection view wraps the configurations for binding in the dialog.
             context.Configurations = CollectionViewSource.GetDefaultView(ConfigEditorService.GetConfigurations(parentConfiguration));
             InteractionFactory.GetInstance().ShowCopySetFromConfigDialog(context);
             return true;
         }
    }
}
