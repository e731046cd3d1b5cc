using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Navigation inside the client, by events: a view is asked for as "view?name=value&amp;...",
    /// which the container of the active main module shows in its region, and a main module by
    /// its name, which the navigation pane switches to.
    /// </summary>
    public static class NavigationHelper
    {
        private static IEventAggregator EventAggregator
        {
            get { return ServiceLocator.Current.GetInstance<IEventAggregator>(); }
        }

        public static void Go(string viewName)
        {
            Go(viewName, (IList<string>)null);
        }

        /// <summary>
        /// Each parameter is one "name=value" pair, its value already escaped.
        /// </summary>
        public static void Go(string viewName, IList<string> parameters)
        {
            string viewString = viewName;
            if (parameters != null && parameters.Count > 0)
            {
                viewString += "?" + string.Join("&", parameters);
            }
            EventAggregator.GetEvent<NavigateToViewRequestedEvent>().Publish(viewString);
        }

        public static void Go(string moduleName, string viewName)
        {
            Go(moduleName, viewName, null);
        }

        /// <summary>
        /// Switches to the main module first, when another one is active, then to its view.
        /// </summary>
        public static void Go(string moduleName, string viewName, List<string> parameters)
        {
            if (RuntimeInfo.ActiveMainModule != moduleName)
            {
                EventAggregator.GetEvent<NavigateToMainModuleRequestedEvent>().Publish(moduleName);
            }
            if (!string.IsNullOrEmpty(viewName))
            {
                Go(viewName, parameters);
            }
        }

        /// <summary>
        /// Shows <paramref name="info"/> (a name, say) in the last section of the navigation path.
        /// </summary>
        public static void AppendInfoToNavigationPath(string info)
        {
            EventAggregator.GetEvent<AppendInfoToNavigationPathRequestedEvent>().Publish(info);
        }

        public static void UpdateNavigationPath(List<KeyValuePair<string, string>> pathSections)
        {
            EventAggregator.GetEvent<UpdateNavigationPathRequestedEvent>().Publish(pathSections);
        }
    }
}
