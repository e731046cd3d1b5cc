/*
 * Drives template migration as a chain of steps: import the templates not yet present, apply
 * templates to their referenced radios, then record the final status from the server. ExecuteCmd
 * stores the DBMigrationContext in a property that the later callbacks share. MigrateTemplate and
 * ApplyTemplate each run a batch operation whose completion event triggers the next step. An empty
 * step calls its completion handler directly, so the chain still reaches the end.
 */
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using ServiceContainer_Client = Pritatro.CommonCPS.RadioManagement.SharedServices.ServiceContainer;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class MigrateTemplateCommand : CommandBase
    {
        /// <summary>
        /// Set on each execution and read by the completion handlers, so it must be assigned before
        /// any batch operation starts.
        /// </summary>
        private DBMigrationContext Context { get; set; }

        public override bool CanExecute(params object[] paras)
        {
            return true;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null ? true : !paras.Any()) { throw new System.ArgumentNullException("paras"); }

            this.Context = (DBMigrationContext)paras[0];

           // When radio migration is skipped, the unselected-template list is not saved and the
           // status bar and error fields keep their previous values.
           if (this.Context.MigrationStatus != MigrationStatus.RadioMigrationSkip)
            {
                ServerAccessor.GetInstance().SaveMigrationTemplateSelctions(this.Context.UnSelectedTemplates.Select(q => q.TemplateUuid).ToList());
                Context.StatusBarState = Resources.DISPLAY_STRING_RUNNING;
                this.Context.StatusBarMessage = null;
                this.Context.MigrationError = null;
            }

            // Only templates that do not exist yet are imported. Existing ones go straight to the
            // apply step in OnTemplateImportComplete.
            List<DBMigrationTemplateBasicInfo> pendingTemplateList = this.Context.ValidateTemplates.Where(q => { return q.IsTemplateExist == false; }).ToList();

            this.MigrateTemplate(pendingTemplateList);

            return true;
        }

        private void MigrateTemplate(IList<DBMigrationTemplateBasicInfo> pendingTemplateList)
        {
            if (pendingTemplateList.Count > 0)
            {
                MigrateTemplateBatchOp op = new MigrateTemplateBatchOp(pendingTemplateList);
                op.TemplateImportCompleteEvent += OnTemplateImportComplete;
                this.ExecuteBatchOp(op);
            }
            else
            {
                OnTemplateImportComplete();
            }
        }

        private void ApplyTemplate(IList<DBMigrationApplyTemplateBaseInfo> pendingApplyTemplateInfoList)
        {
            if (pendingApplyTemplateInfoList.Count > 0)
            {
                MigrateRadioDataBacthOp op = new MigrateRadioDataBacthOp(pendingApplyTemplateInfoList);
                op.ApplyTemplateCompleteEvent += OnApplyTemplateComplete;
                this.ExecuteBatchOp(op);
            }
            else
            {
                this.OnApplyTemplateComplete();
            }
        }

        /// <summary>
        /// Called either by the import batch event or directly with null arguments. The apply
        /// entries combine those reported by the import with one entry per referenced radio of each
        /// already existing template. For example, two existing templates that reference 3 and 1
        /// radios add 4 entries, and each of those entries has a null Template.
        /// </summary>
        private void OnTemplateImportComplete(object sender = null, MigrateTemplateBatchOp.ApplyTemplatesEventArgs e = null)
        {
            List<DBMigrationApplyTemplateBaseInfo> pendingApplyTemplateInfoList = new List<DBMigrationApplyTemplateBaseInfo>();
            if ((e?.PerformedList != null) && e.PerformedList.Any())
                pendingApplyTemplateInfoList.AddRange(e.PerformedList);

            var doneCreateTemplates = this.Context.ValidateTemplates.Where(q => q.IsTemplateExist == true);

            pendingApplyTemplateInfoList.AddRange(doneCreateTemplates.SelectMany(item => item.ReferencedRadioList, (item, radioInfo) =>
             {
                 var applyInfo = new DBMigrationApplyTemplateBaseInfo()
                 {
                     TemplateUuid = item.TemplateUuid,
                     TemplateName = item.TemplateName,
                     RadioUuid = radioInfo.RadioUuid,
                     SerialNumber = radioInfo.SerialNumber,
                     HasPBA = radioInfo.HasPBA,
                     Template = null
                 };
                return applyInfo;
             }));

            this.ApplyTemplate(pendingApplyTemplateInfoList);
        }

        private void OnApplyTemplateComplete(object sender = null, System.EventArgs e = null)
        {
            // The status returned by the server replaces the context's MigrationStatus, and this
            // is how the result reaches the caller; ExecuteCmd returns true whenever it does not
            // throw.
            this.Context.MigrationStatus = ServerAccessor.GetInstance().MigrateTemplateAndApplyTemplateDone();
        }
    }
}
