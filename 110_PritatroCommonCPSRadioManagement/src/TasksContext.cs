/*
 * Exposes the job containers collection to views, notifying them when a different collection
 * instance is assigned outside loading.
 */
using System.Collections.ObjectModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class TasksContext : ContextBase
    {
        private ObservableCollection<JobContainer> jobContainers;

        /// <summary>
        /// Gets or sets JobContainers.
        /// </summary>
        public ObservableCollection<JobContainer> JobContainers
        {
            get
            {
                return jobContainers;
            }
            set
            {
                // Only a new collection reference counts as a change; adding items to the same
                // collection does not pass through here.
                if (value != jobContainers)
                {
                    jobContainers = value;
                    // Notification is suppressed while IsLoading is true.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => JobContainers);
                    }
                }
            }
        }
    }
}
