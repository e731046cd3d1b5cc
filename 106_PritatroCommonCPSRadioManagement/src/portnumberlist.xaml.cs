/*
 * Gives the port number list a view by loading its paired XAML markup; behaviour comes from
 * RMSetEditor.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PortNumberList.xaml
    /// </summary>
    public partial class PortNumberList : RMSetEditor
    {
        public PortNumberList()
        {
            // Generated loader for the markup; it must run before any code reaches named elements.
            this.InitializeComponent();
        }
    }
}
