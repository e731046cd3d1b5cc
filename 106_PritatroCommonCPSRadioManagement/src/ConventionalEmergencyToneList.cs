/*
 * A set editor on the RMSetEditor base that only loads its component at construction.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using Pritatro.CommonCPS.RadioManagement.Controls;

    public partial class ConventionalEmergencyToneList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        public ConventionalEmergencyToneList()
        {
            // Builds the declared content before the editor is used.
            this.InitializeComponent();
        }
    }
}
