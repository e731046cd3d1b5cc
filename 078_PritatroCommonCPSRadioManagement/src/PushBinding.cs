using System.Windows;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Pushes the value of a property of a target element (one that can't be bound, such as a
    /// read-only property) to the property that Path names in the target's data context, each
    /// time it changes.
    /// </summary>
    public class PushBinding : Freezable
    {
        public static readonly DependencyProperty TargetPropertyMirrorProperty = DependencyProperty.Register(
            "TargetPropertyMirror", typeof(object), typeof(PushBinding));

        public static readonly DependencyProperty TargetPropertyListenerProperty = DependencyProperty.Register(
            "TargetPropertyListener", typeof(object), typeof(PushBinding),
            new UIPropertyMetadata(null, OnTargetPropertyListenerChanged));

        /// <summary>
        /// Name of the target element's property whose value is pushed.
        /// </summary>
        public string TargetProperty { get; set; }

        /// <summary>
        /// Path of the property in the target's data context that receives the value.
        /// </summary>
        public string Path { get; set; }

        public void SetupTargetBinding(DependencyObject targetObject)
        {
            if (targetObject == null || string.IsNullOrEmpty(this.TargetProperty))
            {
                return;
            }

            BindingOperations.SetBinding(this, TargetPropertyListenerProperty,
                new Binding(this.TargetProperty) { Source = targetObject, Mode = BindingMode.OneWay });
            BindingOperations.SetBinding(this, TargetPropertyMirrorProperty,
                new Binding("DataContext." + this.Path) { Source = targetObject, Mode = BindingMode.OneWayToSource });
        }

        protected override Freezable CreateInstanceCore()
        {
            return new PushBinding();
        }

        private static void OnTargetPropertyListenerChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            sender.SetValue(TargetPropertyMirrorProperty, e.NewValue);
        }
    }
}
