/*
 * Container view model for the "Radio" main module that sends navigation to "RadiosView" when the
 * view is navigated to, when the refresh command runs, and when a refresh request arrives while
 * Radio is the active module. It declines to translate view ids into filter options.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    [Export]
    public class MainViewModel : ContainerViewModelBase<object>
    {
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator, IRegionManager regionManager)
            : base(eventAggregator, regionManager, "Radio")
        {
            RefreshCommand = new DelegateCommand(Refresh);

            // The subscription is global, so the handler below checks which main module is active
            // before it navigates.
            eventAggregator.GetEvent<RefreshRequestedEvent>().Subscribe(OnRefreshRequested);
        }

        public DelegateCommand RefreshCommand { get; private set; }

        private void OnRefreshRequested(object payload)
        {
            // A refresh raised while another module is active is ignored, so it does not pull the
            // user into the radio views.
            if (RuntimeInfo.ActiveMainModule != "Radio")
            {
                return;
            }
            NavigationHelper.Go("RadiosView");
        }

        private void Refresh()
        {
            NavigationHelper.Go("RadiosView");
        }
 
        protected override string GetMainViewName()
        {
            return "RadiosView";
        }

        /// <summary>
        /// Always returns false with a placeholder option, so no view id is ever mapped to a filter
        /// here.
        /// </summary>
        protected override bool TranslateViewIdToFilterOption(string mainViewId, out object filterOption)
        {
            filterOption = new object();
            return false;
        }

        /// <summary>
        /// After the base handling, arriving at this container always opens "RadiosView" inside it.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            NavigationHelper.Go("RadiosView");
        }
    }
}
