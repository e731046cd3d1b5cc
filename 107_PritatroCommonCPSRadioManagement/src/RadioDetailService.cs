/*
 * Validates whether a completed historical job may be restored onto a radio, and rebuilds that
 * job's codeplug from its stored PBA bytes. ValidateRestore_PreSchedule checks the selection and
 * work mode first, then defers to CheckIfRestorableFromAndTo for device and job state, returning a
 * resource message through an out parameter instead of throwing.
 * FixIncorrectData_OfHistoricalCodeplug reloads the codeplug from the server, parses the PBA into
 * a Radio, copies that data into the codeplug and uploads the file contents. The virtual hooks do
 * nothing here, so subclasses can add checks or fixes.
 */
using System.Collections.Generic;

using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;

using Configuration = Pritatro.CommonCPS.Server.EntityModel.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
   /// <summary>
   /// Abstract, so a concrete subclass supplies the product-specific overrides of the empty virtual
   /// hooks.
   /// </summary>
   abstract class RadioDetailService : ServiceBase, IRadioDetailService
   {
      public RadioDetailService(IServerAccessor serverAccessor, IValidationServiceBase validateService) : base(serverAccessor, validateService)
      {
      }

      public virtual bool ValidateRestore_PreSchedule(IList<HistoricalJob> selectedItems, RadioBase device, RadioDetails radioDetail, out string error)
      {
         // Exactly one job must be selected; zero or several items both fail with the same
         // message.
         if (selectedItems.Count != 1)
         {
            error = Resources.A_Job_Must_Selected_Perform_Restore;
            return false;
         }
         // The job's work mode must match the running mode: STANDALONE pairs only with
         // StandAloneMode and ONLINE only with OnlineMode.
         if (!WorkMode_AreEqual(selectedItems[0].RawData.WorkMode, RuntimeInfo.ModeIdentifier))
         {
            error = Resources.NotAllowRestoreAJobInWrongMode;
            return false;
         }


         return CheckIfRestorableFromAndTo(selectedItems[0], device, out error);
      }

      /// <summary>
      /// Default hook that allows every restore; an override signals rejection by its own means,
      /// since nothing is returned.
      /// </summary>
      public virtual void PacSpecial_Validate_AllowRestore(Radio radio, PbaObject historical_PbaObject, DeviceInfo historical_DeviceInfo,  PbaObject current_PbaObject)
      {
         //Do Nothing
      }



      public Codeplug FixIncorrectData_OfHistoricalCodeplug(Codeplug restoreJob_Codeplug, List<ValidatedField> validateEntitySet, byte[] historical_xPbaBytes, out bool restoreJob_PbaCanNotBeDirectlyModified)
      {

         // The codeplug is reloaded by Uuid so the returned object is the server copy, not the one
         // passed in.
         Codeplug Historical_Codeplug = ServerAccessor.GetCodeplug(restoreJob_Codeplug.Uuid);
         if (Historical_Codeplug == null)
         {
            throw new CommonException(CommonErrorCode.PARAMETER_IS_NULL);
         }
         // A timestamp mismatch means the server copy differs from the one the job refers to, so
         // the restore stops with an exception.
         if (!CommonBase.Utility.Utility.CompareTimeStamp(restoreJob_Codeplug.Timestamp, Historical_Codeplug.Timestamp))
         {
            throw new CommonException(CommonErrorCode.CODEPLUG_TIMESTAMP_INCONSISTENT);
         }
         CommonBase.Utility.Utility.AppendValidatedField(validateEntitySet, Historical_Codeplug);
         // Template and Configuration are cleared on the server copy before it is refilled from
         // the PBA data.
         Historical_Codeplug.Template = null;
         Historical_Codeplug.Configuration = null;

         var ArchiveFilePath = (string)null;
         // Decode the PBA file to get radio and codeplug information.
         Radio localRadio = ParseRadio_FromPBA(historical_xPbaBytes, out ArchiveFilePath, out restoreJob_PbaCanNotBeDirectlyModified);

         UpdateRestoreJobzCodeplug(Historical_Codeplug, localRadio);
         // Set after the PBA data is copied in; UploadFileContentToServer below then runs with the
         // same validated-field set.
         Historical_Codeplug.ChangeIndicator = 1;
         //Upload dccells and otherconfigurations to server.
         UploadFileContentToServer(ArchiveFilePath, Historical_Codeplug, localRadio, validateEntitySet);
         return Historical_Codeplug;
      }

      internal bool CheckIfRestorableFromAndTo(HistoricalJob selJob, RadioBase device, out string error)
      {
         try
         {
            error = string.Empty;
            var jobStatus = device.UIJobStatus;
            // A device with no job status is treated as a general fault, not as an idle radio.
            if (!jobStatus.HasValue)
            {
               error = Resources.RMC_GeneralFaultException;
               return false;
            }
            // Because the null case has already returned, this effectively rejects any status
            // other than JOB_STATUS_NONE, NONE, READ_ONLY, RUN_ON_LIB or NEW_SW_PACKAGE.
            if (jobStatus != null && !jobStatus.HasValue || jobStatus.HasValue && jobStatus.GetValueOrDefault() != UIJobStatus.JOB_STATUS_NONE
                && jobStatus.GetValueOrDefault() != UIJobStatus.NONE && jobStatus.GetValueOrDefault() != UIJobStatus.READ_ONLY
                && jobStatus.GetValueOrDefault() != UIJobStatus.RUN_ON_LIB && jobStatus.GetValueOrDefault() != UIJobStatus.NEW_SW_PACKAGE)
            {
               error = Resources.Radio_With_Job_Running_Can_Not_Be_Restored;
               return false;
            }
            // Either flag bit blocks the restore: ChangeIndicator 48 or 16 fails, 8 passes.
            if ((device.ChangeIndicator & 16) != 0 || (device.ChangeIndicator & 32) != 0)
            {
               error = Resources.RMC_RestoreFailOnFlashCodeChange;
               return false;
            }
            if (!selJob.RawData.Radio.CurrentCodeplug.FileUuid.HasValue)
            {
               error = Resources.RestoreJob_CrntCPHasNoXPBA;
               return false;
            }
            // The job must have finished cleanly, meaning its status is JOB_STATUS_NONE.
            if (selJob.JobStatus != UIJobStatus.JOB_STATUS_NONE)
            {
               error = Resources.Must_Restore_A_Perform_Completed_Job;
               return false;
            }
            int? changeIndicator = selJob.RawData.Codeplug.ChangeIndicator;
            // This reduces to "has a value and is not zero": null or 0 passes, 2 fails.
            if (changeIndicator.HasValue && (!changeIndicator.HasValue || changeIndicator.GetValueOrDefault() != 0))
            {
               error = Resources.Must_Restore_A_Completed_Job_Wi_RadioNoChangeIndicator;
               return false;
            }
            if (!selJob.RawData.Codeplug.FileUuid.HasValue)
            {
               error = Resources.Restore_HistoryJobShallHasPbaObject;
               return false;
            }
            // The job's radio and the target device must share a model number.
            if (selJob.RawData.Radio.ModelNumber != device.ModelNumber)
            {
               error = Resources.Restore_ModelNumberShallBeTheSame;
               return false;
            }
            return true;
         }
         catch
         {
            // Any exception from the checks above, such as a null RawData, becomes a false result
            // with the general fault message.
            error = Resources.RMC_GeneralFaultException;
            return false;
         }
      }

      protected virtual void FixIncorrectData_LPPackage(Codeplug codeplug, Configuration configuration, ref List<ValidatedField> validateEntitySet)
      {
         //Do nothing
      }

      protected virtual void FixIncorrectData_VAPackage(Codeplug codeplug, Configuration configuration, ref List<ValidatedField> validateEntitySet)
      {
         //Do nothing
      }


      /// <summary>
      /// The zone map that ParsePBA returns is discarded; only the radio, archive path and
      /// modifiable flag are used.
      /// </summary>
      protected Radio ParseRadio_FromPBA(byte[] pbaData, out string ArchiveFilePath, out bool restoreJob_PbaCanNotBeDirectlyModified)
      {
         // Output Parameter
         Dictionary<int, int> ConfigToZones;
         // ParsePBA.
         return RadioFeatureOperationFactory.GetInstance().ParsePBA(pbaData,out ConfigToZones,out ArchiveFilePath,out restoreJob_PbaCanNotBeDirectlyModified, true, "");
      }

      protected bool WorkMode_AreEqual(Pritatro.CommonCPS.Server.CommonDBConstants.WorkMode workMode, ModeIdentifier modeIdentifier)
      {
         if (((workMode == Pritatro.CommonCPS.Server.CommonDBConstants.WorkMode.STANDALONE && modeIdentifier == ModeIdentifier.StandAloneMode)
               || (workMode == Pritatro.CommonCPS.Server.CommonDBConstants.WorkMode.ONLINE && modeIdentifier == ModeIdentifier.OnlineMode)))
            return true;
         return false;
      }

      void UploadFileContentToServer(string ArchiveFilePath, Codeplug Historical_Codeplug, Radio localRadio, List<ValidatedField> validateEntitySet)
      {
         // The port-settings import runs only when parsing produced an archive path; the package
         // upload always runs.
         if (ArchiveFilePath != null)
         {
            ServiceContainer.Instance.DeviceOperation.PreImportRadioToServer(ArchiveFilePath, localRadio, ImportOption.PORT_SETTINGS_TABLE_NAME);
         }
         RadioFeatureOperationFactory.GetInstance().UploadPackageFileContentToServer(Historical_Codeplug, validateEntitySet);
      }

      /// <summary>
      /// Delegates to the factory instance, which writes the parsed radio's data into the codeplug.
      /// </summary>
      void UpdateRestoreJobzCodeplug(Codeplug historical_Codeplug, Radio radio_fromPBA)
      {
         RadioFeatureOperationFactory.GetInstance().UpdateRestoreJobzCodeplug(historical_Codeplug,radio_fromPBA);
      }
   }
}
