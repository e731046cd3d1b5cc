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
    /// AddSetCopiesView.xaml 的交互逻辑
    /// </summary>
    public partial class AddSetCopiesView : UserControl
    {
        public AddSetCopiesView()
        {
            // Loads the count input and the OK and Cancel buttons declared in the XAML.
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// Class AddSetCopiesViewModel.
    /// </summary>
    public class AddSetCopiesViewModel : PopoupViewModelBase
    {
        #region Fields
        /// <summary>
        /// The _add set copies command
        /// </summary>
        private Microsoft.Practices.Prism.Commands.DelegateCommand _addSetCopiesCommand;

        /// <summary>
        /// The _add set copies context
        /// </summary>
        private AddSetCopiesContext _addSetCopiesContext;
        #endregion //Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AddSetCopiesViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        /// <param name="addSetCopiesContext">The add set copies context.</param>
        public AddSetCopiesViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddSetCopiesContext addSetCopiesContext) :
            base(eventAggregator, serviceProxy)
        {
            // The context is assigned before the command and the handler are created, because both
            // read it through AddOneSetCopiesContext.
            this.AddOneSetCopiesContext = addSetCopiesContext;
            // The property name AddOneSetCopiesCommand must match the binding on the OK button in
            // the XAML.
            this.AddOneSetCopiesCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(this.AddOneSetCopies, this.CanAddOneSetCopies);
            // The handler is attached after the command exists, because it calls
            // RaiseCanExecuteChanged on that command.
            this.AddOneSetCopiesContext.PropertyChanged += new PropertyChangedEventHandler(this.AddOneSetCopiesContext_PropertyChanged);
        }
        #endregion //Constructors

        #region Properties
        /// <summary>
        /// Gets the value of the add set copies command.
        /// </summary>
        public Microsoft.Practices.Prism.Commands.DelegateCommand AddOneSetCopiesCommand
        {
            get
            {
                return this._addSetCopiesCommand;
            }

            private set
            {
                this._addSetCopiesCommand = value;
            }
        }

        /// <summary>
        /// Gets the add set copies context.
        /// </summary>
        /// <value>The add set copies context.</value>
        public AddSetCopiesContext AddOneSetCopiesContext 
        { 
            get
            {
                return this._addSetCopiesContext;
            }

            private set
            {
                this._addSetCopiesContext = value;
            }
        }

        #endregion //Properties

        #region Methods
        /// <summary>
        /// Adds the one set copies.
        /// </summary>
        private void AddOneSetCopies()
        {
            try
            {
                // The wait cursor covers both the copy and the close, and is restored when the
                // using block exits, even when an exception is thrown.
                using (new WaitCursor())
                {
                    // The shared copies command receives the context, wrapped as the single
                    // element of an object array.
                    this.ServiceProxy.CommandHandler.AddOneSetCopiesCommand.Execute(new object[] { this.AddOneSetCopiesContext });
                    // The dialog closes only when the copy succeeds, so on failure it stays open
                    // to show the error.
                    this.CloseCommand.Execute();
                }
            }
            catch (Exception e)
            {
                // Setting ExceptionMessage does not trigger clearing, because the PropertyChanged
                // handler ignores that property name.
                this.AddOneSetCopiesContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Determines whether this instance [can add one set copies].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add one set copies]; otherwise, <c>false</c>.</returns>
        private bool CanAddOneSetCopies()
        {
            try
            {
                // The availability check uses the same argument shape as Execute.
                return this.ServiceProxy.CommandHandler.AddOneSetCopiesCommand.CanExecute(new object[] { this.AddOneSetCopiesContext });
            }
            catch (Exception e)
            {
                ExceptionHandler.Receive(e);
                // An exception thrown during the check is reported and treated as "cannot copy",
                // which disables OK.
                return false;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the AddSetCopiesContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void AddOneSetCopiesContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                // This skips the viewmodel's own ExceptionMessage writes, so a shown error is not
                // erased immediately.
                return;
            }
            // Any other change to the context clears the stale error and re-evaluates the OK
            // button.
            this.AddOneSetCopiesContext.ExceptionMessage = string.Empty;
            this.AddOneSetCopiesCommand.RaiseCanExecuteChanged();
        }
        #endregion //Methods
    }
}
