using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The editor of a collection field: a link, captioned with its label, to the set category the
    /// field holds. Clicking the link (the set presenter handles the link button's click) or Enter
    /// on it (RelocateRequested, with the category as its source) opens that category.
    /// </summary>
    public class RMLinkFieldEditor : RMFieldEditor
    {
        public static readonly RoutedEvent RelocateRequestedEvent = EventManager.RegisterRoutedEvent(
            "LinkRelocateRequested", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMLinkFieldEditor));

        public RMLinkFieldEditor()
        {
            RMLinkButton link = new RMLinkButton { RMLinkFieldEditor = this };
            link.SetBinding(ContentControl.ContentProperty, new Binding("Label") { Source = this });
            this.Content = link;
        }

        public event RoutedEventHandler RelocateRequested
        {
            add { this.AddHandler(RelocateRequestedEvent, value); }
            remove { this.RemoveHandler(RelocateRequestedEvent, value); }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            CollectionField field = this.DataContext as CollectionField;
            if (e.Key == Key.Enter && field != null)
            {
                this.RaiseEvent(new RoutedEventArgs(RelocateRequestedEvent, field.SetCategory));
                e.Handled = true;
            }
        }
    }
}
