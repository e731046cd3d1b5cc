/*
 * Code-behind for the ShowApkAppPacksView user control; the constructor does nothing except load
 * the control's XAML markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for ShowApkAppPacksView.xaml
    /// </summary>
    public partial class ShowApkAppPacksView : UserControl
    {
        public ShowApkAppPacksView()
        {
            InitializeComponent();
        } 
    }
}
