using System.Windows;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers
{
    public static class UiHelper
    {
        /// <summary>
        /// Descend into the control tree and look for a specific type. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dependencyObject"></param>
        /// <returns></returns>
        public static T FindChild<T>(this DependencyObject dependencyObject) where T : DependencyObject
        {
            // This is a depth-first search. Each child is tested before its own subtree, so the
            // first match in child order wins. A null argument returns null.
            if (dependencyObject != null)
            {
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(dependencyObject); i++)
                {
                    var child = VisualTreeHelper.GetChild(dependencyObject, i);

                    if (child != null && child is T)
                        return (T) child;
                    var result = FindChild<T>(child);
                    if (result != null)
                        return result;
                }
            }

            return null;
        }

        /// <summary>
        /// This method is too help overcome the issue in XAMDataPresenter, since it replaces the its current
        /// child and hence when later searchihng in the controll tree, for missing control gets no result.
        /// </summary>
        public static T FindChildByName<T>(DependencyObject dependencyObject, string name) where T : DependencyObject
        {
            // This works like FindChild, but also requires the element's Name to match.
            if (dependencyObject != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dependencyObject); i++)
                {
                    var child = VisualTreeHelper.GetChild(dependencyObject, i);
                    if (child != null && child is T)
                    {
                        // Names are compared ignoring case. A cast to FrameworkElement is assumed
                        // for any T match.
                        if (((FrameworkElement)child).Name.Equals(name, System.StringComparison.InvariantCultureIgnoreCase))
                            return (T)child;
                    }

                    // A child of the right type with another name does not end the search. Its
                    // subtree is still searched.
                    var result = FindChildByName<T>(child, name);
                    if (result != null)
                        return result;
                }
            }

            return null;
        }
    }
}
