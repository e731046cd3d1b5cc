/*
 * Resets one invalid field from a validation result back to its default and keeps the editor in
 * step. ExecuteCmd first runs PreCheckResetField. It then moves editor focus to the field, resets
 * the business-layer field behind the item, marks its document modified and tells the set editor
 * which set and field changed. The active data context in Global.RuntimeInfo picks the path: a
 * SetCategory and a Configuration each lead to a different focus sequence. The same context is
 * read again after the reset to find the set to notify.
 */
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class InvalidResetFieldCommand : CommandBase
    {
        protected override object ExecuteCmd(params object[] paras)
        {
            // Returns false without touching focus or data when the argument is not a resettable
            // item; the rules are in PreCheckResetField.
            if (!PreCheckResetField(paras))
            {
                return false;
            }

            var invalidItem = paras[0] as InvalidResultItem;
            Set topSet = null;
            var activeTopSetCategory = Global.RuntimeInfo.ActiveDataContext as SetCategory;

            if (activeTopSetCategory != null)
            {
                topSet = ConfigEditorUtility.GetTopLevelSet(activeTopSetCategory);

                // When no top-level set is found for the category, the category's active set is
                // used instead.
                if (topSet == null && activeTopSetCategory != null)
                {
                    topSet = activeTopSetCategory.ActiveSet;
                }

                Interaction.FocusOnRadioFeautreField(invalidItem);
            }
            else
            {
                var activeConfiguration = Global.RuntimeInfo.ActiveDataContext as Configuration;

                if (activeConfiguration != null)
                {
                    Set activeSet = activeConfiguration.ActiveSetCategory.ActiveSet;
                    topSet = ConfigEditorUtility.GetTopLevelSet(activeSet);
                    bool isActiveTargetSet = ConfigEditorUtility.IsActiveTargetSet(invalidItem, topSet);

                    // The root set is focused first only when the item lies outside the active
                    // target set and that top set has unsaved changes; the item itself is focused
                    // afterwards in both cases.
                    if (!isActiveTargetSet && topSet != null && topSet.IsDirty)
                    {
                        var rootSetPath = new RfGuiPath();
                        rootSetPath.ArrayFieldPath = new[] { ConfigEditorConst.RootSet };
                        Interaction.FocusOnRadioFeautreField(rootSetPath);
                    }

                    Interaction.FocusOnRadioFeautreField(invalidItem);
                }
            }

            var field = invalidItem.BLNode as IField;

            try
            {
                field.Reset();
                // Raised by name so bindings on CanResetValue re-read it after the reset.
                invalidItem.InvokeRaisePropertyChanged("CanResetValue");

                // The modify flag is set only when the document is not already dirty.
                if (!field.Document.IsDocumentDirty())
                {
                    field.Document.SetModifyFlag();
                }

                Set set = null;

                var activeConfiguration = Global.RuntimeInfo.ActiveDataContext as Configuration;

                if (activeConfiguration != null)
                {
                    set = activeConfiguration.ActiveSetCategory.ActiveSet;
                }
                else
                {
                    var setCategory = Global.RuntimeInfo.ActiveDataContext as SetCategory;

                    if (setCategory != null && setCategory.ActiveSet != null)
                    {
                        set = setCategory.ActiveSet;
                    }
                }
                // If the context is neither a Configuration nor a SetCategory with an active set,
                // no set editor notification is sent.
                if (set != null)
                {
                    SetEditorUpdateNotifier.OnResetSet(set, field);
                }
            }
            catch (CommonException)
            {
                // A CommonException propagates to the caller; any other failure only shows a
                // notification dialog, and the method still returns true.
                throw;
            }
            catch (Exception)
            {
                Interaction.ShowNotificationDialog(Resources.RMC_Invalid_Error_FailedToResetField, Resources.Validator_MessageBox_Caption);
            }

            return true;
        }

        private bool PreCheckResetField(params object[] paras)
        {
            var canReset = false;

            // A wrong argument count or type, including a null array or null item, yields false
            // with no message.
            if (paras == null
                || paras.Length != 1
                || paras[0] == null
                || !(paras[0] is InvalidResultItem))
            {
                return canReset;
            }

            var invalidItem = paras[0] as InvalidResultItem;

            if (invalidItem == null)
            {
                return canReset;
            }

            if (!invalidItem.CanResetValue)
            {
                return canReset;
            }

            if (string.IsNullOrEmpty(invalidItem.Path))
            {
                return canReset;
            }

            // Radio-specific items are refused. The notice joins two resource strings with a line
            // break and is queued on the UI dispatcher, so this check returns false before the
            // dialog appears.
            if (invalidItem.IsRadioSpecific)
            {
                System.Windows.Threading.Dispatcher dispatcher = System.Windows.Application.Current.Dispatcher;
                dispatcher.BeginInvoke(new Action(() =>
                    {
                        string message = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\r\n{1}",
                            Resources.RMC_SpellCheck_Error_NotSupportRadioSpecific,
                            Resources.RadioSpecificFieldsShallModifyOnRMC);

                        Interaction.ShowNotificationDialog(message, Resources.Validator_MessageBox_Caption);
                    }));

                return canReset;
            }

            return true;
        }
    }
}
