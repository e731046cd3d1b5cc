/*
 * Validates the name chosen for a save-as. CanExecute requires a name that is not blank after
 * trimming. ExecuteCmd stores the trimmed name, asks the server whether a template already uses it
 * and throws a CommonException on a duplicate. Only after that check passes does it set IsCancel
 * to false and return true.
 */
using System;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.Server.EntityModel;
using Autofac;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// The SaveTemplateAs command.
    /// </summary>
    internal class SaveTemplateAsCommand : CommandBase
    { 
        public override bool CanExecute(params object[] paras)
        {
            SaveTemplateAsContext context = paras[0] as SaveTemplateAsContext;
            // A whitespace-only name such as "   " trims to empty and disables the command.
            return !string.IsNullOrEmpty(context.DefaultTemplateName.Trim());
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            SaveTemplateAsContext context = paras[0] as SaveTemplateAsContext;
            context.DefaultTemplateName = context.DefaultTemplateName.Trim();

            if (ServerAccessor.GetInstance().CheckTemplateNameDuplicate(context.DefaultTemplateName))
            {
                throw new CommonException(Resources.CodeplugSaveAsDlg_DuplicateNameError);
            }

            // If the duplicate check throws, IsCancel keeps whatever value the caller set.
            context.IsCancel = false;
            return true;
        }
    }
}
