/*
 * Reconciles each selected radio's installed APK applications with the user's picks and, where the
 * resulting set changed, sends the full list of application UUIDs to ApplyTELTERAPackagesToRadio.
 * For each radio, OnDoWork reads the current apps from the server and drops those in the common
 * selection. It then swaps in chosen versions of packages already present and adds packages not
 * present. Returned summaries go to the view cache, CommonExceptions become failed
 * BatchOperationJob records under JobContainerGuid, and progress advances once per radio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;


namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class SelectApkApplicationBatchOp : AbstractBatchOp<RadioBase>
    {
        /// <summary>
        /// Applications chosen by the user; each is matched against the radio's current apps by
        /// package name and version code.
        /// </summary>
        private readonly List<PBBUIApplication> selectedApkApplications;

        /// <summary>
        /// Applications whose UUIDs are removed from every radio's current list before the chosen
        /// ones are merged in.
        /// </summary>
        private readonly List<PBBUIApplication> commonSelectedApplications;

        public SelectApkApplicationBatchOp(IList<RadioBase> devices, List<PBBUIApplication> appSelected, List<PBBUIApplication> commonSelected)
        {
            SelectedItems = devices;
            selectedApkApplications = appSelected;
            commonSelectedApplications = commonSelected;
        }

        public override JobType Type
        {
            get { return JobType.SelectApk; }
        }

        public override string JobName
        {
            get { return Resources.SelectApkApplicationJobName; }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int progress = 0;
            foreach (var device in SelectedItems)
            {
                if (CancellationPending)
                {
                    return;
                }
                try
                {
                    ValidateEntitySet validateEntities = new ValidateEntitySet();
                    validateEntities.RelatedObject = device.ID;
                    validateEntities.ValidateEntityList.Add(new ValidatedField(device.ID.Value, ValidateFieldType.NotModified, device.RadioTimestamp));
                    List<ApkApplicationDesc> originalSelectedApkApps = SharedServices.ServerAccessor.GetInstance().GetRadioApkAppDetailInfo(device.ID.Value);
                    // Snapshot of the UUIDs taken before any removal, because the comparison at
                    // the end needs the radio's untouched list.
                    List<Guid> originalSelectedApkApplicationGuid = new List<Guid>();
                    originalSelectedApkApplicationGuid.AddRange(originalSelectedApkApps.Select(m => m.Uuid));

                    foreach (PBBUIApplication app in commonSelectedApplications)
                    {
                        originalSelectedApkApps.RemoveAll(m => m.Uuid == app.Uuid);
                    }
                    
                    List<Guid> selectedApkApplicationGuid = new List<Guid>();
                    selectedApkApplicationGuid.AddRange(originalSelectedApkApps.Select(a => a.Uuid));
                    foreach (PBBUIApplication app in selectedApkApplications)
                    {
                        // When the radio has the same package with another version code, the
                        // current entry's UUID is replaced by the chosen one. For example, with
                        // current {A: package p, code 1; B: package q}, common {B} and chosen {C:
                        // package p, code 2}, removing B leaves [A], and C then replaces A, giving
                        // [C]. First takes the first entry with that package name. If the same
                        // package and code already exist, neither branch runs and that UUID stays.
                        if (originalSelectedApkApps.Count(m => m.PackageName == app.PackageName && m.PackageVersionCode != app.VersionCode) > 0)
                        {
                            selectedApkApplicationGuid.Remove(originalSelectedApkApps.First(m => m.PackageName == app.PackageName).Uuid);
                            selectedApkApplicationGuid.Add(app.Uuid);
                        }
                        else if (originalSelectedApkApps.Count(m => m.PackageName == app.PackageName && m.PackageVersionCode == app.VersionCode) == 0)
                        {
                            //Package name is different
                            selectedApkApplicationGuid.Add(app.Uuid);
                        }
                    }

                    // The server is called only when the count differs or a new UUID appears.
                    // Except compares as sets, so in the example [C] against [A, B] differs by
                    // count and is sent, while an unchanged set skips the call but still counts
                    // progress.
                    if (selectedApkApplicationGuid.Count != originalSelectedApkApplicationGuid.Count || selectedApkApplicationGuid.Except(originalSelectedApkApplicationGuid).Count() > 0)
                    {
                        RadioSummary radio = SharedServices.ServerAccessor.GetInstance().ApplyTELTERAPackagesToRadio(JobContainerGuid, device.ID.Value, selectedApkApplicationGuid, PackageType.Application, null, validateEntities);

                        if (radio != null)
                        {
                            RadioBase radioUiModel = ModelConverter.ToUiModel(radio, true);
                            ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<RadioBase>() { radioUiModel });
                        }
                    }
                }
                catch (CommonException ce)
                {
                    BatchOperationJob job = new BatchOperationJob();
                    job.ErrorCode = (int)ce.ErrorCode;
                    job.ErrorMessage = ce.Message;
                    if (ce.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ce.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Failed;
                    job.JobContainerUuid = JobContainerGuid;
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                
                ReportProgress(++progress);
            }
        }
    }
}
