/*
 * Defines a WPF RMSetEditor view whose markup elements attach through IComponentConnector.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    public partial class ASTRO25FNETalkgroup : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25FNETalkgroup() {
            // Base RMSetEditor initialization has completed before this runs.
            InitializeComponent();
        }
    }
}
