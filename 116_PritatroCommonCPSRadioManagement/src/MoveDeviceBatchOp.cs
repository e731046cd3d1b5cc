/*
 * Moves each selected radio into a target group as a background batch job, with one service call
 * per device. OnDoWork checks for cancellation before each device, pushes the returned summary
 * into the view cache, and reports a running count as progress. A CommonException for one device
 * is recorded as a failed job under the container GUID, and the loop goes on to the next device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.ResourceRepository;
using Group = Pritatro.CommonCPS.RadioManagement.UIModels.Group;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
  public class MoveDeviceBatchOp : AbstractBatchOp<Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase>
  {
    /// <summary>
    /// When this is null or has no ID, each device is sent with a null group instead.
    /// </summary>
    private Group TargetGroup;

    public MoveDeviceBatchOp(IList<RadioBase> devices, Group targetGroup)
    {
      this.SelectedItems = devices;
      this.TargetGroup = targetGroup;
    }

    protected override void OnDoWork(DoWorkEventArgs e)
    {
      // Counts every device handled, whether it succeeded or failed, so three devices report
      // progress 1, 2, then 3.
      int index = 0;

      foreach (RadioBase device in this.SelectedItems)
      {
        // Cancelling stops before the next device. Devices already moved stay moved, and no
        // further progress is reported.
        if (base.CancellationPending)
        {
          return;
        }
        IDeviceService _IDeviceService = ServiceContainer.Instance.RadioService;
        RadioSummary summaryModel = null;
        try
        {
          if (this.TargetGroup != null && this.TargetGroup.ID.HasValue)
          {
            summaryModel = _IDeviceService.MoveDeviceToGroupBatch(this.JobContainerGuid, ModelConverter.ToServerModel(device), this.TargetGroup);
          }
          else
          {
            summaryModel = _IDeviceService.MoveDeviceToGroupBatch(this.JobContainerGuid, ModelConverter.ToServerModel(device), null);
          }

          // A null summary skips the cache update, but the device is still counted.
          if (summaryModel != null)
          {
            Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase uiModel = summaryModel.ToUiModel(true);
            ViewCacheNotifier.NotifyViewCacheUpdateItems<Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase>(new List<Pritatro.CommonCPS.RadioManagement.UIModels.RadioBase>(1) { uiModel });
          }
        }
        catch (CommonException ex)
        {
          // The failed entry is identified by the device's serial number and carries the
          // exception's code, message and parameters.
          BatchOperationJob batchOperations = new BatchOperationJob();
          batchOperations.JobDescription = device.SerialNumber;
          batchOperations.ErrorCode = (Int32)ex.ErrorCode;

          batchOperations.ErrorMessage = ex.Message;

          if (ex.CommonExceptionData != null)
            batchOperations.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);

          batchOperations.JobStatus = JobStatus.Failed;
          batchOperations.JobContainerUuid = this.JobContainerGuid;

          _IDeviceService.AddBatchOperationJob(batchOperations);

          index++;
          base.ReportProgress(index);
          // Skips the shared increment below so that a failed device is counted only once.
          continue;
        }

        index++;
        base.ReportProgress(index);
      }
    }
    
    public override JobType Type
    {
      get{ return JobType.MoveDevice;}
    }

    public override string JobName
    {
      get 
      {
        return Resources.MoveDevicesJobName;
      }
    }

    public override bool IsSafe
    {
      get { return true; }
    }
  }
}
