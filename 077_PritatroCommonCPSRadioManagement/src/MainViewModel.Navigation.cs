/*
 * Provides the command availability checks and request handlers that drive navigation in the
 * configuration editor of MainViewModel. Most CanPrepare predicates need the editor to be active
 * and then defer to a matching command on ServiceProxy.CommandHandler, passing its arguments in an
 * object array. When such a check throws, the exception goes to ExceptionHandler and the check
 * answers false. The handlers respond to requests to leave the module, jump to a GUI path, go to a
 * set field, reload the configuration or reload a main view. They share the configuration field,
 * its ActiveSetCategory and IsShowingFields. After several assignments to ActiveSetCategory the
 * handler checks whether the property took the new value, and stops if it did not.
 */
using BL.Core.Interface;
using CommonBase.Utility;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public partial class MainViewModel : ViewModelBase
    {
        #region Boolean

        /// <summary>
        /// True only when the editor is active, a category is given, a configuration is loaded, the
        /// category's BLDocument equals the configuration's, and the batch-add command agrees.
        /// Short-circuit order keeps the null checks ahead of the dereferences that follow them.
        /// </summary>
        private bool CanPrepareAddMultipleSets(SetCategory setCategory)
        {
            try
            {
                return
                    IsConfigEditorActive()
                    && setCategory != null
                    && configuration != null
                    && configuration.BLDocument == setCategory.BLDocument
                    && ServiceProxy.CommandHandler.PreBatchAddSetsCommand.CanExecute(new object[] { setCategory });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Reads configuration.ActiveSetCategory without a null check, so a missing configuration
        /// or category throws and is answered false by the catch. Only top-set categories can reach
        /// the command.
        /// </summary>
        private bool CanPrepareAssignSets()
        {
            try
            {
                return
                    IsConfigEditorActive()
                    && configuration.ActiveSetCategory.IsTopSet
                    && ServiceProxy.CommandHandler.PrepareAssignSetsCommand.CanExecute(
                        new object[] { configuration.ActiveSetCategory });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Same gate as CanPrepareAssignSets, but asks the copy-from-configuration command.
        /// </summary>
        private bool CanPrepareCopySetsFromConfiguration()
        {
            try
            {
                return
                    IsConfigEditorActive()
                    && configuration.ActiveSetCategory.IsTopSet
                    && ServiceProxy.CommandHandler.PrepareCopySetsFromConfigurationCommand.CanExecute(
                        new object[] { configuration.ActiveSetCategory });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Passes the given category together with that category's own SelectedSets.
        /// CanPrepareAddOneSetCopies asks the same command with the view model's selection instead.
        /// </summary>
        private bool CanPrepareAddOneEmbeddedSetCopies(SetCategory setCategory)
        {
            try
            {
                return
                    IsConfigEditorActive()
                    && setCategory != null
                    && ServiceProxy.CommandHandler.PrepareAddOneSetCopiesCommand.CanExecute(
                        new object[] { setCategory, setCategory.SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// The category comes from the parent of the first selected set. When nothing is selected,
        /// or that parent is not a SetCategory, null is passed and the command decides.
        /// </summary>
        private bool CanPrepareCopyShareableTopSet()
        {
            try
            {
                SetCategory setCategory = null;
                if (SelectedSets != null
                    && SelectedSets.Count > 0)
                {
                    setCategory = SelectedSets[0].Parent as SetCategory;
                }

                return
                    IsConfigEditorActive()
                    && ServiceProxy.CommandHandler.PrepareCopyAndAssignSetCommand.CanExecute(
                        new object[] { setCategory, SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Same category lookup as CanPrepareCopyShareableTopSet, but asks the add-one-copies
        /// command that CanPrepareAddOneEmbeddedSetCopies also uses.
        /// </summary>
        private bool CanPrepareAddOneSetCopies()
        {
            try
            {
                SetCategory setCategory = null;
                if (SelectedSets != null
                    && SelectedSets.Count > 0)
                {
                    setCategory = SelectedSets[0].Parent as SetCategory;
                }

                return
                    IsConfigEditorActive()
                    && ServiceProxy.CommandHandler.PrepareAddOneSetCopiesCommand.CanExecute(
                        new object[] { setCategory, SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Always enabled; the field argument is not consulted.
        /// </summary>
        private bool CanPrepareSelectSet(ListField listField)
        {
            return true;
        }

        /// <summary>
        /// Inside an editor the command is enabled without asking the command handler. Elsewhere
        /// the command judges the current SelectedSets.
        /// </summary>
        private bool CanPrepareShowRelatedConfigurations()
        {
            try
            {
                if (!IsConfigEditorActive())
                {
                    return false;
                }

                if (IsInEditor)
                {
                    return true;
                }

                return ServiceProxy.CommandHandler.PrepareShowRelatedConfigurationsCommand.CanExecute(
                    new object[] { SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Unlike the non-embedded variant, there is no editor shortcut. The check uses the
        /// embedded category's own selection and needs a non-null category.
        /// </summary>
        private bool CanPrepareShowEmbeddedSetsRelatedConfigurations(SetCategory setCategory)
        {
            try
            {
                if (!IsConfigEditorActive())
                {
                    return false;
                }

                return setCategory != null
                       && ServiceProxy.CommandHandler.PrepareShowRelatedConfigurationsCommand.CanExecute(
                           new object[] { setCategory.SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        private bool CanPrepareShowEmbeddedSetsRelatedSets(SetCategory setCategory)
        {
            try
            {
                return
                    IsConfigEditorActive()
                    && setCategory != null
                    && ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.CanExecute(
                        new object[] { setCategory.SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Only a category named "WhiteApp" consults the APK whitelist import command. Every other
        /// category, and null, is always enabled. This check has no editor-active test and no
        /// exception handling.
        /// </summary>
        private bool CanPrepareImportEmbeddedSetFromAPK(SetCategory setCategory)
        {
            if (null != setCategory && setCategory.Name.Equals("WhiteApp"))
                return ServiceProxy.CommandHandler.ImportAPKWhiteListCommand.CanExecute(new object[] { setCategory });
            else
                return true;
        }

        /// <summary>
        /// Same rule as the APK variant, but it asks the embedded whitelist import command.
        /// </summary>
        private bool CanPrepareImportEmbeddedSet(SetCategory setCategory)
        {
            if (null != setCategory && setCategory.Name.Equals("WhiteApp"))
                return ServiceProxy.CommandHandler.ImportEmbeddedWhiteListCommand.CanExecute(new object[] { setCategory });
            else
                return true;
        }

        /// <summary>
        /// Always asks the command handler, even inside an editor; compare
        /// CanPrepareShowRelatedSetsFromTree.
        /// </summary>
        private bool CanPrepareShowRelatedSets()
        {
            try
            {
                return
                    IsConfigEditorActive()
                    && ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.CanExecute(
                        new object[] { SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Tree variant: inside an editor it returns true without asking the command handler.
        /// </summary>
        private bool CanPrepareShowRelatedSetsFromTree()
        {
            try
            {
                if (!IsConfigEditorActive())
                {
                    return false;
                }

                if (IsInEditor)
                {
                    return true;
                }

                return ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.CanExecute(new object[] { SelectedSets });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// The spell check command is given the whole configuration rather than a category or
        /// selection.
        /// </summary>
        private bool CanPrepareSpellCheck()
        {
            try
            {
                return IsConfigEditorActive() &&
                       ServiceProxy.CommandHandler.PrepareSpellCheckInConfigurationViewCommmand.CanExecute(
                           new object[] { configuration });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                return false;
            }
        }
		
		/// <summary>
		/// A top-set category qualifies only while its fields are shown, and a non-top category
		/// qualifies regardless. The command receives the top set resolved by GetTopSet. Exceptions
		/// here are not caught.
		/// </summary>
		private bool CanPrepareSaveAsSetInConfiguration()
		{
			return IsConfigEditorActive() && configuration.ActiveSetCategory != null && (
				(configuration.ActiveSetCategory.IsTopSet && isShowingFields) || !configuration.ActiveSetCategory.IsTopSet) &&
				ServiceProxy.CommandHandler.PrepareSetSaveAsCommand.CanExecute(new object[] { GetTopSet(configuration.ActiveSetCategory) });
		}

        /// <summary>
        /// In reduce-shareable-set mode saving is judged for the whole configuration; otherwise it
        /// is judged for the active category alone. Neither branch catches exceptions.
        /// </summary>
        private bool CanSaveConfiguration()
        {
            if (RuntimeInfo.IsReduceShareableSetMode)
            {
                return IsConfigEditorActive()
                    && ServiceProxy.CommandHandler.SaveConfigEditorCommand.CanExecute(new object[] { configuration });
            }
            else
            {
                return IsConfigEditorActive()
                    && ServiceProxy.CommandHandler.SaveConfigEditorCommand.CanExecute(new object[] { configuration.ActiveSetCategory });
            }
        }

        #endregion


        #region OnRequest

        /// <summary>
        /// Element 0 of the list acts as an output flag: setting it true cancels the module switch.
        /// Reported information is cleared before any early return.
        /// </summary>
        private void OnActiveMainModuleChanging(List<bool> isChangingActiveMainModuleCancelledContainer)
        {
            ReportInformation(null);

            if (!IsConfigEditorActive())
            {
                return;
            }

            if (configuration == null || configuration.ActiveSetCategory == null)
            {
                return;
            }

            // In reduce-shareable-set mode only a dirty configuration prompts, and the dialog
            // preselects SaveChanges.
            if (RuntimeInfo.IsReduceShareableSetMode &&
                configuration.IsDirty)
            {
                LeaveConfigurationConfirmationContext context = new LeaveConfigurationConfirmationContext()
                {
                    Option = LeaveConfigurationOptions.SaveChanges
                };

                ShowLeaveConfigurationConfirmationDialogRequest.Raise(new LeaveConfigurationConfirmationViewModel(EventAggregator, context) { Title = Resources.RMC_Title_LeaveConfiguration });
                if (context.IsConfirmed)
                {
                    switch (context.Option)
                    {
                        case LeaveConfigurationOptions.SaveChanges:
                            // The switch is cancelled when saving fails, and the tree is rolled
                            // back. Discarding leaves the flag untouched, so the switch proceeds
                            // without saving.
                            isChangingActiveMainModuleCancelledContainer[0] = !DoSaveConfiguration(true);
                            if (isChangingActiveMainModuleCancelledContainer[0])
                            {
                                //rollback the node in tree view
                                EventAggregator.GetEvent<LeavingSetCancelledEvent>().Publish(null);
                            }

                            break;

                        case LeaveConfigurationOptions.DiscardChanges:
                            break;
                    }
                }
                else
                {
                    // A dismissed dialog cancels the switch.
                    isChangingActiveMainModuleCancelledContainer[0] = true;
                    //rollback the node in tree view
                    EventAggregator.GetEvent<LeavingSetCancelledEvent>().Publish(null);
                }
            }
            else
            {
                // Outside reduce mode, an unfinished grid edit is resolved first. After that, only
                // a dirty top set prompts, through IsLeavingSetCancelled(true).
                if (IsLeavingGridEditorCancelled(configuration.ActiveSetCategory))
                {
                    //rollback the node in tree view
                    EventAggregator.GetEvent<LeavingSetCancelledEvent>().Publish(null);
                    isChangingActiveMainModuleCancelledContainer[0] = true;
                    return;
                }

                Set topSet = GetTopSet(configuration.ActiveSetCategory);
                if (topSet == null || !topSet.IsDirty)
                {
                    return;
                }

                // The flag follows the answer of the leave prompt: true means the user chose to
                // stay.
                isChangingActiveMainModuleCancelledContainer[0] = IsLeavingSetCancelled(true);
            }
        }

        #endregion

        private void OnShowSettingsDialogForImportFromConsoleRequested(SettingsForImportFromConsoleContext settingsContext)
        {
            // Opens the settings dialog with a fixed English title, and the supplied context is
            // handed to the dialog's view model.
            ShowSettingsDialogForImportFromConsoleRequest.Raise(new SettingsForImportFromConsoleViewModel(EventAggregator,
                            ServiceProxy, settingsContext) { Title = "Settings For Import From Console" });
        }

        private void OnGoToInvalidItemRequested(RfGuiPath guiPath)
        {
            // Parameter is the success flag. It is set false up front, and every early return or
            // exception leaves it false.
            guiPath.Parameter = false;

            if (!IsConfigEditorActive())
            {
                return;
            }
            if (IsLeavingGridEditorCancelled(configuration.ActiveSetCategory))
                return;

            // When the path targets a set other than the active one, leaving a dirty active
            // category needs confirmation, and a refusal aborts navigation.
            if (!IsActiveTargetSet(guiPath))
            {
                if (this.IsDirty(configuration.ActiveSetCategory) &&
                    IsLeavingSetCancelled())
                {
                    return;
                }
            }

            try
            {
                // Each segment is "Name" or "Name:Key". For example, {"TopA:k1", "FieldB"}:
                // segment 0 finds top category TopA and, being keyed, selects its set with
                // KeyValue k1. Segment 1 is not a top category, so FieldB is looked up in that
                // set's fields; having no key, it activates TopA with FieldB as the active field
                // and shows fields.
                string[] paths = guiPath.ArrayFieldPath;
                SetCategory setCategory = null;

                for (int i = 0; i < paths.Length; ++i)
                {
                    string[] pathSection = paths[i].Split(new char[] { ':' });
                    
                    // A segment whose name matches a top category is treated as a top level at any
                    // position in the path.
                    SetCategory sc = configuration.TopSetCategories.FirstOrDefault(x => x.Name == pathSection[0]);
                    if (null != sc)
                    {
                        //The first level SetCategory
                        if (paths.Length == 1)
                        {
                            //Top Set
                            configuration.ActiveSetCategory = sc;
                            // When the property did not take the new category, navigation stops
                            // here with the flag still false.
                            if (sc != configuration.ActiveSetCategory)
                            {
                                return;
                            }
                        }
                        else
                        {
                            setCategory = sc;
                        }
                    }
                    else
                    {
                        // First throws when no field has this name, and setCategory is null if the
                        // first segment was not a top category. Both end in the missing-path error
                        // below. The as-cast yields null for a non-collection field.
                        CollectionField field = setCategory.ActiveSet.Fields.First(x => x.Name == pathSection[0]) as CollectionField;

                        // A plain field, a collection without a category, or a segment without a
                        // key all end at the containing set with that field made active.
                        if (null == field || null == field.SetCategory || pathSection.Length == 1)
                        {
                            //Sets
                            configuration.ActiveSetCategory = setCategory;

                            if (setCategory != configuration.ActiveSetCategory)
                            {
                                return;
                            }

                            if (null != configuration.ActiveSetCategory.ActiveSet)
                            {
                                configuration.ActiveSetCategory.ActiveSet.ActiveFieldName = pathSection[0];
                            }
                            IsShowingFields = true;
                        }
                        else
                        {
                            //Fields
                            RMSetEditor setEditor = SetEditorLibrary.GetSetEditor(setCategory.Name, setCategory.TelePortMode, true);
                            // The field's editor is found by name inside the category's set
                            // editor. Its type decides whether navigation descends into the
                            // embedded category.
                            RMFieldEditor fieldEditor = setEditor.FindName(field.Name) as RMFieldEditor;

                            // Grid-only embedded set editors and list box editors show the
                            // embedded set in place. The path is therefore resolved within the
                            // parent set by selecting a cell or row in that editor rather than by
                            // activating the embedded category.
                            if ((null != fieldEditor && fieldEditor is RMEmbeddedSetFieldEditor && ((RMEmbeddedSetFieldEditor)fieldEditor).IsInGridEditingOnly)||
                                (fieldEditor != null && fieldEditor is RMListBoxFieldEditor))
                            {
                                // With a key on the second-to-last segment, the final segment
                                // names a field of the embedded row, so a cell is selected from
                                // the row key and that final segment.
                                if (i == paths.Length - 2 && pathSection.Length == 2)
                                {
                                    //Inside embedded set, its parent local set is target
                                    configuration.ActiveSetCategory = setCategory;

                                    if (setCategory != configuration.ActiveSetCategory)
                                    {
                                        return;
                                    }

                                    configuration.ActiveSetCategory.ActiveSet.ActiveFieldName = pathSection[0];
                                    IsShowingFields = true;

                                    if (fieldEditor is RMEmbeddedSetFieldEditor)
                                    {
                                        ((RMEmbeddedSetFieldEditor)fieldEditor).SetActiveCell(pathSection[1], paths[i + 1]);
                                    }
                                    else
                                    {
                                        ((RMListBoxFieldEditor)fieldEditor).SetActiveField(pathSection[1], paths[i + 1]);
                                    }

                                    // The break ends the walk because the remaining segment was
                                    // consumed by the cell selection; the flag is still set true
                                    // after the loop.
                                    break;
                                }
                                else if (i == paths.Length - 1 && pathSection.Length == 2)
                                {
                                    //Inside embedded set, embedded set is target
                                    configuration.ActiveSetCategory = setCategory;

                                    if (setCategory != configuration.ActiveSetCategory)
                                    {
                                        return;
                                    }

                                    // This segment is the last, so only the row named by the key
                                    // is selected.
                                    configuration.ActiveSetCategory.ActiveSet.ActiveFieldName = pathSection[0];
                                    IsShowingFields = true;

                                    if (fieldEditor is RMEmbeddedSetFieldEditor)
                                    {
                                        ((RMEmbeddedSetFieldEditor)fieldEditor).SetActiveRow(pathSection[1]);
                                    }
                                    else
                                    {
                                        ((RMListBoxFieldEditor)fieldEditor).SetActiveRow(pathSection[1]);
                                    }

                                    break;
                                }
                            }
                            else
                            {
                                //Continue, embedded set or embedded sets is target
                                setCategory = field.SetCategory;
                            }
                        }
                    }

                    // A keyed segment selects a row. On the last segment of a multi-segment path
                    // the current category is activated first; a single-segment path already
                    // activated its top category above.
                    if (pathSection.Length == 2)
                    {
                        //Embedded sets, go to row in set
                        if (i == paths.Length - 1)
                        {
                            if (paths.Length > 1)
                            {
                                configuration.ActiveSetCategory = setCategory;
                                if (setCategory != configuration.ActiveSetCategory)
                                {
                                    return;
                                }
                            }

                            // The category is refreshed before the row lookup by KeyValue, and
                            // First throws when no set has that key, which is reported as a
                            // missing path.
                            configuration.ActiveSetCategory.Refresh();
                            configuration.ActiveSetCategory.ActiveSet = configuration.ActiveSetCategory.Sets.First(x => x.KeyValue == pathSection[1]);
                            IsShowingFields = true;
                        }
                        else
                        {
                            // An intermediate keyed segment selects the row without activating the
                            // category, so the next segment's field lookup reads from that row's
                            // fields.
                            setCategory.Refresh();
                            setCategory.ActiveSet = setCategory.Sets.First(x => x.KeyValue == pathSection[1]);
                        }
                    }

                    // In reduce-shareable-set mode, reaching a hidden top category or an invisible
                    // active set redirects to the first set of the root category. The walk stops,
                    // and the flag is still set true.
                    if (RuntimeInfo.IsReduceShareableSetMode)
                    {
                        if (setCategory != null && setCategory.IsTopSet)
                        {
                            if (!setCategory.Visible ||
                                setCategory.ActiveSet != null && !setCategory.ActiveSet.IsVisible)
                            {

                                //switch to root set
                                configuration.ActiveSetCategory = configuration.TopSetCategories.First(x => x.Name == ConfigEditorConst.RootSet);
                                configuration.ActiveSetCategory.ActiveSet = configuration.ActiveSetCategory.Sets[0];
                                break;
                            }
                        }
                    }
                }

                guiPath.Parameter = true;
            }
            catch (Exception)
            {
                // Any exception during the walk is replaced by a GUIPathNotExistError, the
                // original exception is not passed on, and the flag stays false.
                CommonException ce = new CommonException(CommonErrorCode.GUIPathNotExistError, "GUI Path does not exist.");
                ExceptionHandler.Receive(ce, true);
            }
        }

        private void OnGoToSetFieldRequested(object[] payload)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            // payload[0] must be a SetCategory or the cast throws; any other elements are ignored.
            configuration.ActiveSetCategory = (SetCategory)payload[0];
            IsShowingFields = true;
        }

        private void OnReloadConfigurationRequested(object payload)
        {
            // The ID is read before Configuration is cleared, so the reload uses the current
            // configuration's ID. There is no editor check, so configuration must be non-null.
            string configID = configuration.ID.ToString();
            Configuration = null;            

            try
            {
                // If loading fails, the error is reported and Configuration stays null.
                Configuration = ServiceProxy.ConfigEditorService.LoadConfigurationByID(configID);
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }
        }

        private void OnReloadMainViewRequested(string mainViewID)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            // The two section IDs are special: the configuration section navigates to the
            // "Configuration" module, and the root section activates the "Root" category.
            if (mainViewID == ConfigurationSection)
            {
                CommandProxy.NavigateToMainModuleCommand.Execute("Configuration");
                return;
            }
            if (mainViewID == RootSection)
            {
                configuration.ActiveSetCategory = configuration.TopSetCategories.First(x => x.Name == "Root");
                return;
            }

            string[] paths = mainViewID.Split(new char[] { ':' });
            // Any other ID is split on ':', and its first part names an ancestor of the active
            // category, found through GetAncestialSetCategory.
            SetCategory ancestialSetCategory = GetAncestialSetCategory(configuration.ActiveSetCategory, paths[0]);

            // For an embedded ancestor, an ID with two or more parts shows that category's fields.
            // A single-part ID shows the parent's fields when the ancestor is expanded, and
            // otherwise shows the ancestor's set list.
            if (!ancestialSetCategory.IsTopSet)
            {
                //Ancestial set category is embedded setcategory
                if (paths.Length >= 2)
                {
                    configuration.ActiveSetCategory = ancestialSetCategory;
                    IsShowingFields = true;
                }
                else
                {
                    if (ancestialSetCategory.IsExpandEmbeddedSet)
                    {
                        //Ancestial set category is the expanded one, and its parent is target
                        configuration.ActiveSetCategory = ancestialSetCategory.ParentSetCategory;
                        IsShowingFields = true;
                    }
                    else
                    {
                        //Ancestial set category is the target
                        configuration.ActiveSetCategory = ancestialSetCategory;
                        IsShowingFields = false;
                    }
                }
            }
            else
            {
                //Ancestial set category is top set category
                if (paths.Length >= 2)
                {
                    // For a top ancestor, an ID with two or more parts shows its fields.
                    configuration.ActiveSetCategory = ancestialSetCategory;
                    IsShowingFields = true;
                }
                else
                {
                    // A single-part top ID first activates Root and stops if that change is not
                    // taken. Only then is the ancestor activated with its set list shown.
                    SetCategory rootSetCategory = configuration.TopSetCategories.First(x => x.Name == "Root");
                    configuration.ActiveSetCategory = rootSetCategory;
                    if (configuration.ActiveSetCategory != rootSetCategory)
                    {
                        return;
                    }

                    configuration.ActiveSetCategory = ancestialSetCategory;
                    IsShowingFields = false;
                }
            }
        }
    }
}
