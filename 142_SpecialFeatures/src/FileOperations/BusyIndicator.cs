using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace SpecialFeatures.FileOperations
{
    /// <summary>
    /// Shows the state of a long file operation (busy, done, done with an error) to the windows
    /// that run one.
    /// </summary>
    public class BusyIndicator : Control
    {
        public static readonly DependencyProperty BusyStateProperty =
            DependencyProperty.Register("BusyState", typeof(BusyStates), typeof(BusyIndicator), new PropertyMetadata(BusyStates.NOT_BUSY));

        public BusyStates BusyState
        {
            get { return (BusyStates)GetValue(BusyStateProperty); }
            set { SetValue(BusyStateProperty, value); }
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new BusyIndicatorAutomationPeer(this);
        }
    }
}
