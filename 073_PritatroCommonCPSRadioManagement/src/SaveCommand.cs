/*
 * Saves editor changes for a teleport Set, a non-teleport SetCategory or a whole Configuration.
 * CanExecute asks the editor service whether the node may be saved, and ExecuteCmd dispatches on
 * the node's runtime type. SaveSetOrSetCategory and SaveConfiguration run the actual save on a
 * BackgroundWorker while the calling thread shows a progress dialog and then waits on an
 * AutoResetEvent. The worker and the caller share the saveSuccess and progressContext fields.
 * ExecuteCmd clears saveSuccess before dispatching, and each background save creates a fresh
 * progressContext. Worker exceptions reach HandleSaveRunWorkerArgs, which maps known error codes
 * to notification dialogs queued on the dispatcher.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using Pritatro.Common;
    using Pritatro.Common.CustomException;
    using Pritatro.Common.LogUtility;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows;
    using System.Windows.Threading;
    using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
    using Pritatro.CommonCPS.Server.CommonDBConstants;

    internal class SaveCommand : CommandBase
    {
        /// <summary>
        /// Set to true by a worker only after every save step returns, and read by the caller after
        /// the wait, so a save that throws leaves it false.
        /// </summary>
        private bool saveSuccess = false;
        /// <summary>
        /// Replaced at the start of each background save; the worker raises its Rate while the
        /// progress dialog shows it, and the finally blocks push it to 100.
        /// </summary>
        private ProgressContext progressContext;

        /// <summary>
        /// Only paras[0] is inspected. A null array asserts and returns false, and a null first
        /// element returns false. A Set is savable only in teleport mode and a SetCategory only
        /// outside it, so a mismatched mode falls through to false. Any other type except
        /// Configuration throws, and the catch logs that and returns false, so CanExecute reports
        /// failure instead of throwing.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            try
            {
                if (paras == null)
                {
                    Debug.Assert(false, "parameter error");
                    return false;
                }
                if (paras[0] == null)
                {
                    return false;
                }
                if (paras[0] is Set)
                {
                    Set set = (Set)paras[0];
                    Debug.Assert(set.TelePortMode);
                    if (set.TelePortMode)
                    {
                        return this.ConfigEditorService.CanSaveSetTeleport(set);
                    }
                }
                else if (paras[0] is SetCategory)
                {
                    SetCategory setCategory = (SetCategory)paras[0];
                    Debug.Assert(!setCategory.TelePortMode);
                    if (!setCategory.TelePortMode)
                    {
                        // A SetCategory is judged through the Configuration that owns it, so the
                        // service decides for the whole configuration rather than the single
                        // category.
                        Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);
                        return this.ConfigEditorService.CanSaveConfiguration(uiConfiguration);
                    }
                }
                else
                {
                    if (paras[0] is Configuration)
                    {
                        Configuration configuration = (Configuration)paras[0];
                        return this.ConfigEditorService.CanSaveConfiguration(configuration);
                    }
                    throw new CommonException(CommonErrorCode.UnknownError);
                }
                return false;
            }
            catch (Exception exception)
            {
                Logger.WriteEventEntry(exception, LoggingLevel.ERROR);
                return false;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            bool isLeavingConfigurationEditor = false;
            // The optional paras[1] is cast straight to bool, so a second argument of another type
            // throws; only the Configuration branch uses it.
            if (paras.Length > 1)
            {
                isLeavingConfigurationEditor = (bool)paras[1];
            }
            this.saveSuccess = false;
            if (paras[0] == null)
            {
                return this.saveSuccess;
            }
            if (paras[0] is Set)
            {
                Set item = (Set)paras[0];
                Debug.Assert(item.TelePortMode, "Error to call this case");
                Debug.Assert(item.ID.HasValue, "Set ID can not be empty");
                Debug.WriteLine(item.UISetType);
                // Read before the save, so the branch below follows the state the set had when the
                // command started, whatever the save does to the item.
                bool isNew = item.IsNew;
                this.saveSuccess = this.SaveSetOrSetCategory(item);
                if (this.saveSuccess)
                {
                    if (isNew)
                    {
                        // A newly created set is reloaded from the service by its ID and handed to
                        // the view cache as an added item; an existing set only copies its preload
                        // fields from its form fields.
                        Set reloadedSet = this.ConfigEditorService.LoadTeleportSet(item.ID.ToString());
                        List<Set> addItems = new List<Set> {
                            reloadedSet
                        };
                        ViewCacheNotifier.NotifyViewCacheAddItems<Set>(addItems);
                    }
                    else
                    {
                        ConfigEditorUtility.SyncTeleportPreloadFieldsFormFields(item);
                    }
                }
                // Raised whether or not the save succeeded, so listeners see failed attempts too.
                SetEditorUpdateNotifier.OnSavedSet(item);
            }
            else if (paras[0] is SetCategory)
            {
                SetCategory item = (SetCategory)paras[0];
                Debug.Assert(!item.TelePortMode, "Error to call this case");
                SetCategory category = null;
                // A SetCategoryFake is not saved itself; the first normal category of its parent
                // configuration is saved in its place, and a parent that is not a Configuration
                // gives null through the as cast.
                if (item is SetCategoryFake)
                {
                    category = ConfigEditorUtility.FindFirstNormalSetCategory(item.Parent as Configuration);
                }
                else
                {
                    category = item;
                }
                Configuration configuration = ConfigEditorUtility.GetConfiguration(category);
                Debug.Assert(configuration != null, "Current configuration is not existing");
                // The root set is synced into the configuration before SaveSetOrSetCategory
                // generates its save data from the category.
                ConfigEditorUtility.SyncRootSetToConfiguration(ref configuration);
                this.saveSuccess = this.SaveSetOrSetCategory(category);
                // Picks the set to report as saved: the active set, else the parent set of a
                // nested category, else the first set of a top category. A top category with no
                // sets reaches only an assert, which is skipped in reduce-shareable-set mode.
                if (item.ActiveSet != null)
                {
                    SetEditorUpdateNotifier.OnSavedSet(item.ActiveSet);
                }
                else if (!item.IsTopSet)
                {
                    SetEditorUpdateNotifier.OnSavedSet(item.ParentSet);
                }
                else if (item.Sets.Count > 0)
                {
                    SetEditorUpdateNotifier.OnSavedSet(item.Sets[0]);
                }
                else if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    Debug.Assert(false, "shall not come to here");
                }
            }
            else if (paras[0] is Configuration)
            {
                this.saveSuccess = this.SaveConfiguration((Configuration)paras[0], isLeavingConfigurationEditor);
            }
            return this.saveSuccess;
        }

        /// <summary>
        /// Returns true and lets the save go on when there is no sync data or the service decides
        /// no dialog is needed; otherwise the user's answer in the confirmation dialog decides.
        /// </summary>
        private bool ConfirmSaveSetImpactedConfiguration(ITreeNode uiTreeNode, BLEditSaveDataArg saveData)
        {
            if (saveData.SyncData != null)
            {
                SaveSetConfirmationContext context = null;
                if (this.ConfigEditorService.NeedShowSaveSetConfirmDialog(uiTreeNode, saveData, out context))
                {
                    return Interaction.ShowSaveSetConfirmationDialog(context);
                }
            }
            return true;
        }

        /// <summary>
        /// Called from RunWorkerCompleted and does nothing when there is no error or no WPF
        /// Application. Every message is queued with BeginInvoke, so this handler never waits for
        /// the user to close a dialog.
        /// </summary>
        private void HandleSaveRunWorkerArgs(RunWorkerCompletedEventArgs e)
        {
            if ((e.Error != null) && (Application.Current != null))
            {
                Action showMessage = null;
                Action showErrorCodeMessage = null;
                CommonException ex = e.Error as CommonException;
                if (ex != null)
                {
                    if (ex.ErrorCode == CommonErrorCode.ServerConfigurationNameLenghtError)
                    {
                        Dispatcher dispatcher = Application.Current.Dispatcher;
                        if (showMessage == null)
                        {
                            showMessage = delegate {
                                base.Interaction.ShowNotificationDialog(Resources.SERVER_CONFIGURATION_NAME_DUPLICATE, Resources.Validator_MessageBox_Caption);
                            };
                        }
                        dispatcher.BeginInvoke(showMessage, new object[0]);
                    }
                    else if (ex.ErrorCode == CommonErrorCode.ServerConfigurationNotFound)
                    {
                        Dispatcher dispatcher = Application.Current.Dispatcher;
                        if (showMessage == null)
                        {
                            showMessage = delegate {
                                base.Interaction.ShowNotificationDialog(Resources.SERVER_CONFIGURATION_NOT_FOUND, Resources.Validator_MessageBox_Caption);
                            };
                        }
                        dispatcher.BeginInvoke(showMessage, new object[0]);
                    }
                    else if (ex.ErrorCode == CommonErrorCode.ServerConfigurationSetNameDuplicate)
                    {
                        Dispatcher dispatcher = Application.Current.Dispatcher;
                        if (showMessage == null)
                        {
                            showMessage = delegate {
                                base.Interaction.ShowNotificationDialog(Resources.SERVER_CONFIGURATION_SET_NAME_DUPLICATE, Resources.Validator_MessageBox_Caption);
                            };
                        }
                        dispatcher.BeginInvoke(showMessage, new object[0]);
                    }
                    else if (((ex.ErrorCode == CommonErrorCode.NodeInfoAccessFailure) || (ex.ErrorCode == CommonErrorCode.LoADSaltAccessFailure)) && !string.IsNullOrWhiteSpace(ex.Message))
                    {
                        Dispatcher dispatcher = Application.Current.Dispatcher;
                        if (showMessage == null)
                        {
                            showMessage = () => {
                                base.Interaction.ShowNotificationDialog(Resources.RMC_SetSave_Error + " " + ex.Message, Resources.Validator_MessageBox_Caption);
                            };
                        }
                        dispatcher.BeginInvoke(showMessage, new object[0]);
                    }
                    else
                    {
                        // Any other CommonException shows a text looked up by the name of its
                        // error code, placed on a new line after the generic save error.
                        Dispatcher dispatcher = Application.Current.Dispatcher;
                        if (showErrorCodeMessage == null)
                        {
                            showErrorCodeMessage = delegate {
                                base.Interaction.ShowNotificationDialog(Resources.RMC_SetSave_Error + "\r\n" + ResourceHelper.GetCommonErrorMessageByID(ex.ErrorCode.ToString(), null), Resources.Validator_MessageBox_Caption);
                            };
                        }
                        dispatcher.BeginInvoke(showErrorCodeMessage, new object[0]);
                    }
                }
                else
                {
                    // A non-CommonException error shows the exception's own message after the
                    // generic save error.
                    Dispatcher dispatcher = Application.Current.Dispatcher;
                    if (showMessage == null)
                    {
                        showMessage = () => {
                            base.Interaction.ShowNotificationDialog(Resources.RMC_SetSave_Error + " " + e.Error.Message, Resources.Validator_MessageBox_Caption);
                        };
                    }
                    dispatcher.BeginInvoke(showMessage, new object[0]);
                }
            }
        }

        /// <summary>
        /// With at most one radio using the configuration, the result is true only when the
        /// configuration ID equals the radio's current codeplug ConfigurationUuid, and two nulls
        /// count as equal. With more than one radio it is always true. Example: count 1, ID G and
        /// ConfigurationUuid G give true; ConfigurationUuid null gives false.
        /// </summary>
        private bool IsNeedSaveAsNewConfiguration(Configuration uiConfiguration, int radioCount)
        {
            if (radioCount <= 1)
            {
                Guid? id = uiConfiguration.ID;
                Guid? configurationUuid = uiConfiguration.Radio.CurrentCodeplug.ConfigurationUuid;
                return (id.HasValue == configurationUuid.HasValue) && (!id.HasValue || (id.GetValueOrDefault() == configurationUuid.GetValueOrDefault()));
            }
            return true;
        }

        private bool SaveConfiguration(Configuration uiConfiguration, bool isLeavingConfigurationEditor)
        {
            // A radio whose last job status forbids creating a new job blocks the save with
            // UnsupportedOperation before anything is written.
            if ((uiConfiguration.Radio != null) && (uiConfiguration.Radio.LastJob != null))
            {
                if (!UIValidateService.CanCreateJob(uiConfiguration.Radio.LastJob.JobStatus))
                {
                    throw new CommonException(CommonErrorCode.UnsupportedOperation);
                }
            }
            // ID.Value makes a configuration ID a precondition; a null ID throws here.
            int radiosCountUsingConfig = this.LocalService.GetRadiosCountUsingConfig(uiConfiguration.ID.Value);
            if (this.IsNeedSaveAsNewConfiguration(uiConfiguration, radiosCountUsingConfig))
            {
                // The save-as dialog receives the configuration, the radios that use it with a
                // working codeplug, and a flag to delete the previous configuration automatically.
                SaveAsConfigurationContext context = new SaveAsConfigurationContext {
                    Configuration = uiConfiguration,
                    IsAutoDeletePreviousConfiguration = true,
                    Radios = this.LocalService.GetRadiosUsingConfigurationWithWorkingCodeplug(uiConfiguration.ID.Value, uiConfiguration.Radio.Uuid)
                };
                ConfigurationViewSummary configurationSummaryById = ServerAccessor.GetInstance(true).GetConfigurationSummaryById(uiConfiguration.ID.Value);
                ConfigEditorUtility.SyncRootSetToConfiguration(ref uiConfiguration);
                // If the name still matches the server's copy, a default save-as name is derived
                // from it; a configuration the user renamed keeps its new name.
                if (configurationSummaryById.Name == uiConfiguration.Name)
                {
                    context.NewConfigurationName = global::CommonUtility.NameUtility.GetDefaultSaveAsName(uiConfiguration.Name, true, false);
                }
                else
                {
                    context.NewConfigurationName = uiConfiguration.Name;
                }
                // The dialog path returns straight away without the background worker: false when
                // the user cancels, otherwise true after reopening the editor on the context's
                // radio, unless the editor is being left.
                base.Interaction.ShowSaveAsConfigurationDialog(context);
                if (context.IsCanclled)
                {
                    return false;
                }
                if (!isLeavingConfigurationEditor)
                {
                    base.Interaction.ShowConfigurationEditor(ModelConverter.ToUiModel(context.Configuration.Radio, true));
                }
                return true;
            }
            // Direct save path, used when no save-as is needed; the using block disposes the event
            // only after the wait below has returned.
            using (AutoResetEvent resetEvent = new AutoResetEvent(false))
            {
                this.progressContext = new ProgressContext();
                this.progressContext.Title = Resources.RMC_Action_SaveSet;
                this.progressContext.IsSupportCancel = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += delegate (object sender, DoWorkEventArgs e) {
                    try
                    {
                        // The rates 50, 70 and 90 are fixed progress marks. The finally block sets
                        // 100 and signals the event even when a step throws, so the caller's wait
                        // always ends, and the exception then arrives in RunWorkerCompleted as
                        // e.Error.
                        this.progressContext.Rate = 50;
                        this.ConfigEditorService.SaveForPerConfiguration(uiConfiguration, null);
                        this.progressContext.Rate = 70;
                        // The document is marked clean only after SaveForPerConfiguration returns,
                        // so a failed save leaves it dirty.
                        uiConfiguration.BLDocument.SetDocumentClean();
                        this.progressContext.Rate = 90;
                        this.saveSuccess = true;
                    }
                    finally
                    {
                        if (((this.progressContext != null) && !this.progressContext.IsCancelled) && (this.progressContext.Rate < 100))
                        {
                            this.progressContext.Rate = 100;
                        }
                        resetEvent.Set();
                    }
                };
                // Errors are reported and the worker is disposed on completion, apart from the
                // save result that flows through saveSuccess.
                bw.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e) {
                    if (e != null)
                    {
                        this.HandleSaveRunWorkerArgs(e);
                        bw.Dispose();
                    }
                };
                bw.RunWorkerAsync();
                InteractionFactory.GetInstance().ShowProgressDialog(this.progressContext);
                // ShowProgressDialog is expected to block until the dialog closes. The wait keeps
                // the UI thread here until the worker's finally block signals, even when the dialog
                // closed on Rate 100 before that, so saveSuccess is final before it is read and the
                // event is not disposed before the worker sets it.
                resetEvent.WaitOne();
                // Raised after the wait whether the save succeeded or not.
                SetEditorUpdateNotifier.OnPerConfigurationSaveWithOverride(uiConfiguration);
                return this.saveSuccess;
            }
        }

        /// <summary>
        /// Builds the save data first, asks for confirmation when other configurations are
        /// affected, and only then starts the background save; a declined confirmation returns
        /// false without showing progress.
        /// </summary>
        private bool SaveSetOrSetCategory(ITreeNode uiTreeNode)
        {
            BLEditSaveDataArg saveData = this.ConfigEditorService.GenerateSaveData(uiTreeNode, false);
            if (!this.ConfirmSaveSetImpactedConfiguration(uiTreeNode, saveData))
            {
                return false;
            }
            // The handler is created once and the same delegate is attached to DoWork.
            DoWorkEventHandler handler = null;
            using (AutoResetEvent resetEvent = new AutoResetEvent(false))
            {
                this.progressContext = new ProgressContext();
                this.progressContext.Title = Resources.RMC_Action_SaveSet;
                this.progressContext.IsSupportCancel = false;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += handler ?? (handler = delegate (object sender, DoWorkEventArgs e) {
                    try
                    {
                        // 0x28 is 40, the first progress mark before the preload refresh.
                        this.progressContext.Rate = 0x28;
                        if (uiTreeNode is Set)
                        {
                            // Preload fields are refreshed only for Set nodes, before SaveChange
                            // writes the node.
                            ConfigEditorUtility.NotifyPreloadFieldsRefresh(uiTreeNode as Set);
                        }
                        this.progressContext.Rate = 60;
                        this.ConfigEditorService.SaveChange(uiTreeNode);
                        this.progressContext.Rate = 70;
                        // Save data is cleared only after SaveChange returns; if it throws, this
                        // step and the success flag are skipped.
                        this.ConfigEditorService.ClearSaveData(uiTreeNode);
                        this.progressContext.Rate = 90;
                        this.saveSuccess = true;
                    }
                    finally
                    {
                        if (((this.progressContext != null) && !this.progressContext.IsCancelled) && (this.progressContext.Rate < 100))
                        {
                            this.progressContext.Rate = 100;
                        }
                        resetEvent.Set();
                    }
                });
                bw.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e) {
                    if (e != null)
                    {
                        this.HandleSaveRunWorkerArgs(e);
                        bw.Dispose();
                    }
                };
                bw.RunWorkerAsync();
                // As in SaveConfiguration, the dialog and the wait together keep this thread here
                // until the worker's finally block has run, so saveSuccess is final when returned.
                InteractionFactory.GetInstance().ShowProgressDialog(this.progressContext);
                resetEvent.WaitOne();
                return this.saveSuccess;
            }
        }
    }
}
