/*
 * Converts the templates selected in a TemplateConversionContext through a
 * TemplateConversionBatchOp. CanExecute only needs a context with a non-empty SelectedTemplates
 * list and does no per-template status check. ExecuteCmd repeats that check, throwing
 * ArgumentNullException if it fails, and returns true once ExecuteBatchOp has been given the batch
 * operation.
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
    public class ConvertTemplateCommand : CommandBase
    {
        /// <summary>
        /// Reassigned from the first argument on every CanExecute and ExecuteCmd call.
        /// </summary>
        private TemplateConversionContext context { get; set; }

        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                return false;
            }

            context = paras[0] as TemplateConversionContext;

            if (context == null)
            {
                return false;
            }
            if (context.SelectedTemplates == null || context.SelectedTemplates.Count == 0)
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            context = paras[0] as TemplateConversionContext;

            if (context == null || context.SelectedTemplates == null || context.SelectedTemplates.Count == 0)
            {
                throw new ArgumentNullException();
            }

            // The batch operation gets the whole context, not just SelectedTemplates.
            TemplateConversionBatchOp operation = new TemplateConversionBatchOp(this.context);
            this.ExecuteBatchOp<TemplateBase>(operation);
            return true;
        }
    }
}
