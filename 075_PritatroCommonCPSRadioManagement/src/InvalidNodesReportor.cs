/*
 * Singleton that keeps a UI list of invalid-item messages in step with the invalid nodes a
 * business-layer document reports. The root is either a Configuration or a Set that has a record
 * and is in teleport mode. Refresh fetches the document's invalid node list and reconciles two
 * caches held by the root: unloaded reference targets keyed by string, and invalid nodes keyed by
 * node. It drops stale entries, adds new ones and reports the resulting list count to the matching
 * output panel. CheckIfNewUIInvalidNodesComing sends -1 to that panel when the document signals
 * new notifications, and 0 otherwise. The static NeedCheckGUIPath flag makes the next Refresh also
 * drop items whose GUI path changed, and a Refresh that reaches its end resets it.
 */
using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using BL.Utility;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;

using LogManager = Pritatro.Common.LogUtility.LogManager;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class InvalidNodesReportor
    {
        /// <summary>
        /// Created on the first GetInstance call; the same instance is returned after that.
        /// </summary>
        private static InvalidNodesReportor _singletonInstance = null;
        /// <summary>
        /// Static, so a value set through any reference is seen by the next Refresh, which consumes
        /// it.
        /// </summary>
        private static bool _needCheckGUIPath = false;

        private InvalidNodesReportor()
        {
        }

        public static InvalidNodesReportor GetInstance()
        {
            if (_singletonInstance == null)
            {
                _singletonInstance = new InvalidNodesReportor();
            }
            return _singletonInstance;
        }

        public bool NeedCheckGUIPath
        {
            get
            {
                return _needCheckGUIPath;
            }
            set
            {
                if (value != _needCheckGUIPath)
                {
                    _needCheckGUIPath = value;
                }
            }
        }

        /// <summary>
        /// Resolves the document from the root, then posts 0 or -1 to the Config or Set message
        /// panel. Exceptions from the document check or the notification are swallowed.
        /// </summary>
        public void CheckIfNewUIInvalidNodesComing(ITreeNode rootNode)
        {
            IBLDocument doc = null;
            if (rootNode is Configuration)
            {
                Configuration config = rootNode as Configuration;
                doc = config.BLDocument;
            }
            else if (rootNode is Set)
            {
                Set setNode = rootNode as Set;
                SetCategory parentCategory = setNode.Parent as SetCategory;
                if (setNode.BLRecord == null || !setNode.TelePortMode)
                {
                    // A Set without a record, or one outside teleport mode, has no document to
                    // check, so nothing is posted.
                    return;
                }
                doc = setNode.BLRecord.Document;
            }
            else
            {
                // In release builds the assert does nothing, and doc stays null, so no
                // notification is sent.
                Debug.Assert(false, "InvaildNodesReportor: Error tree node type");
            }

            if (doc != null)
            {
                try
                {
                    // The panel value is 0 by default and -1 when the document reports a new
                    // invalid-nodes notification.
                    KeyValuePair<DockPanelNames, int> pair;
                    if (rootNode is Configuration)
                    {
                        pair = new KeyValuePair<DockPanelNames, int>(DockPanelNames.ConfigMessagePanel, 0);
                        if (doc.CheckIfNewUIInvalidNodesNotificationComing())
                        {
                            pair = new KeyValuePair<DockPanelNames, int>(DockPanelNames.ConfigMessagePanel, -1);
                        }

                        InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(pair);
                    }
                    else if (rootNode is Set)
                    {
                        pair = new KeyValuePair<DockPanelNames, int>(DockPanelNames.SetMessagePanel, 0);
                        if (doc.CheckIfNewUIInvalidNodesNotificationComing())
                        {
                            pair = new KeyValuePair<DockPanelNames, int>(DockPanelNames.SetMessagePanel, -1);
                        }

                        InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(pair);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reconciles the root's invalid-message list with the document. Any exception anywhere in
        /// the refresh is logged at CATASTROPHE level and not rethrown.
        /// </summary>
        public void Refresh(ITreeNode rootNode)
        {
            try
            {
                Stopwatch sch = new Stopwatch();
                sch.Start();

                ObservableCollection<InvalidResultItem> uiInvalidList = null;
                IDictionary<string, InvalidResultItem> unloadNodesDict = null;
                IDictionary<BL.Core.Interface.INode, InvalidResultItem> invalidNodesDict = null;
                BL.Core.Interface.IBLDocument blDoc = null;

                if (rootNode is Configuration)
                {
                    Configuration config = rootNode as Configuration;
                    blDoc = config.BLDocument;
                    // The Invalids view source must be an ObservableCollection<InvalidResultItem>;
                    // otherwise the reconciliation block below is skipped.
                    uiInvalidList = config.Invalids.SourceCollection as ObservableCollection<InvalidResultItem>;
                    invalidNodesDict = (rootNode as Configuration).InvalidNodesDictionary;
                    unloadNodesDict = (rootNode as Configuration).UnloadNodesDictionary;
                }
                else if (rootNode is Set)
                {
                    Set setNode = rootNode as Set;
                    SetCategory parentCategory = setNode.Parent as SetCategory;
                    if (setNode.BLRecord == null || !setNode.TelePortMode)
                    {
                        return;
                    }
                    blDoc = setNode.BLRecord.Document;
                    uiInvalidList = setNode.Invalids.SourceCollection as ObservableCollection<InvalidResultItem>;
                    invalidNodesDict = (rootNode as Set).InvalidNodesDictionary;
                    unloadNodesDict = (rootNode as Set).UnloadNodesDictionary;
                }
                else
                {
                    Debug.Assert(false, "InvaildNodesReportor: Error tree node type");
                }

                if (uiInvalidList != null && blDoc != null)
                {
                    var firstSw = new Stopwatch();
                    firstSw.Start();

                    // ToList gives a separate copy, so UpdateInvalidNodes can remove matched nodes
                    // from it without touching the document's own list.
                    List<BL.Core.Interface.INode> blInvalidNodes = blDoc.GetInvalidNodeList().ToList();

                    firstSw.Stop();
                    Debug.WriteLine("[1] Get Invalid BL Messages[{0}] cost {1}ms", uiInvalidList.Count, firstSw.ElapsedMilliseconds);

                    // Runs before UpdateInvalidNodes because that pass removes matched nodes from
                    // blInvalidNodes, while this pass needs the full list to find unloaded
                    // targets.
                    UpdateUnloadedNodes(uiInvalidList, blInvalidNodes, unloadNodesDict, blDoc);

                    UpdateInvalidNodes(uiInvalidList, blInvalidNodes, invalidNodesDict, _needCheckGUIPath /* needCheckGUI */);

                    try
                    {
                        // The count sent covers both unloaded-set entries and invalid-node entries
                        // in the shared list.
                        if (rootNode is Configuration)
                        {
                            KeyValuePair<DockPanelNames, int> countPair = new KeyValuePair<DockPanelNames, int>(DockPanelNames.ConfigMessagePanel, uiInvalidList.Count);
                            InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(countPair);
                        }
                        else if (rootNode is Set)
                        {
                            KeyValuePair<DockPanelNames, int> countPair = new KeyValuePair<DockPanelNames, int>(DockPanelNames.SetMessagePanel, uiInvalidList.Count);
                            InteractionFactory.GetInstance().NotifyOutputPaneItemChanged(countPair);
                        }
                    }
                    catch
                    {
                        // Refresh ignore
                    }
                }

                // Resetting the flag here means the GUI-path comparison runs on only one refresh
                // after the flag is set.
                _needCheckGUIPath = false;

                sch.Stop();
                Debug.WriteLine(@"[5] Refresh Invalid ALL Messages[{0}] cost {1}ms", uiInvalidList.Count, sch.ElapsedMilliseconds);
            }
            catch(Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.CATASTROPHE);
            }
        }

        /// <summary>
        /// Three-way reconcile between the cached unloaded items and the current unloaded
        /// references. For example, with cache {A,B} and current {B,C}: A is removed from the cache
        /// and the UI list, B stays as it is, and C is converted and added.
        /// </summary>
        private static void UpdateUnloadedNodes(IList<InvalidResultItem> uiInvalidList, List<BL.Core.Interface.INode> blInvalidNodes, IDictionary<string, InvalidResultItem> _unloadSetDict, IBLDocument blDoc)
        {
            Stopwatch unloaded1 = new Stopwatch();
            unloaded1.Start();

            IDictionary<string, IRefField> unloadedRefDictionary = ConfigEditorUtility.GetUnloadNodes(blInvalidNodes);

            unloaded1.Stop();
            Debug.WriteLine(@"[2] Get Unload BL Messages[{0}] cost {1}ms", unloadedRefDictionary.Count, unloaded1.ElapsedMilliseconds);

            Stopwatch unloaded2 = new Stopwatch();
            unloaded2.Start();

            // Stale pairs are collected here and removed after the loop, because _unloadSetDict
            // cannot be modified while it is being enumerated.
            List<KeyValuePair<string, InvalidResultItem>> deleteUUIDList = new List<KeyValuePair<string, InvalidResultItem>>();

            foreach (KeyValuePair<string, InvalidResultItem> invalidPair in _unloadSetDict)
            {
                // Removing matched keys here leaves unloadedRefDictionary holding only the targets
                // that are not yet shown.
                if (unloadedRefDictionary.ContainsKey(invalidPair.Key))
                {
                    unloadedRefDictionary.Remove(invalidPair.Key);
                }
                else
                {
                    deleteUUIDList.Add(invalidPair);
                }
            }

            foreach (KeyValuePair<string, InvalidResultItem> invalidPair in deleteUUIDList)
            {
                _unloadSetDict.Remove(invalidPair.Key);
                uiInvalidList.Remove(invalidPair.Value);
            }
            deleteUUIDList.Clear();

            foreach (KeyValuePair<string, IRefField> refPair in unloadedRefDictionary)
            {
                if (!_unloadSetDict.ContainsKey(refPair.Key))
                {
                    IRefField refField = refPair.Value;
                    InvalidResultItem uiItem = ToUiModel(refField, blDoc);
                    // A target that ToUiModel rejects with null is not cached, so it is evaluated
                    // again on every refresh.
                    if (uiItem != null)
                    {
                        _unloadSetDict.Add(refPair.Key, uiItem);
                        uiInvalidList.Add(uiItem);
                    }
                }
            }

            unloaded2.Stop();
            Debug.WriteLine(@"[3] Refresh Unload Nodes Messages[{0}] cost {1}ms", uiInvalidList.Count, unloaded2.ElapsedMilliseconds);
        }

        /// <summary>
        /// The first pass walks the cached items. An item is removed when its node is no longer
        /// invalid, its GUI path changed (only when checking is on), or its set is not visible;
        /// otherwise its message is updated if its code or parameters changed. Nodes matched in the
        /// first pass are taken out of blInvalidNodes, and the second pass adds each remaining node
        /// that is visible and not tiered-out.
        /// </summary>
        private static void UpdateInvalidNodes(IList<InvalidResultItem> uiInvalidList, List<BL.Core.Interface.INode> blInvalidNodes, IDictionary<BL.Core.Interface.INode, InvalidResultItem> _invalidDict, bool needCheckGUIPath)
        {
            Stopwatch invalid2 = new Stopwatch();
            invalid2.Start();

            List<InvalidResultItem> deleteInvalidNodeList = new List<InvalidResultItem>();

            foreach (KeyValuePair<BL.Core.Interface.INode, InvalidResultItem> invalidPair in _invalidDict)
            {
                InvalidResultItem uiInvalid = invalidPair.Value;
                // Lookup by reference identity, since == on an interface-typed operand compares
                // references.
                BL.Core.Interface.INode foundTarget = blInvalidNodes.Find(x => x == invalidPair.Key);
                if (foundTarget == null)
                {
                    // Delete [uiInvalidPair] for vaild
                    deleteInvalidNodeList.Add(uiInvalid);
                }
                else
                {
                    if (needCheckGUIPath && uiInvalid.Path != RfGuiPathHandler.GetGuiPath(foundTarget).Path)
                    {
                        // Delete [uiInvalidPair] for vaild
                        // Add [uiInvalidPair]
                        deleteInvalidNodeList.Add(uiInvalid);
                        // Skipping the removal from blInvalidNodes leaves the still-invalid node
                        // in the list, so the second pass re-adds it with a fresh GUI path.
                        continue;
                    }

                    if (!ConfigEditorUtility.IsVisibleBLSet(foundTarget))
                    {
                        deleteInvalidNodeList.Add(uiInvalid);
                    }
                    else
                    {
                        // Formatted the same way ToUiModel stores ErrorCode, so an unchanged code
                        // compares equal.
                        string blErrorCode = ((int)foundTarget.InvalidError.MsgCode).ToString(CultureInfo.CurrentCulture);
                        if (uiInvalid.ErrorCode != blErrorCode)
                        {
                            InvalidResultItem blInvalidItem = ToUiModel(foundTarget);
                            uiInvalid.Copy(blInvalidItem);
                        }

                        // A separate check covers the case where the code is unchanged but the
                        // message parameters differ, which also needs a rebuilt message.
                        bool isEqual = ToolsUtility.CompareStringArray(foundTarget.InvalidError.parameters, uiInvalid.DesParameter);
                        if (!isEqual)
                        {
                            InvalidResultItem blInvalidItem = ToUiModel(foundTarget);
                            uiInvalid.Copy(blInvalidItem);
                        }

                        // Remove from copied list
                        blInvalidNodes.Remove(foundTarget);
                    }
                }
            }

            // Deletions are deferred because _invalidDict was being enumerated; each item is
            // removed from the dictionary by its own BLNode key.
            foreach (InvalidResultItem deleteItem in deleteInvalidNodeList)
            {
                _invalidDict.Remove(deleteItem.BLNode);
                uiInvalidList.Remove(deleteItem);
            }
            deleteInvalidNodeList.Clear();

            foreach (BL.Core.Interface.INode blInvalidItem in blInvalidNodes)
            {
                // The tiered-out filter applies only to new entries; the first pass does not check
                // it for cached items.
                if (ConfigEditorUtility.IsTieredOutField(blInvalidItem.InvalidError))
                {
                    continue;
                }

                if (!ConfigEditorUtility.IsVisibleBLSet(blInvalidItem))
                {
                    continue;
                }

                // The ContainsKey guard keeps at most one UI item per node.
                if (!_invalidDict.ContainsKey(blInvalidItem))
                {
                    InvalidResultItem uiItem = ToUiModel(blInvalidItem);
                    _invalidDict.Add(blInvalidItem, uiItem);
                    uiInvalidList.Add(uiItem);
                }
            }

            invalid2.Stop();
            Debug.WriteLine(@"[4] Refresh Invalid Nodes Messages[{0}] cost {1}ms", uiInvalidList.Count, invalid2.ElapsedMilliseconds);
        }

        /// <summary>
        /// Builds a UI item from a node's InvalidError, taking its text from a resource looked up
        /// by the MsgCode name. In release builds a null InvalidError yields null.
        /// </summary>
        private static InvalidResultItem ToUiModel(BL.Core.Interface.INode blNode)
        {
            Debug.Assert(blNode != null && blNode.InvalidError != null, "INode object or INode.InvalidError can not be empty");

            InvalidResultItem uiItem = null;
            BL.Core.Interface.CPSMessage blInvalid = blNode.InvalidError;
            if (blInvalid != null)
            {
                RfGuiPath uiGuiPath = RfGuiPathHandler.GetGuiPath(blNode);

                string blErrorCode = ((int)blInvalid.MsgCode).ToString(CultureInfo.CurrentCulture);
                string uiMessage = string.Empty;
                // When parameters are present, the resource is used as a format template. For
                // example, a template "{0} too long" with parameters ["Name"] gives "Name too
                // long".
                if (blInvalid.parameters != null && blInvalid.parameters.Length > 0)
                {
                    // Support parameters
                    string template = PacResourceFactory.Instance().GetStringByErrorAndResourceID(blInvalid.MsgCode.ToString(), null);
                    uiMessage = string.Format(CultureInfo.CurrentCulture, template, blInvalid.parameters);
                }
                else
                {
                    uiMessage = PacResourceFactory.Instance().GetStringByErrorAndResourceID(blInvalid.MsgCode.ToString(), null);
                }

                uiItem = new InvalidResultItem(blNode, uiGuiPath, blErrorCode, uiMessage, blInvalid.MessageLevel, blInvalid.parameters);
                // For radio-specific fields, the GUI path is replaced by "[display name],"
                // followed by the RadioSpecificFieldsShallModifyOnRMC resource text.
                if (blNode is IField && ((blNode as IField).IsRadioSpecific))
                {
                    uiItem.IsRadioSpecific = true;
                    string fieldName = PacResourceFactory.Instance().GetStringByResourceID((blNode as IField).Name, null);
                    uiItem.Path = string.Format(CultureInfo.CurrentCulture, @"[{0}],{1}", fieldName, Resources.RadioSpecificFieldsShallModifyOnRMC);
                }
            }

            Debug.Assert(uiItem != null, "the bl message can not be NULL");

            return uiItem;
        }

        /// <summary>
        /// Builds a SHARE-type warning item for an unloaded reference target. It returns null
        /// unless the target's top set exists, is UIVisible and is shareable.
        /// </summary>
        private static InvalidResultItem ToUiModel(IRefField blRefField, IBLDocument blDoc)
        {
            Debug.Assert(blRefField != null && !string.IsNullOrEmpty(blRefField.Value));

            InvalidResultItem uiItem = null;

            // When no current refer set type is set, the first available type is used.
            string targetTopSetType = string.IsNullOrEmpty(blRefField.CurReferSetType) ? blRefField.AvaiRefSetTypeLst[0] : blRefField.CurReferSetType;
            // Keeps the type as it stood before any embedded-record substitution, because the
            // display name resource "ID_Set_" + type is keyed by it.
            string referSetType = targetTopSetType;
            string targetUUID = blRefField.Value;
            if (!string.IsNullOrEmpty(targetTopSetType) && !string.IsNullOrEmpty(targetUUID))
            {
                bool isBLEmbedded = ConfigEditorUtility.IsBLEmbeddedRecord(targetTopSetType);
                if (isBLEmbedded)
                {
                    // An embedded record type is replaced by its parent set category name, so the
                    // top-set lookup and the shareable check run against a real top set.
                    targetTopSetType = ConfigEditorServiceFactory.Instance.GetParentSetCategoryByEmbeddedSetInTeleport(targetTopSetType).Name;
                }

                IRecSet targetTopSet = blDoc.GetTopSetList().FirstOrDefault(x => x.Name == targetTopSetType);
                if (targetTopSet != null && targetTopSet.UIVisible && ConfigEditorUtility.IsShareableSet(targetTopSetType))
                {
                    uiItem = new InvalidResultItem(blRefField);
                    uiItem.Type = RfNodeType.SHARE;
                    // ArrayFieldPath holds the resolved top set name, while Path below shows the
                    // display name of the original type.
                    uiItem.ArrayFieldPath = new[] { targetTopSetType };

                    string typeName = PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + referSetType, null);
                    uiItem.Path = string.Format(CultureInfo.CurrentCulture, @"\{0}", typeName);

                    uiItem.Description = Resources.RMC_InvalidNode_UnloadSet;
                    uiItem.MessageLevel = MessageLevel.MSG_WRN;
                }
            }
            else
            {
                Debug.Assert(false, "Unload set type or UUid can not be empty");
            }

            return uiItem;
        }
    }
}
