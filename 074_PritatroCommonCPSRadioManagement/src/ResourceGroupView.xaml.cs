/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for ResourceGroupView.xaml
    /// </summary>
    public partial class ResourceGroupView : UserControl
    {
        public ResourceGroupView()
        {
            this.InitializeComponent();
        }
    }
}
