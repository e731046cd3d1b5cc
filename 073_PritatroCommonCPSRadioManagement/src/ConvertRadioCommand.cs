/*
 * Starts a batch conversion of the radios selected in a RadioConversionContext. CanExecute enables
 * the command only when the context has at least one radio and the UI validation service allows a
 * job for each radio's JobStatus. ExecuteCmd repeats the context checks but throws
 * ArgumentNullException instead of returning false. It then hands the radios to a
 * RadioConversionBatchOp, which the base class's ExecuteBatchOp runs.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.CustomException;

//apply Model Product changes to BL
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ConvertRadioCommand : CommandBase
    {
        /// <summary>
        /// CanExecute and ExecuteCmd both overwrite this from their first argument, so it holds the
        /// context from whichever call came last.
        /// </summary>
        private RadioConversionContext context { get; set; }

        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                return false;
            }

            context = paras[0] as RadioConversionContext;

            if (context == null)
            {
                return false;
            }
            if (context.SelectedRadios == null || context.SelectedRadios.Count == 0)
            {
                return false;
            }

            // If any one radio fails the job check, the whole command is disabled.
            foreach (RadioBase radio in context.SelectedRadios)
            {
                if(!this.UIValidateService.CanCreateJob(radio.JobStatus))
                 {
                    return false;
                 }
            }
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            context = paras[0] as RadioConversionContext;

            if (context == null || context.SelectedRadios == null || context.SelectedRadios.Count == 0)
            {
                throw new ArgumentNullException();
            }

            // The batch operation receives the context's selected radios.
            RadioConversionBatchOp operation = new RadioConversionBatchOp(this.context.SelectedRadios);
            this.ExecuteBatchOp<RadioBase>(operation);
            return true;
        }
    }
}
