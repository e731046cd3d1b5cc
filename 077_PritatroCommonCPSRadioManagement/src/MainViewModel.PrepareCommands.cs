/*
 * Routes the configuration editor's set-management actions from the view model to the shared
 * command handler and keeps the editor's navigation state in step. Action methods pack the current
 * selection or a category into an object array and execute a handler command, passing caught
 * failures to ExceptionHandler. The Can methods decide whether commands are enabled, mostly by
 * requiring an active editor and then asking the matching handler command's CanExecute. Navigation
 * methods react to tree clicks and back-to-top-set requests by changing
 * configuration.ActiveSetCategory, its ActiveSet and IsShowingFields, which together decide
 * whether one set's fields or a category's set list is shown. Several paths ask whether leaving a
 * dirty set is cancelled before they move away.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    using Pritatro.CommonCPS.RadioManagement.Command;
    using Pritatro.CommonCPS.RadioManagement.CommonBase;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Collections.ObjectModel;

    /// <summary>
    /// The class responsible for providing services for MainView's view model related staffs.
    /// </summary>
    public partial class MainViewModel : ViewModelBase
    {
        #region FeatureSet in ConfigEditor

        /// <summary>
        /// Executed commands.
        /// The two functions here are to Prepare Copy And Assign Set Commands to "copy & assign sets" & "copy shareable top set".
        /// After copy, execute "Paste" operation and add copied sets to the corresponding CategorySets.
        /// </summary>
        private void PrepareCopyShareableTopSet() 
        {
            try
            {
                // The target category is taken from the parent of the first selected set, so the
                // selected sets are treated as sharing that parent; with no selection, or a parent
                // that is not a SetCategory, nothing is copied.
                SetCategory selectCategory = null;
                if (SelectedSets != null && SelectedSets.Count > 0)
                {
                    selectCategory = SelectedSets[0].Parent as SetCategory;
                }

                if (selectCategory != null)
                {
                    // The handler receives the category first and the selected sets second, packed
                    // in one object array.
                    ServiceProxy.CommandHandler.PrepareCopyAndAssignSetCommand.Execute(new Object[] { selectCategory, SelectedSets });
                }
                // This refresh runs even when no copy took place, so bound controls query
                // CanExecute again after the set list may have changed; RaiseCanExecuteChanged
                // only raises CanExecuteChanged and leaves the re-query to the controls.
                AddSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
                PrepareCopyShareableTopSetCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception ex)
            {
                // Any failure in the copy or in the refresh is caught here, so the command never
                // throws back into the view.
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Execute "Copy" first then "Paste" to add copied sets to the corresponding CategorySets.
        /// </summary>
        private void PrepareAddOneSetCopies()
        {
            try
            {
                // Same category lookup as the shareable top set copy: the first selected set's
                // parent decides where the copies go, and no selection means no copy.
                SetCategory selectCategory = null;
                if (SelectedSets != null && SelectedSets.Count > 0)
                {
                    selectCategory = SelectedSets[0].Parent as SetCategory;
                }

                if (selectCategory != null)
                {
                    // Same argument order as the top set copy: category first, then the selected
                    // sets.
                    ServiceProxy.CommandHandler.PrepareAddOneSetCopiesCommand.Execute(new Object[] { selectCategory, SelectedSets });
                }
                // This refresh list differs from the one in PrepareCopyShareableTopSet. It
                // includes PrepareAddSetCopiesCommand and PrepareImportSetCommand in place of
                // PrepareCopyShareableTopSetCommand, so check both lists when the commands that
                // depend on the set count change.
                AddSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
                PrepareAddSetCopiesCommand.RaiseCanExecuteChanged();
                PrepareImportSetCommand.RaiseCanExecuteChanged();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        #region handle import configuration
        /// <summary>
        /// Execute ImportConfigWhiteListCommand to prepare 2 ListFields "All Types" and "Permitted Types".
        /// </summary>
        /// <param name="setCategory">The category set which we select to import configuration to.</param>
        private void PrepareImportSet(SetCategory setCategory)
        {
            // Dispatch uses the category's Name with a case-sensitive ordinal match: "WhiteList"
            // goes to the white-list importer and "Si500" to the Si500 importer. Any other name,
            // or a null category, does nothing; for example, a category named "whitelist" is
            // ignored.
            if (setCategory != null && setCategory.Name.Equals("WhiteList"))
            {
                ServiceProxy.CommandHandler.ImportConfigWhiteListCommand.Execute(new Object[] { setCategory });
            }
            else if (setCategory != null && setCategory.Name.Equals("Si500"))
            {
                ServiceProxy.CommandHandler.ImportConfigSi500Command.Execute(new Object[] { setCategory });
            }
        }
        #endregion

        #region handle export configuration
        /// <summary>
        /// Execute ExportConfigWhiteListCommand to prepare 2 ListFields "All Types" and "Permitted Types".
        /// </summary>
        /// <param name="setCategory">The category set which we select to export configuration from.</param>
        private void PrepareExportSet(SetCategory setCategory)
        {
            // Only a category named "WhiteList" can be exported; the handler gets the view model's
            // selected sets first and the category second.
            if (setCategory != null && setCategory.Name.Equals("WhiteList"))
            {
                ServiceProxy.CommandHandler.ExportConfigWhiteListCommand.Execute(new Object[] { this.selectedSets, setCategory });
            }
        }
        #endregion

        /// <summary>
        /// Check whether importing into the category set is valid.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        private bool CanPrepareImportSet(SetCategory setCategory)
        {
            // Uses the same name dispatch as PrepareImportSet, asking the matching importer's
            // CanExecute; a null category or any other name returns true, so the import command
            // stays enabled for it.
            if (setCategory != null && setCategory.Name.Equals("WhiteList"))
            {
                return ServiceProxy.CommandHandler.ImportConfigWhiteListCommand.CanExecute(new Object[] { setCategory });
            }
            else if (setCategory != null && setCategory.Name.Equals("Si500"))
            {
                return ServiceProxy.CommandHandler.ImportConfigSi500Command.CanExecute(new Object[] { setCategory });
            }
            else
                return true;
        }

        /// <summary>
        /// Check whether exporting from the category set is valid.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        private bool CanPrepareExportSet(SetCategory setCategory)
        {
            // Unlike the import check, any category other than "WhiteList", and a null one,
            // returns false, so export is disabled by default.
            if (setCategory != null && setCategory.Name.Equals("WhiteList"))
            {
                return ServiceProxy.CommandHandler.ExportConfigWhiteListCommand.CanExecute(new Object[] { this.selectedSets, setCategory });
            }
            else
                return false;
        }

        /// <summary>
        /// Execute CommandHandler.PrepareSaveAsSetInConfiguration
        /// </summary>
        private void PrepareSaveAsSetInConfiguration()
        {
            // The active category, the fields-view flag and the top-level category are captured
            // before saving so that the view can be put back afterwards; reading IsTopSet below
            // expects an active category to exist.
            SetCategory originalActiveSetCategory = configuration.ActiveSetCategory;
            Boolean oriIsShowingFields = IsShowingFields;
            SetCategory originalTopSetCategory = GetTopSetCategory(originalActiveSetCategory);
            // An active category that is not a top set is embedded inside one; ConfigEditorUtility
            // records its location as a list of string and nullable int pairs, used after the save
            // to find it again.
            Boolean isEmbedded = !originalActiveSetCategory.IsTopSet;
            List<KeyValuePair<string, int?>> locationInfo = null;
            if (isEmbedded)
            {
                locationInfo = ConfigEditorUtility.GetEmbeddedSetLocation(originalActiveSetCategory);
            }

            // Do PrepareSaveAsSetInConfiguration
            if (DoPrepareSaveAsSetInConfiguration())
            {
                // Restoring happens only for embedded categories and only when the save reports
                // success; a top-level category is left as the save left it.
                if (isEmbedded)
                {
                    // The embedded category is looked up again under the top category's current
                    // active set, using the recorded location; if it is not found, the active
                    // category stays as the save left it.
                    SetCategory activeSetCategory = ConfigEditorUtility.GetEmbeddedSetCategory(originalTopSetCategory.ActiveSet, locationInfo);
                    if (activeSetCategory != null)
                    {
                        configuration.ActiveSetCategory = activeSetCategory;
                        // Fields view is switched off first and turned back on only if it was on
                        // before the save and the found category has an active set, so fields are
                        // never shown for a category without one.
                        IsShowingFields = false;
                        if (oriIsShowingFields && activeSetCategory.ActiveSet != null)
                        {
                            IsShowingFields = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// handle item selected event
        /// </summary>
        /// <param name="listField"></param>
        private void PrepareSelectSet(ListField listField)
        {
            try
            {
                // The selected list field is handed to the handler as the only argument; failures
                // are caught and reported rather than thrown to the view.
                ServiceProxy.CommandHandler.PreRefFieldSelectSetCommand.Execute(new Object[] { listField });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Execute commands when showing related configurations.
        /// </summary>
        private void PrepareShowRelatedConfigurations()
        {
            try
            {
                // In the editor, related configurations are looked up for the top-level set that
                // contains the active category, wrapped in a one-item collection; outside it, the
                // current selection is passed as is.
                if (IsInEditor)
                {
                    if (Configuration.ActiveSetCategory != null)
                    {
                        // If the active category is missing or has no top set, nothing is
                        // executed.
                        Set activeTopSet = GetTopSet(Configuration.ActiveSetCategory);
                        if (activeTopSet != null)
                        {
                            ServiceProxy.CommandHandler.PrepareShowRelatedConfigurationsCommand.Execute(new Object[] { new ObservableCollectionFast<Set>() { activeTopSet } });
                        }
                    }
                }
                else
                {
                    // Outside the editor the whole multi-selection goes to the handler, so related
                    // configurations can be shown for several sets at once.
                    ServiceProxy.CommandHandler.PrepareShowRelatedConfigurationsCommand.Execute(new Object[] { this.SelectedSets });
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareShowRelatedSets()
        {
            try
            {
                // Related sets are always looked up for the current selection, with no editor-mode
                // branch, unlike PrepareShowRelatedSetsFromTree.
                ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.Execute(new Object[] { this.SelectedSets });
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Execute commands when showing related configurations of embedded sets.
        /// </summary>
        /// <param name="setCategory"></param>
        private void PrepareShowEmbeddedSetsRelatedConfigurations(SetCategory setCategory)
        {
            try
            {
                // For an embedded category the containing top set is preferred; only when none is
                // found are the category's own selected sets passed instead.
                Set topSet = GetTopSet(setCategory);
                if (topSet != null)
                {
                    ServiceProxy.CommandHandler.PrepareShowRelatedConfigurationsCommand.Execute(new Object[] { new ObservableCollectionFast<Set>() { topSet } });
                }
                else
                {
                    ServiceProxy.CommandHandler.PrepareShowRelatedConfigurationsCommand.Execute(new Object[] { setCategory.SelectedSets });
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// Execute commands when showing related sets of embedded sets.
        /// </summary>
        /// <param name="setCategory"></param>
        private void PrepareShowEmbeddedSetsRelatedSets(SetCategory setCategory)
        {
            try
            {
                // The category's own selection is used directly, with no lookup of the containing
                // top set, unlike the related-configurations variant.
                ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.Execute(new Object[] { setCategory.SelectedSets });
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareImportEmbeddedSetFromAPK(SetCategory setCategory)
        {
            // Only a category named "WhiteApp" is handled, by a case-sensitive match; this method
            // has no try block, so a failure in the handler reaches the caller.
            if (setCategory != null && setCategory.Name.Equals("WhiteApp"))
            {
                ServiceProxy.CommandHandler.ImportAPKWhiteListCommand.Execute(new Object[] { setCategory });
            }
        }

        private void PrepareImportEmbeddedSet(SetCategory setCategory)
        {
            // Uses the same "WhiteApp" name check as the APK import but runs the embedded
            // white-list import command.
            if (setCategory != null && setCategory.Name.Equals("WhiteApp"))
            {
                ServiceProxy.CommandHandler.ImportEmbeddedWhiteListCommand.Execute(new Object[] { setCategory });
            }
        }

        /// <summary>
        /// Execute commands when showing related sets from tree.
        /// </summary>
        private void PrepareShowRelatedSetsFromTree()
        {
            try
            {
                // Uses the same branching as PrepareShowRelatedConfigurations but asks for related
                // sets; here the one-item wrapper is an ObservableCollection rather than
                // ObservableCollectionFast.
                if (IsInEditor)
                {
                    if (Configuration.ActiveSetCategory != null)
                    {
                        Set activeTopSet = GetTopSet(Configuration.ActiveSetCategory);
                        if (activeTopSet != null)
                        {
                            ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.Execute(new Object[] { new ObservableCollection<Set>() { activeTopSet } });
                        }
                    }
                }
                else
                {
                    ServiceProxy.CommandHandler.PrepareShowRelatedSetsCommand.Execute(new Object[] { this.SelectedSets });
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }


        /// <summary>
        /// start spell check
        /// </summary>
        private void PrepareSpellCheck()
        {
            try
            {
                // The configuration object itself is the handler's only argument.
                ServiceProxy.CommandHandler.PrepareSpellCheckInConfigurationViewCommmand.Execute(new Object[] { configuration });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private void PrepareRadioConversion()
        {
        }

        /// <summary>
        /// save configuration
        /// </summary>
        private void SaveConfiguration()
        {
            DoSaveConfiguration(false);
        }

        /// <summary>
        /// Show fields in editor
        /// </summary>
        private void ShowFields()
        {
            // Only switches the editor to the fields view; the active set and category are not
            // changed here.
            this.IsShowingFields = true;
        }

        /// <summary>
        /// response to ShowHelpCommand
        /// </summary>
        /// <param name="fieldPath"></param>
        private void ShowFieldHelp(object fieldPath)
        {
            // The field path is converted with ToString, so a null fieldPath throws
            // NullReferenceException here; listeners receive the string through the event
            // aggregator.
            EventAggregator.GetEvent<ShowHelpInConfigViewRequestedEvent>().Publish(fieldPath.ToString());
        }

        /// <summary>
        /// Response OnGoBackToTopsetRequested
        /// </summary>
        /// <param name="setCategory"></param>
        private void OnGoBackToTopsetRequested(SetCategory setCategory)
        {
            // before do this, first do some validation checking
            // only works for config view:
            if (!IsConfigEditorActive())
            {
                // Requests arriving while another module is active are ignored.
                return;
            }

            if (setCategory == null)
            {
                return;
            }

            // If the category is not a single-instance category at its maximum count, going back
            // shows the category's set list. Otherwise the category's first set is opened directly
            // in the fields view.
            if (!ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(setCategory))
            {
                // When the active set has unsaved changes, the user may cancel leaving it, in
                // which case nothing changes; this read requires configuration.ActiveSetCategory
                // to be non-null.
                if (configuration.ActiveSetCategory.ActiveSet != null && configuration.ActiveSetCategory.ActiveSet.IsDirty)
                {
                    if (IsLeavingSetCancelled())
                    {
                        return;
                    }

                    configuration.ActiveSetCategory = setCategory;
                    this.IsShowingFields = false;
                    // The tree is told which category is now active, so its highlighted node
                    // matches the editor.
                    EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
                }
                else
                {
                    configuration.ActiveSetCategory = setCategory;
                    this.IsShowingFields = false;
                    EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
                }
            }
            else
            {
                configuration.ActiveSetCategory = setCategory;
                // Sets[0] is made active, so this branch expects the category to hold at least one
                // set.
                configuration.ActiveSetCategory.ActiveSet = setCategory.Sets[0];
                this.IsShowingFields = true;
            }
        }

        private void UpdateActiveSetCategory(ActiveTreeNodeChangingEventArgs args)
        {
            // Only SetCategory nodes get past the switch; Group nodes and every other node type
            // leave the active category unchanged.
            TreeViewNode pickedTreeViewNode = args.NewTreeViewNode;
            String selectNodeType = pickedTreeViewNode.NodeType;

            switch (selectNodeType)
            {
                case "Group":
                    return;
                case "SetCategory":
                    // The picked node's target is compared by reference with the top-level
                    // category of the current active category, so picking the category that
                    // contains the active embedded one also returns early.
                    SetCategory topSetCategory = GetTopSetCategory(configuration.ActiveSetCategory);

                    if (topSetCategory == pickedTreeViewNode.Target as SetCategory)
                    {
                        // do not fireup this event to avoid the loop
                        return;
                    }
                    break;
                default:
                    return;
            }

            // After assignment the property is read back; if it does not hold the picked target,
            // the change was refused, and the tree's node change is cancelled through args.
            this.configuration.ActiveSetCategory = pickedTreeViewNode.Target as SetCategory;
            if (this.configuration.ActiveSetCategory != pickedTreeViewNode.Target)
            {
                // Cancel by default
                args.IsCancelled = true;
            }
        }

        /// <summary>
        /// Response to OnActiveConfigurationNodeChanged
        /// </summary>
        /// <param name="treeViewNode"></param>
        private void UpdateActiveSetOrSetCategory(List<TreeViewNode> treeViewNode)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            // The list must hold at least two entries: index 0 is the node the user clicked and
            // index 1 is the active node the tree found; a shorter list throws
            // ArgumentOutOfRangeException.
            TreeViewNode nodeClicked = treeViewNode[0];
            TreeViewNode activeNodeFound = treeViewNode[1];

            // Set is activeSetCategory so far
            if (activeNodeFound.Target is SetCategory)
            {
                if (nodeClicked != null && activeNodeFound != null)
                {
                    SetCategory setCategorySel = nodeClicked.Target as SetCategory;
                    //selected a set cateogry
                    if (setCategorySel != null)
                    {
                        // A click on a category node only navigates when it is the very node
                        // reported as active and is not named "Root"; for example, clicking the
                        // active "Root" node does nothing.
                        if (activeNodeFound == nodeClicked && nodeClicked.Name != "Root")
                        {
                            OnGoBackToTopsetRequested(setCategorySel);
                        }
                    }
                    else
                    {
                        //selected anyway set cateogry 
                        Set setSelected = nodeClicked.Target as Set;

                        //get its parent setcateogry
                        if (setSelected != null && activeNodeFound != null)
                        {
                            // Clicking a set whose parent is the active category sends the editor
                            // back to that category through OnGoBackToTopsetRequested.
                            SetCategory ptSet = setSelected.Parent as SetCategory;
                            SetCategory activeSet = activeNodeFound.Target as SetCategory;
                            if (activeSet != null && activeSet == ptSet)
                            {
                                OnGoBackToTopsetRequested(activeSet);
                            }
                        }
                    }
                }
            }
            // Set is selected
            else if (activeNodeFound.Target is Set)
            {
                // Check if leaving grideditor is cancelled
                if (IsLeavingGridEditorCancelled(configuration.ActiveSetCategory))
                    return;

                // The original category and active set are captured before any change, so the
                // branches below compare the clicked set against the state from before the click.
                SetCategory originalActiveSetCategory = configuration.ActiveSetCategory;
                Set originalActiveSet = configuration.ActiveSetCategory.ActiveSet;
                Boolean originalIsShowingFields = this.IsShowingFields;

                // The user selects the active set so do nothing
                if (originalActiveSet == activeNodeFound.Target as Set)
                {
                    // Re-selecting the current active set only makes sure its fields are shown.
                    if (!IsShowingFields)
                    {
                        IsShowingFields = true;
                    }
                }

                // Move from one Set to anyother Set within the same setCategory
                else if ((activeNodeFound.Target as Set).Parent as SetCategory == originalActiveSetCategory)
                {
                    // A sibling set in the same category becomes active without a dirty-set
                    // prompt.
                    configuration.ActiveSetCategory.ActiveSet = activeNodeFound.Target as Set;
                    IsShowingFields = true;
                }
                // Select the new Set from within another SetCategory or its child setcategory
                else
                {
                    Set setSelected = activeNodeFound.Target as Set;
                    SetCategory ptSetCategory = setSelected.Parent as SetCategory;
                    
                    // Select a topSet
                    if (ptSetCategory == ConfigEditorUtility.GetTopLevelSetCategory(originalActiveSetCategory))
                    {
                        // When originally browsing a topset:
                        if (!originalActiveSetCategory.IsTopSet && ConfigEditorUtility.GetTopLevelSet(originalActiveSetCategory) != setSelected)
                        {
                            // Leaving an embedded category for a different top set first asks
                            // about unsaved changes in the embedded category's active set;
                            // cancelling keeps everything as it was.
                            if (originalActiveSetCategory.ActiveSet != null && originalActiveSetCategory.ActiveSet.IsDirty)
                            {
                                // Ask the user if changes to the original top set are to be saved
                                if (IsLeavingSetCancelled())
                                {
                                    return;
                                }

                                // The category is made active before its ActiveSet is assigned, so
                                // the set is written to the category that is now active.
                                configuration.ActiveSetCategory = ptSetCategory;
                                configuration.ActiveSetCategory.ActiveSet = activeNodeFound.Target as Set;
                                IsShowingFields = true;
                            }
                            else
                            {
                                configuration.ActiveSetCategory = ptSetCategory;
                                configuration.ActiveSetCategory.ActiveSet = activeNodeFound.Target as Set;
                                IsShowingFields = true;
                            }
                        }
                        else
                        {
                            // Picking the top set that already contains the active embedded
                            // category, or any top set while a top-level category is active,
                            // switches without a prompt.
                            configuration.ActiveSetCategory = ptSetCategory;
                            configuration.ActiveSetCategory.ActiveSet = activeNodeFound.Target as Set;
                            IsShowingFields = true;
                        }
                    }
                    // Select an embedded set
                    else
                    {
                        // As in UpdateActiveSetCategory, the assignment is read back, and the set
                        // is activated only if the category change was accepted.
                        configuration.ActiveSetCategory = ptSetCategory;
                        if (configuration.ActiveSetCategory == ptSetCategory)
                        {
                            configuration.ActiveSetCategory.ActiveSet = activeNodeFound.Target as Set;
                            IsShowingFields = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Execute ResetCommand
        /// </summary>
        /// <param name="invalidItem"></param>
        private void ResetFieldValue(Object invalidItem)
        {
            try
            {
                // The invalid item is passed through untouched, so the handler decides which field
                // value to reset.
                ServiceProxy.CommandHandler.InvalidResetFieldCommand.Execute(new Object[] { invalidItem });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        /// <summary>
        /// refresh radio and Pc invalid warnings.
        /// </summary>
        /// <param name="config"></param>
        private void RefreshInvailds(Pritatro.CommonCPS.RadioManagement.UIModels.Configuration config)
        {
            try
            {
                // The configuration is passed explicitly rather than read from the field, so
                // callers choose which configuration gets its invalid warnings refreshed.
                ServiceProxy.CommandHandler.RefreshInvaildsCommand.Execute(new Object[] { config });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }

        private bool CanExportConfiguration()
        {
            try
            {
                // Export requires that the module name string equals "ConfigurationEditor" and
                // that the handler accepts the current configuration; any exception disables the
                // command.
                return RuntimeInfo.ActiveMainModule == "ConfigurationEditor" &&
                    ServiceProxy.CommandHandler.ExportConfigurationCommand.CanExecute(
                        new Object[] { Configuration });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether importing from console is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanImportFromConsole()
        {
            // The result stays false outside the editor, so the handler is asked only when the
            // editor is active.
            bool result = false;
            try
            {
                if (IsConfigEditorActive())
                {
                    result = ServiceProxy.CommandHandler.ImportFromConsoleCommand.CanExecute(new Object[] { configuration.ActiveSetCategory });
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// For show setting dialog, must meet two conditions.
        /// </summary>
        /// <returns></returns>
        private bool CanShowSettingsForImportFromConsole()
        {
            // The editor check short-circuits the handler check, which receives an empty argument
            // array; with no try block, a failure in either check reaches the caller.
            return IsConfigEditorActive() &&
                ServiceProxy.CommandHandler.ShowSettingsDialogForImportFromConsoleCommand.CanExecute(new object[] {});
        }

        /// <summary>
        /// Check that whether adding embedded set is valid.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        private bool CanAddEmbeddedSet(SetCategory setCategory)
        {
            try
            {
                // The category must belong to the same BLDocument as the open configuration
                // (compared with ==), so a category from another document disables the command.
                return IsConfigEditorActive() &&
                    setCategory != null && configuration != null &&
                    setCategory.BLDocument == configuration.BLDocument &&
                    ServiceProxy.CommandHandler.PreAddOneSet.CanExecute(new Object[] { setCategory });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check that whether adding set is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanAddSet()
        {
            try
            {
                // Reads configuration.ActiveSetCategory without a null check; a missing
                // configuration throws inside the try, and the command is then disabled.
                return IsConfigEditorActive() &&
                    ServiceProxy.CommandHandler.PreAddOneSet.CanExecute(new Object[] { configuration.ActiveSetCategory });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Judge whether adding a set is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanAddTopSet()
        {
            // Adding a top set needs an active category that is a top set plus everything
            // CanAddSet needs, so IsConfigEditorActive is evaluated twice.
            return IsConfigEditorActive() &&
                configuration.ActiveSetCategory.IsTopSet &&
                CanAddSet();
        }

        /// <summary>
        /// Judge whether closing a set is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanCloseTopSet()
        {

            // Closing is allowed only while the fields view is shown and the active set is a
            // normal set type; for example, an active set with the fields view off gives false.
            // With no try block, a null configuration or active category throws to the caller.
            if (Configuration.ActiveSetCategory.ActiveSet == null)
            {
                return false;
            }
            else if (isShowingFields && ConfigEditorUtility.IsNormalSetType(Configuration.ActiveSetCategory.ActiveSet))
                return true;
             
            return false;
        }
 
        /// <summary>
        /// Check whether deleting embedded sets is valid.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        private bool CanDeleteEmbeddedSets(SetCategory setCategory)
        {
            try
            {
                // Both IsConfigEditorActive and the module name must agree, and the document check
                // must pass, before RemoveSetCommand is asked about the category's own selection.
                if (!IsConfigEditorActive())
                {
                    return false;
                }

                return RuntimeInfo.ActiveMainModule == "ConfigurationEditor" &&
                    setCategory != null && configuration != null &&
                    setCategory.BLDocument == configuration.BLDocument &&
                    ServiceProxy.CommandHandler.RemoveSetCommand.CanExecute(
                    new Object[] { setCategory, setCategory.SelectedSets });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether deleting embedded sets for ListBox is valid.
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        private bool CanDeleteEmbeddedSetsForListBox(Object[] paras)
        {
            try
            {
                if (!IsConfigEditorActive())
                {
                    return false;
                }

                // paras must hold the category at index 0 and the sets at index 1; an array
                // shorter than two throws inside the try and yields false.
                return RuntimeInfo.ActiveMainModule == "ConfigurationEditor" &&
                    paras != null &&
                    ServiceProxy.CommandHandler.RemoveSetCommand.CanExecute(new Object[] { paras[0], paras[1] });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }

        }

        /// <summary>
        /// Check whether deleting sets is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteSets()
        {
            try
            {
                // Passes the active category and the selectedSets field, the same argument order
                // as the embedded variant.
                return IsConfigEditorActive() &&
                    ServiceProxy.CommandHandler.RemoveSetCommand.CanExecute(new Object[] { configuration.ActiveSetCategory, selectedSets });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        /// <summary>
        /// Judge whether deleting a set of a category of set from tree is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteSetFromTree()
        {

            try
            {
                // The active set is wrapped in a one-item list, so RemoveSetCommand gets the same
                // category-and-sets pair as it does for a grid selection.
                return IsConfigEditorActive() && configuration.ActiveSetCategory.ActiveSet !=null &&       
                    ServiceProxy.CommandHandler.RemoveSetCommand.CanExecute(new Object[] { configuration.ActiveSetCategory, new List<Set>() { configuration.ActiveSetCategory.ActiveSet } });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether discarding changes is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanDiscardChanges()
        {
            try
            {
                // The root category is excluded before the handler is consulted; unlike most Can
                // methods here, failures are reported with true, as in the action methods.
                return IsConfigEditorActive() &&
                    configuration.ActiveSetCategory != null &&
                    !configuration.ActiveSetCategory.IsRoot &&
                    ServiceProxy.CommandHandler.DiscardSetCommand.CanExecute(new Object[] { configuration.ActiveSetCategory });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Check whether editing a set is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanEditEmbeddedSet(SetCategory setCategory)
        {
            // Exactly one selected set is required, and no handler is consulted; with no try
            // block, an exception here reaches the caller.
            return IsConfigEditorActive() &&
                configuration != null && setCategory != null &&
                setCategory.BLDocument == configuration.BLDocument &&
                setCategory.SelectedSets.Count == 1;
        }

        /// <summary>
        /// Check whether editing a set is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanEditSet()
        {
            try
            {
                // Requires exactly one set in the selectedSets field; for example, two selected
                // sets disable editing.
                return IsConfigEditorActive() &&
                    configuration != null && configuration.ActiveSetCategory != null &&
                    selectedSets.Count == 1;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// fill  down the value
        /// </summary>
        /// <returns></returns>
        private bool CanFillDown(IList<FieldBase> fields) 
        {
            try
            {
                // The field list is passed through unchanged as the handler's only argument.
                return ServiceProxy.CommandHandler.FillDownCommand.CanExecute(new Object[] { fields });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether MoveSetUp is valid.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        private bool CanMoveEmbeddedSetUp(SetCategory setCategory)
        {
            try
            {
                // Only a single selected set can move, and the handler is asked about that set
                // alone.
                return IsConfigEditorActive() && setCategory != null &&
                    setCategory.SelectedSets.Count == 1 &&
                    ServiceProxy.CommandHandler.MoveSetUp.CanExecute(new Object[] { setCategory.SelectedSets[0] });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether MoveSetUp is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanMoveSetUp()
        {
            try
            {
                // Same single-selection rule as the embedded variant, but using the view model's
                // selectedSets field.
                return IsConfigEditorActive() && configuration != null &&
                    selectedSets.Count == 1 &&
                    ServiceProxy.CommandHandler.MoveSetUp.CanExecute(new Object[] { selectedSets[0] });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether MoveSetDown is valid.
        /// </summary>
        /// <param name="setCategory"></param>
        /// <returns></returns>
        private bool CanMoveEmbeddedSetDown(SetCategory setCategory)
        {
            try
            {
                // Same rule as moving up, checked with MoveSetDown instead.
                return IsConfigEditorActive() && setCategory != null &&
                    setCategory.SelectedSets.Count == 1 &&
                    ServiceProxy.CommandHandler.MoveSetDown.CanExecute(new Object[] { setCategory.SelectedSets[0] });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// Check whether MoveSetDown is valid.
        /// </summary>
        /// <returns></returns>
        private bool CanMoveSetDown()
        {
            try
            {
                // Same rule as CanMoveSetUp, checked with MoveSetDown on the single selected set.
                return IsConfigEditorActive() && configuration != null &&
                    selectedSets.Count == 1 &&
                    ServiceProxy.CommandHandler.MoveSetDown.CanExecute(new Object[] { selectedSets[0] });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        #endregion

    }
}
