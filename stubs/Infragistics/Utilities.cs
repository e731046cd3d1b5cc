// Part of the Infragistics WPF v12.1 stand-in (see DataPresenter.cs): the element-tree search the
// pages use.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    /// <summary>
    /// Element-tree helpers.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Walks the elements below the given one, depth first, and returns the first of type T
        /// that the callback accepts (any, without a callback); null when none is accepted. With
        /// includeSelf the given element is tried first.
        /// </summary>
        public static T GetDescendantFromType<T>(DependencyObject element, bool includeSelf, Func<T, bool> callback)
            where T : DependencyObject
        {
            if (element == null)
            {
                return null;
            }
            T candidate = element as T;
            if (includeSelf && candidate != null && (callback == null || callback(candidate)))
            {
                return candidate;
            }
            int count = element is Visual ? VisualTreeHelper.GetChildrenCount(element) : 0;
            for (int i = 0; i < count; i++)
            {
                T found = GetDescendantFromType(VisualTreeHelper.GetChild(element, i), true, callback);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The given element (with includeSelf) or the nearest one above it of the given type; null
        /// when there is none.
        /// </summary>
        public static DependencyObject GetAncestorFromType(DependencyObject element, Type type, bool includeSelf)
        {
            DependencyObject current = element == null || includeSelf ? element : Parent(element);
            while (current != null && !type.IsInstanceOfType(current))
            {
                current = Parent(current);
            }
            return current;
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            return element is Visual || element is System.Windows.Media.Media3D.Visual3D
                ? VisualTreeHelper.GetParent(element)
                : LogicalTreeHelper.GetParent(element);
        }
    }
}
