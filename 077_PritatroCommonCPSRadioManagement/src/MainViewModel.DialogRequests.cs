/*
 * Opens the configuration editor's dialogs and guards switches between sets and set categories.
 * Each dialog handler builds a dialog view model from the shared EventAggregator, ServiceProxy and
 * the incoming context, then raises the matching Prism InteractionRequest; most of them first
 * check IsConfigEditorActive. The two Changing handlers run before the configuration switches its
 * active set or set category, and set IsCancelled when the user keeps unsaved edits. The
 * PropertyChanged handler runs after a switch: it refreshes command states, tree selection and
 * path sections, and moves its event subscriptions onto the newly active category.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public partial class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Picks the dialog from the runtime type of the context: the first `is` test that matches
        /// wins. Any other type, including null (which fails every `is` test), falls through to the
        /// general AddSetsViewModel dialog.
        /// </summary>
        private void OnShowAddSetsDialogRequested(AddSetsContext addSetsContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            if (addSetsContext is AddVAContext)
            {
                ShowSelectVoiceAnnouncementsDialogRequest.Raise(new SelectVoiceAnnouncementsViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext as AddVAContext) { Title = Resources.RMC_Title_AddVAs });
                // Most branches set noNeedToShowFields; the Fne, add-with-reference and
                // multiple-sets branches leave it as it was. configuration_PropertyChanged clears
                // it again whenever ActiveSetCategory changes.
                noNeedToShowFields = true;
            }
            else if (addSetsContext is AddLPContext)
            {
                ShowSelectLanguagePacksDialogRequest.Raise(new SelectLanguagePacksViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext as AddLPContext) { Title = Resources.RMC_Title_AddLPs });
                noNeedToShowFields = true;
            }
            else if (addSetsContext is AddKeyContext<PCROTAPKey>)
            {
                // Each key kind is matched on its closed generic context type, so every key type
                // needs its own branch and its own request.
                ShowSelectPCROTAPKeysDailogRequest.Raise(new SelectNormalKeysViewModel<PCROTAPKey>
                    (this.EventAggregator, this.ServiceProxy, addSetsContext as AddKeyContext<PCROTAPKey>) { Title = Resources.RMC_Title_AddKeys });
                noNeedToShowFields = true;
            }
            else if (addSetsContext is AddKeyContext<PCRPrivacyKey>)
            {
                ShowSelectPCRPrivacyKeysDailogRequest.Raise(new SelectNormalKeysViewModel<PCRPrivacyKey>
                    (this.EventAggregator, this.ServiceProxy, addSetsContext as AddKeyContext<PCRPrivacyKey>) { Title = Resources.RMC_Title_AddKeys });
                noNeedToShowFields = true;
            }
            else if (addSetsContext is AddKeyContext<PCRRASKey>)
            {
                // RAS keys use SelectRAKeysViewModel; the OTAP, privacy and symmetric key branches
                // use SelectNormalKeysViewModel.
                ShowSelectPCRRASKeysDailogRequest.Raise(new SelectRAKeysViewModel<PCRRASKey>
                    (this.EventAggregator, this.ServiceProxy, addSetsContext as AddKeyContext<PCRRASKey>) { Title = Resources.RMC_Title_AddKeys });
                noNeedToShowFields = true;
            }
            else if (addSetsContext is AddKeyContext<PCRSymmetricKey>)
            {
                ShowSelectPCRSymmetricKeysDailogRequest.Raise(new SelectNormalKeysViewModel<PCRSymmetricKey>
                    (this.EventAggregator, this.ServiceProxy, addSetsContext as AddKeyContext<PCRSymmetricKey>) { Title = Resources.RMC_Title_AddKeys });
                noNeedToShowFields = true;
            }
            else if (addSetsContext is AddFneContext)
            {
                // This branch does not touch noNeedToShowFields.
                ShowAddFneSetDialogRequest.Raise(new AddFneSetViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext as AddFneContext) 
                {
                    Title = Resources.RMC_Title_AddSets
                });
            }
            else if (addSetsContext is AddSetWithReferContext)
            {
                ShowAddSetWithReferDialogRequest.Raise(new AddSetWithReferViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext as AddSetWithReferContext) 
                {
                    Title = Resources.RMC_Title_AddSetWithRef
                });
            }
            else if (addSetsContext is AddMultipleSetsContext)
            {
                ShowAddMultipleSetsDialogRequest.Raise(new AddMultipleSetsViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext as AddMultipleSetsContext)
                {
                    Title = Resources.RMC_Title_AddSets
                });
            }
            else if (addSetsContext is AddAPKAppContext)
            {
                ShowSelectAPKApplicationsDialogRequest.Raise(new SelectAPKApplicationsViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext as AddAPKAppContext)
                {
                    Title = Resources.RMC_Title_AddAPKApps
                });
                noNeedToShowFields = true;
            }
            else
            {
                // Fallback for every context type not matched above, reusing the same add-sets
                // title as the Fne and multiple-sets dialogs.
                ShowAddSetsDialogRequest.Raise(new AddSetsViewModel(this.EventAggregator, this.ServiceProxy, addSetsContext) { Title = Resources.RMC_Title_AddSets });
                noNeedToShowFields = true;
            }

            // Makes bound controls re-query CanExecute for the add commands after the dialog
            // request, so any state the dialog or the flag changed is reflected.
            AddSetCommand.RaiseCanExecuteChanged();
            AddEmbeddedSetCommand.RaiseCanExecuteChanged();
            PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();

        }

        /// <summary>
        /// Opens the dialog for adding copies of one set, using the context as given.
        /// </summary>
        private void OnShowAddOneSetCopiesDialogRequested(AddSetCopiesContext addSetCopiesContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowAddOneSetCopiesDialogRequested.Raise(new AddSetCopiesViewModel(this.EventAggregator, this.ServiceProxy, addSetCopiesContext) 
            {
                Title = Resources.RMC_Title_AddCopies
            });
        }

        /// <summary>
        /// Unlike the other dialog handlers here, this one opens without checking
        /// IsConfigEditorActive.
        /// </summary>
        private void OnShowAssignSetsDialogRequested(AssignSetsContext assignSetsContext)
        {
            ShowAssignSetsDialogRequest.Raise(new AssignSetsViewModel(this.EventAggregator, this.ServiceProxy, assignSetsContext) { Title = Resources.RMC_Title_AssignSets });
        }

        /// <summary>
        /// Lists the configurations related to the context; returns silently when the editor is not
        /// active.
        /// </summary>
        private void OnShowRelatedConfigurationsDialogRequested(ShowRelatedConfigurationsContext showRelatedConfigurationsContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowRelatedConfigurationsDialogRequest.Raise(new ShowRelatedConfigurationsViewModel(this.EventAggregator, this.ServiceProxy, showRelatedConfigurationsContext) { Title = Resources.RMC_Title_RelatedConfigurations });
        }

        private void OnShowRelatedSetsDialogRequested(ShowRelatedSetsContext showRelatedSetsContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowRelatedSetsDialogRequest.Raise(new ShowRelatedSetsViewModel(this.EventAggregator, this.ServiceProxy, showRelatedSetsContext) { Title = Resources.RMC_Title_RelatedSets });
        }

        /// <summary>
        /// Save-as for the whole configuration; the set-level save-as is handled separately below.
        /// </summary>
        private void OnShowSaveAsConfigurationDialogRequested(SaveAsConfigurationContext saveAsConfigurationContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowSaveAsConfigurationDialogRequest.Raise(new SaveAsConfigurationViewModel(this.EventAggregator, this.ServiceProxy, saveAsConfigurationContext) { Title = Resources.RMC_Title_SaveAsConfiguration });
        }

        private void OnShowSaveAsSetDialogRequested(SaveAsSetContext saveAsSetContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowSaveAsSetDialogRequest.Raise(new SaveAsSetViewModel(this.EventAggregator, this.ServiceProxy, saveAsSetContext) { Title = Resources.RMC_Title_SaveAsSet });
        }

        /// <summary>
        /// Raises the save confirmation for a set; the view model gets the context as passed in.
        /// </summary>
        private void OnShowSaveSetConfirmationDialogRequested(SaveSetConfirmationContext saveSetConfirmationContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }
            ShowSaveSetConfirmationDialogRequest.Raise(new SaveSetConfirmationViewModel(this.EventAggregator, this.ServiceProxy, saveSetConfirmationContext) { Title = Resources.RMC_Title_SaveSet });
        }

        private void OnShowSelectSetDialogRequested(SelectSetContext selectSetContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            // The title is a literal string, not a value from Resources.
            ShowSelectSetDialogRequest.Raise(new SelectSetViewModel(this.EventAggregator, this.ServiceProxy, selectSetContext) { Title = "Select Set" });
        }

        /// <summary>
        /// This handler and the next take the same context type but open different dialogs: this
        /// one selects the source configuration, the next selects sets from it.
        /// </summary>
        private void OnShowSelectConfigurationForCopySetsDialogRequested(CopySetsFromConfigurationContext context)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowSelectConfigurationRequest.Raise(new SelectConfigurationViewModel(this.EventAggregator, this.ServiceProxy, context) { Title = Resources.RMC_Title_CopySetFromConfig });
        }

        private void OnShowSelectSetsForCopySetFromDialogRequested(CopySetsFromConfigurationContext context)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowCopySetFromConfigRequest.Raise(new CopySetFromConfigurationViewModel(this.EventAggregator, this.ServiceProxy, context) { Title = Resources.RMC_Title_CopySetFromConfig });
        }

        /// <summary>
        /// Lets the user choose a concrete set type for an add request whose type is not yet fixed.
        /// </summary>
        private void OnShowChooseSetTypeDialogRequested(AddSetWithWeakTypeContext chooseSetTypeContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowChooseSetTypeDialogRequest.Raise(new ChooseSetTypeViewModel(this.EventAggregator, this.ServiceProxy, chooseSetTypeContext) { Title = Resources.RMC_Title_ChooseSetType });
        }

        /// <summary>
        /// Opens the copy-set dialog for the copy-and-assign context.
        /// </summary>
        private void OnShowCopySetDialogRequested(CopyAndAssignSetContext copySetContext)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowCopySetDialogRequest.Raise(
                new CopySetViewModel(this.EventAggregator, this.ServiceProxy, copySetContext) { Title = Resources.RMC_Title_CopySet });
        }

        /// <summary>
        /// Shows the sets rejected during copy-from, titled with the generic warning message-box
        /// title.
        /// </summary>
        private void OnShowRejectedSet_CopySetFrom_Requested(ShowRejectedSet_CopySetFrom_Context showRejectSet_CopySetFrom_Context)
        {
            if (!IsConfigEditorActive())
            {
                return;
            }

            ShowRejectSet_CopySetFrom_Request.Raise(new ShowRejectSet_CopySetFrom_ViewModel(this.EventAggregator, this.ServiceProxy, showRejectSet_CopySetFrom_Context) { Title = Resources.MessageBox_Title_Warning});
        }

        /// <summary>
        /// Refreshes invalid entries only for the validation pane and only once a configuration is
        /// loaded; any other pane name is ignored.
        /// </summary>
        private void OnUpdateValidationPaneTagRequested(DockPanelNames parameter)
        {
            if (configuration != null && parameter == DockPanelNames.ValidationPane)
            {
                RefreshInvailds(configuration);
            }
        }


        /// <summary>
        /// Runs before the active set inside the current category changes. Setting e.IsCancelled
        /// keeps the current set active.
        /// </summary>
        void configuration_ActiveSetChanging(object sender, ActiveSetChangingEventArgs e)
        {
            // && binds tighter than ||, so this returns for no category, for any non-top category,
            // and for a top category with no active set. Only a top category that already has an
            // active set goes on.
            if (configuration.ActiveSetCategory == null || !configuration.ActiveSetCategory.IsTopSet || configuration.ActiveSetCategory.IsTopSet && configuration.ActiveSetCategory.ActiveSet == null)
            {
                return;
            }
            // A new set under a different category is left to
            // configuration_ActiveSetCategoryChanging.
            if (e.NewSet != null && e.NewSet.Parent as SetCategory != configuration.ActiveSetCategory)
            {
                return;
            }

            // Prompts only while in the editor and when the category has unsaved changes.
            if (IsInEditor && IsDirty(configuration.ActiveSetCategory))
            {
                // Clearing the selection, or re-selecting the set already active, is never
                // blocked.
                if (e.NewSet == null)
                {
                    return;
                }
                if (e.NewSet == configuration.ActiveSetCategory.ActiveSet)
                {
                    return;
                }
                // IsLeavingSetCancelled decides whether the switch is dropped; its result goes
                // straight into the event args.
                e.IsCancelled = IsLeavingSetCancelled();
                if (e.IsCancelled)
                {
                    // On cancel, republishes the still-active set so the tree view selects it
                    // again. Sets flagged IsNew are skipped.
                    if (configuration.ActiveSetCategory.IsTopSet && !configuration.ActiveSetCategory.ActiveSet.IsNew)
                    {
                        this.EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory.ActiveSet);
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the active category changes and cancels the switch if the grid editor or an
        /// unsaved set refuses to be left.
        /// </summary>
        void configuration_ActiveSetCategoryChanging(object sender, ActiveSetCategoryChangingEventArgs e)
        {
            // The grid editor check comes first and cancels outright, even when the category is
            // not dirty.
            if (IsLeavingGridEditorCancelled(configuration.ActiveSetCategory))
            {
                e.IsCancelled = true;
                return;
            }

            // Nothing to protect when there is no category, or when a top category has no active
            // set.
            if (configuration.ActiveSetCategory == null || (configuration.ActiveSetCategory.IsTopSet && configuration.ActiveSetCategory.ActiveSet == null))
            {
                return;
            }

            if (IsDirty(configuration.ActiveSetCategory))
            {
                if (e.NewSetCategory == null)
                {
                    return;
                }
                // Moving between categories under the same top-level category, for example from
                // one child category to a sibling, keeps the same edit context, so no prompt is
                // shown.
                if (ConfigEditorUtility.GetTopLevelSetCategoryName(e.NewSetCategory) == ConfigEditorUtility.GetTopLevelSetCategoryName(configuration.ActiveSetCategory))
                {
                    return;
                }

                // Asked only when the target lies under a different top-level category.
                e.IsCancelled = IsLeavingSetCancelled();
            }
        }
        /// <summary>
        /// Branches on property names as plain strings, so they must match exactly the names the
        /// configuration raises.
        /// </summary>
        void configuration_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsNeedUpdateInvalids")
            {
                // Forwards the request to refresh the validation pane's tag through the event
                // aggregator instead of refreshing directly.
                EventAggregator.GetEvent<NeedUpdateValidationPaneTagRequestedEvent>().Publish(DockPanelNames.ValidationPane);
            }
            else if (e.PropertyName == "ActiveSetCategory")
            {
                // Resets the flag that the add-dialog handler sets, so it holds only for the
                // category active when it was set.
                noNeedToShowFields = false;

                IsInEditor = CheckIfInEditor();
                // Selections belong to the previous category, so they are dropped before commands
                // re-check CanExecute.
                selectedSets.Clear();
                AddSetCommand.RaiseCanExecuteChanged();
                AddTopSetCommand.RaiseCanExecuteChanged();
                CloseTopSetCommand.RaiseCanExecuteChanged();
                DeleteSetsCommand.RaiseCanExecuteChanged();
                DeleteSetFromTreeCommand.RaiseCanExecuteChanged();
                EditSetCommand.RaiseCanExecuteChanged();
                PrepareAddMultipleSetsCommand.RaiseCanExecuteChanged();
                PrepareAssignSetsCommand.RaiseCanExecuteChanged();
                PrepareCopySetsFromConfigurationCommand.RaiseCanExecuteChanged();


                // Syncs the tree views with the new category. A top category is selected itself; a
                // nested category selects its owning top-level set or that set's category.
                if (configuration.ActiveSetCategory != null && configuration.ActiveSetCategory.IsTopSet)
                {
                    EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory);
                }
                if (configuration.ActiveSetCategory != null && !configuration.ActiveSetCategory.IsTopSet)
                {
                    // For a nested category, finds the top-level set above it and that set's
                    // parent category.
                    Set parent = ConfigEditorUtility.GetTopLevelSet(configuration.ActiveSetCategory);
                    SetCategory curSetCategory = parent.Parent as SetCategory;
                    //The TopSetCategory selected should be a SingleTopSetCategory otherwise the active node will return to parent SetCategory when this SingleSetCategory is deleted.
                    if (ConfigEditorUtility.IsSetCategorySingleInstanceAndReachedMaxNum(curSetCategory))
                    {
                        EventAggregator.GetEvent<UpdateActiveNodeForTopSetCategoryTreeViewRequestedEvent>().Publish(curSetCategory);
                    }
                    else
                    {
                        this.EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(parent);
                    }
                }
                else if(configuration.ActiveSetCategory != null && configuration.ActiveSetCategory.ActiveSet != null)
                {
                    // A top category with an active set also selects that set in the set tree.
                    EventAggregator.GetEvent<UpdateActiveNodeForSetTreeViewRequestedEvent>().Publish(configuration.ActiveSetCategory.ActiveSet);
                }

                // Path sections are refreshed even when no category is active.
                UpdatePathSections();

                // The handlers below need a category. The tree updates above skip a missing
                // ActiveSetCategory.
                if (configuration.ActiveSetCategory == null)
                {
                    return;
                }

                ((INotifyPropertyChanged)configuration.ActiveSetCategory).PropertyChanged -= new PropertyChangedEventHandler(configuration_ActiveSetCategory_PropertyChanged);
                ((INotifyPropertyChanged)configuration.ActiveSetCategory).PropertyChanged += new PropertyChangedEventHandler(configuration_ActiveSetCategory_PropertyChanged);
                // Removing before adding keeps a handler from being attached twice when the same
                // category becomes active again; removing a handler that was never attached does
                // nothing.
                configuration.ActiveSetCategory.ActiveSetChanging -= new SetCategory.ActiveSetChangingEventHandler(this.configuration_ActiveSetChanging);
                configuration.ActiveSetCategory.ActiveSetChanging += new SetCategory.ActiveSetChangingEventHandler(this.configuration_ActiveSetChanging);


                // The set-level subscription below is made only when the category has an active
                // set.
                if (configuration.ActiveSetCategory.ActiveSet == null)
                {
                    return;
                }

                ((INotifyPropertyChanged)configuration.ActiveSetCategory.ActiveSet).PropertyChanged += new PropertyChangedEventHandler(ActiveSet_PropertyChanged);
            }
            else if (e.PropertyName == "IsDirty")
            {
                // A change in dirty state is shown in the path sections, so they are rebuilt.
                UpdatePathSections();
            }
        }
    }
}
