/*
 * Deletes a list of UI packages one at a time through the package management service, running as a
 * batch job on the AbstractBatchOp base. The constructor picks a package type from the first item,
 * and that type only drives the job name shown for the job. OnDoWork converts each item to a
 * server model and deletes it. On success it tells the view cache which item of which UI type
 * disappeared; when the service throws a CommonException it records a failed job row instead.
 * Progress is reported as a running count of handled items.
 */
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    /// <summary>
    /// delete the chunk of package
    /// </summary>
    public class DeletePackageBatchOp : AbstractBatchOp<PackageBase>
    {
        /// <summary>
        /// Set from the first selected item only, so a list mixing a Firmware and a LanguagePack
        /// still gets the firmware job name. With an empty list or an unmatched item type it keeps
        /// the enum's default value.
        /// </summary>
        private PackageType packageType;
        /// <summary>
        ///  delete the chunk of package
        /// </summary>
        /// <param name="rds"> package should be deleted</param>
        public DeletePackageBatchOp(IList<PackageBase> rds)
        {
            SelectedItems = rds;

            if (SelectedItems.Count > 0)
            {
                // Type patterns are tried in order, so a subclass of a listed type takes the first
                // case whose type it matches.
                switch (SelectedItems[0])
                {
                    case Firmware _:
                        packageType = PackageType.Firmware;
                        break;
                    case LanguagePack _:
                        packageType = PackageType.LanguagePack;
                        break;
                    case VoiceAnnouncement _:
                        packageType = PackageType.VoiceAnnouncement;
                        break;
                    case CACertificates _:
                        packageType = PackageType.CACertificates;
                        break;
                    case DVRSFiles _:
                        packageType = PackageType.DVRSFiles;
                        break;
                    case Pritatro.CommonCPS.RadioManagement.UIModels.TextToSpeech _:
                        packageType = PackageType.TextToSpeech;
                        break;
                    case GeneralPackage _:
                        // GeneralPackage maps to the Provisoiner member, which JobName turns into
                        // the provisioning package text.
                        packageType = PackageType.Provisoiner;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// If it is safe to delete, the return value is true
        /// </summary>
        public override bool IsSafe => true;

        /// <summary>
        /// Describe the type of opertion
        /// </summary>
        public override JobType Type => JobType.DeleteRM_Firmware;

        /// <summary>
        /// Job name.
        /// </summary>
        public override string JobName
        {
            get
            {
                // Any value without a case, including one left by an empty or unmatched list,
                // yields an empty job name.
                switch (packageType)
                {
                    case PackageType.Firmware:
                        return Resources.RM_Delete_FirmwarePackage;
                    case PackageType.LanguagePack:
                        return Resources.RM_Delete_LanguagePackage;
                    case PackageType.VoiceAnnouncement:
                        return Resources.RM_Delete_VoiceAnnouncement;
                    case PackageType.CACertificates:
                        return Resources.RM_Delete_CACertificates;
                    case PackageType.DVRSFiles:
                        return Resources.RM_Delete_DVRSFiles;
                    case PackageType.TextToSpeech:
                        return Resources.RM_Delete_TextToSpeech;
                    case PackageType.Provisoiner:
                        return Resources.RM_Delete_ProvisioningPackage;
                    case PackageType.Application:
                        return Resources.RM_Delete_ApplicationPackage;
                    case PackageType.HomeSet:
                        return Resources.RM_Delete_HomeSetPackage;
                    case PackageType.Certificate:
                        return Resources.RM_Delete_CertificatePackage;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// delete work
        /// </summary>
        /// <param name="e">arguments</param>
        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            // Counts handled items whether they succeeded or failed; with three items
            // ReportProgress receives 1, 2 and 3 unless cancellation ends the loop early.
            int process = 0;
            foreach (var packageItem in SelectedItems)
            {
                Package package = ModelConverter.ToServerModel(packageItem);
                // Checked per item after the conversion, so items already deleted stay deleted and
                // no progress is reported for the current one.
                if (CancellationPending)
                {
                    return;
                }
                try
                {
                    if(packageItem is Pritatro.CommonCPS.RadioManagement.UIModels.TextToSpeech)
                    {
                        // TextToSpeech items are deleted under a generated name. The server model
                        // was converted before this rename, and the UI item's Name is overwritten,
                        // so a failure row below also shows the generated name.
                        packageItem.Name = Utility.GenerateTTSGUIName(packageItem.Name);
                    }
                    bool isSuccess = ServiceContainer.Instance.PackageManagementService.DeletePackages(JobContainerGuid, package, packageItem.Name);

                    // A false result neither notifies the view cache nor records a failed job; the
                    // item just counts toward progress.
                    if (isSuccess)
                    {
                        // The notifier is generic, so each UI type needs its own branch to remove
                        // the item by its Uuid from the matching cached view; an item of any other
                        // type is deleted without a notification.
                        if (packageItem is Firmware)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<Firmware>(new List<System.Guid> { package.Uuid });
                        }
                        else if (packageItem is LanguagePack)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<LanguagePack>(new List<System.Guid> { package.Uuid });
                        }
                        else if (packageItem is VoiceAnnouncement)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<VoiceAnnouncement>(new List<System.Guid> { package.Uuid });
                        }
                        else if (packageItem is CACertificates)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<CACertificates>(new List<System.Guid> { package.Uuid });
                        }
                        else if (packageItem is DVRSFiles)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<DVRSFiles>(new List<System.Guid> { package.Uuid });
                        }
                        else if(packageItem is Pritatro.CommonCPS.RadioManagement.UIModels.TextToSpeech)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<Pritatro.CommonCPS.RadioManagement.UIModels.TextToSpeech>(new List<System.Guid>() { package.Uuid });
                        }
                        else if (packageItem is GeneralPackage)
                        {
                            ViewCacheNotifier.NotifyViewCacheDeleteItems<GeneralPackage>(new List<System.Guid> { package.Uuid });
                        }
                    }
                }
                catch (Pritatro.Common.CustomException.CommonException ex)
                {
                    // Only CommonException is caught here; the row is tied to this job's container
                    // Guid and the loop moves on to the next item. Other exception types leave
                    // OnDoWork.
                    BatchOperationJob job = new BatchOperationJob()
                    {
                        JobDescription = packageItem.Name,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message,
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        // Exception parameters are flattened to a string for the row only when the
                        // exception carries data.
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    job.JobStatus = JobStatus.Fail;
                    job.JobContainerUuid = JobContainerGuid;

                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                process++;
                ReportProgress(process);
            }
        }
    }
}
