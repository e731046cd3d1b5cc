namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using UIModels;
    using Pritatro.CommonCPS.RadioManagement.Global;

    /// <summary>
    /// Convert tree node to Visibility, parameter must be string 
    /// </summary>
    public class ContextMenuItemVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// When the node is not a TreeViewNode every item is hidden. A null parameter is treated as
        /// an empty name, so it only matches the fall-through rules.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TreeViewNode itemNode = value as TreeViewNode;
            if (itemNode == null)
            {
                return Visibility.Collapsed;
            }

            string realParameter = (parameter == null) ? string.Empty : parameter.ToString();
            // In reduce shareable set mode the rules below are checked in order and anything they
            // do not allow is collapsed at the end; outside that mode everything is visible unless
            // ruled out.
            if (RuntimeInfo.IsReduceShareableSetMode)
            {
                // when reduce shareable set mode, there is no assign option in the menu
                if (realParameter.Equals("Assign"))
                {
                    return Visibility.Collapsed;
                }

                // when reduce shareable set mode, all menu item of a set are visible
                if (itemNode.NodeType == TreeViewNode.SetType && 
                    (!realParameter.Equals("Save") && !realParameter.Equals("SaveAs") && !realParameter.Equals("Discard")))
                {
                    return Visibility.Visible;
                }

                // when reduce shareable set mode, all menu item for child sets are visible 
                // except for save, saveas and discard
                if (itemNode.NodeType == TreeViewNode.SetCategoryType)
                {
                    SetCategory setCategory = itemNode.Target as SetCategory;
                    if (setCategory == null)
                    {
                        return Visibility.Collapsed;
                    }

                    // save menu is visible for root set
                    if (setCategory.IsRoot && realParameter.Equals("Save"))
                    {
                        return Visibility.Visible;
                    }

                    // only shareable child set has relative configuration contexit menu item. 
                    if (realParameter.Equals("ShowRelatedConfigurations"))
                    {
                        return setCategory.IsShareable ? Visibility.Visible : Visibility.Collapsed;
                    }

                    // unique child set doesn't have the context menu item -- save, saveas and discard
                    if (!setCategory.IsRoot && (!realParameter.Equals("Save") && !realParameter.Equals("SaveAs") && !realParameter.Equals("Discard")))
                    {
                        return Visibility.Visible;
                    }
                }

                return Visibility.Collapsed;
            }
            else
            {
                // Outside reduce mode only ShowRelatedConfigurations depends on the node; every
                // other item is always visible.
                if (itemNode.NodeType == TreeViewNode.SetCategoryType)
                {
                    SetCategory setCategory = itemNode.Target as SetCategory;
                    if (setCategory == null)
                    {
                        return Visibility.Collapsed;
                    }

                    // unshared set doesn't have the context menu item -- relative configuration
                    if (realParameter.Equals("ShowRelatedConfigurations"))
                    {
                        return setCategory.IsShareable ? Visibility.Visible : Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
