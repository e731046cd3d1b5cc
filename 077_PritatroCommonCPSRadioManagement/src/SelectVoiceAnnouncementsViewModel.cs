using System;
using System.Collections.Specialized;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Popup for ticking voice announcements; OK adds them as sets through the command handler.
    /// </summary>
    public class SelectVoiceAnnouncementsViewModel : PopoupViewModelBase
    {
        public SelectVoiceAnnouncementsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, AddVAContext addVAContext)
            : base(eventAggregator, serviceProxy)
        {
            this.AddVAContext = addVAContext;
            this.AddVAContext.SelectedVAs.CollectionChanged += this.SelectedVAs_CollectionChanged;
            this.FieldCheckChangedCommand = new DelegateCommand<object[]>(this.FieldCheckChanged);
            this.SelectVACommand = new DelegateCommand(this.SelectVA, this.CanSelectVA);
        }

        public AddVAContext AddVAContext { get; private set; }

        public DelegateCommand<object[]> FieldCheckChangedCommand { get; private set; }

        public DelegateCommand SelectVACommand { get; private set; }

        private void SelectedVAs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.AddVAContext.ExceptionMessage = string.Empty;
            this.SelectVACommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// paras[0] is the row item and paras[1] its check state before the toggle.
        /// </summary>
        private void FieldCheckChanged(object[] paras)
        {
            var item = (VoiceAnnouncement)paras[0];
            if ((bool)paras[1])
            {
                this.AddVAContext.SelectedVAs.Remove(item);
            }
            else
            {
                this.AddVAContext.SelectedVAs.Add(item);
            }
        }

        private void SelectVA()
        {
            try
            {
                this.CloseCommand.Execute();
                this.ServiceProxy.CommandHandler.AddOneSet.Execute(new object[] { this.AddVAContext });
            }
            catch (Exception ex)
            {
                this.AddVAContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanSelectVA()
        {
            try
            {
                return this.ServiceProxy.CommandHandler.AddOneSet.CanExecute(new object[] { this.AddVAContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }
    }
}
