using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// AddSetWithReferView.xaml 的交互逻辑
    /// </summary>
    /// 
    /// <summary>
    /// Interaction logic for AddSetWithReferView.xaml
    /// </summary>
    public partial class AddSetWithReferView : UserControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AddSetWithReferView"/> class.
        /// </summary>
        public AddSetWithReferView()
        {
            // Loads the set presenter and the OK and Cancel buttons declared in the XAML.
            this.InitializeComponent();
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Class AddSetWithReferViewModel.
    /// </summary>
    public class AddSetWithReferViewModel : PopoupViewModelBase
    {
        #region Fields
        /// <summary>
        /// The _add set context
        /// </summary>
        private AddSetWithReferContext _addSetContext;

        /// <summary>
        /// The _add set command
        /// </summary>
        private Microsoft.Practices.Prism.Commands.DelegateCommand _addSetCommand;
        #endregion //Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AddSetWithReferViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        /// <param name="addSetContext">The add set context.</param>
        public AddSetWithReferViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddSetWithReferContext addSetContext) :
            base(eventAggregator, serviceProxy)
        {
            // The context must be set before subscribing, because both subscriptions and the
            // command read it through AddSetContext.
            this.AddSetContext = addSetContext;
            // Property changes on the context re-evaluate OK. Replacing SelectedSets also raises
            // this, assuming the context notifies on that property.
            this.AddSetContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.AddSetContext_PropertyChanged);
            // UpdateSelectedItems refills this same collection, so every selection change reaches
            // SelectedSets_CollectionChanged.
            this.AddSetContext.SelectedSets.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.SelectedSets_CollectionChanged);
            this.AddSetCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(this.AddSet, this.CanAddSet);

            // This command is exposed for the view to push the current selection as a list of UI
            // models.
            UpdateSelectedItemsCommand = new DelegateCommand<List<UIModelBase>>(this.UpdateSelectedItems);
        }

        #endregion //Constructors

        #region Properties
        /// <summary>
        /// Gets the add set context.
        /// </summary>
        /// <value>The add set context.</value>
        public AddSetWithReferContext AddSetContext
        {
            get
            {
                return this._addSetContext;
            }

            private set
            {
                this._addSetContext = value;
            }
        }
        /// <summary>
        /// Gets the value of the add set command.
        /// </summary>
        public Microsoft.Practices.Prism.Commands.DelegateCommand AddSetCommand
        {
            get
            {
                return this._addSetCommand;
            }

            private set
            {
                this._addSetCommand = value;
            }
        }
        /// <summary>
        /// Gets the update selected items command.
        /// </summary>
        /// <value>The update selected items command.</value>
        public DelegateCommand<List<UIModelBase>> UpdateSelectedItemsCommand { get; private set; }
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Adds the set.
        /// </summary>
        private void AddSet()
        {
            try
            {
                // The shared AddOneSet command receives the context, wrapped as the single element
                // of an object array.
                this.ServiceProxy.CommandHandler.AddOneSet.Execute(new object[] { this.AddSetContext });
                // This line is reached only if the add did not throw, so a failure keeps the
                // dialog open with its message.
                this.CloseCommand.Execute();
            }
            catch (Exception e)
            {
                // The error is shown inline. The PropertyChanged handler ignores ExceptionMessage,
                // so the message stays until the next edit.
                this.AddSetContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        #region UpdateSelectedItems
        /// <summary>
        /// Updates the selected items.
        /// </summary>
        /// <param name="uiModelBases">The UI model bases.</param>
        private void UpdateSelectedItems(List<UIModelBase> uiModelBases)
        {
            // The selection is gathered first, then copied into the context's own collection.
            var sets = new ObservableCollectionFast<Set>();
            foreach (var uiModelBase in uiModelBases)
            {
                // Every item must be a Set; any other UIModelBase makes this cast throw.
                sets.Add((Set)uiModelBase);
            }
            // An empty selection empties it too; the Reset re-checks OK through CollectionChanged.
            this.AddSetContext.SelectedSets.Reset(sets);
        }

        #endregion //UpdateSelectedItems

        /// <summary>
        /// Determines whether this instance [can add set].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add set]; otherwise, <c>false</c>.</returns>
        private bool CanAddSet()
        {
            try
            {
                // The same array-wrapped context is passed to CanExecute and to Execute.
                return this.ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { this.AddSetContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                // A failing check is reported and treated as "cannot add", which disables OK.
                return false;
            }
        }

        /// <summary>
        /// Handles the CollectionChanged event of the SelectedSets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void SelectedSets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Adding or removing a selected set clears the old error and re-checks OK. This
            // handler always does both, since a collection change carries no property name to
            // filter on.
            this.AddSetContext.ExceptionMessage = string.Empty;
            this.AddSetCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the AddSetContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void AddSetContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                // The viewmodel's own ExceptionMessage writes are skipped, so an error is not
                // cleared as it is being shown.
                return;
            }
            this.AddSetContext.ExceptionMessage = string.Empty;

            this.AddSetCommand.RaiseCanExecuteChanged();
        }

        #endregion //Methods
    }
}
