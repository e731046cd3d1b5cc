using System.Windows;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// A field editor whose help can be asked for: F1 raises RelocateRequested with the field's
    /// UI model as its source, and the set presenter shows that field's help.
    /// </summary>
    public class RMRelocatableFieldEditor : RMFieldEditor
    {
        public static readonly RoutedEvent RelocateRequestedEvent = EventManager.RegisterRoutedEvent(
            "RelocateRequested", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMRelocatableFieldEditor));

        public event RoutedEventHandler RelocateRequested
        {
            add { this.AddHandler(RelocateRequestedEvent, value); }
            remove { this.RemoveHandler(RelocateRequestedEvent, value); }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.F1 && this.DataContext != null)
            {
                this.RaiseEvent(new RoutedEventArgs(RelocateRequestedEvent, this.DataContext));
                e.Handled = true;
            }
        }
    }
}
