/*
 * Opens the template selection dialog for a group of radios. CanExecute allows this only in
 * online-with-RM mode and only for a non-empty list. The radios must share a model number or form
 * a pair the ASTRO template service supports as an APX Next single configuration. The template
 * service must also report each radio able to select a template. ExecuteCmd fetches the templates
 * compatible with the radios' device Uuids and passes radios and templates to the dialog.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Linq;
using System.Collections.ObjectModel;
using System;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// SelectTemplateCommand
    /// </summary>
    internal class SelectTemplateCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (RuntimeInfo.ModeIdentifier != ModeIdentifier.OnlineWithRM)
            {
                return false;
            }
            IList<RadioBase> radios = paras[0] as IList<RadioBase>;
            bool ret = true;
            if (radios.Count == 0)
            {
                return false;
            }
            // The first non-empty model number becomes the reference for all later radios. Radios
            // with no model number are never compared.
            string modelNumber = string.Empty;
            foreach (var radio in radios)
            {
                if(string.IsNullOrEmpty(modelNumber))
                {
                    modelNumber = radio.ModelNumber;
                }
                else
                {
                    // Example: reference "A" and radio "B" disable the command unless that pair is
                    // a supported APX Next single configuration. Each radio is compared with the
                    // first model number, not with the previous radio's.
                    if (!string.IsNullOrEmpty(radio.ModelNumber) &&
                        !modelNumber.Equals(radio.ModelNumber) && !ASTROTemplateService.IsSupportedApxNextSingleConfiguration(modelNumber, radio.ModelNumber))
                    {
                        return false;
                    }
                }

                // Checked for every radio, including the first, so a single radio that cannot
                // select a template disables the command.
                if (!ServiceContainer.Instance.TemplateService.IsRadioCanSelectATemplate(radio.ToEntity()))
                {
                    return false;
                }
            }
            return ret;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            IList<RadioBase> radios = paras[0] as IList<RadioBase>;
            var radioGuids = radios.Select(item => item.DeviceUuid).ToList();
            var templateCollection = LocalService.GetCompatibleTemplateSummaryList(radioGuids);

            var context = new SelectTemplateContext();
            context.Radios = new ObservableCollection<RadioBase>(radios);
            // The collection's default view is passed to the dialog rather than the raw list.
            context.Templates = CollectionViewSource.GetDefaultView(templateCollection);
            Interaction.ShowSelectTemplateDialog(context);
           
            return null;
        }
    }
}
