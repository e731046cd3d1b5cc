/*
 * Applies exactly one selected template to the radios held in a SelectTemplateContext by queuing
 * an ApplyTemplateBatchOp through the base class. CanExecute enables the command only when a
 * single template is selected. ExecuteCmd repeats the same checks but throws instead of returning
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Apply a template to selected radios
    /// </summary>
    class ApplyTemplateCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
            {
                return false;
            }

            SelectTemplateContext context = paras[0] as SelectTemplateContext;
            if (context == null)
            {
                return false;
            }

            // Zero or several selected templates disable the command, and ExecuteCmd relies on
            // this when it reads index 0.
            return context.SelectedTemplates.Count == 1;
        }

        protected override object ExecuteCmd(params Object[] paras)
        {
            if (paras == null || paras.Count() < 1)
            {
                throw new ArgumentNullException();
            }

            SelectTemplateContext context = paras[0] as SelectTemplateContext;
            if (context == null)
            {
                throw new ArgumentNullException();
            }

            IList<RadioBase> radios = context.Radios;
            TemplateBase templateToApply = context.SelectedTemplates[0];
            // A null first template or an empty radio list is rejected before any batch work
            // starts.
            if (templateToApply == null || radios.Count() == 0)
            {
                throw new ArgumentNullException();
            }

            // Only the template ID is passed to the batch op, with CommandType.TemplateApply
            // marking the kind of job.
            ApplyTemplateBatchOp op = new ApplyTemplateBatchOp(radios, templateToApply.TemplateID, CommandType.TemplateApply);
            ExecuteBatchOp(op);

            return null;
        }
    }
}
