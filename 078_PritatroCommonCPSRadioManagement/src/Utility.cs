using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Pritatro.CommonCPS.RadioManagement.Global;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using System.Windows.Data;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// General functions for TG developing.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Gets the parameters for DataGrid EditModeEnding event.
        /// </summary>
        public static object[] GetParametersForDataGridEditModeEndingEvent(EditModeEndingEventArgs e)
        {
            // Returns null when the cell data did not change, so the caller can skip the update.
            if (!e.Cell.IsDataChanged)
            {
                return null;
            }
            
            // Stays null except for changed string cells. When it is null, the raw editor value is
            // passed on.
            string changedText = null;
            var isChanged = true;

            // deal with the add one whitespace value
            if (e.Cell.Value is string)
            {
                var cellValue = e.Cell.Value as string;
                if (cellValue == null)
                {
                    cellValue = string.Empty;
                }
                var editorValue = e.Editor.Value as string;
                if (editorValue == null)
                {
                    editorValue = string.Empty;
                }
                // The editor text is trimmed before comparing, so "abc " over "abc" counts as
                // unchanged. When the text does differ, the untrimmed text is passed on.
                if (editorValue.Trim() == cellValue)
                {
                    isChanged = false;
                }
                else
                {
                    changedText = editorValue;
                }
            }
            else if (e.Cell.Value is int?)
            {
                var oldValue = (int?)e.Cell.Value;
                var newValue = (int?)e.Editor.Value;
                if (oldValue == newValue)
                {
                    isChanged = false;
                }
            }

            if (!isChanged)
            {
                // Rejects the edit, so the cell keeps its old value.
                e.AcceptChanges = false;
                return null;
            }

            // The order is data item, field name, new value. Callers read the entries by position.
            return new object[]
            {   e.Cell.Record.DataItem,
                e.Cell.Field.Name, 
                changedText ?? e.Editor.Value };
        }

        #region Find

        /// <summary>
        /// Finds all logical children of the given type.
        /// </summary>
        internal static IEnumerable<T> FindLogicChildren<T>(this DependencyObject parent)
            where T : DependencyObject
        {
            // Depth-first. Children that are not DependencyObjects are skipped. The walk does not
            // descend into a match, so a T nested inside another T is not returned.
            var children = LogicalTreeHelper.GetChildren(parent);
            foreach (object child in children)
            {
                if (child is DependencyObject)
                {
                    if (child as T == null)
                    {
                        foreach (var matches in FindLogicChildren<T>(child as DependencyObject))
                        {
                            yield return matches;
                        }
                    }
                    else
                    {
                        yield return (T)child;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the nearest logical parent of the given type.
        /// </summary>
        internal static T FindLogicParent<T>(this DependencyObject child) where T : DependencyObject
        {
            // Only ancestors are tested, never the child itself. Returns null once the logical
            // root is passed.
            DependencyObject parent = LogicalTreeHelper.GetParent(child);
            if (parent == null)
            {
                return default(T);
            }

            if (parent is T)
            {
                return (T)parent;
            }

            return FindLogicParent<T>(parent);
        }

        /// <summary>
        /// Finds the nearest logical parent whose type has the given full name.
        /// </summary>
        internal static DependencyObject FindLogicParentByTypeName(this DependencyObject child, string fullTypeName)
        {
            DependencyObject parent = LogicalTreeHelper.GetParent(child);
            if (parent == null)
            {
                return null;
            }

            // Exact full-name match, so derived types are not found.
            if (parent.GetType().FullName.Equals(fullTypeName))
            {
                return parent;
            }

            return FindLogicParentByTypeName(parent, fullTypeName);
        }

        /// <summary>
        /// Find a parent object which has an Object of which type is RMSetPresenter
        /// </summary>
        /// <param name="isInVisualTree">Defines whether to find it in VisualTree or not.
        /// True is finding in visual tree, and false is finding in logic tree. The return 
        /// result may depend on the return type of the returned object.
        /// </param>
        internal static RMSetPresenter FindRMSetPresenter(FrameworkElement child, bool isInVisualTree)
        {
            // A GlueWindow.InnerWindow carrying an RMSetPresenter in its Tag answers directly,
            // without walking either tree.
            Window window = Window.GetWindow(child);
            if (window != null && window is GlueWindow.InnerWindow && window.Tag != null && window.Tag is RMSetPresenter)
            {
                return window.Tag as RMSetPresenter;
            }
            else
            {
                if (isInVisualTree)
                {
                    return FindParent<RMSetPresenter>(child);
                }
                else
                {
                    return FindLogicParent<RMSetPresenter>(child);
                }
            }
        }

        /// <summary>
        /// Find a parent object which has an Object of which type is RMSetPresenter
        /// in logic tree.
        /// </summary>
        internal static RMSetPresenter FindRMSetPresenterInLogicTree(FrameworkElement child)
        {
            return FindRMSetPresenter(child, false);
        }

        /// <summary>
        /// Find a parent object which has an Object of which type is RMSetPresenter
        /// in visual tree.
        /// </summary>
        internal static RMSetPresenter FindRMSetPresenterInVisualTree(FrameworkElement child)
        {
            return FindRMSetPresenter(child, true);
        }

        /// <summary>
        /// Find the parent of the object.
        /// </summary>
        /// <remarks>
        /// For windowed items, the logical tree may not be traversable all the way. So use the visual tree.
        /// </remarks>
        internal static T FindParent<T>(DependencyObject dependencyObject) where T : DependencyObject
        {
            // A null input, or reaching the visual root, ends the recursion with null. The
            // starting object itself is never tested.
            if (dependencyObject != null)
            {
                DependencyObject parentDependencyObject = VisualTreeHelper.GetParent(dependencyObject);
                if (parentDependencyObject != null && parentDependencyObject is T)
                {
                    return (T)parentDependencyObject;
                }

                T recursivelyFoundParent = FindParent<T>(parentDependencyObject);
                if (recursivelyFoundParent != null)
                {
                    return recursivelyFoundParent;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Finds the parent of RMAnchor, then let it expanded.
        /// </summary>
        internal static void ExpandedExpander(this DependencyObject dependencyObject)
        {
            // Expands only the nearest RMAnchor ancestor.
            var rmAnchor =
                FindParent<RMAnchor>(
                    dependencyObject);
            if (rmAnchor != null)
            {
                rmAnchor.IsExpanded = true;
            }
        }

        /// <summary>
        /// Finds a child, where the child name is equal to controlID.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <param name="controlID">The control ID.</param>
        public static T FindChildByName<T>(this DependencyObject dependencyObject, string controlID) where T : DependencyObject
        {
            // Pre-order, depth-first: a child's whole subtree is searched before its next sibling,
            // and the first match wins. The starting object is not tested.
            if (dependencyObject != null)
            {
                int counts = VisualTreeHelper.GetChildrenCount(dependencyObject);
                for (int index = 0; index < counts; index++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(dependencyObject, index);

                    if (child != null && child is T && ((FrameworkElement)child).Name == controlID)
                    {
                        return (T)child;
                    }

                    T foundChild = FindChildByName<T>(child, controlID);
                    if (foundChild != null)
                    {
                        return foundChild;
                    }
                }
            }

            return default(T);
        }
    
        /// <summary>
        /// Finds the visual parent.
        /// </summary>
        /// <typeparam name="TObject">The type of the object.</typeparam>
        /// <param name="child">The child.</param>
        public static TObject FindVisualParent<TObject>(UIElement child)
            where TObject : UIElement

        {
            if (child == null)
            {
                return null;
            }

            // The walk also ends at the first ancestor that is not a UIElement.
            UIElement parent =
                VisualTreeHelper.GetParent(child) as UIElement;

            while (parent != null)
            {
                var frameworkElement = parent as TObject;
                if (frameworkElement != null)
                {
                    return frameworkElement;
                }
                parent = VisualTreeHelper.GetParent(parent) as UIElement;
            }

            return null;
        }
        #endregion
    
        /// <summary>
        /// Reads the current scale from the transform's diagonal and steps it by 0.1. A negative
        /// delta zooms out; zero or positive zooms in. Zooming out is allowed while the scale is at
        /// least 0.4, and zooming in while it is at most 2, so the scale stays between about 0.3
        /// and 2.1. Example: 1.0 becomes 0.9. The transform is replaced, so any rotation or skew on
        /// it is dropped.
        /// </summary>
        internal static void ZoomInOut(FrameworkElement frameworkElement, double delta)
        {
            double scaleX = frameworkElement.LayoutTransform.Value.M11;
            double scaleY = frameworkElement.LayoutTransform.Value.M22;
            if (delta < 0)
            {
                //Zoom out
                if (scaleX >= 0.4 && scaleY >= 0.4)
                {
                    scaleX -= 0.1;
                    scaleY -= 0.1;
                    frameworkElement.LayoutTransform = new System.Windows.Media.ScaleTransform(scaleX, scaleY);
                }

            }
            else
            {
                //Zoom in
                if (scaleX <= 2 && scaleY <= 2)
                {
                    scaleX += 0.1;
                    scaleY += 0.1;
                    frameworkElement.LayoutTransform = new System.Windows.Media.ScaleTransform(scaleX, scaleY);
                }
            }
        }

        #region Get column
        /// <summary>
        /// Reads only the first field layout. Visible fields are returned in field order. The
        /// header is null when the label is not a string.
        /// </summary>
        public static List<UIFieldInfo> GetColumOnUI(RMDataGrid dgr)
        {
            FieldCollection cols;           
            var dic = new List<UIFieldInfo>();

            cols = dgr.FieldLayouts[0].Fields;
            if (cols != null)
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    Field col = cols[i];
                    if (col.Visibility == Visibility.Visible)
                    {
                        var colheader = col.Label;
                        IValueConverter converter = col.Converter;

                        var info = new UIFieldInfo(col.Name, colheader, converter: converter);
                        dic.Add(info);
                    }
                }
            }

            return dic;
        }
        #endregion
    }
}
