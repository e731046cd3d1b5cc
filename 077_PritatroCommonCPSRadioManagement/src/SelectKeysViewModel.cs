/*
 * Backs a popup in which the user ticks keys of type T from the context's key collection and then
 * adds them. Ticks from single rows and from a select-all box both edit
 * AddKeyContext.SelectedKeys. Every change there, and every context property change except
 * ExceptionMessage, clears the shown error and makes SelectKeyCommand ask AddOneSet again whether
 * it can run. SelectKeyCommand closes the popup, hands the whole context to AddOneSet and keeps
 * any failure's message on the context.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor {

	public abstract partial class SelectKeysViewModel<T> : PopoupViewModelBase where T : PCRKeyBase {

		private AddKeyContext<T> _addKeyContext;
		private DelegateCommand<object[]> _fieldCheckChangedCommand;
		private DelegateCommand _selectKeyCommand;
		private DelegateCommand<object> _selectedAllCheckChangedCommand;

		public SelectKeysViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddKeyContext<T> addKeyContext) : base(eventAggregator, serviceProxy) {
			this.AddKeyContext = addKeyContext;

			this.AddKeyContext.SelectedKeys.CollectionChanged += this.SelectedKeys_CollectionChanged;

			this.FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
			this.SelectKeyCommand = new DelegateCommand(this.SelectKeys, this.CanSelectKeys);
			this.SelectedAllCheckChangedCommand = new DelegateCommand<object>(this.SelectedAllCheckChanged);

			this.AddKeyContext.PropertyChanged += this.AddKeyContext_PropertyChanged;
		}

		private void SelectKeys() {
			try {
				// The popup is closed before the add runs; a failure from either step lands in the
				// catch, and its message is kept on the context.
				this.CloseCommand.Execute();
				this.ServiceProxy.CommandHandler.AddOneSet.Execute(new object[] { this.AddKeyContext });
			} catch (Exception ex) {
				this.AddKeyContext.ExceptionMessage = ExceptionHandler.Receive(ex);
			}
		}
		private bool CanSelectKeys() {
			try {
				// This is asked again on every selection or context change. A throwing check
				// counts as not executable, and unlike SelectKeys its message is not stored.
				return this.ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { this.AddKeyContext });
			} catch (Exception ex) {
				ExceptionHandler.Receive(ex);
				return false;
			}
		}

		public AddKeyContext<T> AddKeyContext {
			get { return _addKeyContext; }
			set { _addKeyContext = value; }
		}
		public ICollectionView Items {
			get {
				// GetDefaultView returns one shared view per collection, so sorting or filtering
				// on it applies to every binding of KeyCollection that uses the default view.
				return CollectionViewSource.GetDefaultView(this.AddKeyContext.KeyCollection);
			}
		}

		public DelegateCommand<object[]> FieldCheckChangedCommand {
			get { return _fieldCheckChangedCommand; }
			private set { _fieldCheckChangedCommand = value; }
		}
		public DelegateCommand SelectKeyCommand {
			get { return _selectKeyCommand; }
			private set { _selectKeyCommand = value; }
		}
		public DelegateCommand<object> SelectedAllCheckChangedCommand {
			get { return _selectedAllCheckChangedCommand; }
			private set { _selectedAllCheckChangedCommand = value; }
		}

		private void SelectedKeys_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.AddKeyContext.ExceptionMessage = string.Empty;
			this.SelectKeyCommand.RaiseCanExecuteChanged();
		}
		private void AddKeyContext_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Skipping ExceptionMessage keeps the clear below from re-entering this handler, and
			// keeps a message just set by SelectKeys from being wiped at once.
			if (e.PropertyName == "ExceptionMessage") {
				return;
			}
			this.AddKeyContext.ExceptionMessage = string.Empty;
			this.SelectKeyCommand.RaiseCanExecuteChanged();
		}
		/// <summary>
		/// paras[0] is the row's key and paras[1] its check state before the toggle: a checked key
		/// is taken out of the selection, an unchecked one put in.
		/// </summary>
		private void FieldCheckChanged(object[] paras) {
			T key = (T)paras[0];
			if ((bool)paras[1]) {
				this.AddKeyContext.SelectedKeys.Remove(key);
			} else {
				this.AddKeyContext.SelectedKeys.Add(key);
			}
		}
		/// <summary>
		/// Takes a bare bool? (select or clear every key) or an object[] of {bool?, the keys shown};
		/// a null or false state clears the selection.
		/// </summary>
		private void SelectedAllCheckChanged(object parameters) {
			object[] paras = parameters as object[];
			bool? isChecked = paras == null ? (bool?)parameters : (bool?)paras[0];
			// Clearing first means a false or null state leaves nothing selected, and a true state
			// never duplicates keys that were already selected. Each Add then fires
			// SelectedKeys_CollectionChanged.
			this.AddKeyContext.SelectedKeys.Clear();
			if (isChecked == true) {
				// With the array form only the passed keys are selected. For example, 5 keys in
				// KeyCollection and 2 passed gives 2 selected.
				System.Collections.IEnumerable keys = paras == null ? AddKeyContext.KeyCollection : (System.Collections.IEnumerable)paras[1];
				foreach (T key in keys) {
					this.AddKeyContext.SelectedKeys.Add(key);
				}
			}
		}
	}
}
