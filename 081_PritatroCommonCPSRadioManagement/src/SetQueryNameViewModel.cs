/*
 * Backs a popup that saves the shared QueryEditorContext as a new query through
 * ServiceProxy.CommandHandler.SaveNewQueryCommand. Whether Save is enabled is decided by that same
 * command. It is checked again whenever the context raises PropertyChanged, and that also clears
 * any earlier error text. A failed save leaves the popup open and shows the exception message
 * through the context; a successful save closes it.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.ComponentModel;
namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// SetQuery Name Model
    /// </summary>
    public class SetQueryNameViewModel : PopoupViewModelBase
    {
        #region Fields

        private DelegateCommand _saveQueryCommand;
        private QueryEditorContext _queryEditorContext;

        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="eventAggregator"></param>
        /// <param name="serviceProxy"></param>
        /// <param name="queryEditorContext"></param>
        public SetQueryNameViewModel(
            IEventAggregator eventAggregator,
            ServiceProxy serviceProxy,
            QueryEditorContext queryEditorContext
         )
            : base(eventAggregator, serviceProxy)
        {
            this.QueryEditorContext = queryEditorContext;
            // CanSaveQuery is re-evaluated only when the PropertyChanged handler below calls
            // RaiseCanExecuteChanged.
            this.SaveQueryCommand = new DelegateCommand(this.SaveQuery, this.CanSaveQuery);
            this.QueryEditorContext.PropertyChanged += new PropertyChangedEventHandler(QueryEditorContext_PropertyChanged);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Save query command
        /// </summary>
        public DelegateCommand SaveQueryCommand
        {
            get { return _saveQueryCommand; }
            private set { _saveQueryCommand = value; }
        }

        /// <summary>
        /// Query Editor Context
        /// </summary>
        public QueryEditorContext QueryEditorContext
        {
            get { return _queryEditorContext; }
            private set { _queryEditorContext = value; }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// check if it is OK to save query
        /// </summary>
        /// <returns></returns>
        private bool CanSaveQuery()
        {
            try
            {
                // The shared command decides, given the whole context. An exception while checking
                // is passed to ExceptionHandler and reported as false, which disables Save.
                return this.ServiceProxy.CommandHandler.SaveNewQueryCommand.CanExecute(this.QueryEditorContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// save the query
        /// </summary>
        private void SaveQuery()
        {
            try
            {
                this.ServiceProxy.CommandHandler.SaveNewQueryCommand.Execute(this.QueryEditorContext);
                // Close runs only if Execute returned without throwing, so a failed save keeps the
                // popup open with the message in ExceptionMessage.
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.QueryEditorContext.ExceptionMessage = ex.Message;
            }
        }

        private void QueryEditorContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to ExceptionMessage itself are skipped. Otherwise, if setting it raises
            // PropertyChanged, the message set in SaveQuery would be cleared again straight away.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            // Any other change to the context clears the previous error and re-queries
            // CanSaveQuery, so the Save button follows the context's current state.
            this.QueryEditorContext.ExceptionMessage = string.Empty;
            this.SaveQueryCommand.RaiseCanExecuteChanged();
        }
        #endregion
    }
}
