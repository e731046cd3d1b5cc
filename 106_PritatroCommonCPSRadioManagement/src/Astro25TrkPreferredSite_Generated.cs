/*
 * Builds a WPF set editor view deriving from RMSetEditor, wired by IComponentConnector.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    public partial class ASTRO25TrkPreferredSite : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25TrkPreferredSite() {
            // Called after the inherited RMSetEditor constructor completes.
            InitializeComponent();
        }
    }
}
