/*
 * Opens a single template for editing through the template service. CanExecute and ExecuteCmd
 * apply the same rule: the parameter must be an IList of TemplateBase holding exactly one item.
 * Before the edit starts, the feature-operation factory's SaveCodeplugDelegate is pointed at a new
 * SaveTemplateCommandFromCPS, so codeplug saves made during the edit go through that command's
 * Execute.
 */
using System.Collections;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.Common.Communication;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Autofac;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class EditTemplateCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras.Length == 0)
            {
                return false;
            }

            var selectedItems = paras[0] as System.Collections.ICollection;
            if (selectedItems == null || selectedItems.Count == 0)
            {
                return false;
            }

            // A non-empty collection of another type, or a list of two templates, still fails this
            // check.
            IList<TemplateBase> templateList = paras[0] as IList<TemplateBase>;
            if (templateList == null || templateList.Count != 1)
            {
                return false;
            }

            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var selectedItems = paras[0] as ICollection;
            if (selectedItems == null || selectedItems.Count == 0)
            {
                // An invalid selection returns false rather than throwing, unlike a service error
                // further down.
                return false;
            }

            IList<TemplateBase> templateList = paras[0] as IList<TemplateBase>;
            if (templateList == null || templateList.Count != 1)
            {
                return false;
            }

            SaveTemplateCommandFromCPS command = new SaveTemplateCommandFromCPS();
            // The delegate is set before EditTemplate is called, so it is already in place for the
            // whole edit.
            RadioFeatureOperationFactory.GetInstance().SaveCodeplugDelegate =
                new SaveCodeplugToRMCDelegate(command.Execute);

            string errorString = string.Empty;
            ITemplateService templateSvc = ServiceContainer.Instance.TemplateService;
            templateSvc.EditTemplate(templateList[0], out errorString);
            if (!string.IsNullOrEmpty(errorString))
            {
                // A non-empty error string from the service is raised as a CommonException;
                // success returns null.
                throw new Pritatro.Common.CustomException.CommonException(errorString);
            }
            return null;
        }
    }
}
