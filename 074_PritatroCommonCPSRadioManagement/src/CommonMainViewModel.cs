using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Base of the shell's view model: whether the main view takes input, which the shell turns
    /// off while a modal step runs.
    /// </summary>
    public abstract class CommonMainViewModel : ViewModelBase
    {
        private bool mainViewEnable = true;

        protected CommonMainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
        }

        public bool MainViewEnable
        {
            get
            {
                return mainViewEnable;
            }
            set
            {
                if (value != mainViewEnable)
                {
                    mainViewEnable = value;
                    RaisePropertyChanged(() => MainViewEnable);
                }
            }
        }
    }
}
