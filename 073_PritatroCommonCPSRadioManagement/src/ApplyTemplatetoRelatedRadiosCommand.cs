/*
 * Runs the language-pack upgrade for the templates in an ApplyTemplatetoRelatedRadiosContext,
 * together with the radios the user paired with them. CanExecute enables the UpgradeLP operation
 * only when pairs exist and none of them reports an error; it lets every other operation through.
 * ExecuteCmd turns the pairs into a template-to-radios map and hands that map to
 * ASTROUpgradeLanguagePackBatchOp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class ApplyTemplatetoRelatedRadiosCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            ApplyTemplatetoRelatedRadiosContext applycontext = paras[0] as ApplyTemplatetoRelatedRadiosContext;
            if (applycontext == null)
            {
                return false;
            }

            // For UpgradeLP the command is available only with at least one selected pair and no
            // pair carrying a non-empty ErrorString; any other operation is always available.
            if (applycontext.ContextOperation == ApplyTemplatetoRelatedRadiosContext.Operation.UpgradeLP)
            {
                bool bCanUpgrade = false;
                if (paras == null || paras.Count() <= 0)
                {
                    throw new ArgumentNullException();
                }
                ApplyTemplatetoRelatedRadiosContext context = paras[0] as ApplyTemplatetoRelatedRadiosContext;
                if (context.SelectedRadioPairs != null && context.SelectedRadioPairs.Count > 0)
                {
                    if (context.SelectedRadioPairs.Where(item => !string.IsNullOrEmpty(item.ErrorString)).ToList().Count == 0)
                    {
                        bCanUpgrade = true;
                    }
                }
                return bCanUpgrade;
            }
            else
            {
                return true;
            }
        }
        
        protected override object ExecuteCmd(params Object[] paras)
        {
            ApplyTemplatetoRelatedRadiosContext context = paras[0] as ApplyTemplatetoRelatedRadiosContext;
            if (context == null)
            {
                return false;
            }
            // Operations other than UpgradeLP do nothing here and still return true; false comes
            // back only when the parameter is not this context type.
            if (context.ContextOperation == ApplyTemplatetoRelatedRadiosContext.Operation.UpgradeLP)
            {
                //execute batch op
                UpgradeLPforAPX(context);
            }
            return true;
        }

        private void UpgradeLPforAPX(ApplyTemplatetoRelatedRadiosContext context)
        {
            //1. Structure the parameter
            Dictionary<ASTROTemplate, List<RadioBase>> relationDictionary = new Dictionary<ASTROTemplate, List<RadioBase>>();

            // Each distinct Template among the selected pairs becomes one key, mapped to the
            // radios of its pairs. For example, pairs (A,r1), (A,r2) and (B,r3) give A:[r1,r2] and
            // B:[r3].
            foreach (var grp in context.SelectedRadioPairs
                .GroupBy(p => p.Template, (p, v) => new { template = p, radioList = v }))
            {
                relationDictionary.Add(grp.template as ASTROTemplate, grp.radioList.Select(p => p.Radio).ToList<RadioBase>());
            }

            // A template that no selected pair references by TemplateID is added with a null radio
            // list, so it still reaches the batch op with no radios. For example, with Templates
            // {A,B,C} and the pairs above, the map gains C:null.
            foreach (var template in context.Templates)
            {
                //templates that has not related radios
                if (context.SelectedRadioPairs.FirstOrDefault(p=>p.TemplateUuid==template.TemplateID)==null)
                {
                    relationDictionary.Add(template as ASTROTemplate, null);                     
                }
            }

            //2. BatchOp
            ASTROUpgradeLanguagePackBatchOp op = new ASTROUpgradeLanguagePackBatchOp(relationDictionary);

            ExecuteBatchOp(op);
        }
    }
}
