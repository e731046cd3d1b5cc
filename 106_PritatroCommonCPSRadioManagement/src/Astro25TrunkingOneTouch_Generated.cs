/*
 * Defines a WPF set editor view on RMSetEditor, connecting markup through IComponentConnector.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    public partial class ASTRO25TrunkingOneTouch : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25TrunkingOneTouch() {
            // Runs after base RMSetEditor construction is done.
            InitializeComponent();
        }
    }
}
