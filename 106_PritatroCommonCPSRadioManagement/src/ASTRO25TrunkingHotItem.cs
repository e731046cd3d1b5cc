/*
 * Builds a WPF RMSetEditor view whose markup is wired through IComponentConnector.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    public partial class ASTRO25TrunkingHotItem : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25TrunkingHotItem() {
            // Runs only after the base RMSetEditor constructor finishes.
            InitializeComponent();
        }
    }
}
