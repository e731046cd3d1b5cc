/*
 * Changes one attribute of a template through the local service and copies the returned template
 * into the caller's object. The parameters are the template, the attribute name and the new value,
 * in that order.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Autofac;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class EditTemplateColumnCommand : CommandBase
    {
        protected override object ExecuteCmd(params Object[] paras)
        {
            string errorString = string.Empty;
            TemplateBase template = paras[0] as TemplateBase;
            string name = paras[1] as string;//attribute name
            object value = paras[2];//new attribute value
            if (template == null || string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException();
            }
            TemplateBase result = LocalService.EditTemplateColumn(template, value, name, out errorString);

            if (result != null)
            {
                // The result is copied into the existing instance before any error is raised, so
                // anything bound to it sees whatever the service returned.
                template.CopyFrom(result);
            }

            if (!string.IsNullOrEmpty(errorString))
            {
                // A non-empty error string throws even when a result was already copied above.
                throw new Pritatro.Common.CustomException.CommonException(CommonErrorCode.GeneralNotificationError, errorString);
            }

            return template;
        }
    }
}
