/*
 * Hosts a markup-defined layout inside the RMSetEditor base class, with no extra logic.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for EmergencyWide.xaml
    /// </summary>
    public partial class EmergencyWide : RMSetEditor
    {
        public EmergencyWide()
        {
            // Parses and attaches the compiled markup.
            InitializeComponent();
        }
    }
}
