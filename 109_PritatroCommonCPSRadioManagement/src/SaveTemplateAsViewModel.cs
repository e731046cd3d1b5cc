using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// Pop-up view model of the save-template-as dialog: the new template's name and the radios
    /// that referenced the edited one, each with the option to move it to the new template. The
    /// context stays cancelled unless OK saves it; its caller reads the name and the ticked radios
    /// once the dialog is closed.
    /// </summary>
    public class SaveTemplateAsViewModel : PopoupViewModelBase
    {
        public SaveTemplateAsViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, SaveTemplateAsContext saveTemplateAsContext)
            : base(eventAggregator, commandHandler)
        {
            this.SaveTemplateAsContext = saveTemplateAsContext;
            // The dialog shows every referencing radio; the caller reads the options from the
            // showing list.
            this.SaveTemplateAsContext.ShowingRadioOptions = this.SaveTemplateAsContext.RadioOptions ?? new ObservableCollection<RadioOption>();
            foreach (RadioOption radioOption in this.Radios)
            {
                radioOption.PropertyChanged += this.RadioOption_PropertyChanged;
            }
            this.SaveTemplateAsContext.SelectedRadiosCount = this.Radios.Count(r => r.Option);

            this.OKCommand = new DelegateCommand(this.SaveTemplateAs, this.CanSaveTemplateAs);
            this.CancelCommand = new DelegateCommand(this.CancelSaveTemplateAs);
            this.SelectedAllCheckChangedCommand = new DelegateCommand<object>(this.SelectedAllCheckChanged);
        }

        public SaveTemplateAsContext SaveTemplateAsContext { get; private set; }

        public string TemplateName
        {
            get { return this.SaveTemplateAsContext.DefaultTemplateName; }
            set
            {
                this.SaveTemplateAsContext.DefaultTemplateName = value;
                this.SaveTemplateAsContext.ExceptionMessage = string.Empty;
                this.OKCommand.RaiseCanExecuteChanged();
            }
        }

        public ObservableCollection<RadioOption> Radios
        {
            get { return this.SaveTemplateAsContext.ShowingRadioOptions; }
        }

        public DelegateCommand OKCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        public DelegateCommand<object> SelectedAllCheckChangedCommand { get; private set; }

        private void SaveTemplateAs()
        {
            try
            {
                // A duplicate name throws, and the dialog stays open with the message.
                this.CommandHandler.SaveTemplateAsCommand.Execute(new object[] { this.SaveTemplateAsContext });
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.SaveTemplateAsContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private bool CanSaveTemplateAs()
        {
            try
            {
                return this.CommandHandler.SaveTemplateAsCommand.CanExecute(new object[] { this.SaveTemplateAsContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        private void CancelSaveTemplateAs()
        {
            try
            {
                this.CommandHandler.CancelSaveTemplateAsCommand.Execute(new object[] { this.SaveTemplateAsContext });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, false, false);
            }
            this.CloseCommand.Execute();
        }

        /// <summary>
        /// The header check box: true ticks every radio, false or null clears them all.
        /// </summary>
        private void SelectedAllCheckChanged(object isChecked)
        {
            bool option = (bool?)isChecked == true;
            foreach (RadioOption radioOption in this.Radios)
            {
                radioOption.Option = option;
            }
        }

        private void RadioOption_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The count is stored, not computed, so each tick keeps it in step.
            if (e.PropertyName == "Option")
            {
                this.SaveTemplateAsContext.SelectedRadiosCount = this.Radios.Count(r => r.Option);
            }
        }
    }
}
