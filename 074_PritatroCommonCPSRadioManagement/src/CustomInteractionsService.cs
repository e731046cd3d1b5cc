using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// The interaction that the shell's view model does not show itself: the progress window of a
    /// command that keeps the shell's thread busy while it runs. The window runs on a thread of its
    /// own, so it is drawn meanwhile, and closes once the command sets the rate to 100. The
    /// bootstrapper creates the service with the shell.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class CustomInteractionsService
    {
        [ImportingConstructor]
        public CustomInteractionsService(IEventAggregator eventAggregator)
        {
            eventAggregator.GetEvent<ShowSTAProgressWindow>().Subscribe(OnShowSTAProgressWindow, ThreadOption.PublisherThread, true, null);
        }

        private void OnShowSTAProgressWindow(ProgressContext progressContext)
        {
            Thread thread = new Thread(() =>
            {
                WindowedProgressView window = new WindowedProgressView(progressContext) { Title = progressContext.Title };
                PropertyChangedEventHandler onRateChanged = (sender, e) =>
                {
                    if (e.PropertyName == "Rate" && progressContext.Rate >= 100)
                    {
                        window.Dispatcher.BeginInvoke(new Action(window.Close));
                    }
                };
                progressContext.PropertyChanged += onRateChanged;
                window.Closed += (sender, e) =>
                {
                    progressContext.PropertyChanged -= onRateChanged;
                    window.Dispatcher.InvokeShutdown();
                };
                // The command may have ended before this thread got here.
                if (progressContext.Rate < 100)
                {
                    window.Show();
                    Dispatcher.Run();
                }
                else
                {
                    progressContext.PropertyChanged -= onRateChanged;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
