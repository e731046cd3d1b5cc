/*
 * Deletes the application widgets passed as the first argument once the user confirms. It copies
 * them into a PackageBase list and runs DeleteTELTERAApplicationWidgetBatchOp; whether the command
 * is enabled is decided unchanged by DeletePackageCommand.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class TELTERADeleteWidgetsCommand : DeletePackageCommand
    {
        #region Override Virtual Function
        public override bool CanExecute(params object[] paras)
        {
            return base.CanExecute(paras);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            // If the user declines the confirmation, the method returns false before any package
            // is touched.
            bool bDeleteCfm = Interaction.ShowDeleteTELTERAApplicationWidget();
            if (!bDeleteCfm)
            {
                return false;
            }

            ICollection selectedWidgets = paras[0] as ICollection;
            IList<PackageBase> packages = new List<PackageBase>();
            // Every item in the collection must be a PackageBase, because the foreach cast throws
            // InvalidCastException otherwise.
            foreach (PackageBase pkg in selectedWidgets)
            {
                packages.Add(pkg);
            }
            DeleteTELTERAApplicationWidgetBatchOp bop = new DeleteTELTERAApplicationWidgetBatchOp(packages);
            ExecuteBatchOp(bop);
            return true;
        }

        #endregion
    }
}
