/*
 * Supplies the editor view for portable settings; it adds nothing beyond loading its XAML layout
 * into the RMSetEditor base.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PortableControl.xaml
    /// </summary>
    public partial class PortableControl : RMSetEditor
    {
        public PortableControl()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
