/*
 * Holds the context for the related-radios popup so the view can bind to it. It defines no command
 * of its own.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    public class ShowRelatedRadiosViewModel : PopoupViewModelBase
    {
        public ShowRelatedRadiosViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, ShowRelatedRadiosContext showRelatedRadiosContext)
            : base(eventAggregator, serviceProxy)
        {
            // The context is stored as given. Unlike the other popups, its setter is public and no
            // change events are subscribed.
            this.ShowRelatedRadiosContext = showRelatedRadiosContext;   
        }

        #region Property
        /// <summary>
        /// Gets or sets the ShowRelatedRadiosContext
        /// </summary>
        public ShowRelatedRadiosContext ShowRelatedRadiosContext
        {
            get;
            set;
        }

        #endregion
    }
}
