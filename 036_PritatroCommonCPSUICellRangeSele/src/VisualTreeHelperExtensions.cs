/*
 * Visual-tree search helpers that find the nearest ancestor of a type, enumerate all descendants
 * of a type depth-first, and find the first descendant of type T whose first child is a U.
 * FindFirstChild consumes the lazy FindChildren sequence and stops at its first match.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Pritatro.CommonCPS.UI.CellRangeSelect
{
    public static class VisualTreeHelperExtensions
    {
        /// <summary>
        /// Starts at the parent, so the given object itself is never returned; returns null once
        /// the root is passed without a match.
        /// </summary>
        public static T FindParent<T>(DependencyObject dependencyObject) where T : class
        {
            DependencyObject parent = dependencyObject;

            while (true)
            {
                parent = VisualTreeHelper.GetParent(parent);

                if (parent == null || parent is T)
                {
                    break;
                }
            }

            return parent as T;
        }

        /// <summary>
        /// Pre-order depth-first search in which each matching child is yielded before its own
        /// descendants. A null input yields nothing, and the recursion runs lazily as the caller
        /// enumerates.
        /// </summary>
        public static IEnumerable<T> FindChildren<T>(DependencyObject dependencyObject) where T : DependencyObject
        {
            if (dependencyObject != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(dependencyObject); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(dependencyObject, i);

                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    foreach (T grandChild in FindChildren<T>(child))
                    {
                        yield return grandChild;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no descendant matches; U carries no constraint and is tested only with
        /// an is check.
        /// </summary>
        public static T FindFirstChild<T, U>(DependencyObject dependencyObject) where T : DependencyObject
        {
            IEnumerable<T> theChildren = FindChildren<T>(dependencyObject);

            if (theChildren == null)
            {
                return null;
            }

            foreach (T child in theChildren)
            {
                if (VisualTreeHelper.GetChildrenCount(child) > 0 && VisualTreeHelper.GetChild(child, 0) is U)
                {
                    return child;
                }
            }

            return null;
        }
    }
}
