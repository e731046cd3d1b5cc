/*
 * Starts an RF field search on a background thread after checking the request and updating a
 * search keyword history. The history keeps at most 10 entries, most recent first, and is written
 * to user settings whenever it changes. The static isSearching flag is set before the worker
 * starts and cleared when it ends, so a second request is refused while a search runs. Search
 * errors are turned into notification dialogs queued on the UI dispatcher. The command returns
 * true when a search was started and false when it was refused.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;

    internal class SearchRFCommand : CommandBase
    {
        /// <summary>
        /// Static, so one search at a time across every instance of this command.
        /// </summary>
        private static bool isSearching = false;

        protected override object ExecuteCmd(params object[] paras)
        {
            BackgroundWorker bw;
            if (isSearching)
            {
                return false;
            }
            if ((paras == null) || (paras.Length != 1))
            {
                return false;
            }
            if (paras[0] == null)
            {
                return false;
            }
            if (!(paras[0] is RFSearchSummariesContext))
            {
                return false;
            }
            RFSearchSummariesContext context = paras[0] as RFSearchSummariesContext;
            // Searching is allowed only in editor mode.
            if (RuntimeInfo.ModeIdentifier != ModeIdentifier.Editor)
            {
                return false;
            }
            ITreeNode targetNode = context.TargetNode;
            if (targetNode == null)
            {
                return false;
            }
            // Configuration targets pass without further checks; Set targets must be in teleport
            // mode; other node types also pass.
            if (targetNode is Configuration)
            {
                Configuration configuration = paras[0] as Configuration;
            }
            else if (targetNode is Set)
            {
                Set set = targetNode as Set;
                if (!set.TelePortMode)
                {
                    return false;
                }
            }
            // Null, empty and whitespace-only keywords are rejected with a notification.
            if (string.IsNullOrEmpty(context.SearchKeywords) || string.IsNullOrEmpty(context.SearchKeywords.Trim()))
            {
                base.Interaction.ShowNotificationDialog(Resources.RMC_RFSearch_KeywordIsEmpty, Resources.Validator_MessageBox_Caption);
                return false;
            }
            // A new keyword goes to the front; for example, with 10 stored entries the insert
            // makes 11, and the oldest one, now at index 10, is removed.
            if (!context.HistorySearchKeyWord.Contains(context.SearchKeywords))
            {
                context.HistorySearchKeyWord.Insert(0, context.SearchKeywords);
                if (context.HistorySearchKeyWord.Count > 10)
                {
                    context.HistorySearchKeyWord.RemoveAt(context.HistorySearchKeyWord.Count - 1);
                }
                this.SaveSearchHistory(context);
            }
            else
            {
                // A known keyword is moved to the front, and settings are saved only if it was not
                // already there.
                int index = context.HistorySearchKeyWord.IndexOf(context.SearchKeywords);
                if (index != 0)
                {
                    context.HistorySearchKeyWord.Move(index, 0);
                    this.SaveSearchHistory(context);
                }
            }
            // The flag and the wait indicator are set before the worker starts, so a repeated
            // request arriving meanwhile is refused.
            isSearching = true;
            base.Interaction.ShowWaitingIndicator();
            bw = new BackgroundWorker();
            bw.DoWork += delegate {
                try
                {
                    // BatchSearchField runs on the worker thread, so it must not touch UI elements
                    // directly.
                    RFSearchReportor.GetInstance().BatchSearchField(context);
                }
                catch (CommonException exception)
                {
                    base.Interaction.HideWaitingIndicator();
                    // The CommonException's error code is turned into a localized message, and the
                    // dialog is queued on the UI thread through the dispatcher.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => base.Interaction.ShowNotificationDialog(Resources.RMC_RFSearch_Error + " " + ResourceHelper.GetCommonErrorMessageByID(exception.ErrorCode.ToString(), null), Resources.Validator_MessageBox_Caption)), new object[0]);
                }
                catch (Exception exception2)
                {
                    base.Interaction.HideWaitingIndicator();
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => base.Interaction.ShowNotificationDialog(Resources.RMC_RFSearch_Error + " " + exception2.Message, Resources.Validator_MessageBox_Caption)), new object[0]);
                }
                finally
                {
                    // The flag is cleared here even when the search fails.
                    isSearching = false;
                }
            };
            // When the work ends, this handler hides the indicator, disposes the worker and clears
            // the flag again.
            bw.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e) {
                base.Interaction.HideWaitingIndicator();
                bw.Dispose();
                isSearching = false;
            };
            bw.RunWorkerAsync();
            // True means the search has started, not that it has finished.
            return true;
        }

        private void SaveSearchHistory(RFSearchSummariesContext context)
        {
            // The history is copied in its current order into a StringCollection, the type the
            // user setting holds, and then saved.
            StringCollection searchWords = new StringCollection();
            searchWords.AddRange(context.HistorySearchKeyWord.ToArray<string>());
            UserConfig.Settings.SetEditorSearchKeyWords = searchWords;
            UserConfig.Settings.Save();
        }
    }
}
