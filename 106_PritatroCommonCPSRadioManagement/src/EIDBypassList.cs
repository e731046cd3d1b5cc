/*
 * Thin WPF view that inherits its editing behavior from RMSetEditor and has only a constructor in
 * code.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for EIDBypassList.xaml
    /// </summary>
    public partial class EIDBypassList : RMSetEditor
    {
        public EIDBypassList()
        {
            // Creates the markup-defined elements.
            InitializeComponent();

        }
    }
}
