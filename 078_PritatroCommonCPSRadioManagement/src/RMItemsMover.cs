using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The editor of a multi-selection list field: the field's available items on the left, its
    /// selected items on the right, and the field's commands to move the highlighted items between
    /// them and up and down.
    /// </summary>
    public class RMItemsMover : RMCellPresentableFieldEditor
    {
        private readonly ListBox lbItems = new ListBox { SelectionMode = SelectionMode.Extended };
        private readonly ListBox lbSelectedItems = new ListBox { SelectionMode = SelectionMode.Extended };

        public RMItemsMover()
        {
            Grid grid = new Grid();
            for (int i = 0; i < 4; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = i % 2 == 0 ? new GridLength(1, GridUnitType.Star) : GridLength.Auto });
            }
            this.lbItems.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Items"));
            this.lbSelectedItems.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("SelectedItems"));
            this.lbItems.SelectionChanged += (s, e) => Mirror(this.lbItems, edit => edit.AvailableListBoxSelectedItems);
            this.lbSelectedItems.SelectionChanged += (s, e) => Mirror(this.lbSelectedItems, edit => edit.SelectedListBoxSelctedItems);
            Grid.SetColumn(this.lbSelectedItems, 2);
            grid.Children.Add(this.lbItems);
            grid.Children.Add(Buttons(1, ">>", "AddAllCommand", ">", "AddCommand", "<", "RemoveCommand", "<<", "RemoveAllCommand"));
            grid.Children.Add(this.lbSelectedItems);
            grid.Children.Add(Buttons(3, "^", "MoveItemUpCommand", "v", "MoveItemDownCommand"));
            this.Content = grid;
        }

        /// <summary>
        /// The first element of the given type below the given one, depth first; null when there is
        /// none.
        /// </summary>
        public static DependencyObject GetDescendantByType(Visual element, Type type)
        {
            if (element == null)
            {
                return null;
            }
            if (type.IsInstanceOfType(element))
            {
                return element;
            }
            (element as FrameworkElement)?.ApplyTemplate();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject found = GetDescendantByType(VisualTreeHelper.GetChild(element, i) as Visual, type);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static StackPanel Buttons(int column, params string[] captionsAndCommands)
        {
            StackPanel panel = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
            for (int i = 0; i + 1 < captionsAndCommands.Length; i += 2)
            {
                RMButton button = new RMButton { Content = captionsAndCommands[i] };
                button.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, new Binding(captionsAndCommands[i + 1]));
                panel.Children.Add(button);
            }
            Grid.SetColumn(panel, column);
            return panel;
        }

        /// <summary>
        /// The field's list of highlighted items follows the list box's selection, which the move
        /// commands act on.
        /// </summary>
        private void Mirror(ListBox listBox, Func<IMultiSelectionListEdit, System.Collections.Generic.ICollection<ListFieldItem>> target)
        {
            IMultiSelectionListEdit edit = this.DataContext as IMultiSelectionListEdit;
            if (edit == null)
            {
                return;
            }
            var highlighted = target(edit);
            highlighted.Clear();
            foreach (ListFieldItem item in listBox.SelectedItems.OfType<ListFieldItem>())
            {
                highlighted.Add(item);
            }
        }
    }
}
