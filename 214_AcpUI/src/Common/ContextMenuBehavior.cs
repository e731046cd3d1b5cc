namespace AcpUI.Common
{
    using System.Windows;

    /// <summary>
    /// Turns a page's context menu on or off from XAML.
    /// </summary>
    public static class ContextMenuBehavior
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
            "IsEnabled", typeof(bool), typeof(ContextMenuBehavior),
            new PropertyMetadata(false, (d, e) => ((UIElement)d).IsEnabled = (bool)e.NewValue));

        public static bool GetIsEnabled(DependencyObject element)
        {
            return (bool)element.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject element, bool value)
        {
            element.SetValue(IsEnabledProperty, value);
        }
    }
}
