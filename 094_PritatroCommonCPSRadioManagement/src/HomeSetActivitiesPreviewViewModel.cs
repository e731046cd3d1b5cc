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
    /// ViewModel for <see cref="HomeSetActivitiesPreviewView"/>
    /// </summary>
    public class HomeSetActivitiesPreviewViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HomeSetActivitiesPreviewViewModel"/> class
        /// </summary>
        /// <param name="eventAggregator">A event aggregator</param>
        /// <param name="serviceProxy"> a service lay manager</param>
        /// <param name="context">the context which consists of the original activity set</param> 
        public HomeSetActivitiesPreviewViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, object context)
            : base(eventAggregator, serviceProxy)
        {
            // Nothing is published unless the context is an ActivitySet with both Activities and
            // its activity list present, so a missing context leaves the designer with whatever it
            // last received.
            if (context is ActivitySet && ((ActivitySet)context).Activities != null && ((ActivitySet)context).Activities.LstActivity != null)
            {
                ObservableCollection<ActivityBase> shapesource = new ObservableCollection<ActivityBase>();
                // Stays a fresh empty ActivityBase when no activity name matches Initial, so
                // subscribers always receive a non-null second element.
                ActivityBase initial = new ActivityBase();
                foreach (var activity in ((ActivitySet)context).Activities.LstActivity)
                {
                    shapesource.Add(activity);
                    // If several activities share the Initial name, the last one in list order
                    // wins.
                    if (activity.Name == ((ActivitySet)context).Activities.Initial)
                    {
                        initial = activity;
                    }
                }

                // Subscribers of ActivitiesInitItemsEvent read this array by position: index 0 is
                // the shape collection, index 1 is the initial activity.
                object[] valueFromDataGrid = new object[2];
                valueFromDataGrid[0] = shapesource;
                valueFromDataGrid[1] = initial;
                base.EventAggregator.GetEvent<ActivitiesInitItemsEvent>().Publish(valueFromDataGrid);
            }
        }
    }
}
