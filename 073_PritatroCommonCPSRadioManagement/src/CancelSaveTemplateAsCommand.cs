/*
 * Marks a SaveTemplateAsContext as cancelled by setting its IsCancel flag; nothing else is saved
 * or changed, and null is returned.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class CancelSaveTemplateAsCommand : CommandBase
    {
        protected override object ExecuteCmd(params Object[] paras)
        {
            SaveTemplateAsContext context = paras[0] as SaveTemplateAsContext;
            context.IsCancel = true;

            return null;
        }
    }
}
