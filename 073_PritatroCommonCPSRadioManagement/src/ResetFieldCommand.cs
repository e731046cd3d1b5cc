/*
 * Resets a field reported in a spell-check result back to its default value. PreCheckResetField
 * first filters the request by result status and flags, and queues any explanation dialog on the
 * UI dispatcher. The result item then drives navigation to the field. After that,
 * RuntimeInfo.ActiveDataContext decides whether the set view or the configuration view path is
 * used. IsValidParentPath confirms that the result's "name:id" path segments lead through the
 * chosen set's collection fields, and one of the two path builders converts OriginalBLFullPath
 * into an address for GetField. A successful reset marks the document modified and notifies
 * SetEditorUpdateNotifier.
 */
namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using System.Windows;

    using BL.Core.Interface;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.Command;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// This class is used to reset field to original value in ASK,like ASK
    /// </summary>
    internal class ResetFieldCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            if (!PreCheckResetField(paras))
            {
                return false;
            }

            SpellCheckResultItem resultItem = paras[0] as SpellCheckResultItem;

            Set set = null;
            IField field = null;

            // navigate location to certain field 
            var navSuccess = false;
            // Only a successful navigation lets the code go on to read the active data context;
            // modes not listed here leave navSuccess false.
            switch (resultItem.NavigateMode)
            {
                case NavigateModeType.BothView:
                    if (resultItem.IsShareableSet)
                    {
                        navSuccess = ConfigEditorUtility.NavigateToFieldInBothView(resultItem);
                    }
                    else
                    {
                        navSuccess = ConfigEditorUtility.NavigateToFieldInConfigEditor(resultItem);
                    }

                    break;
                case NavigateModeType.ConfigEditorOnly:
                    navSuccess = ConfigEditorUtility.NavigateToFieldInConfigEditor(resultItem);
                    break;
                case NavigateModeType.SetEditorOnly:
                    if (resultItem.IsShareableSet)
                    {
                        navSuccess = ConfigEditorUtility.NavigateToFieldInSetEditor(resultItem);
                    }
                    else
                    {
                        // A non-shareable set cannot be shown in the set editor, so the user is
                        // told and navSuccess stays false.
                        Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_ConfigurationIsNotCompatibled, Resources.RMC_Title_SpellCheck);
                    }

                    break;
                case NavigateModeType.UnNavigationable:
                    Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_ConfigurationIsNotCompatibled, Resources.RMC_Title_SpellCheck);
                    break;
            }

            if (!navSuccess)
            {
                return false;
            }

            try
            {
                // get target field which need to reset value
                if (RuntimeInfo.ActiveDataContext is SetCategory)
                {
                    SetCategory itemSetCategory = RuntimeInfo.ActiveDataContext as SetCategory;
                    // If no top-level set is found, the category's active set is used instead.
                    set = ConfigEditorUtility.GetTopLevelSet(itemSetCategory);

                    if (set == null && itemSetCategory != null)
                    {
                        set = itemSetCategory.ActiveSet;
                    }

                    bool isValidPath = IsValidParentPath(set, resultItem);
                    if (isValidPath)
                    {
                        // The set view path is rebuilt relative to the set's record before lookup.
                        string absPath = GetFieldAbsPathForSetView(set.BLRecord, resultItem.OriginalBLFullPath);
                        field = set.BLRecord.GetField(absPath);
                    }
                }
                else if (RuntimeInfo.ActiveDataContext is Configuration)
                {
                    Configuration activeConfig = RuntimeInfo.ActiveDataContext as Configuration;
                    SetCategory setCategory = activeConfig.ActiveSetCategory;

                    set = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    if (set == null && setCategory != null)
                    {
                        set = setCategory.ActiveSet;
                    }

                    Set topLevelSet = set;

                    // in map the set is not top level set
                    string[] topLevelPath = resultItem.ArrayFieldPath[0].Split(new char[] { ':' });
                    string topLevelSetId = topLevelPath[1];

                    // When the current set is the root, or its id differs from the one in the
                    // path, the top-level set is looked up by category name and id; First throws
                    // if none match.
                    if (set.IsRoot || set.ID.Value.ToString() != topLevelSetId)
                    {
                        var topLevelSetCategory = activeConfig.TopSetCategories.First((x => x.Name == topLevelPath[0]));
                        topLevelSet = topLevelSetCategory.Sets.First(x => x.ID.ToString() == topLevelSetId);
                    }

                    bool isValidPath = IsValidParentPath(topLevelSet, resultItem);
                    if (isValidPath)
                    {
                        string absPath = GetFieldAbsPathForConfigView(topLevelSet.BLRecord, resultItem.OriginalBLFullPath);
                        field = topLevelSet.BLRecord.GetField(absPath);
                    }
                }

                // Either the set or the field being unresolved ends the command with false; in the
                // configuration branch the field comes from the looked-up top-level set.
                if ((set == null) || field == null)
                {
                    return false;
                }

                bool success = ConfigEditorService.ResetFieldByDefaultValue(field, resultItem.DefaultValue);
                if (success)
                {
                    // The modify flag is set only when the document is not already dirty.
                    if (!field.Document.IsDocumentDirty())
                    {
                        field.Document.SetModifyFlag();
                    }

                    SetEditorUpdateNotifier.OnResetSet(set, field);
                }
            }
            catch (Exception ex)
            {
                if (set != null)
                {
                    // Listeners on the set are notified before the error is handled.
                    set.RaisePropertyChanged();
                }

                CommonException commonException = ex as CommonException;
                if (commonException != null)
                {
                    // A CommonException propagates to the caller unchanged; any other exception is
                    // reported by a dialog queued on the dispatcher and execution continues.
                    throw;
                }
                else
                {
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(
                        new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_Error_FailedToResetField, Resources.Validator_MessageBox_Caption);
                        }));
                }
            }

            return true;
        }

        /// <summary>
        /// Walks ArrayFieldPath from the given top set. Each "name:id" segment must match the
        /// current set's id, and the next segment either names a collection field and child set id,
        /// or has no colon and is the final field. Example ["Zones:3","Channels:7","Frequency"]:
        /// set 3 matches, its Channels collection yields set 7, set 7 matches, and "Frequency" is
        /// the last element, so the result is true. Any exception is swallowed and gives false.
        /// </summary>
        private bool IsValidParentPath(Set targetTopSet, RfGuiPath guiPath)
        {
            bool validPath = false;
            try
            {
                var parentSet = targetTopSet;
                for (int i = 0; i < guiPath.ArrayFieldPath.Length; i++)
                {
                    if (parentSet == null)
                    {
                        break;
                    }

                    string currentPath = guiPath.ArrayFieldPath[i];
                    string[] arr = currentPath.Split(new char[] { ':' });
                    if (arr == null && arr.Length != 2)
                    {
                        break;
                    }

                    // Ids are compared as strings through ID.Value.ToString().
                    if (parentSet.ID.Value.ToString() != arr[1])
                    {
                        break;
                    }

                    // access next
                    int nextIndex = i + 1;
                    string nextPath = guiPath.ArrayFieldPath[nextIndex];
                    if (!nextPath.Contains(":"))
                    {
                        // collection has check.
                        if (nextIndex == guiPath.ArrayFieldPath.Length - 1)
                        {
                            validPath = true;
                        }

                        break;
                    }

                    string[] sub = nextPath.Split(new char[] { ':' });
                    if (sub == null && sub.Length != 2)
                    {
                        break;
                    }

                    var nextField = parentSet.Fields.FirstOrDefault(x => x.Name == sub[0]);
                    if (nextField != null && nextField is CollectionField)
                    {
                        // The walk descends into the child set with the matching id; no match
                        // makes parentSet null and ends the walk at the top of the next iteration.
                        var match = ((CollectionField)nextField).SetCategory.Sets.FirstOrDefault(x => x.ID.Value.ToString() == sub[1]);
                        parentSet = match;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch
            {
            }

            return validPath;
        }

        private bool PreCheckResetField(params object[] paras)
        {
            // validate parameter
            if ((paras == null) || paras.Length != 1 || paras[0] == null || !(paras[0] is SpellCheckResultItem))
            {
                return false;
            }

            SpellCheckResultItem resultItem = paras[0] as SpellCheckResultItem;
            if (resultItem == null)
            {
                return false;
            }

            // 1. do not allow user to reset field in check ok status.
            if (resultItem.CheckResult == ResultType.Ok)
            {
                return false;
            }

            if (!resultItem.CanResetValue)
            {
                return false;
            }

            // Without a Path there is nothing to navigate to.
            if (string.IsNullOrEmpty(resultItem.Path))
            {
                return false;
            }

            // can not support rds
            if (resultItem.IsRadioSpecific)
            {
                // The dialogs in this method are queued with BeginInvoke, so they appear after the
                // method has already returned false.
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(() =>
                        {
                            // Two resource strings are joined with CRLF into a single message.
                            string errorMsg = string.Format(CultureInfo.CurrentCulture, "{0}\r\n{1}", Resources.RMC_SpellCheck_Error_NotSupportRadioSpecific, Resources.RadioSpecificFieldsShallModifyOnRMC);
                            Interaction.ShowNotificationDialog(errorMsg, Resources.Validator_MessageBox_Caption);
                        }));

                return false;
            }

            // 2. do not allow user to reset field in Out Of Date status.
            if (resultItem.IsOutOfDate)
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(() =>
                        {
                            Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_Error_OutOfDate, Resources.Validator_MessageBox_Caption);
                        }));
                return false;
            }

            // 3. If report is new but the configuration is out of data now
            var isOutOfData = ConfigEditorUtility.IsOutOfData(resultItem);
            if (isOutOfData)
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        Interaction.ShowNotificationDialog(Resources.RMC_SpellCheck_Error_OutOfDate, Resources.Validator_MessageBox_Caption);
                    }));

                // Update Report Status
                var report = SpellCheckReportor.GetInstance();
                // Besides rejecting the reset, the item and its related items in the report are
                // marked out of date.
                report.MakeOutOfDateWithRelatedItems(resultItem);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Config editor field path e.g. /Configs[0]/SampleConfig[0]/Details[0]/Key[0]
        /// Set editor field path e.g. /topAlias/Details[0]/Key[0]
        /// </summary>
        private string GetFieldAbsPathForSetView(BL.Core.Interface.IRecord blRecord, string originalBLFullPath)
        {
            string resultAbsPath = string.Empty;
            // Empty segments from leading or doubled slashes are dropped by RemoveEmptyEntries.
            string[] parsedPath = originalBLFullPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            bool hasConfigRoute = false;
            if (parsedPath.Length > 0)
            {
                // Removing the parent record name from the first segment leaves only an index when
                // the path starts with a configuration route. With parent name "Zones" and path
                // "/Zones[4]/Details[0]/Key[0]", "[4]" remains and the path becomes
                // "/Zones[0]/Details[0]/Key[0]".
                string rootTopAliasPath = parsedPath[0].Replace(blRecord.Parent.Name, string.Empty);
                if (Regex.IsMatch(rootTopAliasPath, @"^\[\d+\]$"))
                {
                    hasConfigRoute = true;
                    parsedPath[0] = blRecord.Parent.Name + "[0]";
                }
            }

            // Validation - If this path includes configuration route.
            if (hasConfigRoute)
            {
                resultAbsPath = string.Empty;
                for (int i = 0; i < parsedPath.Length; i++)
                {
                    resultAbsPath += "/" + parsedPath[i];
                }
            }
            else
            {
                // A path whose first segment is not parent name plus index, such as a set editor
                // alias path, is returned unchanged.
                resultAbsPath = originalBLFullPath;
            }

            return resultAbsPath;
        }

        /// <summary>
        /// Config editor field path e.g. /Configs[0]/SampleConfig[0]/Details[0]/Key[0]
        /// </summary>
        private string GetFieldAbsPathForConfigView(BL.Core.Interface.IRecord blRecord, string originalBLFullPath)
        {
            string resultAbsPath = string.Empty;
            // Each segment is appended after a fixed "/Configs[0]" prefix, e.g. "/Zones[1]/Key[0]"
            // becomes "/Configs[0]/Zones[1]/Key[0]"; an input with no segments yields
            // "/Configs[0]" alone.
            string[] parsedPath = originalBLFullPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            resultAbsPath = "/Configs[0]";
            for (int i = 0; i < parsedPath.Length; i++)
            {
                if (!string.IsNullOrEmpty(parsedPath[i]))
                {
                    resultAbsPath += "/" + parsedPath[i];
                }
            }

            return resultAbsPath;
        }
    }
}
