/*
 * Turns server radio feature summaries into PCR license models and restores selected licenses on
 * their radios. The restore runs on a BackgroundWorker and groups the licenses by radio serial
 * number. For each radio it checks status and last job, rebuilds the radio's template with the
 * requested features set to PendingActive, stores it on the server, repoints the working codeplug
 * and then asks the server to restore the features. Problems become continue-or-stop prompts
 * raised through the worker's notification object, whose Confirmed flag ends false when the run is
 * stopped. Edits send only the Comments field to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;

using Microsoft.Practices.Prism.Events;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Constants;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Dialogs;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Utility;
using Pritatro.CommonCPS.ResourceRepository;
using CommonExceptionHelper = Pritatro.CommonCPS.RadioManagement.CommonBase.Utility.CommonExceptionHelper;
using RMCExportInterface = Pritatro.CommonCPS.RadioManagement.SharedServices.RMCExportInterface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using PCRRadioLicense = Pritatro.CommonCPS.RadioManagement.Infrastructure.Models.PCRRadioLicense;

    #region Export
    // Exported under IPCRRadioLicenseService, which is the type the PCR license view model
    // imports; the constructor passes the PCR license identifier to the base class along with the
    // injected services.
    [Export(typeof(IPCRRadioLicenseService))] 
    #endregion Export
    public class PCRRadioLicenseService : RadioLicenseServiceBase, IPCRRadioLicenseService
    {
        #region ImportingConstructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventAggregator">The System.Composite event aggregator.</param>
        /// <param name="serverAccessor">The server accessor.</param>
        /// <param name="pcrValidationService">The PCR validation service.</param>
        /// <param name="dialogService">The system dialog service.</param>
        [ImportingConstructor]
        public PCRRadioLicenseService(IEventAggregator eventAggregator, 
                                    IServerAccessor serverAccessor,
                                    IPCRValidationService pcrValidationService,
                                    ISystemDialogService dialogService)
            :base(PACIdentifiers.PCRRadioLicense, eventAggregator, serverAccessor, pcrValidationService, dialogService)
        {
        }
        #endregion ImportingConstructor

        #region ConvertLicenseSummaryToLicense
         /// <summary>
        /// Convert from a pcr radio feature summary to a pcr radio license.
        /// </summary>
        /// <param name="summary">The pcr radio feature summary.</param>
        /// <returns>The pcr radio license. Null if the conversion fails.</returns>
        protected override RadioLicenseBase ConvertLicenseSummaryToLicense(RadioFeatureSummary summary)
        {
            // The bare catch turns any failure during conversion, including one from
            // ParseRadioFeature or the FeatureStatus cast, into a null return instead of an
            // exception.
            try
            {
                PCRRadioLicense license = new PCRRadioLicense();
                
                //Delegate the translation of licenses to RMCExportInterface
                RMCExportInterface.GetInstance().ParseRadioFeature(summary, license);

                // RawData keeps the source summary; RestoreDevice later reads RawData.FeatureName
                // from it to build restore requests.
                license.RawData = summary;
                //Override some fields for PCR license
                license.ModelNumber = summary.ModelNumber;
                // These assignments run after ParseRadioFeature, so the summary's own values
                // replace anything the parser put in these fields.
                license.SerialNumber = summary.SerialNumber;
                license.RadioAlias = summary.RadioAlias;
                
                // The UUIDs are what later server calls use, such as RadioLicenseUuid in
                // UpdateRadioFeatureComments.
                license.DeviceUuid = summary.DeviceUuid;
                license.RadioLicenseUuid = summary.RadioFeatureUuid;
                license.Comments = summary.Comments;

                //Parse logic feature status to PCR feature status
                license.FeatureStatus = ParsePCRFeatureStatus((FeatureStatus)summary.FeatureStatus);

                return license;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Parse logic feature status to PCR feature status
        /// </summary>
        private string ParsePCRFeatureStatus(FeatureStatus featureStatus)
        {
            // A status that matches no case returns this empty string, so the license shows a
            // blank status instead of failing.
            string pcrFeatureStatus = string.Empty;
            switch (featureStatus)
            {
                case FeatureStatus.Disabled:
                    pcrFeatureStatus = Resources.License_Status_PCR_Disabled;
                    break;
                case FeatureStatus.Free:
                    pcrFeatureStatus = Resources.License_Status_PCR_Free;
                    break;
                case FeatureStatus.Active:
                    pcrFeatureStatus = Resources.License_Status_PCR_Active;
                    break;
                case FeatureStatus.ScheduledActivation:
                    pcrFeatureStatus = Resources.License_Status_ScheduledActivation;
                    break;
                case FeatureStatus.Registered:
                    pcrFeatureStatus = Resources.License_Status_Registered;
                    break;
                case FeatureStatus.PendingActive:
                    pcrFeatureStatus = Resources.License_Status_PendingActive;
                    break;
            }

            return pcrFeatureStatus;
        }
        #endregion ConvertLicenseSummaryToLicense

        #region RestoreDevice
        /// <summary>
        /// Expects e.Argument to be a BackgroundWorkerNotification whose Argument is the selected
        /// IList&lt;RadioLicenseBase&gt;. Confirmed starts true and is set false only when the user
        /// stops at a prompt or the last radio fails.
        /// </summary>
        public override void RestoreDevice(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            BackgroundWorkerNotification workerParams = e.Argument as BackgroundWorkerNotification;
            IList<RadioLicenseBase> licenses = workerParams.Argument as IList<RadioLicenseBase>;
            workerParams.Confirmed = true;
            string workerProgressMsg;

            // An empty selection returns before any progress is reported, leaving Confirmed true.
            if (licenses.Count == 0)
                return;
            //Current, only one selected for each time
            if (licenses.Count == 1)
            {
                // Cancellation is checked only between radios, so with a single license the cancel
                // button is disabled from the start.
                workerParams.RaiseDisableCancelButton(null);
            }

            //Convert to PCRRadioLicense
            List<PCRRadioLicense> pcrLicenses = new List<PCRRadioLicense>();
            foreach (RadioLicenseBase license in licenses)
            {
                // The grouping loop below reads RawData and SerialNumber from each entry, so every
                // entry is expected to be a PCRRadioLicense.
                pcrLicenses.Add(license as PCRRadioLicense);
            }

            //Prepare feature request
            Dictionary<string, List<RadioFeatureRequest>> radioFeatures = new Dictionary<string, List<RadioFeatureRequest>>();
            if (pcrLicenses != null && pcrLicenses.Count > 0)
            {
                foreach (PCRRadioLicense pcrLicense in pcrLicenses)
                {
                    // Every request asks for the license's feature to become PendingActive, taking
                    // the feature name from the raw summary.
                    RadioFeatureRequest request = new RadioFeatureRequest(pcrLicense.RawData.FeatureName, FeatureStatus.PendingActive, null);

                    // Licenses are grouped by serial number. For example, two licenses on radio A
                    // and one on radio B give two entries, so A gets one template upgrade and one
                    // restore call covering both features.
                    if (!radioFeatures.ContainsKey(pcrLicense.SerialNumber))
                    {
                        List<RadioFeatureRequest> requestList = new List<RadioFeatureRequest>();
                        requestList.Add(request);
                        radioFeatures.Add(pcrLicense.SerialNumber, requestList);
                    }
                    else
                    {
                        radioFeatures[pcrLicense.SerialNumber].Add(request);
                    }
                }
            }

            // Each radio gets an equal share of the progress bar. With 4 radios the share is 25.0,
            // and radio 2 reports (int)27.5 = 27, then (int)47.5 = 47, then 50.
            double unitPercentage = 100.0 / radioFeatures.Count;
            // step counts radios visited and rises in the finally block, so skipped and failed
            // radios also advance it. currentLicense only drives when the cancel button is
            // disabled.
            int step = 1;
            int currentLicense = 0;

            String exceptionMessage = string.Empty;
            worker.ReportProgress(0, Resources.Licenses_RestoreProcess_Start);

            foreach (KeyValuePair<string, List<RadioFeatureRequest>> feature in radioFeatures)
            {
                currentLicense++;
                // Cancel is disabled once the last radio is reached, because no later check would
                // act on it.
                if (currentLicense == radioFeatures.Count)
                {
                    workerParams.RaiseDisableCancelButton(null);
                }
                // Returning here skips the closing pause and leaves Confirmed unchanged.
                if (worker.CancellationPending)
                    return;

                try
                {
                    // A CommonException thrown while fetching the radio is handled by the same
                    // prompt logic as a failed restore.
                    Radio radio = ServerAccessor.GetRadioBySerialNumber(feature.Key);
                    // Work goes ahead only when the radio status is not Normal and it has no
                    // failed, queued, in-progress or cancelled job; any other radio is skipped with a
                    // message.
                    if (!(radio.RadioStatus != RadioStatus.Normal &&
                        (radio.LastJob == null || (radio.LastJob.JobStatus != JobStatus.Failed &&
                                                radio.LastJob.JobStatus != JobStatus.Queued &&
                                                radio.LastJob.JobStatus != JobStatus.InProgress &&
                                                radio.LastJob.JobStatus != JobStatus.Cancelled))))
                    {
                        // While more radios remain (step < count), the user chooses to continue or
                        // stop. On the last radio there is nothing left to continue to, so only a
                        // notification is shown. For example, with 3 radios, radio 3 failing gives
                        // step 3, which is not < 3.
                        string message = string.Format(Resources.License_Restore_CheckRadioStatus, feature.Key);
                        if (step < radioFeatures.Count)
                        {
                            ContinueDialogEventArgs e3 = new ContinueDialogEventArgs(message);
                            workerParams.RaiseContinueDialogRequest(e3);
                            if (e3.IsContinue)
                            {
                                // continue still runs the finally block, so step moves on to the
                                // next radio.
                                continue;
                            }
                            else
                            {
                                workerParams.Confirmed = false;
                                break;
                            }
                        }
                        else
                        {
                            NotificationDialogEventArgs notificationEventArgs = new NotificationDialogEventArgs(message, string.Empty);
                            workerParams.RaiseNotificationMessageDialogRequest(notificationEventArgs);

                            workerParams.Confirmed = false;
                            break;
                        }
                    }

                    // Progress goes to 10% of this radio's share before the template upgrade and
                    // 90% before the restore call.
                    workerProgressMsg = string.Format(Resources.License_Restore_Processing, feature.Key);
                    worker.ReportProgress((int)((step-1)*unitPercentage+0.1*unitPercentage), workerProgressMsg);
                    //Upgrade the template for restore
                    UpgradeTemplateForRadio(radio, feature.Value);
                    worker.ReportProgress((int)((step - 1) * unitPercentage + 0.9 * unitPercentage), workerProgressMsg);
                    // Restore is requested only after the upgraded template is in place; if
                    // UpgradeTemplateForRadio throws, this call is skipped and the catch below
                    // handles the error.
                    ServerAccessor.RestoreRadioFeatures(radio.Uuid, feature.Value);

                    workerProgressMsg = string.Format(Resources.License_Restore_Completed, feature.Key);
                    worker.ReportProgress((int)(step * unitPercentage), workerProgressMsg);
                }
                catch (CommonException ex)
                {
                    // The numeric error code is mapped to its localized common error text for the
                    // prompt.
                    string exceptionDetailedMessage = ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString());
                    
                    string message = string.Format(Resources.License_Restore_Error, feature.Key, exceptionDetailedMessage);

                    // Same continue-or-stop rule as the status check: prompt while radios remain,
                    // notify and clear Confirmed on the last one.
                    if (step < radioFeatures.Count)
                    {
                        ContinueDialogEventArgs e3 = new ContinueDialogEventArgs(message);
                        workerParams.RaiseContinueDialogRequest(e3);
                        if (e3.IsContinue)
                        {
                            continue;
                        }
                        else
                        {
                            workerParams.Confirmed = false;
                            break;
                        }
                    }
                    else
                    {
                        NotificationDialogEventArgs notificationEventArgs = new NotificationDialogEventArgs(message, string.Empty);
                        workerParams.RaiseNotificationMessageDialogRequest(notificationEventArgs);

                        workerParams.Confirmed = false;
                        break;
                    }
                }
                finally
                {
                    // Runs on success, continue and break alike, keeping step aligned with the
                    // radio position used for progress and prompts.
                    step++;
                }
            }

            //Exception nofification dialog need some time for user to read the message
            System.Threading.Thread.Sleep(800);
        }

        /// <summary>
        /// Downloads the template behind the radio's working codeplug to a temp file and lets
        /// Utility.UpgradeFeaturesForPcrRadio produce an upgraded template. It uploads that
        /// template's bytes as a new file and template, then points the codeplug at it. Temp files
        /// are removed whatever happens, and a template created before a later failure is deleted
        /// again.
        /// </summary>
        protected void UpgradeTemplateForRadio(Radio radio, List<RadioFeatureRequest> featureRequestList)
        {
            Template generatedSoftware = null;
            Template newTemplate = null;
            // Path 1 is the downloaded original template and path 2 is the generated one; both
            // stay null until written, so cleanup skips files that were never created.
            string tempTemplatePath1 = null;
            string tempTemplatePath2 = null;

            byte[] bytes = null;

            try
            {
                //Get orignial template binary
                MatrixCodeplug codeplugTemp = radio.WorkingCodeplug as MatrixCodeplug;
                MatrixTemplate existTemp = ServerAccessor.GetTemplate(codeplugTemp.TemplateUuid) as MatrixTemplate;

                try
                {
                    byte[] bin = ServerAccessor.GetFileContent(existTemp.FileUuid);
                    existTemp.RMFile = ServerAccessor.GetFile(existTemp.FileUuid);
                    // The chained assignment gives the upgrade utility a local file URL and also
                    // records the path for deletion.
                    existTemp.RMFile.Url = tempTemplatePath1 = WriteFile(bin);
                    // The template is attached to the codeplug before the upgrade call because the
                    // utility receives only the radio and the requests.
                    radio.WorkingCodeplug.Template = existTemp;
                    //get upgraded template software
                    generatedSoftware = Utility.UpgradeFeaturesForPcrRadio(radio, featureRequestList);
                    // The generated path is recorded before its bytes are read, so the finally
                    // block deletes it even if ReadAllBytes throws.
                    tempTemplatePath2 = generatedSoftware.RMFile.Url;

                    //Read bytes from template file
                    bytes = File.ReadAllBytes(generatedSoftware.RMFile.Url);
                }
                finally
                {
                    //delete generated temp file
                    TryDeleteFile(tempTemplatePath1);
                    // Both temp files are gone before the upload. TryDeleteFile swallows its own
                    // errors, so cleanup cannot replace an exception already in flight.
                    TryDeleteFile(tempTemplatePath2);
                }

                //Add software to server
                RMFile file = ServerAccessor.AddFileContent(bytes);

                //Maintain the template name
                string templateName = existTemp.Name.Trim();
                // A blank or whitespace-only original name gives the new template a null name;
                // otherwise the name is derived from the trimmed original.
                if (string.IsNullOrEmpty(templateName))
                {
                    generatedSoftware.Name = null;
                }
                else
                {
                    generatedSoftware.Name = Utility.GetDefaultTemplateName(templateName, true, false);
                }

                // The new template points at the uploaded file both by object and by UUID before
                // it is added.
                generatedSoftware.RMFile = file;
                generatedSoftware.FileUuid = file.Uuid;
                newTemplate = ServerAccessor.AddTemplate(generatedSoftware);

                // TemplateUuid is cleared and the template object set, and the codeplug takes the
                // new template's CFS before being saved.
                codeplugTemp.TemplateUuid = null;
                codeplugTemp.Template = newTemplate;
                codeplugTemp.CFS = ((MatrixTemplate)newTemplate).CFS;

                //Sync Codeplug
                ServerAccessor.UpdateCodeplug(codeplugTemp);
            }
            catch(CommonException)
            {
                //delete newTemplate if it has been created
                if (newTemplate != null && newTemplate.Uuid != Guid.Empty)
                {
                    // Only UpdateCodeplug can fail after AddTemplate has returned, so this removes
                    // a template the codeplug never got to reference.
                    ServerAccessor.DeleteTemplate(newTemplate.Uuid);
                }

                //Pass the exception out
                throw;
            }
            catch (Exception ex)
            {
                //delete newTemplate if it has been created
                if (newTemplate != null && newTemplate.Uuid != Guid.Empty)
                {
                    ServerAccessor.DeleteTemplate(newTemplate.Uuid);
                }

                // Any other exception is wrapped as a CommonException with InvalidCriteria, so
                // RestoreDevice's CommonException handler also catches it and prompts the user.
                throw CommonExceptionHelper.CreateCommonException(CommonErrorCode.InvalidCriteria, Resources.RMC_PM_UpgradeCodeplugFailed, ex);
            }
        }

        /// <summary>
        /// Writes the bytes to a new file in the system temp folder named "tmp" plus a dash-free
        /// GUID plus ".tmp", and returns its full path.
        /// </summary>
        private string WriteFile(Byte[] fileContents)
        {
            string tempFlashFileName = "tmp" + Guid.NewGuid().ToString().Replace("-", "") + ".tmp";
            string folder = Path.GetTempPath();
            string path = Path.Combine(folder, tempFlashFileName);
            using (FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate))
            {
                fileStream.Write(fileContents, 0, fileContents.Length);
                fileStream.Flush();
                fileStream.Close();
            }
            return path;
        }

        /// <summary>
        /// Null or empty paths are ignored and delete errors are discarded, so a leftover temp file
        /// never stops the caller.
        /// </summary>
        private void TryDeleteFile(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch
                {
                }
            }
        }
        #endregion RestoreDevice

        #region SetFirmwareVersion
        /// <summary>
        /// set new version of firmware to radio working codeplug.
        /// </summary>
        /// <param name="radio">the target radio which will upgrade firmware version.</param>
        /// <param name="newFirmware">the software which contains the specific firmware version.</param>
        public override void SetFirmwareVersion(Radio radio, Software newFirmware)
        {
            //do nothing
        }
        #endregion SetFirmwareVersion

        #region UpdateLicenseRecord
        /// <summary>
        /// Update a license record
        /// </summary>
        /// <param name="temp">The target license which will be updated.</param>
        /// <param name="editedFieldName">The edited field name.</param>
        /// <param name="error">Update error message.</param>
        public override void UpdateLicenseRecord(RadioLicenseBase temp, string editedFieldName, out string error)
        {
            bool isChanged = false;
            PCRRadioLicense license = temp as PCRRadioLicense;
            error = string.Empty; 

            // Only an edit to the "Comments" field reaches the server; edits to any other field
            // return with no call and an empty error.
            switch (editedFieldName)
            {
                case "Comments":
                    isChanged = true;
                    break;
                default:
                    break;
            }

            if (isChanged)
            {
                // Null comments are sent as an empty string.
                if (temp.Comments == null)
                {
                    temp.Comments = string.Empty;
                }
                //Update comments
                ServerAccessor.UpdateRadioFeatureComments(temp.RadioLicenseUuid, temp.Comments);
            }
        }
        #endregion UpdateLicenseRecord
    }
}
