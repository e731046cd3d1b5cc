/*
 * Popup view model that holds a related-sets context for the popup's bindings. The event
 * aggregator and service proxy go straight to the popup base class, and the context is stored
 * once, in the constructor.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;


namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class ShowRelatedSetsViewModel : PopoupViewModelBase
    {
        private ShowRelatedSetsContext _showRelatedSetsContext;



        #region construct

        public ShowRelatedSetsViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, ShowRelatedSetsContext showRelatedSetsContext)
            : base(eventAggregator, serviceProxy)
        {
            ShowRelatedSetsContext = showRelatedSetsContext;
        }

        #endregion construct

        /// <summary>
        /// Plain field-backed property: its setter raises no change notification.
        /// </summary>
        public ShowRelatedSetsContext ShowRelatedSetsContext
        {
            get { return _showRelatedSetsContext; }
            set { _showRelatedSetsContext = value; }
        }
    }
}
