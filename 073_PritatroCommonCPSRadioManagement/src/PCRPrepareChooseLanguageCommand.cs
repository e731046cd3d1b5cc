/*
 * Checks whether the PCR templates selected in a grid can have language packs chosen for them, and
 * if so opens the language-pack dialog pre-filled. CanExecute accepts the selection only when it
 * is non-empty, all templates share one non-empty model number (compared ignoring case) and each
 * model number passes the factory check. ExecuteCmd loads the latest packs for the first
 * template's language product family, drops packs that are incompatible with that family and
 * codeplug version, and preselects only the packs that every template already holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Prepare choose pcr language pack command.
    /// </summary>
    internal class PCRPrepareChooseLanguageCommand : CommandBase
    {
        #region Override methods

        /// <summary>
        /// This method executes the business logic and does validations if required.
        /// </summary>
        /// <param name="paras">This is a Param Array parameter list that can be passed in.</param>
        /// <returns>True / False</returns>
        public override bool CanExecute(params object[] paras)
        {
            // The first parameter must be the grid's selection; a non-collection value disables
            // the command.
            ICollection gridSelection = paras[0] as ICollection;
            if (gridSelection == null)
            {
                return false;
            }

            // Cast throws if any selected item is not a PCRTemplate; an empty selection is
            // rejected below.
            List<PCRTemplate> selectedTemplates = gridSelection.Cast<PCRTemplate>().ToList();
            if (selectedTemplates == null || (selectedTemplates != null && selectedTemplates.Count == 0))
            {
                return false;
            }

            if (selectedTemplates == null || (selectedTemplates != null && selectedTemplates.Count == 0))
            {
                return false;
            }

            if (!this.CheckTemplatesIsTheSameModel(selectedTemplates))
            {
                return false;
            }

            foreach (PCRTemplate template in selectedTemplates)
            {
                // Every template's model number must be accepted by the factory; a single rejected
                // template disables the command.
                bool result = RadioFeatureOperationFactory.GetInstance().AnslysisPCRModelNumber(template.ModelNumber);
                if (!result)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Executes the select choose language pack command.
        /// </summary>
        /// <param name="paras"> The parameters passed in as an array of objects.</param>
        /// <returns>Return Object</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            // ExecuteCmd returns a boxed false when there is nothing to act on, and true once the
            // dialog has been shown.
            ICollection gridSelection = paras[0] as ICollection;
            if (gridSelection == null)
            {
                return false;
            }

            List<PCRTemplate> selectedTemplates = gridSelection.Cast<PCRTemplate>().ToList();
            if (selectedTemplates == null || (selectedTemplates != null && selectedTemplates.Count == 0))
            {
                return false;
            }

            // The first template stands for the whole selection here, since CanExecute has
            // required a single shared model number.
            ObservableCollection<LanguagePack> pcrLanguagePacks = this.LocalService.GetPCRLanguagePackLatestByFamily(selectedTemplates[0].LanguageProductFamily);
            ObservableCollection<LanguagePack> deleteLanguagePacks = new ObservableCollection<LanguagePack>();
            var selectedLanguagePacks = new ObservableCollection<LanguagePack>();
            foreach (LanguagePack item in pcrLanguagePacks)
            {
                if (item == null)
                {
                    continue;
                }

                // Incompatible packs are only collected here and removed after the loop, because
                // removing items from a collection while enumerating it with foreach throws.
                if (!RMCExportInterface.GetInstance().CheckPcrLanguagePackCompatible(selectedTemplates[0].LanguageProductFamily, item.Locale, selectedTemplates[0].CodeplugVersion))
                {
                    deleteLanguagePacks.Add(item);
                    continue;
                }

                // Example: if template A holds en version 2 and template B holds en version 2 and
                // fr version 1, then en version 2 is preselected but fr version 1 is not, because
                // A lacks it.
                if (this.CheckIntersectsOfTemplates(item, selectedTemplates))
                {
                    selectedLanguagePacks.Add(item);
                }
            }

            foreach (LanguagePack deleteItem in deleteLanguagePacks)
            {
                pcrLanguagePacks.Remove(deleteItem);
            }

            // Packs that were not preselected stay in LanguagePacks, so the dialog can offer them
            // without ticking them.
            var context = new SelectPCRLanguagePackContext()
            {
                SelectedLanguagePacks = selectedLanguagePacks,
                LanguagePacks = pcrLanguagePacks,
                Templates = new ObservableCollection<TemplateBase>(selectedTemplates.OfType<TemplateBase>())
            };
            Interaction.ShowSelectPCRLanguagePackDialog(context);
            return true;
        }

        /// <summary>
        /// Checks the templates is the same model.
        /// </summary>
        /// <param name="selectedTemplates">The selected templates.</param>
        /// <returns>Return Result</returns>
        private bool CheckTemplatesIsTheSameModel(IList<PCRTemplate> selectedTemplates)
        {
            // The first template's model number is the reference; a null or empty one rejects the
            // selection, and a lone template with a non-empty model number passes.
            string modelNumber = selectedTemplates[0].ModelNumber;
            if (string.IsNullOrEmpty(modelNumber))
            {
                return false;
            }

            for (int i = 1; i < selectedTemplates.Count; i++)
            {
                if (!string.Equals(modelNumber, selectedTemplates[i].ModelNumber, StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the intersects.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="templates">The templates.</param>
        /// <returns>Return Result.</returns>
        private bool CheckIntersectsOfTemplates(LanguagePack item, IList<PCRTemplate> templates)
        {
            // A null pack never counts as shared.
            if (item == null)
            {
                return false;
            }

            // Returns true only if each template has an entry whose PackageID equals the pack's
            // Locale and whose PackageVersion equals its Version; a template with null
            // LanguagePacks fails, and an empty template list yields true.
            foreach (PCRTemplate template in templates)
            {
                bool isSame = false;
                if (template.LanguagePacks != null)
                {
                    foreach (LanguageDetailInfo info in template.LanguagePacks)
                    {
                        if (item.Locale == info.PackageID
                            && item.Version == info.PackageVersion)
                        {
                            isSame = true;
                            break;
                        }
                    }
                }

                if (!isSame)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
