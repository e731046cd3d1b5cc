/*
 * Imports radios from archive files using an ImportRadiosContext passed as the first parameter.
 * CanExecute defers to the radio service's check on the create-radios and create-configurations
 * flags, and ExecuteCmd turns the context into an ImportArchiveBatchOp run through ExecuteBatchOp.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ImportRadioCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            // A null or empty parameter array throws ArgumentNullException rather than disabling
            // the command.
            if (paras == null || paras.Count() <= 0) {
                throw new ArgumentNullException();
            } 

            var context = paras[0] as ImportRadiosContext;

            return ServiceContainer.Instance.RadioService.CanImportRadio(context.CreateRadios, context.CreateConfigurations);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            var context = paras[0] as ImportRadiosContext;

            OverwriteOption? overwriteOption = context.OverrideOption;
            ObservableCollection<FilePassword> passwords = context.FilePasswords;

            // A non-empty shared password replaces the password of every file entry, overriding
            // any per-file value.
            if (!string.IsNullOrEmpty(context.Password))
            {
                foreach (FilePassword item in passwords)
                {
                    item.Password = context.Password;// default one;
                }
            }
            Guid? groupID = LocalServiceUtility.ConvertGroupID(context.GroupID);
            if (context.FileNames != null)
            {
                var fileNames = context.FileNames.ToList();
                // No batch op is created when the file name list is null or empty, and the method
                // returns null in every case.
                if (fileNames.Count() > 0)
                {
                    // The service combines the four context flags into one import option for the
                    // batch op.
                    var importOption = ServiceContainer.Instance.RadioService.GetImportOption(
                        context.CreateRadios, context.CreateTemplates, context.CreateConfigurations, context.ApplyConfigurationsToRadios);

                    var op = new ImportArchiveBatchOp(fileNames, groupID, overwriteOption, passwords, importOption);
                    ExecuteBatchOp(op);
                }

            }
            return null;
        }
    }
}
