using System;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// A progress dialog over a ProgressContext: it closes itself once the work reports the
    /// context's Maximum, and Cancel (where the work supports it) marks the context cancelled and
    /// cancels its token before closing.
    /// </summary>
    public class ProgressViewModel : PopoupViewModelBase
    {
        public ProgressViewModel(IEventAggregator eventAggregator, ProgressContext progressContext)
            : base(eventAggregator)
        {
            this.ProgressContext = progressContext;
            CancelCommand = new DelegateCommand(Cancel, () => ProgressContext.IsSupportCancel);
            this.ProgressContext.RateValueChanaged += OnRateValueChanged;
            // Work that finished before the dialog came up closes it as soon as it is shown.
            OnRateValueChanged(ProgressContext.Rate);
        }

        public ProgressContext ProgressContext { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        /// <summary>
        /// True once the work has reached the context's Maximum.
        /// </summary>
        public bool IsDone
        {
            get { return ProgressContext.Rate >= ProgressContext.Maximum; }
        }

        private void Cancel()
        {
            ProgressContext.IsCancelled = true;
            ProgressContext.CancellationToken?.Cancel();
            CloseCommand.Execute();
        }

        /// <summary>
        /// The work reports from its own thread, so the closing is passed to the dialog's
        /// dispatcher.
        /// </summary>
        private void OnRateValueChanged(double value)
        {
            if (!IsDone)
            {
                return;
            }
            if (Application.Current != null)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(Close));
            }
            else
            {
                Close();
            }
        }

        protected override void OnWindowClosed()
        {
            ProgressContext.RateValueChanaged -= OnRateValueChanged;
            base.OnWindowClosed();
        }
    }
}
