using System;
using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Popup for ticking APK applications; OK adds them as sets through the command handler.
    /// </summary>
    public class SelectAPKApplicationsViewModel : PopoupViewModelBase
    {
        public SelectAPKApplicationsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddAPKAppContext addAPKAppContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddAPKAppContext = addAPKAppContext;
            this.AddAPKAppContext.SelectedApps.CollectionChanged += this.SelectedApps_CollectionChanged;
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
            this.SelectAppCommand = new DelegateCommand(this.SelectApp, this.CanSelectApp);
        }

        public AddAPKAppContext AddAPKAppContext { get; private set; }

        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

        public DelegateCommand SelectAppCommand { get; private set; }

        private void SelectedApps_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.AddAPKAppContext.ExceptionMessage = string.Empty;
            this.SelectAppCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// paras[0] is the row item and paras[1] its check state before the toggle.
        /// </summary>
        private void FieldCheckChanged(object[] paras)
        {
            var item = (PBBUIApplication)paras[0];
            if ((bool)paras[1])
            {
                this.AddAPKAppContext.SelectedApps.Remove(item);
            }
            else
            {
                this.AddAPKAppContext.SelectedApps.Add(item);
            }
        }

        private void SelectApp()
        {
            try
            {
                this.CloseCommand.Execute();
                this.ServiceProxy.CommandHandler.AddOneSet.Execute(new object[] { this.AddAPKAppContext });
            }
            catch (Exception ex)
            {
                this.AddAPKAppContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSelectApp()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { this.AddAPKAppContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
    }
}
