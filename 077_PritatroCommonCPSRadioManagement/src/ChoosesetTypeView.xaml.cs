/*
 * Code-behind for a WPF user control that only loads its XAML-defined content when constructed.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for ChooseSetTypeView.xaml
    /// </summary>
    public partial class ChooseSetTypeView : UserControl
    {
        public ChooseSetTypeView()
        {
            InitializeComponent();
        }
    }
}
