/*
 * Reads the private _peersCache dictionary of a XamDataTreeAutomationPeer through reflection so
 * that ClearCachedData can empty it.
 */
using Infragistics.AutomationPeers;
using Infragistics.Controls.Menus;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Automation.Peers;

namespace Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers
{
    public class RMDataTreeAutomationPeerManager
    {
        private readonly Dictionary<XamDataTreeNode, AutomationPeer> _peersCache;

        public RMDataTreeAutomationPeerManager(XamDataTreeAutomationPeer automationPeer)
        {
            // If the field is missing or has another type, _peersCache stays null and
            // ClearCachedData does nothing.
            _peersCache = automationPeer.GetType().GetField("_peersCache", BindingFlags.Instance | BindingFlags.NonPublic)
                                              ?.GetValue(automationPeer) as Dictionary<XamDataTreeNode, AutomationPeer>;
        }

        public void ClearCachedData() 
        {
            _peersCache?.Clear();
        }
    }
}
