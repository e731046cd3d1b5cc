using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a bool field (IBoolEdit): a check box bound to the field's IsChecked, with the
    /// label beside it unless the editor is editor-only.
    /// </summary>
    public class RMBoolFieldEditor : RMCellPresentableFieldEditor
    {
        private readonly RMCheckBox checkBox = new RMCheckBox { VerticalAlignment = VerticalAlignment.Center };

        public RMBoolFieldEditor()
        {
            this.checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsChecked") { Mode = BindingMode.TwoWay });
            TextBlock label = new TextBlock { Margin = new Thickness(5, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
            label.SetBinding(TextBlock.TextProperty, new Binding("Label") { Source = this });
            label.SetBinding(UIElement.VisibilityProperty, new Binding("IsEditorOnly") { Source = this, Converter = new InverseBoolToVisibility() });
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(this.checkBox);
            panel.Children.Add(label);
            this.Content = panel;
        }

        public override void SetFocus()
        {
            this.checkBox.Focus();
        }
    }
}
