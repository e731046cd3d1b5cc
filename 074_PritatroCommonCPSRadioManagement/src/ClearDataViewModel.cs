using System;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// The clear-old-data dialog of the database migration. Once the user confirms, it follows
    /// the server's clearing through the local service's progress report, once a second, until
    /// the report says finished; Finish then closes it.
    /// </summary>
    public class ClearDataViewModel : PopoupViewModelBase
    {
        private readonly ILocalService _localService;

        private DispatcherTimer _timer;

        public ClearDataViewModel(IEventAggregator eventAggregator, ILocalService localService, ICommandHandler commandHandler, ClearOldDBContext context)
            : base(eventAggregator, commandHandler)
        {
            _localService = localService;
            ClearOldDBContext = context;
            ClearDataCommand = new DelegateCommand(ClearData, () => ClearOldDBContext.DisplayClearDataConfirmBox);
            FinishCommand = new DelegateCommand(CloseCommand.Execute, () => ClearOldDBContext.IsClearDataDone);
            ClearOldDBContext.PropertyChanged += (sender, e) =>
            {
                ClearDataCommand.RaiseCanExecuteChanged();
                FinishCommand.RaiseCanExecuteChanged();
            };
        }

        public ClearOldDBContext ClearOldDBContext { get; private set; }

        public DelegateCommand ClearDataCommand { get; private set; }

        public DelegateCommand FinishCommand { get; private set; }

        private void ClearData()
        {
            ClearOldDBContext.DisplayClearDataConfirmBox = false;
            ClearOldDBContext.DisplayClearDataProgress = true;
            _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            _timer.Tick += (sender, e) => RefreshProgress();
            _timer.Start();
        }

        /// <summary>
        /// Applies the latest report; polling stops once clearing is done or the report fails.
        /// </summary>
        public void RefreshProgress()
        {
            try
            {
                ClearOldDBContext.UpdateProgress(_localService.GetClearDataProgressReport());
            }
            catch (Exception ex)
            {
                ClearOldDBContext.ExceptionMessage = ExceptionHandler.Receive(ex);
                StopTimer();
            }
            if (ClearOldDBContext.IsClearDataDone)
            {
                StopTimer();
            }
        }

        private void StopTimer()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer = null;
            }
        }

        protected override void OnWindowClosed()
        {
            StopTimer();
            base.OnWindowClosed();
        }
    }
}
