/*
 * Saves a configuration under a new name on a background worker while a progress dialog is shown,
 * then can apply the new configuration to selected radios. The DoWork handler does the save and
 * records the new ID and any error in captured locals. Its finally block forces progress to 100
 * and signals an AutoResetEvent. RunWorkerCompleted turns any error into a user message on the
 * context and sets IsCommandCompleted. The calling thread shows the dialog, waits on the event and
 * only then reads the captured results.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using ConfigurationArgs = Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class SaveAsConfigurationCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            var context = paras[0] as SaveAsConfigurationContext;

            if (context == null || context.NewConfigurationName == null)
            {
                return false;
            }

            // A name made only of whitespace, such as three spaces, trims to empty and disables
            // the command.
            return !string.IsNullOrEmpty(context.NewConfigurationName.Trim());
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var context = paras[0] as SaveAsConfigurationContext;
            // These locals are captured by the worker delegate and read after the wait, so the new
            // ID and any error pass from the worker thread through them.
            var newConfigurationID = Guid.Empty;
            Exception saveError = null;

            using (var resetEvent = new AutoResetEvent(false))
            {
                var progressContext = new ProgressContext();
                progressContext.Title = Resources.RMC_Action_SaveSet;
                // Cancel is not offered for this save.
                progressContext.IsSupportCancel = false;

                var bw = new BackgroundWorker();

                bw.DoWork += delegate
                {
                    try
                    {
                        // Cleared so a message from an earlier attempt on the same context does
                        // not survive a successful save.
                        context.ExceptionMessage = String.Empty;

                        progressContext.Rate = 50;
                        ConfigurationArgs.SaveResultForPerConfiguration saveResult = ConfigEditorService.SaveForPerConfiguration(context.Configuration, context.NewConfigurationName.Trim());
                        progressContext.Rate = 70;

                        // The document is marked clean only after the server save returns, so a
                        // failed save leaves it dirty.
                        context.Configuration.BLDocument.SetDocumentClean();
                        progressContext.Rate = 90;

                        // Stays Guid.Empty if the save throws; the batch apply below is then
                        // skipped.
                        newConfigurationID = saveResult.NewConfigurationUuid;
                    }
                    catch (Exception error)
                    {
                        saveError = error;
                        // Rethrown so BackgroundWorker hands it to RunWorkerCompleted as e.Error,
                        // where it becomes the user message.
                        throw;
                    }
                    finally
                    {
                        if (progressContext != null && !progressContext.IsCancelled && progressContext.Rate < 100)
                        {
                            progressContext.Rate = 100;
                        }

                        // Signalled in finally on both success and failure, so the WaitOne below
                        // is released even when the save throws.
                        resetEvent.Set();
                    }
                };

                bw.RunWorkerCompleted += (sender, e) =>
                {
                    if (e != null)
                    {
                        if (e.Error != null)
                        {
                            var ex = e.Error as CommonException;

                            if (ex != null)
                            {
                                // Three error codes map to fixed messages. BL and invalid-config
                                // errors append the exception text when it is not blank. Every
                                // other code, and those two with a blank message, gets a message
                                // looked up by its code.
                                if (ex.ErrorCode == CommonErrorCode.DuplicateConfigurationName)
                                {
                                    context.ExceptionMessage = Resources.SERVER_CONFIGURATION_NAME_DUPLICATE;
                                }
                                else if (ex.ErrorCode == CommonErrorCode.ConfigurationNotFound)
                                {
                                    context.ExceptionMessage = Resources.SERVER_CONFIGURATION_NOT_FOUND;
                                }
                                else if (ex.ErrorCode == CommonErrorCode.DuplicateConfigurationSetName)
                                {
                                    context.ExceptionMessage = Resources.SERVER_CONFIGURATION_SET_NAME_DUPLICATE;
                                }
                                else if ((ex.ErrorCode == CommonErrorCode.BLException || ex.ErrorCode == CommonErrorCode.RMC_INVALID_CONFIG_DATA) && !String.IsNullOrWhiteSpace(ex.Message))
                                {
                                    context.ExceptionMessage = Resources.RMC_SetSave_Error + " " + ex.Message;
                                }
                                else
                                {
                                    context.ExceptionMessage = Resources.RMC_SetSave_Error
                                        + "\r\n" + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), null);
                                }
                            }
                            else
                            {
                                // Errors that are not a CommonException append their own message
                                // after the generic save-error text.
                                context.ExceptionMessage = Resources.RMC_SetSave_Error + " " + e.Error.Message;
                            }
                        }
                    }

                    // Set whether or not an error occurred; the worker is disposed here once it
                    // has finished.
                    context.IsCommandCompleted = true;
                    bw.Dispose();
                };

                bw.RunWorkerAsync();

                InteractionFactory.GetInstance().ShowProgressDialog(progressContext);

                // Waits for the worker's signal even when the dialog closed on Rate 100 before
                // that, so the event is not disposed before the worker sets it.
                resetEvent.WaitOne();

                // The batch apply runs only when the save succeeded; the return value below
                // reports whether a save error was recorded.
                if (saveError == null && context.SelectedRadios.Count > 0)
                {
                    // The new configuration's summary is fetched by the ID the worker stored and
                    // converted to a UI model for the batch operation.
                    var newConfiguration = ModelConverter.ToUiModel(ServerAccessor.GetInstance(true).GetConfigurationSummaryById(newConfigurationID));

                    // The old configuration is passed only when automatic deletion of the previous
                    // configuration is chosen; otherwise null is passed.
                    var batchOp = new ApplyConfigurationBatchOp(context.SelectedRadios,
                        newConfiguration,
                        context.IsAutoDeletePreviousConfiguration ? context.Configuration : null);

                    ExecuteBatchOp(batchOp);
                }
            }

            // True when the save did not throw and no error message was set.
            return saveError == null && string.IsNullOrEmpty(context.ExceptionMessage);
        }

    }
}
