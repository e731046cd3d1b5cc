/*
 * Another set editor built on RMSetEditor, adding nothing beyond loading its component.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows.Controls;
    using Pritatro.CommonCPS.RadioManagement.Controls;

    public partial class ConventionalEmergencyProfiles : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public ConventionalEmergencyProfiles()
        {
            // Loads the component before any use of the editor.
            this.InitializeComponent();
        }
    }
}
