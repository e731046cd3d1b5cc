/*
 * Editor view model for a query built from conditions. Each command forwards to the matching
 * command on ServiceProxy.CommandHandler, passing the current QueryEditorContext wrapped in an
 * object array, and each enabled check asks that same handler. The context arrives through
 * ShowQueryEditorRequestedEvent. When it changes, OnPropertyChanged re-queries the commands and
 * hooks the context's DirtyFlag and selection changes, so later edits refresh the dependent
 * buttons. A request to leave is confirmed at once when nothing is unsaved; otherwise a
 * confirmation dialog is raised through an interaction request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.ViewModel;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public class QueryEditorViewModel : ViewModelBase
    {
        #region Constructors

        /// <summary>
        /// The commands are created before the event subscriptions, so a context or leave event
        /// handled later always finds every command property set.
        /// </summary>
        public QueryEditorViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            AddQueryConditionCommand = new DelegateCommand(AddQueryCondition, CanAddQueryCondition);
            DeleteQueryConditionCommand = new DelegateCommand(DeleteQueryCondition, CanDeleteQueryCondition);
            FilterResultCommand = new DelegateCommand<object[]>(FilterResult);
            InsertQueryConditionCommand = new DelegateCommand(InsertQueryCondition, CanInsertQueryCondition);
            GroupQueryConditionCommand = new DelegateCommand(GroupQueryCondition, CanGroupQueryCondition);
            RunQueryCommand = new DelegateCommand(RunQuery, CanRunQuery);
            SaveAsQueryCommand = new DelegateCommand(SaveAsQuery, CanSaveAsQuery);
            SaveQueryCommand = new DelegateCommand(SaveQuery, CanSaveQuery);
            SelectSetCommand = new DelegateCommand<QueryCondition>(SelectSet);
            UnGroupQueryConditionCommand = new DelegateCommand(UnGroupQueryCondition, CanUnGroupQueryCondition);
            UpdateSelectedItemsCommand = new DelegateCommand<List<UIModelBase>>(UpdateSelectedItems);
            // The published LeaveQueryEditorConfirmationContext is changed in place by the
            // handler, so the publisher reads the outcome from that same object.
            eventAggregator.GetEvent<LeavingQueryEditorRequestedEvent>().Subscribe(OnLeavingQueryEditorRequested);
            // The incoming context is assigned through the property, so only a different context
            // triggers the command refresh and the handler rewiring.
            eventAggregator.GetEvent<ShowQueryEditorRequestedEvent>().Subscribe(context => this.QueryEditorContext = context);
            ShowLeaveQueryEditorDialogRequest = new InteractionRequest<LeaveQueryEditorViewModel>();
        }

        #endregion
        
        #region Command
        public DelegateCommand AddQueryConditionCommand { get; private set; }
        public DelegateCommand DeleteQueryConditionCommand { get; private set; }
        public DelegateCommand<object[]> FilterResultCommand { get; private set; }
        public DelegateCommand GroupQueryConditionCommand { get; private set; }
        public DelegateCommand InsertQueryConditionCommand { get; private set; }
        public DelegateCommand RunQueryCommand { get; private set; }
        public DelegateCommand SaveAsQueryCommand { get; private set; }
        public DelegateCommand SaveQueryCommand { get; private set; }
        public DelegateCommand<QueryCondition> SelectSetCommand { get; private set; }
        public DelegateCommand UnGroupQueryConditionCommand { get; private set; }
        public DelegateCommand<List<UIModelBase>> UpdateSelectedItemsCommand { get; private set; }

        #endregion

        #region Interaction Request

        /// <summary>
        /// Raised only from OnLeavingQueryEditorRequested, each time with a new
        /// LeaveQueryEditorViewModel that shares the caller's confirmation context.
        /// </summary>
        public InteractionRequest<LeaveQueryEditorViewModel> ShowLeaveQueryEditorDialogRequest { get; private set; }
        #endregion

        public QueryEditorContext QueryEditorContext
        {
            get { return queryEditorContext; }
            set
            {
                // Assigning the context that is already set does nothing, so no property change is
                // raised and no command is re-queried.
                if (value != queryEditorContext)
                {
                    queryEditorContext = value;
                    RaisePropertyChanged(() => QueryEditorContext);
                }
            }
        }

        #region Command Implementation

        private void AddQueryCondition()
        {
            try
            {
                // The handler commands take an object array as their parameter, so the context is
                // wrapped as its single element.
                ServiceProxy.CommandHandler.AddQueryConditionCommand.Execute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private void DeleteQueryCondition()
        {
            try
            {
                ServiceProxy.CommandHandler.DeleteQueryConditionCommand.Execute(new object[] { QueryEditorContext });
                // After the delete, the selection is emptied so removed conditions do not stay
                // selected; once the context is hooked, this Clear also re-queries the
                // selection-dependent commands.
                QueryEditorContext.SelectedQueryConditions.Clear();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        /// <summary>
        /// The array from the view is passed on unchanged, and with no try block any exception
        /// reaches the caller.
        /// </summary>
        private void FilterResult(object[] para)
        {
            ServiceProxy.CommandHandler.FilterCommand.Execute(para);
        }
        private void InsertQueryCondition()
        {
            try
            {
                ServiceProxy.CommandHandler.InsertQueryConditionCommand.Execute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private void GroupQueryCondition()
        {
            try
            {
                ServiceProxy.CommandHandler.GroupQueryConditionCommand.Execute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private void RunQuery()
        {
            try
            {
                ServiceProxy.CommandHandler.ExecuteQueryCommand.Execute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                // Run, Save and SaveAs report failures with a second argument of true, unlike the
                // condition-editing commands.
                ExceptionHandler.Receive(ex, true);
            }
        }
        private void SelectSet(QueryCondition queryCondition)
        {
            try
            {

                // This command passes the chosen condition itself rather than the editor context.
                ServiceProxy.CommandHandler.PrepareBrowseSetForRefFieldCommand.Execute(new object[] {queryCondition});
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private void SaveQuery()
        {
            try
            {
                ServiceProxy.CommandHandler.SaveQueryCommand.Execute(new object[] { QueryEditorContext });
                // Saving can change whether another save is allowed, so the Save button's state is
                // re-queried right after the call returns.
                SaveQueryCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }
        private void SaveAsQuery()
        {
            try
            {
                ServiceProxy.CommandHandler.SaveAsQueryCommand.Execute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true);
            }
        }
        private void UnGroupQueryCondition()
        {
            try
            {
                ServiceProxy.CommandHandler.UngroupQueryConditionCommand.Execute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
            }
        }
        private void UpdateSelectedItems(List<UIModelBase> uiModelBases)
        {
            // The selection is rebuilt from the view's list. An empty list leaves it empty, and
            // the as cast yields null for any item that is not a QueryCondition. Each Clear and
            // Add raises CollectionChanged, so the dependent commands are re-queried once per
            // change.
            QueryEditorContext.SelectedQueryConditions.Clear();
            foreach (UIModelBase modelBase in uiModelBases)
            {
                QueryEditorContext.SelectedQueryConditions.Add(modelBase as QueryCondition);
            }
        }
        #endregion

        #region Command Determination

        /// <summary>
        /// Each Can method mirrors the handler's CanExecute with the same one-element array. An
        /// exception is passed to ExceptionHandler and answered with false, so the button is shown
        /// disabled instead of the error escaping the binding.
        /// </summary>
        private bool CanAddQueryCondition()
        {
            try
            {
                return ServiceProxy.CommandHandler.AddQueryConditionCommand.CanExecute(new object[] {QueryEditorContext});
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanDeleteQueryCondition()
        {
            try
            {
                return ServiceProxy.CommandHandler.DeleteQueryConditionCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanInsertQueryCondition()
        {
            try
            {
                return ServiceProxy.CommandHandler.InsertQueryConditionCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanGroupQueryCondition()
        {
            try
            {
                return ServiceProxy.CommandHandler.GroupQueryConditionCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanRunQuery()
        {
            try
            {
                return ServiceProxy.CommandHandler.ExecuteQueryCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanSaveAsQuery()
        {
            try
            {
                return ServiceProxy.CommandHandler.SaveAsQueryCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanSaveQuery()
        {
            try
            {
                return ServiceProxy.CommandHandler.SaveQueryCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        private bool CanUnGroupQueryCondition()
        {
            try
            {
                return ServiceProxy.CommandHandler.UngroupQueryConditionCommand.CanExecute(new object[] { QueryEditorContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
        #endregion

        private void OnLeavingQueryEditorRequested(LeaveQueryEditorConfirmationContext leaveContext)
        {
            // With no context, or with a context that has no unsaved changes, leaving is confirmed
            // at once, the open query is marked as no longer opening, and no dialog is shown.
            if (QueryEditorContext == null || !QueryEditorContext.DirtyFlag)
            {
                leaveContext.IsConfirm = true;
                if (QueryEditorContext != null)
                {
                    QueryEditorContext.Query.IsOpening = false;
                }
                return;
            }

            // The dirty context is handed to the confirmation context so the dialog can work on
            // the unsaved query.
            leaveContext.QueryEditorContext = QueryEditorContext;
            // Clearing the name first means the next assignment always changes the value from
            // null, even if the default name equals the previous one.
            QueryEditorContext.TempQueryName = null;
            QueryEditorContext.TempQueryName = LocalServiceProxy.GetInstance().LocalService.GetQueryDefaultName();
            // The dialog view model receives the same leaveContext, so the user's choice is
            // written to the object the publisher of the leave event holds.
            ShowLeaveQueryEditorDialogRequest.Raise
            (
                new LeaveQueryEditorViewModel(EventAggregator, ServiceProxy, leaveContext)
               {
                   Title = Resources.RMC_Title_LeaveQuery
               }
            );
        }

        /// <summary>
        /// Only DirtyFlag matters here, and it affects only saving and running. Adding, deleting
        /// and grouping depend on the context or the selection instead.
        /// </summary>
        private void QueryEditorContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DirtyFlag")
            {
                SaveQueryCommand.RaiseCanExecuteChanged();
                RunQueryCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Any change to the selection re-queries the four commands that act on selected
        /// conditions. Add, Save and Run are not affected.
        /// </summary>
        private void SelectedQueryConditions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            DeleteQueryConditionCommand.RaiseCanExecuteChanged();
            GroupQueryConditionCommand.RaiseCanExecuteChanged();
            UnGroupQueryConditionCommand.RaiseCanExecuteChanged();
            InsertQueryConditionCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Only changes to the QueryEditorContext property are handled. First every command is
        /// re-queried against the new context, then the new context is wired up.
        /// </summary>
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "QueryEditorContext")
            {
                // A new context can change every command's answer, so all commands that depend on
                // the context are re-queried. AddQueryConditionCommand is refreshed here as well.
                AddQueryConditionCommand.RaiseCanExecuteChanged();
                SaveQueryCommand.RaiseCanExecuteChanged();
                DeleteQueryConditionCommand.RaiseCanExecuteChanged();
                GroupQueryConditionCommand.RaiseCanExecuteChanged();
                UnGroupQueryConditionCommand.RaiseCanExecuteChanged();
                InsertQueryConditionCommand.RaiseCanExecuteChanged();
                RunQueryCommand.RaiseCanExecuteChanged();
                // Removing each handler before adding it keeps exactly one subscription on this
                // context, even if the same context was hooked earlier. A null context is skipped,
                // and its commands were already re-queried above.
                if (queryEditorContext != null)
                {
                    queryEditorContext.PropertyChanged -= QueryEditorContext_PropertyChanged;
                    queryEditorContext.SelectedQueryConditions.CollectionChanged -= SelectedQueryConditions_CollectionChanged;
                    queryEditorContext.PropertyChanged += QueryEditorContext_PropertyChanged;
                    queryEditorContext.SelectedQueryConditions.CollectionChanged += SelectedQueryConditions_CollectionChanged;
                }                
            }
        }
        
        #region field
        /// <summary>
        /// Backing field for QueryEditorContext. OnPropertyChanged reads this field directly to
        /// hook the context that has just been assigned.
        /// </summary>
        private QueryEditorContext queryEditorContext;
        #endregion
    }
}
