using System.Windows;
using System.Windows.Automation.Peers;
using Infragistics.AutomationPeers;
using Infragistics.Controls.Menus;
using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// The data tree of the Radio Management views (groups, set categories). When its source
    /// changes, the automation peers that its peer keeps for the old nodes are let go.
    /// </summary>
    public class RMDataTree : XamDataTree
    {
        private RMDataTreeAutomationPeerManager peerManager;

        static RMDataTree()
        {
            ItemsSourceProperty.OverrideMetadata(typeof(RMDataTree), new FrameworkPropertyMetadata(null, OnItemsSourceChanged));
        }

        /// <summary>
        /// Raised (bubbling) when the tree is used while the client is not connected to the server.
        /// </summary>
        public static readonly RoutedEvent ConnectionToServerLostEvent = EventManager.RegisterRoutedEvent(
            "ConnectionToServerLost", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RMDataTree));

        public event RoutedEventHandler ConnectionToServerLost
        {
            add { this.AddHandler(ConnectionToServerLostEvent, value); }
            remove { this.RemoveHandler(ConnectionToServerLostEvent, value); }
        }

        public void RaiseConnectionToServerLostEvent(object sender, RoutedEventArgs e)
        {
            this.RaiseEvent(new RoutedEventArgs(ConnectionToServerLostEvent, sender));
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            XamDataTreeAutomationPeer peer = (XamDataTreeAutomationPeer)base.OnCreateAutomationPeer();
            this.peerManager = new RMDataTreeAutomationPeerManager(peer);
            return peer;
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RMDataTree)d).peerManager?.ClearCachedData();
        }
    }
}
