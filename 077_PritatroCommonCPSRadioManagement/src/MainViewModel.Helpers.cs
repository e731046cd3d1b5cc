/*
 * Keeps the configuration editor's commands, breadcrumb path and tree-view selection in step with
 * the active set category and its active set, and runs the save, discard and leave-set flows.
 * Property-change handlers on the active set category, its active set and the selected-sets
 * collection re-query command availability and rebuild the breadcrumb through UpdatePathSections.
 * That method collects ancestors from the active set or category up to the top set, then reverses
 * them. Save and discard go to ServiceProxy.CommandHandler, then move the active category and
 * publish tree-view events through the EventAggregator. IsLeavingSetCancelled shows a leave-set
 * dialog and maps the chosen option onto those same save, save-as and discard paths, returning
 * true when navigation must stop.
 */
namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    #region using declaration

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using ResourceRepository;

    #endregion using declaration

    [Export]
    public partial class MainViewModel : ViewModelBase
    {
        #region Methods

        /// <summary>
        /// Handles PropertyChanged from a set category. The sender check drops events from any
        /// category that is no longer the active one, so a handler left on a previously active
        /// category does nothing.
        /// </summary>
        private void configuration_ActiveSetCategory_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != configuration.ActiveSetCategory)
            {
                return;
            }
            if (e.PropertyName == "ActiveSet")
            {
                // Commands and the breadcrumb are refreshed before the null check below, so
                // clearing the active set still updates them.
                DeleteSetFromTreeCommand.RaiseCanExecuteChanged();
                UpdatePathSections();

                if (configuration.ActiveSetCategory.ActiveSet == null)
                {
                    return;
                }
                // Only a top-set category has its active set selected in the sets tree view;
                // embedded categories skip this publish.
                if (configuration.ActiveSetCategory.IsTopSet)
                {
                    EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory.ActiveSet);
                }
                // Removing before adding keeps exactly one ActiveSet_PropertyChanged subscription
                // on the set, even when the same set becomes active again; without the removal the
                // handler would run once per re-activation.
                configuration.ActiveSetCategory.ActiveSet.PropertyChanged -= ActiveSet_PropertyChanged;
                configuration.ActiveSetCategory.ActiveSet.PropertyChanged += ActiveSet_PropertyChanged;
            }
            else if (e.PropertyName == "IsDirty")
            {
                CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                DiscardChangesCommand.RaiseCanExecuteChanged();
                UpdatePathSections();
            }
            else if (configuration.ActiveSetCategory != null && configuration.ActiveSetCategory.IsTopSet && !configuration.ActiveSetCategory.Visible)
            {
                // Any other property change on a top-set category that is no longer visible moves
                // the editor to the root set category found by ConfigEditorUtility; a null result
                // leaves the active category unchanged.
                SetCategory activeSetCategory = ConfigEditorUtility.GetRootSetCategory(configuration.ActiveSetCategory);
                if (activeSetCategory != null)
                {
                    configuration.ActiveSetCategory = activeSetCategory;
                }
            }
        }

        /// <summary>
        /// Runs on every property change of the active set. The breadcrumb is always rebuilt, since
        /// the set's name or dirty marker may appear in it, and save and discard availability is
        /// always re-queried.
        /// </summary>
        private void ActiveSet_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdatePathSections();

            // The sets tree is refreshed when the alias changes, because it is the displayed name,
            // or when validity changes on a top-set category; validity changes of embedded sets do
            // not refresh it.
            if (e.PropertyName == "Alias" || (e.PropertyName == "IsValid" && configuration.ActiveSetCategory.IsTopSet))
            {
                EventAggregator.GetEvent<RefreshSetsTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
            }

            CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
            DiscardChangesCommand.RaiseCanExecuteChanged();

            if (e.PropertyName == "IsDirty")
            {
                // Spell-check availability is re-queried only when the set's dirty state changes.
                CommandProxy.PrepareSpellCheckCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Ignores what changed in the selection and re-queries every command whose CanExecute
        /// depends on the selected sets.
        /// </summary>
        private void selectedSets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
            CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
            DiscardChangesCommand.RaiseCanExecuteChanged();
            DeleteSetsCommand.RaiseCanExecuteChanged();
            EditSetCommand.RaiseCanExecuteChanged();
            MoveSetDownCommand.RaiseCanExecuteChanged();
            MoveSetUpCommand.RaiseCanExecuteChanged();
            PrepareAddSetCopiesCommand.RaiseCanExecuteChanged();
            PrepareExportSetCommand.RaiseCanExecuteChanged();
            PrepareCopyShareableTopSetCommand.RaiseCanExecuteChanged();
            PrepareShowRelatedConfigurationsCommand.RaiseCanExecuteChanged();
            PrepareShowRelatedSetsCommand.RaiseCanExecuteChanged();
            PrepareShowRelatedSetsFromTreeCommand.RaiseCanExecuteChanged();
        }

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The base call runs first so normal change notification happens before the extra work
            // for the two properties below.
            base.OnPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case "Configuration":
                    // After OnNavigatedFrom clears the configuration, this publishes null as the
                    // runtime's active data context.
                    RuntimeInfo.ActiveDataContext = this.configuration;
                    CommandProxy.ExportConfigurationCommand.RaiseCanExecuteChanged();
                    break;
                case "IsShowingFields":
                    // IsInEditor is derived from IsShowingFields, so it is recomputed before the
                    // commands below, which may read it, are re-queried.
                    this.IsInEditor = this.CheckIfInEditor();
                    CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
                    CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                    DiscardChangesCommand.RaiseCanExecuteChanged();
                    AddSetCommand.RaiseCanExecuteChanged();
                    AddTopSetCommand.RaiseCanExecuteChanged();
                    CloseTopSetCommand.RaiseCanExecuteChanged();
                    PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                    PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();
                    AddEmbeddedSetCommand.RaiseCanExecuteChanged();
                    PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                    EditEmbeddedSetCommand.RaiseCanExecuteChanged();
                    DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
                    MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
                    MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
                    PrepareShowCopyEmbeddedSetsCommand.RaiseCanExecuteChanged();
                    PrepareShowEmbeddedSetRelatedSetsCommand.RaiseCanExecuteChanged();
                    PrepareShowRelatedConfigurationsCommand.RaiseCanExecuteChanged();
                    PrepareShowRelatedSetsFromTreeCommand.RaiseCanExecuteChanged();
                    this.UpdatePathSections();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Registers the sets collection changed.
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        private void RegisterSetsCollectionChanged(SetCategory setCategory)
        {
            // The lambda captures setCategory and is not detached here, so it stays attached as
            // long as the Sets collection. For any change other than Reset while IsInEditor is
            // true, it walks every set in the category and resolves the top-set GUI path from the
            // set's GUI path.
            setCategory.Sets.CollectionChanged += (sender, e) =>
            {
                if (this.IsInEditor)
                {
                    if (e.Action != NotifyCollectionChangedAction.Reset)
                    {
                        foreach (var set in setCategory.Sets)
                        {
                            string guiName = RfGuiPathHandler.GetTopSetGuiPath(RfGuiPathHandler.GetGuiPath(set).Path);
                            if (!string.IsNullOrEmpty(guiName))
                            {
                                
                            }
                        }
                    }
                }
            };
        }
        #region Private Methods

        /// <summary>
        /// Decides IsInEditor. With no configuration or no active category the result is false. A
        /// top-set category counts as in the editor only while fields are shown, and an embedded
        /// category always does. Example: a top-set category with IsShowingFields false gives
        /// false.
        /// </summary>
        private bool CheckIfInEditor()
        {
            if (this.Configuration == null)
            {
                return false;
            }

            if (this.Configuration.ActiveSetCategory == null)
            {
                return false;
            }

            if (this.Configuration.ActiveSetCategory.IsTopSet)
            {
                return this.IsShowingFields;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the top set category.
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        private static SetCategory GetTopSetCategory(SetCategory setCategory)
        {
            // Climbs ParentSetCategory until it reaches a top-set category. A null anywhere in the
            // chain returns null, and the recursion depth equals the nesting depth.
            if (setCategory == null)
            {
                return null;
            }
            if (setCategory.IsTopSet)
            {
                return setCategory;
            }
            return GetTopSetCategory(setCategory.ParentSetCategory);
        }

        /// <summary>
        /// Does the discard changes.
        /// </summary>
        private bool DoDiscardChanges()
        {
            bool successful = false;
            try
            {
                // Discards the active category, passing true and whether the grid view is active.
                // An exception, including a failed cast of the handler's result to bool, is routed
                // to ExceptionHandler, and the method then returns false.
                successful = (bool)this.ServiceProxy.CommandHandler.DiscardSetCommand.Execute(this.configuration.ActiveSetCategory, true, !IsInEditor);

                // The top set is resolved after the discard, from the category that is still
                // active.
                var targetSet = this.GetTopSet(configuration.ActiveSetCategory);
                if (targetSet == null)
                {
                    // Without a top set, the discard result is returned and navigation is left
                    // unchanged.
                    return successful;
                }

                if (successful)
                {
                    // On success the editor steps back to the category that owns the top set and
                    // leaves field view. Setting IsShowingFields to false goes through
                    // OnPropertyChanged, which re-queries commands and rebuilds the breadcrumb.
                    this.configuration.ActiveSetCategory = targetSet.Parent as SetCategory;
                    this.IsShowingFields = false;
                    if (configuration.ActiveSetCategory.IsTopSet)
                    {
                        // A discarded new set no longer exists, so the active set is cleared and
                        // the tree selects the category node. Otherwise the tree selects the
                        // surviving active set, or the category when there is none.
                        if (targetSet.IsNew)
                        {
                            configuration.ActiveSetCategory.ActiveSet = null;
                            EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
                        }
                        else
                        {
                            if (configuration.ActiveSetCategory.ActiveSet != null)
                            {
                                EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory.ActiveSet);
                            }
                            else
                            {
                                EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }

            return successful;
        }

        /// <summary>
        /// Does the prepare save as set in configuration.
        /// </summary>
        private bool DoPrepareSaveAsSetInConfiguration()
        {
            try
            {
                // Prepares save-as for the top set of the active category and returns the
                // handler's result, or false after reporting an exception.
                return (bool)this.ServiceProxy.CommandHandler.PrepareSetSaveAsCommand.Execute(GetTopSet(this.configuration.ActiveSetCategory));
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
                return false;
            }
        }

        /// <summary>
        /// Does the save configuration.
        /// </summary>
        private bool DoSaveConfiguration(bool isLeavingConfigurationEditor = false)
        {
            bool successful = false;
            try
            {
                // In reduce-shareable-set mode the whole configuration is handed to the save
                // command; otherwise only the active set category is. isLeavingConfigurationEditor
                // is passed through in both cases.
                if (RuntimeInfo.IsReduceShareableSetMode)
                {
                    successful = (bool)this.ServiceProxy.CommandHandler.SaveConfigEditorCommand.Execute(configuration, isLeavingConfigurationEditor);
                }
                else
                {
                    successful = (bool)this.ServiceProxy.CommandHandler.SaveConfigEditorCommand.Execute(this.configuration.ActiveSetCategory, isLeavingConfigurationEditor);
                }

                // Tree selection and the visibility fallback are only applied outside
                // reduce-shareable-set mode.
                if (!RuntimeInfo.IsReduceShareableSetMode)
                {
                    if (this.configuration.ActiveSetCategory.IsTopSet)
                    {
                        this.EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(this.configuration.ActiveSetCategory.ActiveSet);
                    }
                    if (!configuration.ActiveSetCategory.Visible)
                    {
                        // If the active category is not visible after saving, the editor falls
                        // back to the first top-set category, which needs TopSetCategories to be
                        // non-empty.
                        configuration.ActiveSetCategory = configuration.TopSetCategories[0];
                    }
                }

                // These are re-queried whether the save succeeded or not; an exception thrown
                // earlier skips them.
                CommandProxy.PrepareSaveAsSetInConfigurationCommand.RaiseCanExecuteChanged();
                CommandProxy.SaveConfigurationCommand.RaiseCanExecuteChanged();
                DiscardChangesCommand.RaiseCanExecuteChanged();
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e, true);
            }

            return successful;
        }

        /// <summary>
        /// Gets the ancestial set category.
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        /// <param name="ancestorName">Name of the ancestor.</param>
        private SetCategory GetAncestialSetCategory(SetCategory setCategory, string ancestorName)
        {
            // Returns the nearest category named ancestorName, starting with setCategory itself
            // and climbing ParentSetCategory. The parent is dereferenced without a null check, so
            // a matching ancestor must exist.
            if (setCategory.Name == ancestorName)
            {
                return setCategory;
            }

            if (setCategory.ParentSetCategory.Name == ancestorName)
            {
                return setCategory.ParentSetCategory;
            }

            return this.GetAncestialSetCategory(setCategory.ParentSetCategory, ancestorName);
        }

        /// <summary>
        /// Gets the set category ancestors.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <param name="ancestors">The ancestors.</param>
        private List<KeyValuePair<string, string>> GetSetCategoryAncestors(Set set, List<KeyValuePair<string, string>> ancestors)
        {
            // The set overload adds an entry keyed "SetType:ID" with the GUI display name, then
            // continues with the owning category. Example: a set with SetType Channel and ID 5
            // gets the key "Channel:5".
            var guiName = RfGuiPathHandler.GetGuiDisplayName(set);
            ancestors.Add(new KeyValuePair<string, string>(string.Format(CultureInfo.CurrentCulture, "{0}:{1}", set.SetType, set.ID), guiName));
            return this.GetSetCategoryAncestors(set.Parent as SetCategory, ancestors);
        }

        /// <summary>
        /// Gets the set category ancestors.
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        /// <param name="ancestors">The ancestors.</param>
        private List<KeyValuePair<string, string>> GetSetCategoryAncestors(SetCategory setCategory, List<KeyValuePair<string, string>> ancestors)
        {
            // The category overload adds (Name, UIName) and stops at a top-set category. Otherwise
            // it continues through ParentSet, so set and category entries alternate from leaf to
            // top.
            ancestors.Add(new KeyValuePair<string, string>(setCategory.Name, setCategory.UIName));
            if (setCategory.IsTopSet)
            {
                return ancestors;
            }

            return this.GetSetCategoryAncestors(setCategory.ParentSet, ancestors);
        }

        /// <summary>
        /// A public wrapper over ConfigEditorUtility's lookup of the top-level set that owns the
        /// category.
        /// </summary>
        public Set GetTopSet(SetCategory setCategory)
        {
            return ConfigEditorUtility.GetTopLevelSet(setCategory);
        }

        /// <summary>
        /// Determines whether [is dirty] [the specified set category].
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        private bool IsDirty(SetCategory setCategory)
        {
            // With no active set, only the root category's own flag counts; lower categories defer
            // to their parent. With an active set, a dirty set or a dirty category returns true,
            // otherwise the parent chain decides, and a clean root returns false. Example: a
            // category with no active set under a parent whose active set is dirty gives true.
            if (setCategory.ActiveSet == null)
            {
                if (setCategory.ParentSetCategory == null)
                {
                    return setCategory.IsDirty;
                }
                else
                {
                    return IsDirty(setCategory.ParentSetCategory);
                }
            }

            if (setCategory.ActiveSet != null)
            {
                if (setCategory.ActiveSet.IsDirty)
                {
                    return true;
                }
            }

            if (setCategory.IsDirty)
            {
                return true;
            }

            if (setCategory.ParentSetCategory == null)
            {
                return false;
            }

            return IsDirty(setCategory.ParentSetCategory);
        }

        /// <summary>
        /// Determines whether [is leaving set cancelled].
        /// </summary>
        private bool IsLeavingSetCancelled()
        {
            // The same check as leaving within the editor, not to another module.
            return this.IsLeavingSetCancelled(false);
        }

        /// <summary>
        /// Determines whether [is leaving set cancelled].
        /// </summary>
        /// <param name="toAnotherModule">if set to <c>true</c> [to another module].</param>
        private bool IsLeavingSetCancelled(bool toAnotherModule)
        {
            // Leaving to the configuration list, or working in reduce-shareable-set mode, never
            // asks and never blocks.
            if (this.isLeavingToConfigurationList || RuntimeInfo.IsReduceShareableSetMode)
            {
                return false;
            }

            var setInConfiguration = this.GetTopSet(configuration.ActiveSetCategory);
            // The dialog context describes the top set of the active category, and Save is preset
            // as the default option.
            LeaveSetConfirmationContext context = new LeaveSetConfirmationContext(setInConfiguration.IsNew, setInConfiguration.IsForceLoadType(),
                configuration.ActiveSetCategory.IsShareable, setInConfiguration.IsRoot, !IsInEditor) { Option = LeaveSetOption.Save };
            // context.IsConfirmed and Option are read right after Raise, so the dialog must write
            // its result into the context before Raise returns.
            ShowLeaveSetConfirmationDialogRequest.Raise(new LeaveSetConfirmationViewModel(EventAggregator, context) { Title = context.IsRootSet ? Resources.RMC_Title_LeaveSet_Root : Resources.RMC_Title_LeaveSet });
            var isCancelled = false;

            if (context.IsConfirmed)
            {
                switch (context.Option)
                {
                    case LeaveSetOption.Discard:
                        try
                        {
                            // Choosing Discard while moving to another module returns false here
                            // without running the discard command.
                            if (toAnotherModule)
                            {
                                return false;
                            }

                            if (setInConfiguration.IsNew && setInConfiguration.IsRoot)
                            {
                                // For a new root set the flag is raised around navigation to the
                                // configuration list, so any leave check reached during that
                                // navigation returns false at once instead of showing the dialog
                                // again.
                                this.isLeavingToConfigurationList = true;
                                NavigationHelper.Go("Configuration", string.Empty);
                                this.isLeavingToConfigurationList = false;
                                return false;
                            }

                            this.ServiceProxy.CommandHandler.DiscardSetCommand.Execute(setInConfiguration);
                            // After discarding a new set in a top-set category, the active set is
                            // cleared and the tree selects the category node.
                            if (configuration.ActiveSetCategory.IsTopSet && setInConfiguration.IsNew )
                            {
                                configuration.ActiveSetCategory.ActiveSet = null;
                                EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
                            }
                        }
                        catch (Exception deex)
                        {
                            ExceptionHandler.Receive(deex, true);
                            // A failed discard counts as a cancel, so the user stays on the set.
                            isCancelled = true;
                        }

                        break;
                    case LeaveSetOption.Save:
                        // A save or save-as that reports failure also cancels leaving.
                        isCancelled = !this.DoSaveConfiguration();
                        break;
                    case LeaveSetOption.SaveAsNew:
                        isCancelled = !this.DoPrepareSaveAsSetInConfiguration();
                        break;
                }
            }
            else
            {
                // Dismissing the dialog without confirming cancels leaving.
                isCancelled = true;
            }

            if (isCancelled)
            {
                // Listeners learn that navigation was stopped; the event carries no payload.
                EventAggregator.GetEvent<LeavingSetCancelledEvent>().Publish(null);
            }

            return isCancelled;
        }

        /// <summary>
        /// Determines whether [is leaving grid editor cancelled] [the specified set category].
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        private bool IsLeavingGridEditorCancelled(SetCategory setCategory)
        {
            // Runs the full check and drops whether the save succeeded.
            bool isSaved = true;

            return this.IsLeavingGridEditorCancelled(setCategory, ref isSaved);
        }

        /// <summary>
        /// Determines whether [is leaving grid editor cancelled] [the specified set category].
        /// </summary>
        /// <param name="setCategory">The set category.</param>
        /// <param name="isSaved">if set to <c>true</c> [is saved].</param>
        private bool IsLeavingGridEditorCancelled(SetCategory setCategory, ref bool isSaved)
        {
            // A null category or reduce-shareable-set mode never blocks leaving.
            if (setCategory == null || RuntimeInfo.IsReduceShareableSetMode)
            {
                return false;
            }

            // Asks only in the grid view and only for a dirty category. Declining returns true,
            // meaning cancelled. Accepting saves and reports the result through isSaved, and
            // leaving then goes ahead whatever the save result.
            if (!IsInEditor && setCategory != null && setCategory.IsDirty)
            {
                var confirmed = this.ConfirmSaveDirtySetCatecgory();

                if (!confirmed)
                {
                    return true;
                }

                isSaved = this.DoSaveConfiguration();
            }

            return false;
        }

        private bool ConfirmSaveDirtySetCatecgory()
        {
            var confirmation = new Confirmation() { Content = Resources.RMC_Confirmation_SaveSet_BeforeOperation, Title = Resources.RMC_Title_SaveSet };
            // Confirmed is read right after Publish, so the dialog subscriber must fill it in
            // before Publish returns.
            this.EventAggregator.GetEvent<ShowConfirmationDialogRequestedEvent>().Publish(confirmation);
            var confirmed = confirmation.Confirmed;
            return confirmed;
        }

        private bool IsActiveTargetSet(RfGuiPath guiPath)
        {
            // In the grid view the path must have exactly one segment, and the text before its
            // first ':' must equal the active category's name. Example: "Zone:7" matches a
            // category named "Zone", while a two-segment path gives false.
            if (!IsInEditor)
            {
                if (guiPath.ArrayFieldPath.Length == 1)
                {
                    string[] splited = guiPath.ArrayFieldPath[0].Split(':');
                    return splited[0] == this.configuration.ActiveSetCategory.Name;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // In the editor the check is delegated to ConfigEditorUtility with the top set of
                // the active category.
                Set setInConfig = GetTopSet(configuration.ActiveSetCategory);
                return ConfigEditorUtility.IsActiveTargetSet(guiPath, setInConfig);
            }
        }

        private void UpdatePathSections()
        {
            // The breadcrumb is only rebuilt while the ConfigurationEditor module is active and a
            // category is selected.
            if (RuntimeInfo.ActiveMainModule != "ConfigurationEditor" || configuration.ActiveSetCategory == null)
            {
                return;
            }

            // The root display name is the first set of the first SetCategoryFake top category
            // with MaxCapacity 1. First() and Sets[0] throw if no such category or set exists.
            string rootSetCategoryName = configuration.TopSetCategories.Where(rc => rc is SetCategoryFake && rc.MaxCapacity == 1).First().Sets[0].Name;
            List<KeyValuePair<string, string>> keyValuePair = new List<KeyValuePair<string, string>>();
            // The breadcrumb always starts with the configuration section followed by the root
            // section.
            keyValuePair.Add(new KeyValuePair<string, string>(ConfigurationSection, Resources.RMC_Title_Configuration));
            keyValuePair.Add(new KeyValuePair<string, string>(RootSection, rootSetCategoryName));

            if (configuration.ActiveSetCategory.Name != "Root")
            {
                List<KeyValuePair<string, string>> ancestors = new List<KeyValuePair<string, string>>();
                if (this.isShowingFields)
                {
                    // In field view, a single-instance category that has reached its maximum count
                    // selects its first set automatically, so the breadcrumb ends at that set
                    // rather than at the category.
                    if (null == this.configuration.ActiveSetCategory.ActiveSet
                        && ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(configuration.ActiveSetCategory))
                    {
                        configuration.ActiveSetCategory.ActiveSet = this.configuration.ActiveSetCategory.Sets.FirstOrDefault();
                    }
                    if (null == this.configuration.ActiveSetCategory.ActiveSet)
                    {
                        ancestors = this.GetSetCategoryAncestors(this.configuration.ActiveSetCategory, ancestors);
                    }
                    else
                    {
                        ancestors = this.GetSetCategoryAncestors(this.configuration.ActiveSetCategory.ActiveSet, ancestors);
                    }
                }
                else
                {
                    ancestors = this.GetSetCategoryAncestors(this.configuration.ActiveSetCategory, ancestors);
                }

                // Ancestors are collected from leaf to top, so reversing them gives a top-down
                // order after the two fixed entries.
                ancestors.Reverse();
                keyValuePair.AddRange(ancestors);
            }
            if (this.configuration.IsDirty)
            {
                // Unsaved changes add "*" to the last entry's text while keeping its key; for
                // example "Channels" becomes "Channels*".
                string lastNavigationSection = keyValuePair.Last().Value + "*";
                keyValuePair[keyValuePair.Count - 1] = new KeyValuePair<string, string>(keyValuePair.Last().Key, lastNavigationSection);
            }

            NavigationHelper.UpdateNavigationPath(keyValuePair);
        }

        private bool IsContainsSet(IList<Set> Sets, Set set)
        {
            // Sets are matched by ID only, so a different instance with the same ID counts as
            // contained.
            foreach (Set existingSet in Sets)
            {
                if (existingSet.ID == set.ID)
                {
                    return true;
                }
            }
            return false;
        }
        private bool IsConfigEditorActive()
        {
            // True only while the ConfigurationEditor module is active and a configuration is
            // loaded.
            return (RuntimeInfo.ActiveMainModule == "ConfigurationEditor") && (Configuration != null);
        }

        private void ReportInformation(string information)
        {
            try
            {
                // A failure to publish is only written to debug output and never reaches the
                // caller.
                this.EventAggregator.GetEvent<ReportInformationRequestedEvent>().Publish(information);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }
        }

        #endregion Private Methods

        public override void OnNavigatedFrom(Microsoft.Practices.Prism.Regions.NavigationContext navigationContext)
        {
            try
            {
                // On leaving the view the configuration is disposed and cleared, and the
                // Configuration change makes OnPropertyChanged set the active data context to
                // null. Any exception is swallowed after a debug assertion.
                base.OnNavigatedFrom(navigationContext);

                if (this.Configuration != null)
                {
                    this.Configuration.Dispose();
                }

                this.configuration = null;
                this.RaisePropertyChanged(() => this.Configuration);
            }
            catch
            {
                Debug.Assert(false, "exception");
            }
        }

        #endregion Methods
    }
}
