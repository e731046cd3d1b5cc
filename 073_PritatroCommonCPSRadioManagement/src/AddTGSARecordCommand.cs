/*
 * Adds TGSA records in bulk. CanExecute accepts a context whose Count is from 1 to 40000.
 * ExecuteCmd has the context generate the records and a radio UUID, runs them as one batch
 * operation and returns the generated records.
 */
using System;

using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class AddTGSARecordCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            AddTGSARecordContext context = paras[0] as AddTGSARecordContext;
            Guid uuidSpecifiedRadio;

            var tgsas = context.GenerateTGSARecords(out uuidSpecifiedRadio);
            var op = new AddTGSARecordBatchOp(tgsas, uuidSpecifiedRadio);
            this.ExecuteBatchOp(op);

            return tgsas;
        }

        public override bool CanExecute(params object[] paras)
        {
            AddTGSARecordContext context = paras[0] as AddTGSARecordContext;
            // Both bounds are inclusive: Count 0 or 40001 disables the command, while 1 and 40000
            // enable it.
            if (context.Count > 0 && context.Count <= 40000)
            {
                return true;
            }

            return false;
        }
    }
}
