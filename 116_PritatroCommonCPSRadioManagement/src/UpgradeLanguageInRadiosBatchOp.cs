 /*
  * Updates the language pack on all selected radios with a single server call, then turns the
  * per-radio result into one BatchOperationJob per radio. Radios that report NoError are reloaded
  * into the view cache. Progress is reported only once, after the server call returns.
  */
 namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    #region Using Directives

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Common.CommonUtility;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    #endregion

    public class UpgradeLanguageInRadiosBatchOp : AbstractBatchOp<Object>
    {
        /// <summary>
        /// The radios actually processed. SelectedItems holds only a placeholder.
        /// </summary>
        public List<RadioBase> SelectedRadios { get; set; }

        public override string JobName
        {
            get { return Resources.UpgradeLanguagePackJobName; }
        }

        public override JobType Type { get { return JobType.UpgradeLanguage; } }

        public UpgradeLanguageInRadiosBatchOp(List<RadioBase> selectedRadios)
        {
            // A single placeholder object makes the op count as one item, because the whole batch
            // is done in one server call.
            this.SelectedItems = new List<object>() { new object() };
            this.SelectedRadios = selectedRadios;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            List<RadioSummary> radios = new List<RadioSummary>();
            List<Guid> uuids = new List<Guid>();
            foreach (var item in this.SelectedRadios)
            {
                var radio = item.ToEntity();
                radios.Add(radio);
                // Only the UUIDs are sent to the server, and item.ToEntity() is called a second
                // time here to read the Uuid.
                uuids.Add(item.ToEntity().Uuid);
            }

            // The result maps each returned radio summary to an error code, with NoError marking
            // success.
            Dictionary<RadioSummary, CommonErrorCode> operetionSummary = ServerAccessor.GetInstance().UpdateLanguagePackOnRadios(uuids);
            GenerateSummary(operetionSummary);
            ReloadRadiosInRadioView(operetionSummary);

            // SelectedItems.Count is always 1 here, so this single report marks the one
            // placeholder item as done.
            ReportProgress(this.SelectedItems.Count);
        }

        private void ReloadRadiosInRadioView(Dictionary<RadioSummary, CommonErrorCode> operetionSummary)
        {
            // Filters the entries to those whose code equals NoError, then converts those radio
            // summaries to UI models and sends them in one update call.
            IList<RadioBase> radioList = operetionSummary.Select(kv => kv.Key).Where(key => operetionSummary[key].Equals(CommonErrorCode.NoError)).ToList().ToUiModels(true);
            ViewCacheNotifier.NotifyViewCacheUpdateItems(radioList);
        }
        private void GenerateSummary(Dictionary<RadioSummary, CommonErrorCode> operetionSummary)
        {
            // Successful radios store a null ErrorCode rather than the numeric value of NoError.
            int? noErrorCode = null;
            foreach (var item in operetionSummary)
            {
                // A Finished job is written for each successful radio and a Failed job for every
                // other code, each described by the radio's serial number.
                BatchOperationJob job = new BatchOperationJob
                {
                    JobDescription = item.Key.SerialNumber,
                    ErrorCode = item.Value == CommonErrorCode.NoError ? noErrorCode : (int?)item.Value,
                    JobStatus = item.Value == CommonErrorCode.NoError ? JobStatus.Finished : JobStatus.Failed,
                    JobContainerUuid = this.JobContainerGuid
                };

                ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
            }
        }
    }
}
