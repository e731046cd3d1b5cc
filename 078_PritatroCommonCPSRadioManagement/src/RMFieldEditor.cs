using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Base of the field editors of a set editor: one field of the set (its data context is the
    /// field's UI model), its label, where it is visible and the width of its column in the grid.
    /// </summary>
    public class RMFieldEditor : UserControl
    {
        /// <summary>
        /// When true, only the input is shown, not the label (an editor hosted in a grid cell).
        /// </summary>
        public static readonly DependencyProperty IsEditorOnlyProperty = DependencyProperty.Register(
            "IsEditorOnly", typeof(bool), typeof(RMFieldEditor), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// The views the field is visible in, as the field's GUI information names them.
        /// </summary>
        public static readonly DependencyProperty VisibleInProperty = DependencyProperty.Register(
            "VisibleIn", typeof(string), typeof(RMFieldEditor), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(
            "Label", typeof(string), typeof(RMFieldEditor), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Width of the field's column in a grid; NaN sizes it to its content.
        /// </summary>
        public static readonly DependencyProperty FieldWidthProperty = DependencyProperty.Register(
            "FieldWidth", typeof(double), typeof(RMFieldEditor), new FrameworkPropertyMetadata(double.NaN));

        /// <summary>
        /// Whether the field's value is valid; a special row binds it to all its fields.
        /// </summary>
        public static readonly DependencyProperty IsValidProperty = DependencyProperty.Register(
            "IsValid", typeof(bool), typeof(RMFieldEditor), new FrameworkPropertyMetadata(true));

        public static readonly RoutedEvent EnterFieldEvent = EventManager.RegisterRoutedEvent(
            "EnterField", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMFieldEditor));

        public static readonly RoutedEvent LeaveFieldEvent = EventManager.RegisterRoutedEvent(
            "LeaveField", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMFieldEditor));

        public bool IsEditorOnly
        {
            get { return (bool)this.GetValue(IsEditorOnlyProperty); }
            set { this.SetValue(IsEditorOnlyProperty, value); }
        }

        public string VisibleIn
        {
            get { return (string)this.GetValue(VisibleInProperty); }
            set { this.SetValue(VisibleInProperty, value); }
        }

        public string Label
        {
            get { return (string)this.GetValue(LabelProperty); }
            set { this.SetValue(LabelProperty, value); }
        }

        public double FieldWidth
        {
            get { return (double)this.GetValue(FieldWidthProperty); }
            set { this.SetValue(FieldWidthProperty, value); }
        }

        public event RoutedEventHandler EnterField
        {
            add { this.AddHandler(EnterFieldEvent, value); }
            remove { this.RemoveHandler(EnterFieldEvent, value); }
        }

        public event RoutedEventHandler LeaveField
        {
            add { this.AddHandler(LeaveFieldEvent, value); }
            remove { this.RemoveHandler(LeaveFieldEvent, value); }
        }

        /// <summary>
        /// Moves the keyboard focus into the editor.
        /// </summary>
        public virtual void SetFocus()
        {
            this.Focus();
        }

        public bool IsValid
        {
            get { return (bool)this.GetValue(IsValidProperty); }
            set { this.SetValue(IsValidProperty, value); }
        }

        /// <summary>
        /// Names the editor in the UI automation tree after the field that the given property of
        /// this editor holds.
        /// </summary>
        protected void SetControlID(DependencyProperty fieldProperty, FrameworkElement editor)
        {
            IFieldEdit field = this.GetValue(fieldProperty) as IFieldEdit;
            if (editor != null && field != null)
            {
                AutomationProperties.SetAutomationId(editor, field.Name);
            }
        }

        protected void RaiseEnterField()
        {
            this.RaiseEvent(new RoutedEventArgs(EnterFieldEvent, this));
        }

        protected void RaiseLeaveField()
        {
            this.RaiseEvent(new RoutedEventArgs(LeaveFieldEvent, this));
        }

        /// <summary>
        /// Keeps the editor's main grid no wider than the editor allows.
        /// </summary>
        protected void AlignMainGridMaxWithEditor(FrameworkElement editor, FrameworkElement mainGrid)
        {
            mainGrid.SetBinding(FrameworkElement.MaxWidthProperty,
                new System.Windows.Data.Binding("MaxWidth") { Source = editor });
        }
    }
}
