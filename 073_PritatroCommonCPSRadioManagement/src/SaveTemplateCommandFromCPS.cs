/*
 * Saves codeplug bytes into a template, either overwriting it in place or saving a renamed copy.
 * The target is the given radio's working-codeplug template, or otherwise the passed template. An
 * in-place save happens only when no radio is given and no radio references the template.
 * Otherwise the user picks a new name in the save-as dialog, and the copy is saved and added to
 * the view cache. Radios ticked in that dialog are then assigned to the copy through a batch op.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// The SaveTemplate command.
    /// </summary>
    internal class SaveTemplateCommandFromCPS : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            byte[] data = paras[0] as byte[];
            Radio radio = paras[1] as Radio;
            Template template = paras[2] as Template;
            // Without data nothing is saved, and the result is the boolean false instead of a
            // template.
            if (data == null)
            {
                return false;
            }

            Template targetTemplate = null;
            if (radio != null)
            {
                targetTemplate = radio.WorkingCodeplug.Template;
            }
            else
            {
                targetTemplate = template;
            }

            ITemplateService temSvr = ServiceContainer.Instance.TemplateService;
            // Counts the radios referencing this one template; the count chooses between
            // overwriting and saving a copy.
            var refferCount = ServerAccessor.GetInstance().GetReferencedRadiosCount(new List<Guid>{targetTemplate.Uuid});
            // An unreferenced template with no stored raw data is reported as missing rather than
            // saved.
            if (refferCount == 0 && temSvr.GetTemplateRawData(targetTemplate.Uuid) == null)
            {
                throw new CommonException(CommonErrorCode.TemplateMissingEx);
            }
            // Example: saving a template directly with 0 referencing radios overwrites it and
            // replaces its cached view item under the same Uuid. With 2 referencing radios, or
            // when a radio is given, the flow falls through to save-as.
            if (radio == null && refferCount == 0)
            {
                var savedTemplate = temSvr.SaveTemplate(targetTemplate, data);
                var templateDict = new Dictionary<Guid, TemplateBase>();
                templateDict.Add(targetTemplate.Uuid, savedTemplate.ToUiModel(true));
                ViewCacheNotifier.NotifyViewCacheReplaceItems(templateDict);
                return savedTemplate;
            }

            var context = new SaveTemplateAsContext();
            // IsCancel starts true; the dialog's result must report it false for the save to go
            // ahead.
            context.IsCancel = true;
            context.DefaultTemplateName =
                global::CommonUtility.NameUtility.GetDefaultSaveAsName(targetTemplate.Name, true, false);
            // The radios referencing the template are offered in the dialog as candidates for
            // assignment to the copy.
            context.RadioOptions = LocalService.GetReferencedRadioList(targetTemplate.Uuid);
            var saveAsResult = Interaction.ShowSaveTemplateAsDialog(context);
            if (saveAsResult.IsCancel)
            {
                // On cancel nothing is saved, and the unchanged target template is returned.
                return targetTemplate;
            }
            // The target object is renamed in place before saving. Its saved result is added to
            // the view cache as a new item rather than replacing one.
            targetTemplate.Name = RadioManagement.CommonBase.Utility.Utility.GetActualValue(saveAsResult.DefaultTemplateName);
            var ret = temSvr.SaveTemplate(targetTemplate, data);
            ViewCacheNotifier.NotifyViewCacheAddItems(new List<TemplateBase>() { ret.ToUiModel(true) });

            // Only radios whose option is ticked are assigned the saved template's Uuid.
            var assignedRadios = (from ro in saveAsResult.ShowingRadioOptions where ro.Option select ro.InnerRadio).ToList();
            if (assignedRadios.Count == 0)
            {
                return ret;
            }
            var assignTemplateCmd = new ApplyTemplateBatchOp(assignedRadios, ret.Uuid, CommandType.AssignTemplate);
            
            ExecuteBatchOp(assignTemplateCmd);
            return ret;
        }
    }
}
