/*
 * Drives a save-as popup. SaveAsCommand passes the injected SaveAsSetContext to the service
 * proxy's SetSaveAsCommand, which also decides whether the button is enabled. A true result closes
 * the popup with IsCancelled false. A false result leaves the popup open and marks it cancelled. A
 * thrown exception becomes the context's ExceptionMessage. Any property change on the context
 * other than ExceptionMessage clears the shown error and asks the command to re-query its enabled
 * state.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class SaveAsSetViewModel : PopoupViewModelBase
    {
        public SaveAsSetViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SaveAsSetContext saveAsSetContext) : base(eventAggregator, serviceProxy)
        {
            SaveAsSetContext = saveAsSetContext;
            SaveAsSetContext.PropertyChanged += new PropertyChangedEventHandler(SaveAsSetContext_PropertyChanged);
            SaveAsCommand = new DelegateCommand(SaveAs, CanSaveAs);
        }

        public SaveAsSetContext SaveAsSetContext { get; private set; }

        public DelegateCommand SaveAsCommand { get; private set; }

        private void SaveAs()
        {
            try
            {
                if ((bool)this.ServiceProxy.CommandHandler.SetSaveAsCommand.Execute(this.SaveAsSetContext))
                {
                    this.SaveAsSetContext.IsCancelled = false;
                    this.CloseCommand.Execute();
                }
                else
                {
                    this.SaveAsSetContext.IsCancelled = true;
                }
            }
            catch (Exception ex)
            {
                this.SaveAsSetContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSaveAs()
        {
            return this.ServiceProxy.CommandHandler.SetSaveAsCommand.CanExecute(this.SaveAsSetContext);
        }

        private void SaveAsSetContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Without this early return, setting ExceptionMessage in SaveAs could raise this
            // handler, and the error would be cleared as soon as it was set.
            if (e.PropertyName == "ExceptionMessage") return;
            this.SaveAsSetContext.ExceptionMessage = string.Empty;
            this.SaveAsCommand.RaiseCanExecuteChanged();
        }
    }
}
