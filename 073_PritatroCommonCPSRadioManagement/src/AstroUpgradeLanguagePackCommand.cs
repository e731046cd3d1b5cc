/*
 * Starts the language-pack upgrade for a selection of ASTRO templates. CanExecute requires a
 * non-empty selection in which every template passes CanUpgradeLanguagePack. ExecuteCmd asks the
 * server how many radios reference the selected templates. If any do, it opens a dialog built on
 * an ApplyTemplatetoRelatedRadiosContext so templates can be paired with radios; otherwise it runs
 * ASTROUpgradeLanguagePackBatchOp directly, with no radios attached.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using System.Windows.Forms;
using Autofac;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.Communication.CommonUtil;


namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Upgrade Astro Language Pack Command
    /// </summary>
    class AstroUpgradeLanguagePackCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            if (paras == null)
            {
                return false;
            }

            var selectedRadios = paras[0] as System.Collections.ICollection;
            if (selectedRadios == null || selectedRadios.Count==0)
            {
                return false;
            }
            // Every selected item must be an ASTROTemplate, because Cast throws
            // InvalidCastException on any other type.
            var templates = selectedRadios.Cast<ASTROTemplate>().ToList();
            // One failing template, such as one whose CPLanguageIndex is 0, disables the command
            // for the whole selection.
            return templates.All(CanUpgradeLanguagePack);
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var selectedTemplates = paras[0] as System.Collections.ICollection;
            if (selectedTemplates == null || selectedTemplates.Count == 0)
            {
                return false;
            }
            List<ASTROTemplate> templates = selectedTemplates.Cast<ASTROTemplate>().ToList();

 
            bool bPopupDialog = false;
            // A single count covers all selected template IDs, so one referenced template is
            // enough to take the dialog path.
            if (ServerAccessor.GetInstance(true, false).GetReferencedRadiosCount(templates.Select(p => p.TemplateID).ToList(), true, true) > 0)
            {
                bPopupDialog = true;
            }
            

            if (bPopupDialog)
            {
                ApplyTemplatetoRelatedRadiosContext context = new ApplyTemplatetoRelatedRadiosContext();
                // Only templates whose own RadioReferencedCount is above zero go into the dialog
                // context, and the view cache is built from that same filtered list.
                context.Templates = new System.Collections.ObjectModel.ObservableCollection<TemplateBase>(templates.Where(c=> c.RadioReferencedCount>0).OfType<TemplateBase>());
                context.RadioPairs = new TemplateRelatedRadiosViewCache(context.Templates.ToList()); 
                Interaction.ShowApplyTemplatetoRelatedRadiosDialog(context);
            }
            else
            {
                // Each template maps to a null radio list, the same shape the related-radios
                // command uses for templates without paired radios.
                Dictionary<ASTROTemplate, List<RadioBase>> relationDictionary = new Dictionary<ASTROTemplate, List<RadioBase>>();
                foreach (var tpl in templates)
                {
                    relationDictionary.Add(tpl, null);
                }

                //execute batch op
                ASTROUpgradeLanguagePackBatchOp op = new ASTROUpgradeLanguagePackBatchOp(relationDictionary);
                ExecuteBatchOp(op);
            }
            return true;
        }

        /// <summary>
        /// Check if upgrade Language pack is enabled.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>could upgrade language pack, return true; otherwise false</returns>
        private static bool CanUpgradeLanguagePack(ASTROTemplate item)
        {
            //1.Should not on Amp
            if (ModelNumber.IsAmp(item.ModelNumber))
            {
                return false;
            }

            //2.Should have firmware version is not empty, and CPS could parse the firmware
            if (string.IsNullOrEmpty(item.FirmwareVersion)
                || !Utility.IsFirmwareFormatMatch(item.FirmwareVersion))
            {
                return false;
            }

            //3.Language index should not be 0, and firmware is supported to upgrade LP
            if (item.CPLanguageIndex == 0)
            {
                return false;
            }

            // By this point the firmware string is known to be present and parsable and the index
            // is non-zero, so the support lookup only sees such values.
            ITemplateOperation templateOps = RadioFeatureOperationFactory.GetInstance();
            if (!templateOps.CheckIsSupportedLanguagePack(item.FirmwareVersion, item.CPLanguageIndex))
            {
                return false;
            }

            //4.Shoud have LP id info, either from language pack info or language index to id map.
            if (string.IsNullOrEmpty(item.LanguagePacksInfo) &&
                (string.IsNullOrEmpty(templateOps.AstroDecodeLanguageIndexToLPID(item.CPLanguageIndex))))
            {
                // Reached only when LanguagePacksInfo is empty and the index also decodes to no LP
                // id; the decode call is skipped whenever LanguagePacksInfo is set.
                return false;
            }
            return true;
        }
    }
}
