/*
 * Code-behind for the copy-set popup; its constructor only loads the markup through
 * InitializeComponent, leaving bindings to the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for CopySetView.xaml
    /// </summary>
    public partial class CopySetView : UserControl
    {
        public CopySetView()
        {
            this.InitializeComponent();
        }
    }
}
