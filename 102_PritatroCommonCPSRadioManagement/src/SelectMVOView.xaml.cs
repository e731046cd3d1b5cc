/*
 * Code-behind for the SelectMVOView user control; its constructor only loads the XAML markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectMVOView.xaml
    /// </summary>
    public partial class SelectMVOView : UserControl
    {
        public SelectMVOView()
        {
            InitializeComponent();
        }
    }
}
