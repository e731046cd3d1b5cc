/*
 * Defines a WPF set editor view built on RMSetEditor with IComponentConnector markup wiring.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    
    public partial class ASTRO25FNEStatusAlias : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor, System.Windows.Markup.IComponentConnector {
        
        public ASTRO25FNEStatusAlias() {
            // The base editor is already constructed when this call starts.
            InitializeComponent();
        }
    }
}
