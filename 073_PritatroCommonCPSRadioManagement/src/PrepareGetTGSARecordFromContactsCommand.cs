/*
 * Opens a dialog for selecting the set named by TGSAConst.DependSetName from the available
 * configurations. CanExecute requires a contacts id string in the first parameter; ExecuteCmd
 * builds a top-level set category and shows the selection dialog over all configurations.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PrepareGetTGSARecordFromContactsCommand : PrepareCopySetsFromConfigurationCommand
    {
        #region [Command override methods]

        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Length < 1)
            {
                return false;
            }

            // cannot exec while contacts is not configed(use this as param).
            string contactsGuid = paras[0] as string;
            // An empty string and the string form of Guid.Empty both count as not configured, and
            // the comparison is ordinal.
            if (string.IsNullOrEmpty(contactsGuid) || contactsGuid.Equals(Guid.Empty.ToString(), StringComparison.Ordinal))
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            #region [configMgr i/f & factory]
            // The category is marked as a top set with TelePortMode on, and the same instance
            // serves as both SetCategory and OriginalSetCategory.
            SetCategory setCategory = new SetCategorNormal(null);
            setCategory.Name = TGSAConst.DependSetName;
            setCategory.IsTopSet = true;
            setCategory.TelePortMode = true;
            #endregion

            #region [ui context & dialog exec]

            var context = new SelectSetsFromConfigurationContext();
            context.SetCategory = setCategory;
            context.OriginalSetCategory = setCategory;
            // The configurations are wrapped in the collection's default WPF view, which any other
            // binding to that same collection shares.
            context.Configurations = CollectionViewSource.GetDefaultView(ConfigEditorService.GetConfigurations(null));

            InteractionFactory.GetInstance().ShowSelectSetFromConfigDialog(context);

            #endregion

            // Returns true regardless of what is chosen in the dialog.
            return true;
        }
        #endregion
    }
}
