using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A label line of a set editor, without a value. F1 on it asks for the help of the topic the
    /// editor is named after (RelocateHelpWindowRequested, with the name as its source).
    /// </summary>
    public class RMLabelFieldEditor : RMFieldEditor
    {
        public static readonly RoutedEvent RelocateHelpWindowRequestedEvent = EventManager.RegisterRoutedEvent(
            "RelocateHelpWindowRequested", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMLabelFieldEditor));

        public RMLabelFieldEditor()
        {
            TextBlock text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Label") { Source = this });
            this.Content = text;
            this.Focusable = true;
        }

        public event RoutedEventHandler RelocateHelpWindowRequested
        {
            add { this.AddHandler(RelocateHelpWindowRequestedEvent, value); }
            remove { this.RemoveHandler(RelocateHelpWindowRequestedEvent, value); }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.F1)
            {
                this.RaiseEvent(new RoutedEventArgs(RelocateHelpWindowRequestedEvent, this.Name));
                e.Handled = true;
            }
        }
    }
}
