using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    /// <summary>
    /// The Copy Query dialog: copies the context's query under the name typed (TempQueryName).
    /// </summary>
    public class CopyQueryViewModel : PopoupViewModelBase
    {
        public CopyQueryViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, QueryEditorContext queryEditorContext)
            : base(eventAggregator, serviceProxy)
        {
            this.QueryEditorContext = queryEditorContext;
            this.CopyQueryCommand = new DelegateCommand(this.CopyQuery, this.CanCopyQuery);
            this.QueryEditorContext.PropertyChanged += new PropertyChangedEventHandler(QueryEditorContext_PropertyChanged);
        }

        public DelegateCommand CopyQueryCommand { get; private set; }

        public QueryEditorContext QueryEditorContext { get; private set; }

        private bool CanCopyQuery()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.CopyQueryCommand.CanExecute(this.QueryEditorContext);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// The dialog closes once the copy is saved; a refused name keeps it open with the message.
        /// </summary>
        private void CopyQuery()
        {
            try
            {
                this.ServiceProxy.CommandHandler.CopyQueryCommand.Execute(this.QueryEditorContext);
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.QueryEditorContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private void QueryEditorContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            this.QueryEditorContext.ExceptionMessage = string.Empty;
            this.CopyQueryCommand.RaiseCanExecuteChanged();
        }
    }
}
