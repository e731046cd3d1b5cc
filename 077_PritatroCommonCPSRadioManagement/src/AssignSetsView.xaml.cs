using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// AssignSetsView.xaml 的交互逻辑
    /// </summary>
    /// 
    /// <summary>
    /// Interaction logic for AssignSetsView.xaml
    /// </summary>
    /// <seealso cref="System.Windows.Controls.UserControl" />
    public partial class AssignSetsView : UserControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the<see cref="AssignSetsView"/> class.
        /// </summary>
        public AssignSetsView()
        {
            // Loads the set presenter and the OK and Cancel buttons declared in the XAML.
            InitializeComponent();
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Class AssignSetsViewModel.
    /// </summary>
    /// <seealso cref="Pritatro.CommonCPS.RadioManagement.Infrastructure.PopoupViewModelBase" />
    public class AssignSetsViewModel : PopoupViewModelBase
    {
        #region Fields

        /// <summary>
        /// The _assign sets context
        /// </summary>
        private AssignSetsContext _assignSetsContext;

        /// <summary>
        /// The _assign sets command
        /// </summary>
        private Microsoft.Practices.Prism.Commands.DelegateCommand _assignSetsCommand;
        #endregion //Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AssignSetsViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        /// <param name="assignSetsContext">The assign sets context.</param>
        public AssignSetsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AssignSetsContext assignSetsContext) :
            base(eventAggregator, serviceProxy)
        {
            // The context is assigned first because the handlers and the command all read it
            // through AssignSetsContext.
            this.AssignSetsContext = assignSetsContext;
            // This subscribes to the SelectedSets instance present now. Assigning a new collection
            // to SelectedSets later does not move this subscription to it.
            this.AssignSetsContext.SelectedSets.CollectionChanged += new NotifyCollectionChangedEventHandler(AssignSetsContext_SelectedSets_CollectionChanged);
            this.AssignSetsCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(this.AssignSets, this.CanAssignSets);
            // The PropertyChanged handler is attached after the command is created, because the
            // handler calls RaiseCanExecuteChanged on it.
            this.AssignSetsContext.PropertyChanged += new PropertyChangedEventHandler(this.AssignSetsContext_PropertyChanged);
        }

        #endregion //Constructors

        #region Properties
        /// <summary>
        /// Gets the assign sets context.
        /// </summary>
        /// <value>The assign sets context.</value>
        public AssignSetsContext AssignSetsContext
        {
            get
            {
                return this._assignSetsContext;
            }

            private set
            {
                this._assignSetsContext = value;
            }
        }

        /// <summary>
        /// Gets the assign sets command.
        /// </summary>
        /// <value>The assign sets command.</value>
        public Microsoft.Practices.Prism.Commands.DelegateCommand AssignSetsCommand
        {
            get
            {
                return this._assignSetsCommand;
            }

            private set
            {
                this._assignSetsCommand = value;
            }
        }
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Assigns the sets.
        /// </summary>
        private void AssignSets()
        {
            try
            {
                // The wait cursor spans the assign and the close, and is restored when the using
                // block exits, whether or not an exception is thrown.
                using (new WaitCursor())
                {
                    // The shared assign command receives the context, wrapped as the single
                    // element of an object array.
                    this.ServiceProxy.CommandHandler.AssignSetSelectedCommand.Execute(new object[] { this.AssignSetsContext });
                    // The dialog closes only after a successful assign.
                    this.CloseCommand.Execute();
                }
            }
            catch (CommonException ce)
            {
                this.AssignSetsContext.ExceptionMessage = ExceptionHandler.Receive(ce);
            }
        }

        /// <summary>
        /// Determines whether this instance [can assign sets].
        /// </summary>
        /// <returns><c>true</c> if this instance [can assign sets]; otherwise, <c>false</c>.</returns>
        private bool CanAssignSets()
        {
            try
            {
                // The availability check passes the same array-wrapped context as Execute.
                return this.ServiceProxy.CommandHandler.AssignSetSelectedCommand.CanExecute(new object[] { this.AssignSetsContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                // Unlike AssignSets, this catches every exception type, reports it and disables
                // OK.
                return false;
            }
        }

        /// <summary>
        /// Handles the CollectionChanged event of the AssignSetsContext_SelectedSets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void AssignSetsContext_SelectedSets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change to the selected sets clears the old error and re-evaluates OK.
            this.AssignSetsContext.ExceptionMessage = string.Empty;
            this.AssignSetsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the AssignSetsContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void AssignSetsContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                // Writes to ExceptionMessage come from this viewmodel and are skipped, so a shown
                // error is not erased immediately.
                return;
            }
            this.AssignSetsContext.ExceptionMessage = string.Empty;
            this.AssignSetsCommand.RaiseCanExecuteChanged();
        }

        #endregion //Methods
    }

}
