/*
 * Popup view model that holds a related-configurations context for the popup's bindings. The event
 * aggregator and service proxy go straight to the popup base class, and the context is stored
 * once, in the constructor.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class ShowRelatedConfigurationsViewModel : PopoupViewModelBase
    {
        private ShowRelatedConfigurationsContext _showRelatedConfigurationsContext;

        #region construct

        public ShowRelatedConfigurationsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, ShowRelatedConfigurationsContext showRelatedConfigurationsContext)
            : base(eventAggregator, serviceProxy)
        {
            ShowRelatedConfigurationsContext = showRelatedConfigurationsContext;
        }

        #endregion construct

        /// <summary>
        /// Plain field-backed property: its setter raises no change notification, so a view bound
        /// to it reads the value present when binding happens.
        /// </summary>
        public ShowRelatedConfigurationsContext ShowRelatedConfigurationsContext
        {
            get { return _showRelatedConfigurationsContext; }
            set { _showRelatedConfigurationsContext = value; }
        }
    }
}
