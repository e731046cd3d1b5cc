/*
 * Applies the codeplug version chosen in the selection dialog by starting an
 * ASTROSelectCodeplugVersionBatchOp for the context's radios. CanExecute only requires a non-empty
 * argument list.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ASTROSelectCodeplugVersionCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            var context = paras[0] as SelectCodeplugVersionContext;

            string maxCodeplugVersion = null;

            // The "Always latest version" entry, placed first by the preparing command, is
            // replaced with MaxCodeplugVersion, the first version the local service returned. Any
            // other selection is passed on unchanged.
            if (context.SelectedCodeplug == "Always latest version")
            {
                maxCodeplugVersion = context.MaxCodeplugVersion;
            }
            else
            {
                maxCodeplugVersion = context.SelectedCodeplug;
            }

            var op = new ASTROSelectCodeplugVersionBatchOp(context.Radios, maxCodeplugVersion);
            this.ExecuteBatchOp(op);
            return null;
        }
    }
}
