/*
 * Defines a WPF editor view that extends RMSetEditor and connects its markup via
 * IComponentConnector.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    
    public partial class ASTRO25TrunkingHotList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25TrunkingHotList() {
            // Runs once the base RMSetEditor constructor has completed.
            InitializeComponent();
        }
    }
}
