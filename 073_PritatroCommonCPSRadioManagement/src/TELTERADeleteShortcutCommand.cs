/*
 * Deletes TELTERA shortcut packages after the user confirms. Availability comes unchanged from
 * DeletePackageCommand, and ExecuteCmd gathers the packages from paras[0] into a list and runs
 * them through DeleteTELTERAShortcutBatchOp. It returns true when deletion went ahead and false
 * when the user declined.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Collections;
using System.Collections.Generic;
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class TELTERADeleteShortcutCommand : DeletePackageCommand
    {
        public override bool CanExecute(params object[] paras)
        {
            return base.CanExecute(paras);
        }
        override protected object ExecuteCmd(params object[] paras)
        {
            // A null or empty argument array throws before any dialog appears.
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }
            
            //pop up a dialog to check if the user wants to delete it
            bool deleteConfimed = Interaction.ShowDeleteTELTERAShortcut();
            
            if (deleteConfimed)
            {
                // not using linq Cast here because it uses yield iteration and doesn't throw cast exceptions in this case.
                ICollection itemsToBeDelete = paras[0] as ICollection;
                IList<PackageBase> packages = new List<PackageBase>();
                // Because the cast happens while copying, a wrong item type fails after the user
                // has confirmed but before the batch operation starts.
                foreach(PackageBase item in itemsToBeDelete)
                {
                    packages.Add(item);
                }
                IList<PackageBase> TelteraPackages = packages;
                
                DeleteTELTERAShortcutBatchOp batchOp = new DeleteTELTERAShortcutBatchOp(TelteraPackages);
                this.ExecuteBatchOp<PackageBase>(batchOp);

                return true;
            }
            
            return false;
        }
    }
}
