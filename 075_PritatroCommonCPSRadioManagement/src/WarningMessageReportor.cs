/*
 * Brings the warning list shown for a configuration or a TelePort-mode set into line with the
 * messages its BL document reports now. Refresh finds the node's document and its UI collection,
 * then removes UI warnings that no longer match a BL message, then adds UI items for the BL
 * messages still unmatched. It then tells the output pane the new count and writes timings to the
 * debug output. Any exception is written to the log and not passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using BL.Core;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public static class WarningMessageReportor
    {
        /// <summary>
        /// When needCheckGUIPath is true, a UI warning also counts as stale if its GUI path has
        /// changed.
        /// </summary>
        public static void Refresh(ITreeNode rootNode, Boolean needCheckGUIPath)
        {
            Stopwatch stimeWatch = new Stopwatch();
            stimeWatch.Start();
            try
            {
                ObservableCollection<WarningResultItem> uiWarningMessage = null;
                Boolean isValidNode = false;
                IBLDocument bldoc = null;

                if (rootNode is Configuration)
                {
                    Configuration config = rootNode as Configuration;
                    bldoc = config.BLDocument;
                    // If the source collection is not an ObservableCollection, this is null and
                    // the list is not refreshed.
                    uiWarningMessage = config.Warnings.SourceCollection as ObservableCollection<WarningResultItem>;
                    isValidNode = true;
                }
                else if (rootNode is Set)
                {
                    Set set = rootNode as Set;
                    // Sets without a BL record, or not in TelePort mode, are left untouched.
                    if (set.BLRecord == null || !set.TelePortMode)
                    {
                        return;
                    }
                    bldoc = set.BLRecord.Document;
                    uiWarningMessage = set.Warnings.SourceCollection as ObservableCollection<WarningResultItem>;
                    isValidNode = true;
                }

                // Other node types only trigger a debug assertion; the document then stays null,
                // so nothing below changes.
                if (!isValidNode)
                {
                    Debug.Assert(false, @"WarningMessageReportor: Error tree node type");
                }
                if (uiWarningMessage != null && bldoc != null)
                {
                    Stopwatch sgetWatch = new Stopwatch();
                    sgetWatch.Start();
                    // The list returned here is changed in place by ReomveUnWarnings, which
                    // removes the messages it matches.
                    List<CPSMessage> blWarningMessage = bldoc.RetrieveMessage();
                    sgetWatch.Stop();
                    int blcount = blWarningMessage == null ? 0 : blWarningMessage.Count;
                    Debug.WriteLine("Get BL WarningMessages[{0}] cost {1}ms", blcount,sgetWatch.ElapsedMilliseconds);
                    Stopwatch suiWatch = new Stopwatch();
                    suiWatch.Start();
                    // Must run before AddNewWarnings. For example, a UI item at the same path with
                    // a different error code is removed first, so AddNewWarnings finds no item at
                    // that path and builds a fresh one.
                    ReomveUnWarnings(blWarningMessage, uiWarningMessage, needCheckGUIPath);
                    AddNewWarnings(blWarningMessage, uiWarningMessage);

                    try
                    {
                        // Configuration warnings are counted on the Validation pane and set
                        // warnings on the TPValidation pane.
                        if (rootNode is Configuration)
                        {
                            InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(new KeyValuePair<DockPanelNames, int>(DockPanelNames.Validation, uiWarningMessage.Count));
                        }
                        else
                        {
                            InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(new KeyValuePair<DockPanelNames, int>(DockPanelNames.TPValidation, uiWarningMessage.Count));
                        }
                    }
                    catch { }
                    suiWatch.Stop();
                    int uiCount = uiWarningMessage == null ? 0 : uiWarningMessage.Count;
                    Debug.WriteLine("Refresh UI Warning Messages[{0}] cost {1}ms", uiCount, suiWatch.ElapsedMilliseconds); 
                }
                stimeWatch.Stop();
                int aCount = uiWarningMessage == null ? 0 : uiWarningMessage.Count;
                Debug.WriteLine("Refresh Warning ALL Messages[{0}] cost {1}ms", aCount, stimeWatch.ElapsedMilliseconds);
            }
            catch (Exception ex)
            {
                // Logged at Error level to the "RMC_Logger" logger, and the caller sees no
                // exception.
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.Error);
            }
           
        }

        /// <summary>
        /// Keeps a UI warning only when a BL message has the same full path and the same numeric
        /// error code, plus the same GUI path when checked. Each kept match is removed from
        /// blWarnings. Stale items are collected first, because removing from uiWarnings while
        /// enumerating it would throw.
        /// </summary>
        private static void ReomveUnWarnings(List<BL.Core.Interface.CPSMessage> blWarnings, IList<WarningResultItem> uiWarnings,Boolean needCheckGUIPath)
        {
            List<WarningResultItem> unWarnings = new List<WarningResultItem>();
            foreach (var uiWarning in uiWarnings)
            { 
                // Find returns the first BL message with this path, so duplicates beyond the first
                // are left for AddNewWarnings, which skips them because a UI item already has that
                // path.
                var foundBlMessage = blWarnings.Find(
                    x => (x.ItemPath == uiWarning.OriginalBLFullPath));
                if (foundBlMessage == null)
                {
                    unWarnings.Add(uiWarning);
                }
                else
                {
                    // The error code is compared as text; for example, message code 12 matches an
                    // ErrorCode of "12".
                    if ((needCheckGUIPath &&
                        uiWarning.Path != RfGuiPathHandler.GetGuiPath(foundBlMessage.Item).Path) ||
                        uiWarning.ErrorCode != ((int)foundBlMessage.MsgCode).ToString(System.Globalization.CultureInfo.CurrentCulture))
                    {
                        unWarnings.Add(uiWarning);
                    }
                    else
                        blWarnings.Remove(foundBlMessage);
                }
            }

            foreach (var item in unWarnings)
            {
                uiWarnings.Remove(item);
            }
        }

        /// <summary>
        /// Adds a UI item for each BL message that has no UI item at the same path. Returns true if
        /// at least one was added, but Refresh does not use the result.
        /// </summary>
        private static Boolean AddNewWarnings(IList<BL.Core.Interface.CPSMessage> blWarnings, IList<WarningResultItem> uiWarnings)
        {
            Boolean beAdded = false;
            foreach (var blWarning in blWarnings)
            {
                var foundUiMessage = uiWarnings.FirstOrDefault(x => (x.OriginalBLFullPath == blWarning.ItemPath));
                if (foundUiMessage == null)
                {
                    var newItem = ToUiModel(blWarning);
                    if (newItem != null)
                    {
                        uiWarnings.Add(newItem);
                        beAdded = true;
                    }
                    else
                    {
                        Debug.Assert(false, "Error to generate the UI Invalid Item");
                    }
                }
            }

            return beAdded;
        }

        /// <summary>
        /// Returns null only when blMessage is null.
        /// </summary>
        private static WarningResultItem ToUiModel(BL.Core.Interface.CPSMessage blMessage)
        {
            Debug.Assert(blMessage != null, @"CPS Message object is NULL");

            WarningResultItem message = null;

            if (blMessage != null)
            {
                var guiPath = RfGuiPathHandler.GetGuiPath(blMessage.Item);
                Debug.Assert(blMessage.MessageLevel == MessageLevel.Error || blMessage.MessageLevel == MessageLevel.Information || 
                    blMessage.MessageLevel == MessageLevel.Warning, @"MessageLevel ony support Error/Information/Warning in message view");
                MessageType msgtype = MessageType.Warning;
                // Error maps to Error, Warning to Warning and Information to Info, and any other
                // level keeps the Warning default.
                switch (blMessage.MessageLevel)
                {
                    case MessageLevel.Error:
                        msgtype = MessageType.Error;
                        break;
                    case MessageLevel.Warning:
                        msgtype = MessageType.Warning;
                        break;
                    case MessageLevel.Information:
                        msgtype = MessageType.Info;
                        break;
                    default:
                        break;
                }
                var errcode = ((int)blMessage.MsgCode).ToString(System.Globalization.CultureInfo.InvariantCulture);
                // The message text is looked up by the enum name of MsgCode, while errcode holds
                // its numeric value.
                var messageText = PacResourceFactory.Instance().GetStringByErrorAndResourceID(blMessage.MsgCode.ToString(), null);

                message = new WarningResultItem(guiPath, msgtype, errcode, messageText);
            }

            Debug.Assert(message != null, @"the bl message can not be NULL");
            return message;
        }
    }
}
