using System;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// The radio conversion dialog: the radios chosen from the context's list are converted by a
    /// background batch job, and the dialog closes once the job is started.
    /// </summary>
    public class RadioConversionViewModel : PopoupViewModelBase
    {
        public RadioConversionViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, RadioConversionContext radioConversionContext)
            : base(eventAggregator, commandHandler)
        {
            this.RadioConversionContext = radioConversionContext;
            ConvertCommand = new DelegateCommand(Convert, CanConvert);
            this.RadioConversionContext.SelectedRadios.CollectionChanged += SelectedRadios_CollectionChanged;
        }

        public RadioConversionContext RadioConversionContext { get; private set; }

        public DelegateCommand ConvertCommand { get; private set; }

        private void Convert()
        {
            try
            {
                // A copy, so the job keeps its radios when the dialog's selection is cleared.
                CommandHandler.ConvertRadioInBatchCommand.Execute(RadioConversionContext.SelectedRadios.ToList());
                CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                RadioConversionContext.ExceptionMessage = ExceptionHandler.Receive(ex);
            }
        }

        private bool CanConvert()
        {
            try
            {
                return CommandHandler.ConvertRadioInBatchCommand.CanExecute(RadioConversionContext.SelectedRadios.ToList());
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SelectedRadios_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RadioConversionContext.ExceptionMessage = string.Empty;
            ConvertCommand.RaiseCanExecuteChanged();
        }

        protected override void OnWindowClosed()
        {
            this.RadioConversionContext.SelectedRadios.CollectionChanged -= SelectedRadios_CollectionChanged;
            base.OnWindowClosed();
        }
    }
}
