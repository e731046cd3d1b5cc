/*
 * Builds the configuration editor's main view model and exposes the loaded configuration to the
 * view. The constructor creates the selected-sets collection and hooks its change handler. It then
 * creates one interaction request per dialog and binds each command to its execute method and,
 * where there is one, its can-execute method. Finally it subscribes the class's handlers to
 * application-wide aggregator events, so those handlers can rely on the requests and commands
 * already being in place. Replacing the Configuration disposes the previous one unless the two
 * compare as the same document, registers set collection handlers on every top set category, and
 * clears the editor's search results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

using BL.Core.Interface;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.ServiceLocation;

using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

using Infragistics.Controls.Menus;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System.Collections.Specialized;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public partial class MainViewModel : ViewModelBase
    {
        #region Init
        /// <summary>
        /// MEF calls this constructor and supplies the IEventAggregator. The aggregator goes to the
        /// base class, and the subscriptions at the end of the constructor reach it through the
        /// EventAggregator property.
        /// </summary>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {

            // The change handler is attached only here, so assigning a new collection to
            // selectedSets anywhere else would leave that collection without the handler.
            selectedSets = new ObservableCollectionFast<Set>();
            selectedSets.CollectionChanged += new NotifyCollectionChangedEventHandler(selectedSets_CollectionChanged);

            #region InteractionRequest Init

            // Every request is created before the event subscriptions below, so an event handler
            // that raises a dialog request never finds the request null.
            this.ShowAddMultipleSetsDialogRequest = new InteractionRequest<AddMultipleSetsViewModel>();
            this.ShowAddOneSetCopiesDialogRequested = new InteractionRequest<AddSetCopiesViewModel>();
            this.ShowAddSetsDialogRequest = new InteractionRequest<AddSetsViewModel>();
            this.ShowAddFneSetDialogRequest = new InteractionRequest<AddFneSetViewModel>();
            this.ShowAddSetWithReferDialogRequest = new InteractionRequest<AddSetWithReferViewModel>();
            this.ShowAssignSetsDialogRequest = new InteractionRequest<AssignSetsViewModel>();
            this.ShowChooseSetTypeDialogRequest = new InteractionRequest<ChooseSetTypeViewModel>();
            this.ShowCopySetDialogRequest = new InteractionRequest<CopySetViewModel>();
            this.ShowLeaveConfigurationConfirmationDialogRequest = new InteractionRequest<LeaveConfigurationConfirmationViewModel>();
            this.ShowLeaveSetConfirmationDialogRequest = new InteractionRequest<LeaveSetConfirmationViewModel>();
            this.ShowRelatedConfigurationsDialogRequest = new InteractionRequest<ShowRelatedConfigurationsViewModel>();
            this.ShowRelatedSetsDialogRequest = new InteractionRequest<ShowRelatedSetsViewModel>();
            this.ShowSaveAsConfigurationDialogRequest = new InteractionRequest<SaveAsConfigurationViewModel>();
            this.ShowSaveAsSetDialogRequest = new InteractionRequest<SaveAsSetViewModel>();
            this.ShowSaveSetConfirmationDialogRequest = new InteractionRequest<SaveSetConfirmationViewModel>();
            this.ShowSelectLanguagePacksDialogRequest = new InteractionRequest<SelectLanguagePacksViewModel>();
            // The four key-selection requests share SelectKeysViewModel and differ only in the key
            // type argument. The "Dailog" spelling is part of the property names that bindings
            // use.
            this.ShowSelectPCROTAPKeysDailogRequest = new InteractionRequest<SelectKeysViewModel<PCROTAPKey>>();
            this.ShowSelectPCRPrivacyKeysDailogRequest = new InteractionRequest<SelectKeysViewModel<PCRPrivacyKey>>();
            this.ShowSelectPCRRASKeysDailogRequest = new InteractionRequest<SelectKeysViewModel<PCRRASKey>>();
            this.ShowSelectPCRSymmetricKeysDailogRequest = new InteractionRequest<SelectKeysViewModel<PCRSymmetricKey>>();
            this.ShowSelectSetDialogRequest = new InteractionRequest<SelectSetViewModel>();
            this.ShowSelectConfigurationRequest = new InteractionRequest<SelectConfigurationViewModel>();
            this.ShowCopySetFromConfigRequest = new InteractionRequest<CopySetFromConfigurationViewModel>();
            this.ShowSelectVoiceAnnouncementsDialogRequest = new InteractionRequest<SelectVoiceAnnouncementsViewModel>();
            this.ShowSettingsDialogForImportFromConsoleRequest = new InteractionRequest<SettingsForImportFromConsoleViewModel>();
            this.ShowSelectAPKApplicationsDialogRequest = new InteractionRequest<SelectAPKApplicationsViewModel>();
            this.ShowRejectSet_CopySetFrom_Request = new InteractionRequest<ShowRejectSet_CopySetFrom_ViewModel>();
            #endregion // interaction request init

            #region Command Init
            // These five commands are stored on CommandProxy rather than on the view model itself.
            // Each pairs an action with a can-execute predicate, and Prism re-queries the
            // predicate when the command raises CanExecuteChanged.
            this.CommandProxy.PrepareSaveAsSetInConfigurationCommand = new DelegateCommand(this.PrepareSaveAsSetInConfiguration, this.CanPrepareSaveAsSetInConfiguration);
            this.CommandProxy.PrepareSpellCheckCommand = new DelegateCommand(this.PrepareSpellCheck, this.CanPrepareSpellCheck);
            this.CommandProxy.SaveConfigurationCommand = new DelegateCommand(this.SaveConfiguration, this.CanSaveConfiguration);
            this.CommandProxy.ImportFromConsoleCommand = new DelegateCommand(ImportFromConsole, CanImportFromConsole);
            this.CommandProxy.ShowSettingsForImportFromConsoleCommand = new DelegateCommand(ShowSettingsForImportFromConsole, CanShowSettingsForImportFromConsole);

            // The generic DelegateCommand passes the bound command parameter to AddEmbeddedSet and
            // CanAddEmbeddedSet typed as SetCategory, so the view must bind a SetCategory here.
            AddEmbeddedSetCommand = new DelegateCommand<SetCategory>(AddEmbeddedSet, CanAddEmbeddedSet);
            AddSetCommand = new DelegateCommand(AddSet, CanAddSet);
            AddTopSetCommand = new DelegateCommand(AddTopSet, CanAddTopSet);
            // A command created without a can-execute delegate is treated by Prism as always
            // executable. This holds for ClearSearchResults and for the other single-argument
            // commands below.
            ClearSearchResultsCommand = new DelegateCommand(this.ClearSearchResults);
            CloseTopSetCommand = new DelegateCommand(CloseTopSet, CanCloseTopSet);
            DeleteEmbeddedSetsCommand = new DelegateCommand<SetCategory>(DeleteEmbeddedSets, CanDeleteEmbeddedSets);
            // This command and the other object[] commands expect their parameter as an object
            // array, so the view has to supply one.
            DeleteEmbeddedSetsForListBoxCommand = new DelegateCommand<object[]>(DeleteEmbeddedSetsForListBox, CanDeleteEmbeddedSetsForListBox);
            DeleteSetsCommand = new DelegateCommand(DeleteSets, CanDeleteSets);
            DeleteSetFromTreeCommand = new DelegateCommand(DeleteSetFromTree, CanDeleteSetFromTree);
            DiscardChangesCommand = new DelegateCommand(DiscardChanges, CanDiscardChanges);
            EditEmbeddedSetCommand = new DelegateCommand<SetCategory>(EditEmbeddedSet, CanEditEmbeddedSet);
            EditSetCommand = new DelegateCommand(EditSet, CanEditSet);
            EditSetColumnCommand = new DelegateCommand<object[]>(EditSetColumn);
            // FillDown receives the grid fields as an IList of Infragistics FieldBase, and
            // CanFillDown checks the same list.
            FillDownCommand = new DelegateCommand<IList<FieldBase>>(FillDown, CanFillDown);
            FilterInvalidResultCommand = new DelegateCommand<object[]>(FilterInvalidResult);
            FilterWarningMessageCommand = new DelegateCommand(FilterWarningMessage);
            // The handler gets the set editor's closing event args directly as the command
            // parameter.
            HandleEditorClosingCommand = new DelegateCommand<SetEditorClosingRoutedEventArgs>(HandleEditorClosing);

            MoveEmbeddedSetDownCommand = new DelegateCommand<SetCategory>(MoveEmbeddedSetDown, CanMoveEmbeddedSetDown);
            MoveEmbeddedSetUpCommand = new DelegateCommand<SetCategory>(MoveEmbeddedSetUp, CanMoveEmbeddedSetUp);
            MoveSetDownCommand = new DelegateCommand(MoveSetDown, CanMoveSetDown);
            MoveSetUpCommand = new DelegateCommand(MoveSetUp, CanMoveSetUp);
            // NavigateToField and GotoField, which is bound further down, both take an RfGuiPath
            // but are separate commands with separate handlers.
            NavigateToFieldCommand = new DelegateCommand<RfGuiPath>(NavigateToField);

            HideFieldsCommand = new DelegateCommand(HideFields);

            PrepareAddMultipleSetsCommand = new DelegateCommand<SetCategory>(PrepareAddMultipleSets, CanPrepareAddMultipleSets);
            // The property name PrepareAddSetCopiesCommand differs from its handlers,
            // PrepareAddOneSetCopies and CanPrepareAddOneSetCopies.
            PrepareAddSetCopiesCommand = new DelegateCommand(PrepareAddOneSetCopies, CanPrepareAddOneSetCopies);
            PrepareImportSetCommand = new DelegateCommand<SetCategory>(PrepareImportSet, CanPrepareImportSet);
            PrepareExportSetCommand = new DelegateCommand<SetCategory>(PrepareExportSet, CanPrepareExportSet);
            PrepareAssignSetsCommand = new DelegateCommand(PrepareAssignSets, CanPrepareAssignSets);
            PrepareCopyShareableTopSetCommand = new DelegateCommand(PrepareCopyShareableTopSet, CanPrepareCopyShareableTopSet);
            PrepareCopySetsFromConfigurationCommand = new DelegateCommand(PrepareCopySetsFromConfiguration, CanPrepareCopySetsFromConfiguration);

            // The name PrepareShowCopyEmbeddedSetsCommand differs from the handler it runs,
            // PrepareAddOneEmbeddedSetCopies.
            PrepareShowCopyEmbeddedSetsCommand = new DelegateCommand<SetCategory>(PrepareAddOneEmbeddedSetCopies, CanPrepareAddOneEmbeddedSetCopies);

            // This command's parameter is a ListField, unlike the neighbouring commands, which
            // take a SetCategory or nothing.
            PrepareSelectSetCommand = new DelegateCommand<ListField>(PrepareSelectSet, CanPrepareSelectSet);

            PrepareShowRelatedConfigurationsCommand = new DelegateCommand(PrepareShowRelatedConfigurations, CanPrepareShowRelatedConfigurations);
            PrepareShowEmbeddedSetRelatedConfigurationsCommand = new DelegateCommand<SetCategory>(PrepareShowEmbeddedSetsRelatedConfigurations, CanPrepareShowEmbeddedSetsRelatedConfigurations);
            PrepareShowEmbeddedSetRelatedSetsCommand = new DelegateCommand<SetCategory>(PrepareShowEmbeddedSetsRelatedSets, CanPrepareShowEmbeddedSetsRelatedSets);
            PrepareImportEmbeddedSetFromAPKCommand = new DelegateCommand<SetCategory>(PrepareImportEmbeddedSetFromAPK, CanPrepareImportEmbeddedSetFromAPK);
            PrepareImportEmbeddedSetCommand = new DelegateCommand<SetCategory>(PrepareImportEmbeddedSet, CanPrepareImportEmbeddedSet);
            PrepareShowRelatedSetsCommand = new DelegateCommand(PrepareShowRelatedSets, CanPrepareShowRelatedSets);
            PrepareShowRelatedSetsFromTreeCommand = new DelegateCommand(PrepareShowRelatedSetsFromTree, CanPrepareShowRelatedSetsFromTree);
            ShowFieldsCommand = new DelegateCommand(ShowFields);

            // The active-category command gets the tree's ActiveTreeNodeChanging event args. The
            // click command gets a list of TreeViewNode and updates either the active set or the
            // active category.
            this.UpdateActiveSetCategoryCommand = new DelegateCommand<ActiveTreeNodeChangingEventArgs>(UpdateActiveSetCategory);
            this.DataTreeNodeClickCommand = new DelegateCommand<List<TreeViewNode>>(UpdateActiveSetOrSetCategory);

            // The handler name SeachSetEditor is spelled this way in the class.
            this.SearchSetEditorCommand = new DelegateCommand(SeachSetEditor);
            this.ShowSearchViewCommand = new DelegateCommand(ShowSearchView);
            this.GridSearchCommand = new DelegateCommand<object[]>(GridSearch);
            this.ShowFieldHelpCommand = new DelegateCommand<object>(ShowFieldHelp);
            this.GotoFieldCommand = new DelegateCommand<RfGuiPath>(GotoField);
            this.ShowHelpCommand = new DelegateCommand<string>(ShowHelpView);
            this.ResetFieldValueCommand = new DelegateCommand<object>(ResetFieldValue);
            // RefreshInvailds takes the Configuration to refresh as its command parameter.
            this.RefreshInvaildsCommand = new DelegateCommand<Configuration>(RefreshInvailds);
            #endregion // commands

            #region Events
            // By default, Prism's Subscribe keeps only a weak reference to the handler and calls
            // it on the publisher's thread. The view model therefore has to be held alive
            // elsewhere, or its subscriptions lapse.
            this.EventAggregator.GetEvent<ActiveMainModuleChangingEvent>().Subscribe(OnActiveMainModuleChanging);
            this.EventAggregator.GetEvent<GoToInvalidItemRequestedEvent>().Subscribe(OnGoToInvalidItemRequested);
            this.EventAggregator.GetEvent<GoToSetFieldRequestedEvent>().Subscribe(OnGoToSetFieldRequested);
            this.EventAggregator.GetEvent<ReloadConfigurationRequestedEvent>().Subscribe(this.OnReloadConfigurationRequested);
            this.EventAggregator.GetEvent<ReloadMainViewRequestedEvent>().Subscribe(this.OnReloadMainViewRequested);

            this.EventAggregator.GetEvent<ShowAddSetsDialogRequestedEvent>().Subscribe(OnShowAddSetsDialogRequested);
            this.EventAggregator.GetEvent<ShowAddOneSetCopiesDialogRequestedEvent>().Subscribe(OnShowAddOneSetCopiesDialogRequested);
            this.EventAggregator.GetEvent<ShowAssignSetsDialogRequestedEvent>().Subscribe(OnShowAssignSetsDialogRequested);
            this.EventAggregator.GetEvent<ShowChooseSetTypeDialogRequestedEvent>().Subscribe(OnShowChooseSetTypeDialogRequested);
            // ShowCopyAndAssignSetDialogRequestedEvent is handled by OnShowCopySetDialogRequested,
            // whose name does not follow the event name.
            this.EventAggregator.GetEvent<ShowCopyAndAssignSetDialogRequestedEvent>().Subscribe(OnShowCopySetDialogRequested);
            this.EventAggregator.GetEvent<ShowSaveAsConfigurationDialogRequestedEvent>().Subscribe(OnShowSaveAsConfigurationDialogRequested);
            this.EventAggregator.GetEvent<ShowSaveAsSetDialogRequestedEvent>().Subscribe(OnShowSaveAsSetDialogRequested);
            this.EventAggregator.GetEvent<ShowSaveSetConfirmationDialogRequestedEvent>().Subscribe(OnShowSaveSetConfirmationDialogRequested);
            this.EventAggregator.GetEvent<ShowSelectSetDialogRequestedEvent>().Subscribe(OnShowSelectSetDialogRequested);

            //Show Select configuration for Copy sets from operation
            this.EventAggregator.GetEvent<ShowSelectConfigurationForCopySetsFromDialogRequestEvent>().Subscribe(OnShowSelectConfigurationForCopySetsDialogRequested);
            //Show select Sets for Copy sets from operation
            this.EventAggregator.GetEvent<ShowSelectSetsForCopySetsFromDialogRequestEvent>().Subscribe(OnShowSelectSetsForCopySetFromDialogRequested);

            // Each of these events is paired with the handler that raises the matching dialog
            // request created above.
            this.EventAggregator.GetEvent<ShowRelatedConfigurationsDialogRequestedEvent>().Subscribe(OnShowRelatedConfigurationsDialogRequested);
            this.EventAggregator.GetEvent<ShowRelatedSetsDialogRequestedEvent>().Subscribe(OnShowRelatedSetsDialogRequested);
            this.EventAggregator.GetEvent<ShowSettingsDialogForImportFromConsoleRequestedEvent>().Subscribe(OnShowSettingsDialogForImportFromConsoleRequested);
            this.EventAggregator.GetEvent<UpdateValidationPaneTagRequestedEvent>().Subscribe(OnUpdateValidationPaneTagRequested);
            // The event name uses "Rejected", while the handler name and its request use "Reject"
            // and "Rejected" in different places. Match them exactly when adding bindings.
            this.EventAggregator.GetEvent<ShowRejectedSet_CopySetFrom_RequestEvent>().Subscribe(OnShowRejectedSet_CopySetFrom_Requested);
            #endregion // events
        }
        #endregion // Init

        #region Properties

        /// <summary>
        /// Replacing the configuration switches the whole editor. It moves bindings to the new
        /// object, may dispose the old one, hooks category collection handlers and resets the
        /// search.
        /// </summary>
        public Configuration Configuration
        {
            get { return this.configuration; }
            set
            {
                // Assigning the current value does nothing: no notification, no disposal, no
                // handler registration and no search reset.
                if (value != this.configuration)
                {
                    // The old reference is kept so it can be disposed after the new value is
                    // stored and announced.
                    Configuration oldConfiguration = this.configuration;
                    this.configuration = value;
                    // Bindings are notified before the old configuration is disposed, so they
                    // switch to the new object first.
                    this.RaisePropertyChanged(() => this.Configuration);
                    if(null != oldConfiguration)
                    {
                        // Example: going from A to null disposes A. Going from A to B disposes A
                        // only when CompareBLDocument(A, B) returns false; when it returns true, A
                        // is left undisposed.
                        if ( (null == this.configuration) || (!ConfigEditorUtility.CompareBLDocument(oldConfiguration, this.configuration)) )
                        {
                            oldConfiguration.Dispose();
                        }
                    }
                    // Setting the property to null skips registration, but the search reset below
                    // still runs.
                    if (null != this.configuration)
                    {
                        // Only top-level set categories are walked here;
                        // RegisterSetsCollectionChanged is called once for each.
                        foreach (var c in this.configuration.TopSetCategories)
                        {
                            this.RegisterSetsCollectionChanged(c);
                        }
                    }
                    //reset search context
                    this.SetEditorSearchContext.ClearSearchResult();
                }
            }
        }

        /// <summary>
        /// The property raises a change notification only when the flag actually changes, so
        /// redundant assignments do not refresh bound views.
        /// </summary>
        public bool IsShowingFields
        {
            get { return this.isShowingFields; }
            set
            {
                if (value != this.isShowingFields)
                {
                    this.isShowingFields = value;
                    this.RaisePropertyChanged(() => this.IsShowingFields);
                }
            }
        }

        /// <summary>
        /// Each read creates a new FlatSetsConvertor, so every binding that reads this property
        /// gets its own converter instance.
        /// </summary>
        public IValueConverter FlatSetConverter
        {
            get
            {
                return new FlatSetsConvertor();
            }
        }
        #endregion //Properties
    }
}
