using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob.Controls
{
    /// <summary>
    /// BreadCrumbsClickEventArgs
    /// </summary>
    public class BreadCrumbsClickEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Constructor of BreadCrumbsClickEventArgs
        /// </summary>
        /// <param name="breadcrumb"></param>
        /// <param name="routedEvent"></param>
        public BreadCrumbsClickEventArgs(string breadcrumb, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            // Carries the text of the breadcrumb that was clicked along with the routed event.
            this.BreadCrumb = breadcrumb;
        }

        /// <summary>
        /// the selected breadcrumb
        /// </summary>
        public string BreadCrumb { get; set; }
    }
}
