using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a list field (IListEdit): its label and a drop-down of the field's items, the
    /// selection bound to the field's SelectedIndex. A double click on the drop-down raises
    /// SelectSetRequested with the field as its source, so the presenter goes to the set it names.
    /// </summary>
    public class RMListFieldEditor : RMCellPresentableFieldEditor
    {

        public static readonly DependencyProperty IsSortRequiredProperty = DependencyProperty.Register(
            "IsSortRequired", typeof(bool), typeof(RMListFieldEditor),
            new FrameworkPropertyMetadata(false, IsSortRequiredPropertyChangedCallback));

        public static readonly RoutedEvent SelectSetRequestedEvent = EventManager.RegisterRoutedEvent(
            "SelectSetRequested", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMListFieldEditor));

        private readonly TextBlock label = new TextBlock { Margin = new Thickness(0, 0, 5, 0), VerticalAlignment = VerticalAlignment.Center };
        private readonly RMComboBox comboBox = new RMComboBox { DisplayMemberPath = "Name" };

        public RMListFieldEditor()
        {
            this.label.SetBinding(TextBlock.TextProperty, new Binding("Label") { Source = this });
            this.label.SetBinding(UIElement.VisibilityProperty, new Binding("IsEditorOnly")
            {
                Source = this,
                Converter = new InverseBoolToVisibility()
            });
            this.comboBox.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Items"));
            this.comboBox.SetBinding(ComboBox.SelectedIndexProperty, new Binding("SelectedIndex") { Mode = BindingMode.TwoWay });
            this.comboBox.MouseDoubleClick += this.ComboBox_MouseDoubleClick;
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(this.label, Dock.Left);
            panel.Children.Add(this.label);
            panel.Children.Add(this.comboBox);
            this.Content = panel;
        }

        public bool IsSortRequired
        {
            get { return (bool)this.GetValue(IsSortRequiredProperty); }
            set { this.SetValue(IsSortRequiredProperty, value); }
        }

        public event RoutedEventHandler SelectSetRequested
        {
            add { this.AddHandler(SelectSetRequestedEvent, value); }
            remove { this.RemoveHandler(SelectSetRequestedEvent, value); }
        }

        public override void SetFocus()
        {
            this.comboBox.Focus();
        }

        public override void HideBorder()
        {
            this.comboBox.BorderThickness = new Thickness(0);
            this.comboBox.Background = System.Windows.Media.Brushes.Transparent;
        }

        private static void IsSortRequiredPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ItemCollection items = ((RMListFieldEditor)sender).comboBox.Items;
            items.SortDescriptions.Clear();
            if ((bool)e.NewValue)
            {
                items.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
            }
        }

        private void ComboBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.DataContext != null)
            {
                this.RaiseEvent(new RoutedEventArgs(SelectSetRequestedEvent, this.DataContext));
            }
        }
    }
}
