using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// AddFneSetView.xaml 的交互逻辑
    /// </summary>
    /// 
    /// <summary>
    /// Interaction logic for AddFneSetView.xaml
    /// </summary>
    public partial class AddFneSetView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddFneSetView"/> class.
        /// </summary>
        public AddFneSetView()
        {
            // Loads the field editors and the OK and Cancel buttons declared in the XAML; the
            // buttons bind to AddSetCommand and CloseCommand on the DataContext.
            this.InitializeComponent();
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Class AddFneSetViewModel.
    /// </summary>
    public class AddFneSetViewModel : PopoupViewModelBase
    {
        #region Fields

        /// <summary>
        /// The _add set context
        /// </summary>
        private AddFneContext _addSetContext;

        /// <summary>
        /// The _add set command
        /// </summary>
        private Microsoft.Practices.Prism.Commands.DelegateCommand _addSetCommand;

        #endregion //Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddFneSetViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="serviceProxy">The service proxy.</param>
        /// <param name="addSetContext">The add set context.</param>
        public AddFneSetViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddFneContext addSetContext)
            : base(eventAggregator, serviceProxy)
        {
            // The context must be stored before the handlers are attached, because
            // field_PropertyChanged reads it through AddSetContext.
            this.AddSetContext = addSetContext;
            // Each field in the context is watched so that any edit clears the inline error and
            // re-evaluates the OK button. A null Fields collection throws here, so the context
            // must supply one, even if empty.
            foreach (FieldBase oneField in addSetContext.Fields)
            {
                oneField.PropertyChanged += new PropertyChangedEventHandler(this.field_PropertyChanged);
            }
            // CanAddSet is created last. Prism queries it only when RaiseCanExecuteChanged is
            // called or a binding first asks, and by then the context is already set.
            this.AddSetCommand = new Microsoft.Practices.Prism.Commands.DelegateCommand(this.AddSet, this.CanAddSet);
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// Gets the add set context.
        /// </summary>
        /// <value>The add set context.</value>
        public AddFneContext AddSetContext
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

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Adds the set.
        /// </summary>
        private void AddSet()
        {
            // Any exception below is caught and turned into an inline message, so the dialog stays
            // open on failure instead of closing.
            try
            {
                this.ServiceProxy.CommandHandler.AddOneSet.Execute(new object[] { this.AddSetContext });
                AddSetContext.SetCategory = AddSetContext.OriginalSetCategory;
                AddSetContext.SetCategory.Refresh();
                AddSetContext.SetCategory.ActiveSet = AddSetContext.SetCategory.Sets.Last();

                // Closing comes last, so a failure in any earlier step never reaches it and the
                // dialog remains open with the error shown.
                this.CloseCommand.Execute();
            }
            catch (Exception e)
            {
                AddSetContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        /// <summary>
        /// Determines whether this instance [can add set].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add set]; otherwise, <c>false</c>.</returns>
        private bool CanAddSet()
        {
            try
            {
                // Validation is delegated to the shared AddOneSet command, with the context
                // wrapped in an object array as its single argument.
                return this.ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { this.AddSetContext });
            }
            catch (Exception e)
            {
                // A failing check is reported and treated as "cannot add", which disables OK
                // instead of letting the exception reach the binding.
                ExceptionHandler.Receive(e);
                return false;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the field control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void field_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The viewmodel writes ExceptionMessage itself, so changes to it are ignored. Reacting
            // to them would wipe the message just shown.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            AddSetContext.ExceptionMessage = string.Empty;
            // Any other field change may make the input valid or invalid, so the OK button is
            // asked to re-query CanAddSet.
            this.AddSetCommand.RaiseCanExecuteChanged();
        }
        #endregion //Methods
    }
}
