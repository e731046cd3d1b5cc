/*
 * Applies chosen language packs to templates. When no radios reference any selected template, a
 * SelectLanguagePackBatchOp runs directly; otherwise a dialog opens for applying the templates to
 * their related radios. Returns false only when the first parameter is not a
 * SelectPCRLanguagePackContext, and true after either path.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Operation;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class PCRChooseLanguageCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            SelectPCRLanguagePackContext context = paras[0] as SelectPCRLanguagePackContext;
            if (context == null)
            {
                return false;
            }

            var templateIds = from p in context.Templates select p.TemplateID;

            if (ServerAccessor.GetInstance(true).GetReferencedRadiosCount(templateIds.ToList(), true, true) <= 0)
            {
                Dictionary<PCRTemplate, List<RadioBase>> templateRadioGrids = new Dictionary<PCRTemplate, List<RadioBase>>();
                // Each template must be a distinct PCRTemplate, because Dictionary.Add throws on a
                // repeated key and on the null key that a failed cast produces; the radio lists
                // stay null.
                foreach (TemplateBase template in context.Templates)
                {
                    // set to null for performance.
                    templateRadioGrids.Add(template as PCRTemplate, null);
                }

                //Apply language here.
                SelectLanguagePackBatchOp selectLanguagePackBatchOp = new SelectLanguagePackBatchOp(templateRadioGrids, context.SelectedLanguagePacks.ToList());
                this.ExecuteBatchOp(selectLanguagePackBatchOp);
            }
            else
            {
                context.RadioPairs = new TemplateRelatedRadiosViewCache(context.Templates.ToList());
                Interaction.ShowApplyTemplatetoRelatedRadiosDialog(context);
            }

            return true;
        }
    }
}
