/*
 * Code-behind for the move-group dialog; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class MoveGroupView : UserControl
    {
        public MoveGroupView()
        {
            InitializeComponent();
        }
    }
}
