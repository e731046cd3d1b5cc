/*
 * Gathers configuration files to import and shows the import dialog with a prepared
 * ImportConfigurationContext. The file list comes from the single parameter, which is cast to
 * List<string>, or else from the open-file dialog. The suffix for new sets defaults to the
 * localized copy title, and the dialog is skipped when no files are found.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PrepareImportConfigurationCommand : CommandBase
    {
        /// <summary>
        /// Fetched from RadioFeatureOperationFactory on each access and cast to IConfigOperation.
        /// </summary>
        private IConfigOperation ConfigOperation
        {
            get
            {
                return (IConfigOperation)RadioFeatureOperationFactory.GetInstance();
            }
        }
        protected override object ExecuteCmd(params object[] paras)
        {
            IList<string> files;

            var interaction = InteractionFactory.GetInstance();

            string[] fileFullPaths = null;
            // Any parameter count other than one, including zero, falls back to the file dialog.
            if (paras.Length == 1)
            {
                fileFullPaths = ((List<string>) paras[0]).ToArray();
            }
            else
            {
                fileFullPaths = interaction.ShowOpenFileDialogForImportConfiguration();
            }

            // A null or empty result, such as an empty list parameter, shows no dialog and returns
            // null.
            if (fileFullPaths != null && fileFullPaths.Length > 0)
            {
                files = fileFullPaths.ToList();

                var context = new ImportConfigurationContext();
                context.ImportFiles = fileFullPaths.ToList();
                context.NewSetSuffix = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Title_Copy;

                interaction.ShowImportConfigurationDialog(context);
            }
            return null;
        }
    }
}
