/*
 * Code-behind for the VA packs user control. Its constructor only loads the layout defined in
 * XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for ShowVAPacksView.xaml
    /// </summary>
    public partial class ShowVAPacksView : UserControl
    {
        public ShowVAPacksView()
        {
            InitializeComponent();
        }
    }
}
