using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows;


namespace SpecialFeatures.FileOperations
{
    /// <summary>
    /// A simple FrameworkElementAutomationPeer that doesn't do much
    /// </summary>
    public class BusyIndicatorAutomationPeer: FrameworkElementAutomationPeer
    {
        public BusyIndicatorAutomationPeer(Control owner): base(owner)
        {
        }

        /// <summary>
        /// Gets the name of the class associated with this peer.
        /// </summary>
        /// <returns></returns>
        protected override string GetClassNameCore()
        {
            // Reports the owner's runtime type name, so subclasses of the control are identified
            // by their own name.
            return this.Owner.GetType().Name;
        }
    }

    
}
