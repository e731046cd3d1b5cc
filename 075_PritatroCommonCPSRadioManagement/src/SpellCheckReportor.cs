/*
 * Runs spell checks of radio configurations on a background task and feeds the results into a
 * shared, observable result list shown in the spell check pane. Callers get the single instance
 * through GetInstance and start a run with either BatchSpellCheck overload. Each overload refuses
 * to start while a run is in progress, then hands a list of radios, or one configuration/document
 * pair, to BackgroundSpellCheckMethod. For each item, that method loads or locates the radio,
 * calls the business-layer SpellCheck, turns the messages into SpellCheckResultItem rows through
 * GenerateUISpellCheckResult, and updates progress and error/warning counts on the summaries
 * context. Run status, the result list, the context and the counters are static, so every caller
 * shares them; CancelSpellChcek sets the status and cancels the token, which the loop checks
 * before each item.
 */
using BL.Compile.Interface;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    //Spell Check Background Thread
    public class SpellCheckReportor : IDisposable
    {
        /// <summary>
        /// Created lazily by GetInstance. The constructor is private, so this is the only way to
        /// obtain an instance.
        /// </summary>
        private static SpellCheckReportor _singletonInstance = null;
        /// <summary>
        /// Shared run state. BatchSpellCheck sets InProgress before starting the task,
        /// CancelSpellChcek sets Cancelling, and the background method's final block returns it to
        /// NotStart. IsRunning and IsCancelling both read it.
        /// </summary>
        private static RunningStatus _runingsStatus = RunningStatus.NotStart;
        /// <summary>
        /// The same collection that the summaries context's result view wraps, so rows added here
        /// appear in the UI. It is cleared at the start of each run and filled one item's rows at a
        /// time.
        /// </summary>
        private static ObservableCollectionMT<SpellCheckResultItem> spellCheckCollectionList = null;//Spell Check Result List
        private static SpellCheckSummariesContext guiSummariesContext = null;
        /// <summary>
        /// Running totals across all items of one run. Initialization resets them,
        /// GenerateUISpellCheckResult increments them for Critical and Warning messages only, and
        /// both feed CountText.
        /// </summary>
        private static int errorMsgNumber = 0;//Error Message Number
        private static int warningMsgNumber = 0;//Warning Message Number

        public bool IsRunning
        {
            get { return _runingsStatus == RunningStatus.InProgress; }
        }

        public bool IsCancelling
        {
            get { return _runingsStatus == RunningStatus.Cancelling; }
        }

        /// <summary>
        /// Holds the current run's task. BatchSpellCheck checks IsCompleted to refuse overlapping
        /// runs and disposes the old task before creating a new one.
        /// </summary>
        private System.Threading.Tasks.Task _backgroundSpellCheckTask = null;
        /// <summary>
        /// Replaced on every run. Its token is both passed to the task constructor and polled by
        /// the loop before each item.
        /// </summary>
        private System.Threading.CancellationTokenSource _cancellationTokenSource = null;
        private bool disposed = false;

        /// <summary>
        /// Binds to the summaries context's result view. The as-cast yields null if the source
        /// collection is of another type.
        /// </summary>
        private SpellCheckReportor()
        {
            guiSummariesContext = SpellCheckSummariesContext.GetInstance();
            spellCheckCollectionList = guiSummariesContext.SpellCheckResults.SourceCollection as ObservableCollectionMT<SpellCheckResultItem>;
        }
        /// <summary>
        /// Creates the single instance on the first call; later calls return the same object.
        /// </summary>
        public static SpellCheckReportor GetInstance()
        {
            if (_singletonInstance == null)
            {
                _singletonInstance = new SpellCheckReportor();
            }
            return _singletonInstance;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The task and token source are released only when called from Dispose(). From the
        /// finalizer (disposing false) nothing is released and only the flag is set. The flag makes
        /// repeated calls do nothing further.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    DisposeTask();
                    DisposeCancellationTokenSource();
                }
            }
            disposed = true;
        }

        /// <summary>
        /// The field is set to null after disposing, so a later call or the next run does not touch
        /// the disposed task.
        /// </summary>
        private void DisposeTask()
        {
            if (_backgroundSpellCheckTask != null)
            {
                _backgroundSpellCheckTask.Dispose();
                _backgroundSpellCheckTask = null;
            }
        }
        private void DisposeCancellationTokenSource()
        {
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Dispose();
                _cancellationTokenSource = null;
            }
        }
        /// <summary>
        /// Finalizer path. It passes false so the task and token source, which may already be
        /// finalized, are not touched.
        /// </summary>
        ~SpellCheckReportor()
        {
            Dispose(false);
        }

        /// <summary>
        /// Marks every result row that shares the given item's serial number and configuration UUID
        /// as out of date and replaces its description. All rows from the same radio/configuration
        /// pair are flagged together, not just the one passed in. Any exception, for example from a
        /// null item, is logged at high level and not rethrown.
        /// </summary>
        public void MakeOutOfDateWithRelatedItems(SpellCheckResultItem outOfDateItem)
        {
            try
            {
                string sn = outOfDateItem.SerialNumber;
                string configurationUuid = outOfDateItem.ConfigUuid;

                foreach (SpellCheckResultItem resultItem in spellCheckCollectionList)
                {
                    if (resultItem.SerialNumber == sn && resultItem.ConfigUuid == configurationUuid)
                    {
                        resultItem.IsOutOfDate = true;
                        resultItem.Description = Resources.RMC_SpellCheck_Error_OutOfDate;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry( ex, LoggingLevel.High);
                //do nothing for the exception
            }
        }
        /// <summary>
        /// Starts a spell check of the given radios on a background task and returns true. It
        /// returns false when a run is still in progress or the previous task has not completed.
        /// The output pane gets the Start notification before that check, so it is sent on both
        /// outcomes.
        /// </summary>
        public bool BatchSpellCheck(IList<RadioBase> radios)
        {
            InteractionFactory.GetInstance().NotifyOutputPaneBackgroundWork(new KeyValuePair<DockPanelNames, OutputPaneBackgroundWorkStatus>(DockPanelNames.SpellView, OutputPaneBackgroundWorkStatus.Start));

            if (_runingsStatus == RunningStatus.InProgress || (_backgroundSpellCheckTask != null && !_backgroundSpellCheckTask.IsCompleted))
            {
                return false;
            }

            // Clearing and setting InProgress happen on the caller's thread before the task
            // starts. A second call made straight after this one therefore already sees the run as
            // in progress.
            spellCheckCollectionList.Clear();//Clear the spellcheckresult list
            _runingsStatus = RunningStatus.InProgress;

            // The previous task is completed or null at this point, so disposing it and its token
            // source before replacing them is allowed.
            DisposeTask();
            DisposeCancellationTokenSource();

            _cancellationTokenSource = new System.Threading.CancellationTokenSource();
            // The token is also passed to the Task constructor; if it is cancelled before the task
            // is scheduled, the delegate does not run.
            _backgroundSpellCheckTask = new System.Threading.Tasks.Task(() => BackgroundSpellCheckMethod<RadioBase>(radios, _cancellationTokenSource.Token), _cancellationTokenSource.Token);

            _backgroundSpellCheckTask.Start();//Create new task and start it.
            return true;
        }
        //method to replace clone documemnt
        public bool BatchSpellCheck(Configuration config, IBLDocument cloneBLDoc)
        {
            // Same refusal rule and return value as the radio overload. Unlike that overload, this
            // one sends no Start notification to the output pane.
            if (_runingsStatus == RunningStatus.InProgress || (_backgroundSpellCheckTask != null && !_backgroundSpellCheckTask.IsCompleted))
            {
                return false;
            }

            SpellCheckSummariesContext guiSc = SpellCheckSummariesContext.GetInstance();

            spellCheckCollectionList.Clear();//Clear the spellcheckresult list
            _runingsStatus = RunningStatus.InProgress;

            DisposeTask();
            DisposeCancellationTokenSource();

            _cancellationTokenSource = new System.Threading.CancellationTokenSource();
            // The configuration and its document are wrapped as a single KeyValuePair item. The
            // background method recognises it by type and checks it against the document rather
            // than against a configuration loaded from the server.
            _backgroundSpellCheckTask = new System.Threading.Tasks.Task(() => BackgroundSpellCheckMethod<KeyValuePair<Configuration, IBLDocument>>(new List<KeyValuePair<Configuration, IBLDocument>> { new KeyValuePair<Configuration, IBLDocument>(config, cloneBLDoc) }, _cancellationTokenSource.Token), _cancellationTokenSource.Token);
            _backgroundSpellCheckTask.Start();//Create new task and start it.

            return true;
        }

        //Cancel the background task
        public void CancelSpellChcek()
        {
            // The assertion fires only in debug builds; in release the call still cancels whenever
            // a token source exists. Setting Cancelling first lets IsCancelling report that state
            // while the loop finishes its current item, because cancellation is only noticed
            // between items.
            System.Diagnostics.Debug.Assert(_runingsStatus == RunningStatus.InProgress);
            if (_cancellationTokenSource != null)
            {
                _runingsStatus = RunningStatus.Cancelling;
                _cancellationTokenSource.Cancel();
            }
        }

        //Initislize all the members
        private void Initialization()
        {
            // Resets the per-run totals and progress and refreshes the count text, so the pane
            // shows zero errors and zero warnings before the first item finishes. Runs on the
            // background thread at the start of every run.
            errorMsgNumber = 0;
            warningMsgNumber = 0;

            guiSummariesContext.Progress = 0;
            guiSummariesContext.CountText = string.Format(CultureInfo.CurrentCulture,
                                                          Resources.RMC_SpellCheck_Count,
                                                          errorMsgNumber,
                                                          warningMsgNumber
                                                         );
            spellCheckCollectionList.Clear();//Clear last spellcheck result.
        }

        /// <summary>
        /// Works through the items one at a time on the background thread. T is either RadioBase,
        /// for radios whose configuration is loaded from the server, or a KeyValuePair of
        /// Configuration and IBLDocument, for a configuration checked against a given document. A
        /// failure on one item becomes an error row for that item, and the loop continues with the
        /// next.
        /// </summary>
        private void BackgroundSpellCheckMethod<T>(IList<T> items, System.Threading.CancellationToken ct)
        {
            //Initial the variables
            List<T> items_back = new List<T>(items);
            // The copy made just above fixes the item list for this run, so changes the caller
            // later makes to its own list do not affect the loop.
            _runingsStatus = RunningStatus.InProgress;
            try
            {
                LogManager.GetLogger("RMC_Logger").Error("BWI89624-RadioBase - BackgroundSpellCheckMethod is running!");
                //Initialize the members of this class
                Initialization();

                //Progress bar always shows the 0.5%, after finish the check of the first radio, just update it with a percent.
                if (items_back.Count < 100)
                {
                    // Initial progress before any item finishes: 0.5 for fewer than 100 items,
                    // 0.01 for 100 or more. This keeps the start value below the first real step.
                    // Example: 4 items give a step of 25, above 0.5; 200 items give a step of 0.5,
                    // above 0.01.
                    guiSummariesContext.Progress = 0.5;
                }
                else
                {
                    guiSummariesContext.Progress = 0.01;
                }

                // Share of the bar per item. With 4 items ut is 25, and progress goes 25, 50, 75,
                // then exactly 100 for the last item. With an empty list ut is infinity, but the
                // loop never runs and the final block sets progress to 100.
                double ut = 100d / items_back.Count;//The unit of progress bar.

                for (int i = 0; i < items_back.Count; i++)
                {
                    T curItem = items_back[i];

                    // Cancellation is only checked here, before each item. An item already being
                    // checked runs to completion, and its rows are still added.
                    if (ct.IsCancellationRequested)
                        break;

                    RadioBase curRadio = null;
                    Configuration curConfiguration = null;
                    SpellCheckResult spellCheckResult = null;
                    // Rows for the current item are collected here and added to the shared list in
                    // one AddRange in the finally block. An item's rows, or its single error row,
                    // therefore appear together.
                    List<SpellCheckResultItem> cacheResultList = new List<SpellCheckResultItem>();//Cache the result of single radio spell check in this list.

                    try
                    {
                        if (curItem is RadioBase)
                        {
                            curRadio = curItem as RadioBase;
                            // Radio path. Each failure below throws a CommonException carrying the
                            // serial number or configuration UUID in brackets, and the catch turns
                            // it into one error row for this radio.
                            RadioSummary rs = ServerAccessor.GetInstance(true).GetRadioSummary(new Guid(curRadio.ID.ToString()));
                            if (rs == null)
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_RadioSummary_From_Server,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));

                            RadioBase tmpRadio = LocalService.ModelConverter.ToUiModel(rs, true);
                            // A radio whose summary is flagged as mismatched is reported as an
                            // error instead of being spell checked.
                            if (tmpRadio.MismatchFlags == true)
                            {
                                //BWI88687: [88460][RMC][Read][Config Incompatibility]After read radio on RMC, spell check show radio/configuration model mismatch error
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_For_Model_Mismatch,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }

                            Server.EntityModel.Configuration config = null;
                            var radio = ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(new Guid(curRadio.ID.ToString()), true);
                            if (radio == null)
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_RadioSummary_From_Server,
                                        string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }
                            // The configuration to check is the one referenced by the radio's
                            // working codeplug. It is loaded from the server and converted to the
                            // UI model, which supplies the name and UUID on the result rows.
                            config = ServerAccessor.GetInstance(true).LoadConfiguration(radio.WorkingCodeplug.ConfigurationUuid.Value.ToString());
                            if (config == null)
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_ConfigurationFromServer,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", radio.WorkingCodeplug.ConfigurationUuid.Value.ToString()));
                            curConfiguration = LocalService.ModelConverter.ToUiModel(config);
                            if (curConfiguration == null)
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_ConfigurationFromServer,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", radio.WorkingCodeplug.ConfigurationUuid.Value.ToString()));

                            //Get Radio Codeplug
                            Codeplug codeplug = radio.WorkingCodeplug;
                            if (codeplug == null)
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_RadioCodepluFromServer,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.WorkingCodeplugUUID.ToString()));

                            // For this radio type, the key data stored in the configuration is
                            // first completed by the server and written back into the
                            // configuration before the check.
                            if (radio is MatrixRadio)
                            {
                                var oldPcrKeyData = CommonUtility.PCRKeyUtility.LoadData(config);
                                var newPcrKeyData = ServerAccessor.GetInstance(true).FillPcrKeyData(oldPcrKeyData);
                                CommonUtility.PCRKeyUtility.Update(newPcrKeyData, config);
                            }

                            //Spellcheck the radio
                            try
                            {
                                // Any exception from the business-layer call is replaced by a
                                // server-spell-check-failed CommonException, so the original
                                // exception text does not reach the row. The count of no-reference
                                // warnings is only logged.
                                spellCheckResult = ((IConfigOperation)RadioFeatureOperationFactory.GetInstance()).SpellCheck(config, new KeyValuePair<Radio, Codeplug>(radio, codeplug));
                                LogManager.GetLogger("RMC_Logger").Error("BWI89624-RadioBase - spellCheckResult count=" + spellCheckResult.ResultItems.Count);

                                var serverMsg = spellCheckResult.ResultItems.Where(a => a.MsgCode == CPSErrorCodes.ASTRO_Warning_No_Reference_From_TrkPer);
                                if (serverMsg.Count() > 0)
                                {
                                    LogManager.GetLogger("RMC_Logger").Error("BWI89624-RadioBase-CPSErrorCodes.ASTRO_Warning_No_Reference_From_TrkPer Count = " + serverMsg.Count());
                                }
                            }
                            catch
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Faild_For_ServerSpellCheckFailed,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }

                            // A null result without an exception is treated the same as a failed
                            // call.
                            if (spellCheckResult == null)//Spell check failed
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Faild_For_ServerSpellCheckFailed,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }
                        }
                        else if (curItem is KeyValuePair<Configuration, IBLDocument>)
                        {
                            //here, we spell check the clone configuration for export
                            KeyValuePair<Configuration, IBLDocument> curKVPItem = (KeyValuePair<Configuration, IBLDocument>)Convert.ChangeType(curItem, typeof(KeyValuePair<Configuration, IBLDocument>), CultureInfo.CurrentCulture);
                            // Convert.ChangeType with the pair's own type returns the boxed item,
                            // which is then unboxed. The Key is the configuration used for row
                            // names and UUIDs.
                            curConfiguration = curKVPItem.Key;

                            //Get Radio
                            try
                            {
                                // The radio is read from the configuration itself. The path is the
                                // first fake top set category, then its first set, then that set's
                                // field named by SetFeatureSets, whose Data holds the RadioBase. A
                                // missing step throws inside this try and becomes the load-failed
                                // CommonException. A Data value that is not a RadioBase leaves
                                // curRadio null, which the check below catches.
                                SetCategory setCategory = curConfiguration.TopSetCategories.Where(rc => rc is SetCategoryFake).FirstOrDefault();
                                FieldCollection fieldCollection = ((Set)setCategory.Children[0]).Fields;
                                IEnumerable<FieldBase> w = fieldCollection.Where(rc => rc.Name == ConfigEditorConst.SetFeatureSets);
                                DataField dataField = w.Select(rc => rc as DataField).FirstOrDefault();
                                curRadio = dataField.Data as RadioBase;
                            }
                            catch
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_RadioSummary_From_Server,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio == null ? string.Empty : curRadio.SerialNumber.ToString()));
                            }
                            if (curRadio == null)
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_RadioSummary_From_Server,
                                        string.Format(CultureInfo.CurrentCulture, "[{0}]", string.Empty));
                            }

                            var radio = ServerAccessor.GetInstance(true).GetRadioByDeviceUuid(new Guid(curRadio.ID.ToString()), true);
                            if (radio == null)
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Failed_Load_RadioSummary_From_Server,
                                        string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }
                            if (radio is MatrixRadio)
                            {
                                // Key data is read from and written back to the supplied document,
                                // not the configuration object, because the document is what gets
                                // spell checked below.
                                var oldPcrKeyData = RMCBLLFactory.Get_FeatureOperations_SingleInstance().LoadPCRKeysFromDocument(curKVPItem.Value);
                                var newPcrKeyData = ServerAccessor.GetInstance(true).FillPcrKeyData(oldPcrKeyData);
                                RMCBLLFactory.Get_FeatureOperations_SingleInstance().UpdatePCRKeysInDocument(curKVPItem.Value, newPcrKeyData);
                            }
                            //Spellcheck the radio
                            try
                            {
                                // Unlike the radio path, the check runs on the supplied document,
                                // paired with the radio's working codeplug as fetched from the
                                // server.
                                spellCheckResult = ((IConfigOperation)RadioFeatureOperationFactory.GetInstance()).SpellCheck(curKVPItem.Value, new KeyValuePair<Radio, Codeplug>(radio, radio.WorkingCodeplug));
                                LogManager.GetLogger("RMC_Logger").Error("BWI89624-RadioBase - spellCheckResult count=" + spellCheckResult.ResultItems.Count);

                                var serverMsg = spellCheckResult.ResultItems.Where(a => a.MsgCode == CPSErrorCodes.ASTRO_Warning_No_Reference_From_TrkPer);
                                if (serverMsg.Count() > 0)
                                {
                                    LogManager.GetLogger("RMC_Logger").Error("BWI89624-RadioBase-CPSErrorCodes.ASTRO_Warning_No_Reference_From_TrkPer Count = " + serverMsg.Count());
                                }
                            }
                            catch
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Faild_For_ServerSpellCheckFailed,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }

                            if (spellCheckResult == null)//Spell check failed
                            {
                                throw new CommonException(CommonErrorCode.SpellCheck_Faild_For_ServerSpellCheckFailed,
                                                    string.Format(CultureInfo.CurrentCulture, "[{0}]", curRadio.SerialNumber.ToString()));
                            }
                        }


                        //Generate the spell check result in UI model.
                        GenerateUISpellCheckResult(cacheResultList, curRadio, curConfiguration, spellCheckResult);
                    }
                    catch (CommonException ce)
                    {
                        // CommonException produces one Error row for the item. The configuration
                        // name and UUID are set only if the configuration was resolved before the
                        // failure.
                        SpellCheckResultItem item = new SpellCheckResultItem(null, curRadio, false);
                        item.CheckResult = ResultType.Error;

                        if (curConfiguration != null)
                        {
                            item.Configuration = curConfiguration.Name;
                            item.ConfigUuid = curConfiguration.ID.ToString();
                        }

                        item.IsRadioSpecific = true;

                        string descript = Resources.RMC_SpellCheck_Error;
                        // When the lookup returns exactly the error code's text, the generic
                        // spell-check error text is kept; any other returned text becomes the
                        // description.
                        string res = ResourceHelper.GetCommonErrorMessageByID(ce.ErrorCode.ToString(), null);
                        if (res != ce.ErrorCode.ToString())
                        {
                            descript = res;
                        }
                        item.Description = descript;
                        cacheResultList.Add(item);
                    }
                    catch (Exception ex)
                    {
                        SpellCheckResultItem item = new SpellCheckResultItem(null, curRadio, false);
                        item.CheckResult = ResultType.Error;
                        if (curConfiguration != null)
                        {
                            item.Configuration = curConfiguration.Name;
                            item.ConfigUuid = curConfiguration.ID.ToString();
                        }

                        item.IsRadioSpecific = true;
                        // Other exceptions keep the generic text and append the exception message.
                        item.Description = Resources.RMC_SpellCheck_Error + " " + ex.Message;
                        cacheResultList.Add(item);
                    }
                    finally
                    {
                        //Add all spell check result of single radio and add to the result list
                        spellCheckCollectionList.AddRange(cacheResultList);
                        // The business-layer document held by the result is disposed once the rows
                        // are built, and the reference is cleared. Each item's document is thus
                        // released before the next item starts.
                        if (spellCheckResult != null && spellCheckResult.Document != null)
                        {
                            spellCheckResult.Document.Dispose();
                            spellCheckResult.Document = null;
                        }

                        // The last item sets exactly 100 so the multiplied step cannot leave the
                        // bar short. Example: 3 items give 33.33…, 66.66…, then 100.
                        guiSummariesContext.Progress = (i == items_back.Count - 1) ? 100 : ut * (i + 1);

                        // UI notifications are posted asynchronously to the application
                        // dispatcher, so this thread does not wait for them. Without a current
                        // application, none are sent. The row count is read when the posted action
                        // runs, not when it is queued.
                        if (Application.Current != null)
                        {
                            Dispatcher dispatcher = Application.Current.Dispatcher;
                            dispatcher.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(new KeyValuePair<DockPanelNames, int>(DockPanelNames.SpellView, spellCheckCollectionList.Count));
                                    InteractionFactory.GetInstance().NotifyOutputPaneBackgroundWork(new KeyValuePair<DockPanelNames, OutputPaneBackgroundWorkStatus>(DockPanelNames.SpellView, OutputPaneBackgroundWorkStatus.Update));
                                }
                                catch
                                {
                                    //Exception will occur when last UI operator is running.
                                }
                            }));
                        }
                        // The short pause per item gives the dispatcher a chance to process the
                        // queued notifications. It adds about 5 ms per item to the run.
                        System.Threading.Thread.Sleep(5);//Sleep 5 ms, wait UI refresh.
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry( ex, LoggingLevel.High);
            }
            finally
            {
                // Runs after normal completion, cancellation or an unexpected exception. Status
                // goes back to NotStart and the bar to 100, which lets the next BatchSpellCheck
                // start once the task completes.
                if (_runingsStatus == RunningStatus.InProgress || _runingsStatus == RunningStatus.Cancelling)
                {
                    _runingsStatus = RunningStatus.NotStart;
                    guiSummariesContext.Progress = 100;
                }
            }
            LogManager.GetLogger("RMC_Logger").Error("BWI89624-RadioBase - BackgroundSpellCheckMethod is exiting!");
        }//End of BackgroundSpellCheckMethod

        /// <summary>
        /// Converts one business-layer result into UI rows appended to uiResultList: an Info row if
        /// the result passed, then one row per message. Critical and Warning messages increment the
        /// static counters and refresh CountText after each message. Messages of any other level
        /// keep the row's default result type and are not counted. blSpellCheckResult and curConfig
        /// have their members read without null checks.
        /// </summary>
        private void GenerateUISpellCheckResult(List<SpellCheckResultItem> uiResultList, RadioBase curRadio, Configuration curConfig, SpellCheckResult blSpellCheckResult)
        {
            SpellCheckResultItem item;
            //Spell check successfully.
            if (blSpellCheckResult.Passed)
            {
                item = new SpellCheckResultItem(null, curRadio, false);
                item.Configuration = curConfig.Name;
                item.ConfigUuid = curConfig.ID.ToString();
                item.CheckResult = ResultType.Info;
                uiResultList.Add(item);
            }

            //If have warning or error message.
            if (blSpellCheckResult.ResultItems != null)
            {
                foreach (CPSMessage msg in blSpellCheckResult.ResultItems)
                {
                    System.Diagnostics.Debug.Assert(msg != null, "Error result from BL for spell check");
                    item = null;

                    //Generate the gui path and navigation mode.
                    if (msg.Item == null)
                    {
                        // A message not tied to any node gets a row that cannot navigate.
                        item = new SpellCheckResultItem(null, curRadio, false);
                        item.NavigateMode = NavigateModeType.Disable;
                    }
                    else
                    {
                        //Radio specific
                        if ((msg.Item is IField) && msg.Item.IsRadioSpecific)
                        {
                            // Navigation is disabled for radio-specific fields. The path shows the
                            // field's resource name followed by the radio-specific note.
                            item = new SpellCheckResultItem(null, curRadio, false);
                            item.IsRadioSpecific = true;
                            item.NavigateMode = NavigateModeType.Disable;
                            string strRecord = PacResourceFactory.Instance().GetStringByResourceID(((IField)msg.Item).Name, null);
                            item.Path = string.Format(CultureInfo.CurrentCulture, "[{0}],{1}", strRecord, Resources.RadioSpecificFieldsShallModifyOnRMC);
                        }
                        else//normal
                        {
                            // For a normal node, the GUI path comes from the node and the
                            // shareable flag from the name of its top record set (false when there
                            // is none). The navigation mode comes from GetNavigateMode, using the
                            // row's type and path validity.
                            RfGuiPath guiPath = RfGuiPathHandler.GetGuiPath(msg.Item);
                            bool isShareableSet = false;

                            IRecSet recSet = ConfigEditorUtility.GetBLTopRecSet(msg.Item);
                            if (recSet != null)
                            {
                                isShareableSet = ConfigEditorUtility.IsShareableSet(recSet.Name);
                            }

                            item = new SpellCheckResultItem(guiPath, curRadio, isShareableSet);
                            //Modify for feature optimization
                            item.NavigateMode = GetNavigateMode(item.Type, item.IsVaildGuiSetPath, msg);
                        }
                        item.OriginalBLFullPath = msg.Item.FullRelPath;


                        item.IsUnloadedSet = ConfigEditorUtility.IsUnloadSet(msg);

                        //for Resetable Function
                        if ((msg.Item is IField) && !item.IsSupportResetField)
                        {
                            // Reset support is queried only for field messages whose row does not
                            // already report IsSupportResetField. The default value is fetched
                            // only when reset is possible.
                            item.CanResetValue = ((IField)msg.Item).CanReset();
                        }

                        if (item.CanResetValue)
                        {
                            item.DefaultValue = ConfigEditorUtility.GetDefaultValue(msg.Item as IField);
                        }

                        //for complement record
                        item.IsComplementSet = IsComplementRecord(msg.Item, blSpellCheckResult.ComplementRecordUuids);
                    }

                    // Every message row carries the configuration name and UUID.
                    // MakeOutOfDateWithRelatedItems later matches on these together with the
                    // serial number.
                    item.Configuration = curConfig.Name;
                    item.ConfigUuid = curConfig.ID.ToString();

                    //Generate the description
                    if (msg.parameters != null && msg.parameters.Length > 0)
                    {
                        // Messages with parameters use the resource text as a format string filled
                        // with those parameters; otherwise the text is used as is.
                        string strResourse = PacResourceFactory.Instance().GetStringByErrorAndResourceID(msg.MsgCode.ToString(), null);
                        item.Description = string.Format(CultureInfo.CurrentCulture, strResourse, msg.parameters);
                    }
                    else
                    {
                        item.Description = PacResourceFactory.Instance().GetStringByErrorAndResourceID(msg.MsgCode.ToString(), null);
                    }
                    // Debug-only checks. The first asserts that the lookup did not return the
                    // message code itself; the second asserts that a radio-specific row is never
                    // resettable.
                    System.Diagnostics.Debug.Assert(item.Description != msg.MsgCode.ToString(), "Can not found the resource.");
                    System.Diagnostics.Debug.Assert((!item.IsRadioSpecific || !item.CanResetValue), "Error Property of IsRadioSpecific and CanResetValue.");

                    //Generate the error type
                    switch (msg.MessageLevel)
                    {
                        case MessageLevel.Critical:
                            item.CheckResult = ResultType.Error;
                            errorMsgNumber++;
                            break;
                        case MessageLevel.Warning:
                            item.CheckResult = ResultType.Warning;
                            warningMsgNumber++;
                            break;
                    }

                    //Add UI result to UI result list
                    uiResultList.Add(item);

                    // The count text is rebuilt after every message, so it shows totals
                    // accumulated over all items of the run so far. Example: 2 errors and 1
                    // warning so far fill the format with 2 and 1.
                    guiSummariesContext.CountText = string.Format(CultureInfo.CurrentCulture,
                                                          Resources.RMC_SpellCheck_Count,
                                                          errorMsgNumber,
                                                          warningMsgNumber
                                                         );
                }
            }//End of if(blSpellCheckResult.ResultItems!=null)
        }

        /// <summary>
        /// Returns true if the node or any ancestor record has a UUID in uuidList. A null or empty
        /// list returns false without walking the tree.
        /// </summary>
        private bool IsComplementRecord(INode blNode, List<string> uuidList)
        {
            bool isComplement = false;
            if (uuidList != null && uuidList.Count > 0)
            {
                List<IRecord> records = GetRecords(blNode);
                foreach (IRecord record in records)
                {
                    if (uuidList.Contains(record.UUID))
                    {
                        isComplement = true;
                        break;
                    }
                }
            }
            return isComplement;
        }

        /// <summary>
        /// Adds the node itself if it is a record, then recursively the records among its
        /// ancestors. The list runs from the node up to the root, and a node with no parent yields
        /// at most itself.
        /// </summary>
        private List<IRecord> GetRecords(INode blNode)
        {
            List<IRecord> records = new List<IRecord>();
            INode parent = blNode.Parent;
            if (blNode is IRecord)
            {
                records.Add(blNode as IRecord);
            }

            if (parent != null)
            {
                List<IRecord> parentRecords = GetRecords(parent);
                records.AddRange(parentRecords);
            }

            return records;
        }

        /// <summary>
        /// Chooses how a result row may navigate. For fields and records, the choice depends on
        /// whether the target is an embedded record, whether the GUI path is valid
        /// (isVisableGuiSetPath) and whether the BL set is visible. For record sets, it depends on
        /// reduced-shareable mode and set visibility. Any other node type stays Disable.
        /// </summary>
        private NavigateModeType GetNavigateMode(RfNodeType rfType, bool isVisableGuiSetPath, BL.Core.Interface.CPSMessage cpsMessageItem)
        {
            var result = NavigateModeType.Disable;
            switch (rfType)
            {
                case RfNodeType.Field:
                case RfNodeType.Record:
                    {
                        var isEmbeddedRecord = false;
                        if (rfType == RfNodeType.Field)
                        {
                            // For a field, the embedded check uses the field's own name; for a
                            // record, it uses the name of the record's set.
                            isEmbeddedRecord = ConfigEditorUtility.IsBLEmbeddedRecord(cpsMessageItem.Item.Name);
                        }
                        else
                        {
                            var r = cpsMessageItem.Item as IRecord;
                            isEmbeddedRecord = ConfigEditorUtility.IsBLEmbeddedRecord(r.RecSet.Name);
                        }
                        var isValidGuiPath = isVisableGuiSetPath;
                        var isvisibleSet = ConfigEditorUtility.IsVisibleBLSet(cpsMessageItem.Item);

                        // Embedded record: a valid path with a visible set gives
                        // EnableWithParameter, a valid path with a hidden set gives
                        // EnableNosetTab, and an invalid path gives Disable. Otherwise, Enable is
                        // given only when both conditions hold, and Disable in all other cases.
                        if (isEmbeddedRecord)
                        {
                            if (isValidGuiPath)
                            {
                                if (isvisibleSet)
                                {
                                    result = NavigateModeType.EnableWithParameter;
                                }
                                else
                                {
                                    result = NavigateModeType.EnableNosetTab;
                                }
                            }
                            else
                            {
                                result = NavigateModeType.Disable;
                            }
                        }
                        else
                        {
                            if (isValidGuiPath && isvisibleSet)
                            {
                                result = NavigateModeType.Enable;
                            }
                            else
                            {
                                result = NavigateModeType.Disable;
                            }
                        }
                    }
                    break;
                case RfNodeType.Recset:
                    {
                        var isShareableSet = false;
                        var isVisibleBlTopSet = false;
                        var isValidBlNode = isVisableGuiSetPath;
                        var isVisibleBlSet = ConfigEditorUtility.IsVisibleBLSet(cpsMessageItem.Item);
                        isShareableSet = isValidBlNode && isVisibleBlSet;
                        isVisibleBlTopSet = cpsMessageItem.Item.UIVisible;

                        // In reduced shareable-set mode, every record set row gets plain Enable,
                        // skipping the checks below.
                        if (RuntimeInfo.IsReduceShareableSetMode)
                        {
                            result = NavigateModeType.Enable;

                            break;
                        }

                        // Both visibility branches give the same mapping: a valid path with a
                        // visible set gives EnableWithParameter, otherwise EnableNosetTab. A
                        // record set row is therefore never Disable here.
                        if (isVisibleBlTopSet)
                        {
                            if (isShareableSet)
                            {
                                result = NavigateModeType.EnableWithParameter;
                            }
                            else
                            {
                                result = NavigateModeType.EnableNosetTab;
                            }
                        }
                        else
                        {
                            if (isShareableSet)
                            {
                                result = NavigateModeType.EnableWithParameter;
                            }
                            else
                            {
                                result = NavigateModeType.EnableNosetTab;
                            }
                        }
                    }
                    break;
            }
            return result;
        }
    }//End of Class SpellCheckReportor
}
