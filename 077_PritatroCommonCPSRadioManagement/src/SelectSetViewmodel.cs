/*
 * Backs a popup where the user picks a set for a reference field: SelectSetContext holds the
 * choice, and SelectSetCommand passes it to the proxy's RefFieldSelectSetCommand and then closes.
 * Only SelectedSet changes clear the error and refresh the command's enabled state, and closing
 * the window detaches the context's RefField.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class SelectSetViewModel : PopoupViewModelBase
    {
        private SelectSetContext selectSetContext;
        public SelectSetContext SelectSetContext
        {
            get { return selectSetContext; }
            private set { selectSetContext = value; }
        }

        public DelegateCommand SelectSetCommand { get; private set; }

        /// <summary>
        /// Initializes a new instance of the SelectSetViewModel.
        /// </summary>
        public SelectSetViewModel(
            IEventAggregator eventAggregator,
            ServiceProxy serviceProxy,
            SelectSetContext selectSetContext)
            : base(eventAggregator, serviceProxy)
        {
            this.SelectSetContext = selectSetContext;
            SelectSetContext.PropertyChanged += SelectSetContext_PropertyChanged;
            SelectSetCommand = new DelegateCommand(SelectSet, CanSelectSet);
        }

        private void SelectSet()
        {
            try
            {
                ServiceProxy.CommandHandler.RefFieldSelectSetCommand.Execute(new object[] { SelectSetContext });
                CloseCommand.Execute();
            }
            catch (CommonException ex)
            {
                SelectSetContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSelectSet()
        {
            try
            {
                return ServiceProxy.CommandHandler.RefFieldSelectSetCommand.CanExecute(new object[] { SelectSetContext });
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SelectSetContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to other properties, including the ExceptionMessage set just below, are
            // ignored, so the handler does not re-enter itself.
            if (e.PropertyName == "SelectedSet")
            {
                SelectSetContext.ExceptionMessage = string.Empty;
                SelectSetCommand.RaiseCanExecuteChanged();
            }
        }

        protected override void OnWindowClosed()
        {
            base.OnWindowClosed();
            // SelectSetView binds its RefListField to SelectSetContext.RefField, so when that
            // binding resolves through this view model, setting null here makes the view clear its
            // grid layouts.
            this.SelectSetContext.RefField = null;
        }
    }
}
