namespace AcpUI.Common
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using SeldeTro;

    /// <summary>
    /// Helpers shared by the feature pages and their controls.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Raised with the name of the field whose label or control was picked, for the Field Info pane.
        /// </summary>
        public static event EventHandler<FieldSelectedEventArgs> FieldSelected;

        /// <summary>
        /// Lays the page out right to left when the user interface language is written so.
        /// </summary>
        public static void SetDirection(FrameworkElement element)
        {
            element.FlowDirection = CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft
                ? FlowDirection.RightToLeft
                : FlowDirection.LeftToRight;
        }

        /// <summary>
        /// Names the picked field (a label's text, a header's text, else the field the control
        /// shows) to the Field Info pane.
        /// </summary>
        public static void GetFieldHelpText(object sender)
        {
            string fieldName = null;
            if (sender is HeaderedContentControl)
            {
                fieldName = ((HeaderedContentControl)sender).Header as string;
            }
            else if (sender is Label)
            {
                fieldName = ((Label)sender).Content as string;
            }
            else if (sender is FrameworkElement)
            {
                IAcpField field = FieldOf((FrameworkElement)sender);
                fieldName = field == null ? null : field.UIName;
            }
            EventHandler<FieldSelectedEventArgs> handler = FieldSelected;
            if (fieldName != null && handler != null)
            {
                handler(sender, new FieldSelectedEventArgs(fieldName));
            }
        }

        /// <summary>
        /// The field a control shows: its data context when that is a field (a grid cell), else the
        /// property of the data context (a section) that carries the control's name.
        /// </summary>
        public static IAcpField FieldOf(FrameworkElement control)
        {
            IAcpField field = control.DataContext as IAcpField;
            if (field == null && control.DataContext != null && !string.IsNullOrEmpty(control.Name))
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(control.DataContext)[control.Name];
                field = property == null ? null : property.GetValue(control.DataContext) as IAcpField;
            }
            return field;
        }

        /// <summary>
        /// Binds the control to the field it shows whenever its data context changes: the value
        /// property to the field's member given, the enabled state to the field's Editable. A
        /// control that shows no field keeps the bindings its page gave it.
        /// </summary>
        public static void BindToField(FrameworkElement control, DependencyProperty valueProperty, string fieldMember)
        {
            control.DataContextChanged += (sender, e) =>
            {
                IAcpField field = FieldOf(control);
                Binding own = BindingOperations.GetBinding(control, valueProperty);
                if (field == null && own != null && own.Source is IAcpField)
                {
                    BindingOperations.ClearBinding(control, valueProperty);
                    BindingOperations.ClearBinding(control, UIElement.IsEnabledProperty);
                }
                else if (field != null)
                {
                    BindingMode mode = valueProperty == ItemsControl.ItemsSourceProperty ? BindingMode.OneWay : BindingMode.TwoWay;
                    control.SetBinding(valueProperty, new Binding(fieldMember) { Source = field, Mode = mode });
                    control.SetBinding(UIElement.IsEnabledProperty, new Binding("Editable") { Source = field, Mode = BindingMode.OneWay });
                }
            };
        }
    }

    /// <summary>
    /// Arguments of Utility.FieldSelected.
    /// </summary>
    public class FieldSelectedEventArgs : EventArgs
    {
        public FieldSelectedEventArgs(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }
    }
}
