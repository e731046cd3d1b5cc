using System;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// AddMultipleSetsView.xaml 的交互逻辑
    /// </summary>
    /// 
    /// <summary>
    /// Interaction logic for AddMultipleSetsView.xaml
    /// </summary>
    public partial class AddMultipleSetsView : UserControl
    {
        public AddMultipleSetsView()
        {
            // Loads the count input, the set type combo box and the OK and Cancel buttons declared
            // in the XAML.
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// Class AddMultipleSetsViewModel.
    /// </summary>
    public class AddMultipleSetsViewModel : PopoupViewModelBase
    {
        #region Fields
        /// <summary>
        /// The _add multiple sets command
        /// </summary>
        private Microsoft.Practices.Prism.Commands.DelegateCommand _addSetsCopiesCommand;

        /// <summary>
        /// The _add multiple sets context
        /// </summary>
        private AddMultipleSetsContext _addMultipleSetsContext;
        #endregion //Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AddMultipleSetsViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        /// <param name="addMultipleSetsContext">The add multiple sets context.</param>
        public AddMultipleSetsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddMultipleSetsContext addMultipleSetsContext) :
            base(eventAggregator, serviceProxy)
        {
            // The context is assigned first because both the command and the PropertyChanged
            // handler read it through AddMultipleSetsContext.
            this.AddMultipleSetsContext = addMultipleSetsContext;
            // The property name AddMultipleSetsCommand must match the binding on the OK button in
            // the XAML.
            this.AddMultipleSetsCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(this.AddMultipleSets, this.CanAddMultipleSets);
            // The handler is attached after the command exists, since the handler calls
            // RaiseCanExecuteChanged on it.
            this.AddMultipleSetsContext.PropertyChanged += new PropertyChangedEventHandler(this.AddMultipleSetsContext_PropertyChanged);
        }
        #endregion //Constructors

        #region Properties
        /// <summary>
        /// Gets the value of the add multiple sets command.
        /// </summary>
        public Microsoft.Practices.Prism.Commands.DelegateCommand AddMultipleSetsCommand
        {
            get
            {
                return this._addSetsCopiesCommand;
            }

            private set
            {
                this._addSetsCopiesCommand = value;
            }
        }

        /// <summary>
        /// Gets the add multiple sets context.
        /// </summary>
        /// <value>The add multiple sets context.</value>
        public AddMultipleSetsContext AddMultipleSetsContext 
        { 
            get
            {
                return this._addMultipleSetsContext;
            }

            private set
            {
                this._addMultipleSetsContext = value;
            }
        }

        #endregion //Properties

        #region Methods
        /// <summary>
        /// Adds multiple sets.
        /// </summary>
        private void AddMultipleSets()
        {
            try
            {
                // The wait cursor stays up for the whole batch add and the close. Disposal at the
                // end of the using block restores it, even when Execute throws.
                using (new WaitCursor())
                {
                    // The shared batch command receives the whole context, wrapped as the single
                    // element of an object array.
                    this.ServiceProxy.CommandHandler.BatchAddSetsCommand.Execute(new object[] { this.AddMultipleSetsContext });
                    // This line is reached only if the batch add returned without throwing, so a
                    // failure leaves the dialog open.
                    this.CloseCommand.Execute();
                }
            }
            catch (Exception e)
            {
                // The received message is shown inline. Setting ExceptionMessage does not clear
                // itself, because the PropertyChanged handler skips that name.
                this.AddMultipleSetsContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Determines whether this instance [can add multiple sets].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add multiple sets]; otherwise, <c>false</c>.</returns>
        private bool CanAddMultipleSets()
        {
            try
            {
                // CanExecute uses the same array-wrapped context as Execute, so both judge the
                // same input.
                return this.ServiceProxy.CommandHandler.BatchAddSetsCommand.CanExecute(new object[] { this.AddMultipleSetsContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                // If the check itself throws, the exception is reported and OK is disabled.
                return false;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the AddMultipleSetsContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void AddMultipleSetsContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                // Writes to ExceptionMessage come from this viewmodel. Skipping them keeps an
                // error from being erased the moment it is set.
                return;
            }
            // Any edit to the count or set type clears the previous error before validity is
            // re-checked.
            this.AddMultipleSetsContext.ExceptionMessage = string.Empty;
            this.AddMultipleSetsCommand.RaiseCanExecuteChanged();
        }
        #endregion //Methods
    }
}
