namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSet
{
    #region Using Directives
    using System.Collections.ObjectModel;
    using Microsoft.Practices.Prism.Events;
    using HomeSetDesigner;
    using Infrastructure;
    using Globals;
    using ActivityBuilderLib;
    #endregion Using Directives

    /// <summary>
    /// ViewModel for <see cref="HomeSetHomeLayoutPreviewView"/>
    /// </summary>
    public class HomeSetHomeLayoutPreviewViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HomeSetHomeLayoutPreviewViewModel"/> class
        /// </summary>
        /// <param name="eventAggregator">A event aggregator</param>
        /// <param name="serviceProxy"> a service lay manager</param>
        /// <param name="context">the context which consists of the original activity set</param>
        public HomeSetHomeLayoutPreviewViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, object context)
            : base(eventAggregator, serviceProxy)
        {
            // Publishes only when the context is an ActivitySet whose HomeLayout and panel list
            // are both present; otherwise nothing is sent.
            if (context is ActivitySet && ((ActivitySet)context).HomeLayout != null && ((ActivitySet)context).HomeLayout.LstHLPanel != null)
            {
                ObservableCollection<ActivityBase> shapesource = new ObservableCollection<ActivityBase>();

                foreach (var homeLayout in ((ActivitySet)context).HomeLayout.LstHLPanel)
                {
                    shapesource.Add(homeLayout);
                }

                // InitItemsEvent carries the bare collection, unlike the activities preview, which
                // sends a two-element array.
                base.EventAggregator.GetEvent<InitItemsEvent>().Publish(shapesource);
            }
        }
    }
}
