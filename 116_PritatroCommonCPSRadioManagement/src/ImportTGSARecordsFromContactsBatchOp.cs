/*
 * Adds talkgroup records for one system in a single server call, after dropping entries whose
 * talkgroup ID repeats in the input or already exists in that system. The constructor does the
 * filtering and hands the filtered list back to the caller through the ref parameter. OnDoWork
 * sends the whole list at once, pushes the returned records to the view cache, and writes one
 * failed job when fewer records come back than were sent.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportTGSARecordsFromContactsBatchOp : AbstractBatchOp<PCRManageSystemTGSAInfo>
    {
        public ObservableCollection<KeyValuePair<string,int>> Talkgroups { get; private set; }

        public Guid SystemID { get; private set; }

        /// <summary>
        /// Taken from the shared service container when the object is built, so the constructor's
        /// filter can already query existing records.
        /// </summary>
        private readonly ITGSARecordService service = ServiceContainer.Instance.TGSARecordService;
        public ImportTGSARecordsFromContactsBatchOp(ref IList<PCRManageSystemTGSAInfo> tgsa, string sysid)
        {
            // SystemID must be set before filtering, because GetExistingRecord reads it to check
            // for existing records.
            SystemID = new Guid(sysid);
            tgsa = FilterDuplicatedTalkgroupIDs(tgsa);
            SelectedItems = tgsa;
        }

        public override JobType Type
        {
            get { return JobType.AddTGSARecordsBatch; }
        }

        public override string JobName
        {
            get { return Resources.AddTGSARecordsBatchJob; }
        }
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            if (CancellationPending)
                return;

            var tgsaList = SelectedItems as List<PCRManageSystemTGSAInfo>;
            // Every record goes in one call, so cancellation is honoured only before work starts,
            // not partway through.
            var cout = service.AddTGSARecords(JobContainerGuid, tgsaList.ConvertAll(x => RadioManagement.LocalService.ModelConverter.ToServerModel(x)), SystemID);

            if (cout != null)
            {
                // notify UI refresh with uimodel
                ViewCacheNotifier.NotifyViewCacheAddItems(cout.ConvertAll(x => RadioManagement.LocalService.ModelConverter.ToUiModel(x)));

                // A shorter result means only part of the batch was added. For example, sending 10
                // and getting 7 back adds the 7 to the view and logs one failure described as "Add
                // 7 TGSA record(s)".
                if (cout.Count != SelectedItems.Count)
                {
                    // some of TGRecords are dropped
                    var expt = new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.OverLimitMaxTGSARecordCount, "Can't add more than 40000 TGSA Records");
                    string[] paras = null;
                    if (expt.CommonExceptionData != null)
                    {
                        paras = expt.CommonExceptionData.Paramters;
                    }

                    var desp = string.Format(CultureInfo.CurrentCulture, "Add {0} TGSA record(s)", cout.Count);
                    var failedJob = BatchOpUtility.CreateFailureJob(JobContainerGuid, desp, expt.ErrorCode, paras);
                    service.AddBatchOperationJob(failedJob);
                }
            }
        }

        protected IList<PCRManageSystemTGSAInfo> FilterDuplicatedTalkgroupIDs( IList<PCRManageSystemTGSAInfo> selectedTalkgroups)
        {
            List<PCRManageSystemTGSAInfo> filter = new List<PCRManageSystemTGSAInfo>();
           
            foreach (var itm in selectedTalkgroups)
            {
                // find out if there is any duplicated TalkGroupID records

                if (!filter.Any(a => a.TalkGroupID == itm.TalkGroupID))
                {
                    if (null == GetExistingRecord(this.SystemID, itm.TalkGroupID))
                    {
                        filter.Add(itm);
                    }
                }
            }
            return filter;
        }

        /// <summary>
        /// Returns the first record the service finds for that talkgroup in the system, or null
        /// when the service returns null or an empty list.
        /// </summary>
        protected TGSARecord GetExistingRecord(Guid sysID, int groupId)
        {
            TGSARecord record = null;
            var list = service.GetTGSARecordsByTalkGroupID(sysID,groupId);
            if (list != null)
            {
                record = list.FirstOrDefault();
            }
            return record;
        }

    }
}
