/*
 * Defines an RMSetEditor-derived WPF view whose only code is its constructor.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for EnhancedDataPortList.xaml
    /// </summary>
    public partial class EnhancedDataPortList : RMSetEditor
    {
        public EnhancedDataPortList()
        {
            // Loads the paired markup, so its controls exist once construction finishes.
            InitializeComponent();
        }
    }
}
