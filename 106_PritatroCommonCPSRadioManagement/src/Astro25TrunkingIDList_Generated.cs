/*
 * Builds a WPF RMSetEditor view whose markup is hooked up through IComponentConnector.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    
    public partial class ASTRO25TrunkingIDList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25TrunkingIDList() {
            // The inherited editor setup finishes before this call.
            InitializeComponent();
        }
    }
}
