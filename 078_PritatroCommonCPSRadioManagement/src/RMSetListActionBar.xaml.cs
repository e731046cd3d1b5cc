/*
 * Action bar whose Add link raises the bubbling AddRequested routed event. Any containing element
 * can then react to an add request without holding a reference to the bar.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSetListActionBar.xaml
    /// </summary>
    public partial class RMSetListActionBar : UserControl
    {
        public RMSetListActionBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because the event bubbles, a handler attached on any ancestor of the bar receives it.
        /// </summary>
        public static readonly RoutedEvent AddRequestedEvent =
            EventManager.RegisterRoutedEvent("AddRequested", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(RMSetListActionBar));

        public event RoutedEventHandler AddRequested
        {
            add
            {
                AddHandler(AddRequestedEvent, value);
            }

            remove
            {
                RemoveHandler(AddRequestedEvent, value);
            }
        }

        /// <summary>
        /// The event is raised with this control as its source. Its arguments carry nothing beyond
        /// the event identity.
        /// </summary>
        private void lkbAdd_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(AddRequestedEvent));
        }

        private void lkbClearAll_Click(object sender, RoutedEventArgs e)
        {
        }

        private void lkbDelete_Click(object sender, RoutedEventArgs e)
        {
        }

        private void lkbDuplicate_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
