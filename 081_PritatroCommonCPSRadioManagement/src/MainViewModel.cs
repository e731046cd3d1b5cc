/*
 * Backs a two-pane screen: a navigation list of query groups and a table of the queries in the
 * selected group. Every user command forwards to ServiceProxy.CommandHandler, and every CanExecute
 * check asks the same handler with the same arguments. Any exception goes to
 * ExceptionHandler.Receive instead of propagating. Event-aggregator subscriptions turn
 * dialog-request events into Prism interaction requests that the view opens. Navigating to the
 * screen and refreshing it both reload the groups from LocalService and reselect the previous
 * group by ID, falling back to a blank QueryGroup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
	/// <summary>
	/// Exported to MEF under its own type; the container builds it through the importing
	/// constructor, which receives the shared IEventAggregator.
	/// </summary>
	[Export]
	public class MainViewModel : NavigatedTableViewModelBase<QueryGroup, Query>
	{
		/// <summary>
		/// Backing fields for the bindable commands; each is assigned exactly once, in the
		/// constructor, and exposed through a property with a private setter.
		/// </summary>
		private DelegateCommand addQueryCommand;
		private DelegateCommand addQueryGroupCommand;
		private DelegateCommand deleteQueryGroupCommand;
		private DelegateCommand deleteQueriesCommand;
		private DelegateCommand editQueryCommand;
		private DelegateCommand<object[]> moveQueryCommand;
		private DelegateCommand<string> renameQueryGroupCommand;
		private DelegateCommand prepareCopyQueryCommand;
		private DelegateCommand prepareMoveQueryGroupCommand;
		/// <summary>
		/// Backing fields for the interaction requests; calling Raise on one passes a newly built
		/// dialog view model to whatever trigger the view has bound to that request.
		/// </summary>
		private InteractionRequest<ChooseQueryTypeViewModel> showChooseQueryTypeDialogRequest;
		private InteractionRequest<CopyQueryViewModel> showCopyQueryDialogRequest;
		private InteractionRequest<MoveQueryGroupViewModel> showMoveDeviceDialogRequest;
		private InteractionRequest<SelectSetViewModel> showSelectSetDialogRequest;
		private InteractionRequest<SetQueryNameViewModel> showSetQueryNameDialogRequest;
		public DelegateCommand AddQueryCommand
		{
			[CompilerGenerated]
			get
			{
				return this.addQueryCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.addQueryCommand = value;
			}
		}
		public DelegateCommand AddQueryGroupCommand
		{
			[CompilerGenerated]
			get
			{
				return this.addQueryGroupCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.addQueryGroupCommand = value;
			}
		}
		public DelegateCommand EditQueryCommand
		{
			[CompilerGenerated]
			get
			{
				return this.editQueryCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.editQueryCommand = value;
			}
		}
		public DelegateCommand DeleteQueryGroupCommand
		{
			[CompilerGenerated]
			get
			{
				return this.deleteQueryGroupCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.deleteQueryGroupCommand = value;
			}
		}
		public DelegateCommand DeleteQueriesCommand
		{
			[CompilerGenerated]
			get
			{
				return this.deleteQueriesCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.deleteQueriesCommand = value;
			}
		}
		public DelegateCommand<object[]> MoveQueryCommand
		{
			[CompilerGenerated]
			get
			{
				return this.moveQueryCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.moveQueryCommand = value;
			}
		}
		public DelegateCommand<string> RenameQueryGroupCommand
		{
			[CompilerGenerated]
			get
			{
				return this.renameQueryGroupCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.renameQueryGroupCommand = value;
			}
		}
		public DelegateCommand PrepareCopyQueryCommand
		{
			[CompilerGenerated]
			get
			{
				return this.prepareCopyQueryCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.prepareCopyQueryCommand = value;
			}
		}
		public DelegateCommand PrepareMoveQueryGroupCommand
		{
			[CompilerGenerated]
			get
			{
				return this.prepareMoveQueryGroupCommand;
			}
			[CompilerGenerated]
			private set
			{
				this.prepareMoveQueryGroupCommand = value;
			}
		}
		public InteractionRequest<ChooseQueryTypeViewModel> ShowChooseQueryTypeDialogRequest
		{
			[CompilerGenerated]
			get
			{
				return this.showChooseQueryTypeDialogRequest;
			}
			[CompilerGenerated]
			private set
			{
				this.showChooseQueryTypeDialogRequest = value;
			}
		}
		public InteractionRequest<CopyQueryViewModel> ShowCopyQueryDialogRequest
		{
			[CompilerGenerated]
			get
			{
				return this.showCopyQueryDialogRequest;
			}
			[CompilerGenerated]
			private set
			{
				this.showCopyQueryDialogRequest = value;
			}
		}
		/// <summary>
		/// Despite its name, this request carries a MoveQueryGroupViewModel and is raised when
		/// ShowMoveQueryDialogRequestedEvent arrives.
		/// </summary>
		public InteractionRequest<MoveQueryGroupViewModel> ShowMoveDeviceDialogRequest
		{
			[CompilerGenerated]
			get
			{
				return this.showMoveDeviceDialogRequest;
			}
			[CompilerGenerated]
			private set
			{
				this.showMoveDeviceDialogRequest = value;
			}
		}
		public InteractionRequest<SelectSetViewModel> ShowSelectSetDialogRequest
		{
			[CompilerGenerated]
			get
			{
				return this.showSelectSetDialogRequest;
			}
			[CompilerGenerated]
			private set
			{
				this.showSelectSetDialogRequest = value;
			}
		}
		/// <summary>
		/// Shared by the save and save-as dialogs; the two raisers differ only in the title they
		/// set.
		/// </summary>
		public InteractionRequest<SetQueryNameViewModel> ShowSetQueryNameDialogRequest
		{
			[CompilerGenerated]
			get
			{
				return this.showSetQueryNameDialogRequest;
			}
			[CompilerGenerated]
			private set
			{
				this.showSetQueryNameDialogRequest = value;
			}
		}
		/// <summary>
		/// Not cached: each read asks LocalService again, passing true where the navigation reloads
		/// pass false. If the call throws, the error is reported and bindings receive null.
		/// </summary>
		public ObservableCollection<QueryGroup> QueryGroups
		{
			get
			{
				ObservableCollection<QueryGroup> result;
				try
				{
					result = base.ServiceProxy.LocalService.GetQueryGroups(true);
				}
				catch (Exception ex)
				{
					ExceptionHandler.Receive(ex, true);
					result = null;
				}
				return result;
			}
		}
		/// <summary>
		/// The interaction requests are created before the subscriptions, so a handler run by a
		/// published event always finds its request in place. Subscriptions use Prism's default
		/// options, so handlers run on the publishing thread.
		/// </summary>
		[ImportingConstructor]
		public MainViewModel(IEventAggregator eventAggregator) : base(eventAggregator)
		{
			this.ShowChooseQueryTypeDialogRequest = new InteractionRequest<ChooseQueryTypeViewModel>();
			this.ShowCopyQueryDialogRequest = new InteractionRequest<CopyQueryViewModel>();
			this.ShowMoveDeviceDialogRequest = new InteractionRequest<MoveQueryGroupViewModel>();
			this.ShowSelectSetDialogRequest = new InteractionRequest<SelectSetViewModel>();
			this.ShowSetQueryNameDialogRequest = new InteractionRequest<SetQueryNameViewModel>();
			// AddQuery, AddQueryGroup and MoveQuery have no CanExecute delegate, so they are
			// always enabled; the other commands ask the command handler.
			this.AddQueryCommand = new DelegateCommand(new Action(this.AddQuery));
			this.AddQueryGroupCommand = new DelegateCommand(new Action(this.AddQueryGroup));
			this.DeleteQueriesCommand = new DelegateCommand(new Action(this.DeleteQueries), new Func<bool>(this.CanDeleteQueries));
			this.DeleteQueryGroupCommand = new DelegateCommand(new Action(this.DeleteQueryGroup), new Func<bool>(this.CanDeleteQueryGroup));
			this.EditQueryCommand = new DelegateCommand(new Action(this.EditQuery), new Func<bool>(this.CanEditQuery));
			this.MoveQueryCommand = new DelegateCommand<object[]>(new Action<object[]>(this.MoveQuey));
			this.PrepareCopyQueryCommand = new DelegateCommand(new Action(this.PrepareCopyQuery), new Func<bool>(this.CanPrepareCopyQuery));
			this.PrepareMoveQueryGroupCommand = new DelegateCommand(new Action(this.PrepareMoveQueryGroup), new Func<bool>(this.CanPrepareMoveQueryGroup));
			// The command parameter is the new group name, and it is passed to both the execute
			// and the can-execute delegates.
			this.RenameQueryGroupCommand = new DelegateCommand<string>(new Action<string>(this.RenameQueryGroup), new Func<string, bool>(this.CanRenameQueryGroup));
			eventAggregator.GetEvent<ShowCopyQueryDialogRequestedEvent>().Subscribe(new Action<QueryEditorContext>(this.OnShowCopyQueryDialogRequested));
			eventAggregator.GetEvent<ShowMoveQueryDialogRequestedEvent>().Subscribe(new Action<MoveQueryContext>(this.OnShowMoveDeviceDialogRequested));
			eventAggregator.GetEvent<ShowChooseQueryTypeDialogRequestEvent>().Subscribe(new Action<QueryEditorContext>(this.OnShowChooseQueryTypeDialogRequested));
			eventAggregator.GetEvent<ShowSelectSetDialogForDataMiningRequestedEvent>().Subscribe(new Action<SelectSetForDataMiningContext>(this.OnShowSelectSetDialogRequested));
			eventAggregator.GetEvent<ShowSetQueryNameDialogRequestedEvent>().Subscribe(new Action<QueryEditorContext>(this.OnShowSetQueryNameDialogRequested));
			eventAggregator.GetEvent<ShowSetQueryNameForSaveAsDialogRequestedEvent>().Subscribe(new Action<QueryEditorContext>(this.OnShowSetQueryNameForSaveAsDialogRequested));
		}
		/// <summary>
		/// Publishes a confirmation context so the open query editor can object. Subscribers answer
		/// during Publish, and the query is added to the selected group only if IsConfirm reads
		/// true once Publish returns.
		/// </summary>
		private void AddQuery()
		{
			try
			{
				LeaveQueryEditorConfirmationContext leaveQueryEditorConfirmationContext = new LeaveQueryEditorConfirmationContext();
				base.EventAggregator.GetEvent<LeavingQueryEditorRequestedEvent>().Publish(leaveQueryEditorConfirmationContext);
				if (leaveQueryEditorConfirmationContext.IsConfirm)
				{
					base.ServiceProxy.CommandHandler.AddQueryCommand.Execute(new object[]
					{
						base.SelectedNavigationItem
					});
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// Ends any group-list edit first, then adds the group and reloads the list. The selection
		/// is looked up by ID in the reloaded list, so the selected object is a list member. First
		/// throws if the ID is missing, and that exception is reported by the catch. The final
		/// publish asks the view to start renaming the new group.
		/// </summary>
		private void AddQueryGroup()
		{
			try
			{
				base.EventAggregator.GetEvent<EndQueryGrouplistEditModeRequestedEvent>().Publish(null);
				QueryGroup group = (QueryGroup)base.ServiceProxy.CommandHandler.AddQueryGroupCommand.Execute(new object[0]);
				base.NavigationItems = base.ServiceProxy.LocalService.GetQueryGroups(false);
				this.SelectedNavigationItem = base.NavigationItems.First((QueryGroup x) => x.ID == group.ID);
				base.EventAggregator.GetEvent<RenameQueryGroupRequestedEvent>().Publish(this.SelectedNavigationItem);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// The whole SelectedItems collection goes to the handler as a single argument, so any
		/// number of queries is deleted in one call.
		/// </summary>
		private void DeleteQueries()
		{
			try
			{
				base.ServiceProxy.CommandHandler.DeleteQueryCommand.Execute(new object[]
				{
					base.SelectedItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// Ends group-list edit mode before deleting. The handler's boolean decides the follow-up:
		/// only on true is the list reloaded and the selection replaced by a blank QueryGroup. That
		/// replacement also clears the selected queries through OnPropertyChanged.
		/// </summary>
		private void DeleteQueryGroup()
		{
			try
			{
				base.EventAggregator.GetEvent<EndQueryGrouplistEditModeRequestedEvent>().Publish(null);
				bool isDeleted = (bool)base.ServiceProxy.CommandHandler.DeleteQueryGroupCommand.Execute(new object[]
				{
					this.SelectedNavigationItem
				});
				if (isDeleted)
				{
					base.NavigationItems = base.ServiceProxy.LocalService.GetQueryGroups(false);
					this.SelectedNavigationItem = new QueryGroup();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// Uses the same leave-editor confirmation as AddQuery; the selected queries are edited
		/// only when IsConfirm is true after the publish.
		/// </summary>
		private void EditQuery()
		{
			try
			{
				LeaveQueryEditorConfirmationContext leaveQueryEditorConfirmationContext = new LeaveQueryEditorConfirmationContext();
				base.EventAggregator.GetEvent<LeavingQueryEditorRequestedEvent>().Publish(leaveQueryEditorConfirmationContext);
				if (leaveQueryEditorConfirmationContext.IsConfirm)
				{
					base.ServiceProxy.CommandHandler.EditQueryCommand.Execute(new object[]
					{
						base.SelectedItems
					});
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// The view supplies the parameter array, and it is passed to the handler unchanged.
		/// </summary>
		private void MoveQuey(object[] paras)
		{
			try
			{
				base.ServiceProxy.CommandHandler.MoveQueryCommand.Execute(paras);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		private void PrepareCopyQuery()
		{
			try
			{
				base.ServiceProxy.CommandHandler.PrepareCopyQueryCommand.Execute(new object[]
				{
					base.SelectedItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// The handler receives the chosen queries together with every group currently listed in
		/// the navigation pane.
		/// </summary>
		private void PrepareMoveQueryGroup()
		{
			try
			{
				base.ServiceProxy.CommandHandler.PrepareMoveQueriesBatchCommand.Execute(new object[]
				{
					base.SelectedItems,
					base.NavigationItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// The rename request is published on every call. A null name does nothing more. A non-null
		/// name is sent to the handler, and only on a true result does RefreshCommand run,
		/// reloading the list and reselecting the group by ID.
		/// </summary>
		private void RenameQueryGroup(string newGroupName)
		{
			try
			{
				base.EventAggregator.GetEvent<RenameQueryGroupRequestedEvent>().Publish(this.SelectedNavigationItem);
				if (newGroupName != null)
				{
					bool isRenamed = (bool)base.ServiceProxy.CommandHandler.RenameQueryGroupCommand.Execute(new object[]
					{
						this.SelectedNavigationItem,
						newGroupName
					});
					if (isRenamed)
					{
						this.RefreshCommand.Execute();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		private bool CanAddQueryGroup()
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.AddQueryCommand.CanExecute(new object[0]);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Each Can* method follows one pattern: ask the handler's CanExecute with the same
		/// arguments its Execute gets. If that throws, report the error and return false, so the
		/// bound control is disabled instead of crashing the binding.
		/// </summary>
		private bool CanDeleteQueryGroup()
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.DeleteQueryGroupCommand.CanExecute(new object[]
				{
					this.SelectedNavigationItem
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Depends on SelectedItems, so it is re-queried from OnSelectedItemsCollectionChanged.
		/// </summary>
		private bool CanDeleteQueries()
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.DeleteQueryCommand.CanExecute(new object[]
				{
					base.SelectedItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		private bool CanEditQuery()
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.EditQueryCommand.CanExecute(new object[]
				{
					base.SelectedItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		private bool CanPrepareCopyQuery()
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.PrepareCopyQueryCommand.CanExecute(new object[]
				{
					base.SelectedItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		private bool CanPrepareMoveQueryGroup()
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.PrepareMoveQueriesBatchCommand.CanExecute(new object[]
				{
					base.SelectedItems,
					base.NavigationItems
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Availability depends only on the selected group, which is why OnPropertyChanged
		/// re-queries this command when SelectedNavigationItem changes.
		/// </summary>
		private bool CanRenameQueryGroup(string newGroupName)
		{
			bool result;
			try
			{
				result = base.ServiceProxy.CommandHandler.RenameQueryGroupCommand.CanExecute(new object[]
				{
					this.SelectedNavigationItem
				});
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Each dialog handler builds a fresh dialog view model from the aggregator, the service
		/// proxy and the context carried by the event, sets a resource title and raises the
		/// matching request.
		/// </summary>
		private void OnShowCopyQueryDialogRequested(QueryEditorContext queryEditorContext)
		{
			this.ShowCopyQueryDialogRequest.Raise(new CopyQueryViewModel(base.EventAggregator, base.ServiceProxy, queryEditorContext)
			{
				Title = Resources.RMC_Title_CopyQuery
			});
		}
		private void OnShowMoveDeviceDialogRequested(MoveQueryContext moveQueryContext)
		{
			this.ShowMoveDeviceDialogRequest.Raise(new MoveQueryGroupViewModel(base.EventAggregator, base.ServiceProxy, moveQueryContext)
			{
				Title = Resources.RMC_Title_MoveGroup
			});
		}
		private void OnShowChooseQueryTypeDialogRequested(QueryEditorContext queryEditorContext)
		{
			this.ShowChooseQueryTypeDialogRequest.Raise(new ChooseQueryTypeViewModel(base.EventAggregator, base.ServiceProxy, queryEditorContext)
			{
				Title = Resources.RMC_Title_NewQuery
			});
		}
		private void OnShowSelectSetDialogRequested(SelectSetForDataMiningContext selectSetContext)
		{
			this.ShowSelectSetDialogRequest.Raise(new SelectSetViewModel(base.EventAggregator, base.ServiceProxy, selectSetContext)
			{
				Title = Resources.RMC_Title_SelectSet
			});
		}
		/// <summary>
		/// This handler and the save-as one raise the same request with the same view model type;
		/// only the title differs.
		/// </summary>
		private void OnShowSetQueryNameDialogRequested(QueryEditorContext queryEditorContext)
		{
			this.ShowSetQueryNameDialogRequest.Raise(new SetQueryNameViewModel(base.EventAggregator, base.ServiceProxy, queryEditorContext)
			{
				Title = Resources.RMC_Title_SaveQuery
			});
		}
		private void OnShowSetQueryNameForSaveAsDialogRequested(QueryEditorContext queryEditorContext)
		{
			this.ShowSetQueryNameDialogRequest.Raise(new SetQueryNameViewModel(base.EventAggregator, base.ServiceProxy, queryEditorContext)
			{
				Title = Resources.RMC_Title_SaveAsQuery
			});
		}
		/// <summary>
		/// Reloads the groups, then restores the selection by ID. For example, if the group with ID
		/// g was selected and the reloaded list still has an item with ID g, that item is selected.
		/// If that group was removed, the selection becomes a blank QueryGroup. The selection is
		/// set before base.Refresh runs.
		/// </summary>
		protected override void Refresh()
		{
			base.NavigationItems = base.ServiceProxy.LocalService.GetQueryGroups(false);
			Guid? str_lastGroupID = this.SelectedNavigationItem.ID;
			if (str_lastGroupID != null)
			{
				IEnumerable<QueryGroup> source = from item in base.NavigationItems
				where item.ID == str_lastGroupID
				select item;
				// The Count check guards First, which would throw on an empty sequence.
				this.SelectedNavigationItem = ((source.Count<QueryGroup>() == 0) ? new QueryGroup() : source.First<QueryGroup>());
			}
			else
			{
				this.SelectedNavigationItem = new QueryGroup();
			}
			base.Refresh();
		}
		/// <summary>
		/// Reads the queries of this.SelectedNavigationItem. GetDefaultView returns the same view
		/// for the same source collection, so sorting or filtering on it is shared with other
		/// bindings to that collection. On any exception the error is reported and null is
		/// returned.
		/// </summary>
		protected override ICollectionView GetItems(QueryGroup selectedNavigationItem)
		{
			ICollectionView result;
			try
			{
				result = CollectionViewSource.GetDefaultView(base.ServiceProxy.LocalService.GetQueries(this.SelectedNavigationItem));
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Forwards the parameters unchanged to the handler's EditQueryColumnCommand; failures are
		/// reported, not rethrown.
		/// </summary>
		protected override void SaveItem(object[] parameters)
		{
			try
			{
				base.ServiceProxy.CommandHandler.EditQueryColumnCommand.Execute(parameters);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
		/// <summary>
		/// When the group changes, the selected queries are cleared, so query commands cannot act
		/// on rows of the previous group. The group-level commands are re-queried because their
		/// availability depends on the new selection.
		/// </summary>
		protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(sender, e);
			if (e.PropertyName == "SelectedNavigationItem")
			{
				base.SelectedItems.Clear();
				this.RenameQueryGroupCommand.RaiseCanExecuteChanged();
				this.DeleteQueryGroupCommand.RaiseCanExecuteChanged();
			}
		}
		/// <summary>
		/// Re-queries every command whose CanExecute reads SelectedItems, so buttons follow the row
		/// selection.
		/// </summary>
		protected override void OnSelectedItemsCollectionChanged()
		{
			base.OnSelectedItemsCollectionChanged();
			this.DeleteQueriesCommand.RaiseCanExecuteChanged();
			this.EditQueryCommand.RaiseCanExecuteChanged();
			this.PrepareCopyQueryCommand.RaiseCanExecuteChanged();
			this.PrepareMoveQueryGroupCommand.RaiseCanExecuteChanged();
		}
		/// <summary>
		/// The base runs first, then the groups are reloaded. Unlike Refresh, a null selection or a
		/// null ID is tolerated here, which covers the first navigation: both fall back to a blank
		/// QueryGroup. Otherwise the group with the same ID is reselected, or a blank one if it no
		/// longer exists. Errors are reported, not thrown.
		/// </summary>
		public override void OnNavigatedTo(NavigationContext navigationContext)
		{
			base.OnNavigatedTo(navigationContext);
			try
			{
				base.NavigationItems = base.ServiceProxy.LocalService.GetQueryGroups(false);
				if (this.SelectedNavigationItem != null && this.SelectedNavigationItem.ID != null)
				{
					Guid? str_lastGroupID = this.SelectedNavigationItem.ID;
					IEnumerable<QueryGroup> source = from item in base.NavigationItems
					where item.ID == str_lastGroupID
					select item;
					this.SelectedNavigationItem = ((source.Count<QueryGroup>() == 0) ? new QueryGroup() : source.First<QueryGroup>());
				}
				else
				{
					this.SelectedNavigationItem = new QueryGroup();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Receive(ex, true);
			}
		}
	}
}
