/*
 * Turns named stages of a radio flashing and codeplug operation into
 * BackgroundWorker.ReportProgress calls. Each call pairs either a running step count or a fixed
 * percentage with a user-state object, which is usually a ProgressUserState holding two UserState
 * values and a display message. A caller wraps a worker, sets MaxSteps, and then calls
 * UpdateWorker as each stage is reached. CurrentStep is the shared counter: some stages advance it
 * after reporting and others report it unchanged. UpdateRadioProgress can be attached to another
 * operation's ProgressChanged event, and it re-reports that event on this worker offset from
 * CurrentStep. With a null worker, both methods return without reporting.
 */
using AlteNex;
using CommonResources;
using SpecialFeatures.Flashport.FlashRadio;
using System.ComponentModel;

namespace SpecialFeatures.Flashport.FlashRadio.ApxNext
{
    public class ProgressUpdater
    {
        /// <summary>
        /// Every report goes through this worker. ReportProgress throws InvalidOperationException
        /// unless the worker has WorkerReportsProgress set, so the caller must enable that.
        /// </summary>
        private BackgroundWorker bgWorker = null;

        /// <summary>
        /// Read only by UpdateRadioProgress, as a threshold and a divisor. It must be above zero
        /// before any relayed percentage reaches it, or the division throws.
        /// </summary>
        public int MaxSteps { get; set; }

        /// <summary>
        /// Starts at 1 from the constructor. Most stages pass it as the progress value, and only
        /// the stages using post-increment move it forward.
        /// </summary>
        public int CurrentStep { get; set; }

        public ProgressUpdater(BackgroundWorker backgroundWorker)
        {
            bgWorker = backgroundWorker;
            this.CurrentStep = 1;
        }

        /// <summary>
        /// Stages not listed in the switch report nothing. objectToShow is read only by the
        /// RadioSerialValidated case.
        /// </summary>
        public void UpdateWorker(ProgressStage progressStage, object objectToShow = null)
        {
            if (bgWorker == null)
            {
                return;
            }

            SpecialFeatures.Flashport.FlashRadio.ProgressUserState progressUserState;

            switch (progressStage)
            {
                case ProgressStage.BasicProgress:
                    // Post-increment reports the current value and then advances it. For example,
                    // with CurrentStep at 3 this reports 3, and the next stage sees 4.
                    bgWorker.ReportProgress(this.CurrentStep++);
                    break;

                case ProgressStage.ValidatingMultiCodeplug:
                    // Stages reported without an increment keep the same step number, so only the
                    // user state and message change for the listener.
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.ConnectStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.MultiCodeplug_Validating_Information);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.SwitchingToPrimaryCodeplug:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.ConnectStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.MultiCodeplug_Switching_Codeplug);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.WaitingForRadioToComeOnline:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.ConnectStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.MultiCodeplug_Waiting_For_Reboot);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.FindValidDevice:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.ConnectStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Find_valid_device);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.ConnectDone:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.ConnectDone, SpecialFeatures.Flashport.FlashRadio.UserState.ReadRadInfoStart, AppResources.Reading_and_validating_radio_parameters);
                    // ConnectDone, ValidateUserParams, ReadTheCodeplugStart, UnpackTheCodeplug and
                    // SecondaryCodeplugUpdateStart are the stages besides BasicProgress that move
                    // CurrentStep forward.
                    bgWorker.ReportProgress(this.CurrentStep++, progressUserState);
                    break;

                case ProgressStage.ValidateUserParams:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.ReadRadInfoDone, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Validating_user_parameters);
                    bgWorker.ReportProgress(this.CurrentStep++, progressUserState);
                    break;

                case ProgressStage.RadioSerialValidated:
                    // The caller's object is forwarded as-is, not wrapped in a ProgressUserState,
                    // so the listener receives whatever type was passed, including null.
                    bgWorker.ReportProgress(this.CurrentStep, objectToShow);
                    break;

                case ProgressStage.ReadTheCodeplugStart:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.CodeplugStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Reading_the_radio_codeplug_);
                    bgWorker.ReportProgress(this.CurrentStep++, progressUserState);
                    break;

                case ProgressStage.UnpackTheCodeplug:
                    // The user state here is a plain resource string rather than a
                    // ProgressUserState, so listeners have to accept both types.
                    bgWorker.ReportProgress(this.CurrentStep++, AppResources.Unpacking_the_radio_codeplug);
                    break;

                case ProgressStage.FlashingRadioError:
                    // Uses the same message as FlashingRadio; only the UserState values mark this
                    // report as an error.
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.FlashingComponentError, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Flashing_radio_software);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.FlashingRadio:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.CodeplugDone, SpecialFeatures.Flashport.FlashRadio.UserState.FlashingComponentStart, AppResources.Flashing_radio_software);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.UploadFirmware:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.FlashingComponentDone, SpecialFeatures.Flashport.FlashRadio.UserState.None, "Successfully Uploaded Firmware To Radio");
                    // A fixed 80 replaces CurrentStep here. FinalValidationDone reports 90, and
                    // the refresh-success and secondary-update-done stages report 100, whatever
                    // the counter holds.
                    bgWorker.ReportProgress(80, progressUserState);
                    break;

                case ProgressStage.UploadFirmwareDone:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.UploadFirmwareDone, SpecialFeatures.Flashport.FlashRadio.UserState.None, "Successfully Uploaded Firmware To Radio");
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.FinalValidation:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.FinalValidationStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Validating_Update);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.FinalValidationDone:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.FinalValidationDone, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Validation_Complete);
                    bgWorker.ReportProgress(90, progressUserState);
                    break;

                case ProgressStage.RadioSoftwareRefreshSucceeded:
                    // The success text is passed to AcpStringFormat on the disconnect-instruction
                    // resource to build one combined message.
                    string message = AppResources.Disconnect_Radio_but_do_not_turn_off.AcpStringFormat(AppResources.Radio_Refresh_Completed_Successfully);
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.FinalValidationDone, SpecialFeatures.Flashport.FlashRadio.UserState.None, message);
                    bgWorker.ReportProgress(100, progressUserState);
                    break;

                case ProgressStage.FirmwarePackageInvalid:
                    // The message is empty. The error is conveyed only by the UserState pair.
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.FlashingComponentStart, SpecialFeatures.Flashport.FlashRadio.UserState.FlashingComponentError, "");
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.PackingTheCodeplug:
                    // The same UserState value is given for both state arguments.
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.PackingTheCodeplug, SpecialFeatures.Flashport.FlashRadio.UserState.PackingTheCodeplug, AppResources.Packing_The_Radio_Codeplug_Suspension_Points);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.SecondaryCodeplugCodeplugWrite:
                    // Uses the same UserState pair as FlashingRadio; only the message differs.
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.CodeplugDone, SpecialFeatures.Flashport.FlashRadio.UserState.FlashingComponentStart, AppResources.MultiCodeplug_Writing_Codeplug_To_The_Radio);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;

                case ProgressStage.SecondaryCodeplugUpdateStart:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.SecondaryCodeplugUpdateStart, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Multi_Codeplug_CP_Update_Start);
                    bgWorker.ReportProgress(this.CurrentStep++, progressUserState);
                    break;

                case ProgressStage.SecondaryCodeplugUpdateDone:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.SecondaryCodeplugUpdateDone, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Multi_Codeplug_Dont_Turn_radio_off);
                    bgWorker.ReportProgress(100, progressUserState);
                    break;

                case ProgressStage.SecondaryCodeplugUpdateError:
                    progressUserState = new SpecialFeatures.Flashport.FlashRadio.ProgressUserState(SpecialFeatures.Flashport.FlashRadio.UserState.SecondaryCodeplugUpdateError, SpecialFeatures.Flashport.FlashRadio.UserState.None, AppResources.Codeplug_Update_Failed);
                    bgWorker.ReportProgress(this.CurrentStep, progressUserState);
                    break;
            }
        }

        /// <summary>
        /// Its signature matches ProgressChangedEventHandler, so it can subscribe to a nested
        /// worker's ProgressChanged event. It reads CurrentStep but never changes it, so repeated
        /// events are all measured from the same base.
        /// </summary>
        public void UpdateRadioProgress(object sender, ProgressChangedEventArgs e)
        {
            if (bgWorker != null)
            {
                int numberOfSteps = e.ProgressPercentage;
                // Incoming values at or above MaxSteps are scaled down by integer division, and
                // smaller values pass through unchanged. With MaxSteps 10 and CurrentStep 4, an
                // incoming 50 becomes 5 and 9 is reported, while an incoming 7 stays 7 and 11 is
                // reported.
                if (numberOfSteps >= this.MaxSteps)
                {
                    numberOfSteps = numberOfSteps / this.MaxSteps;
                }

                // The incoming user state is forwarded unchanged, so listeners get the nested
                // operation's own state object.
                bgWorker.ReportProgress(this.CurrentStep + numberOfSteps, e.UserState);
            }
        }
    }
}
