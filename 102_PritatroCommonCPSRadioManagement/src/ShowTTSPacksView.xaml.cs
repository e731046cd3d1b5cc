/*
 * Code-behind for the TTS packs user control. Its constructor only loads the layout defined in
 * XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for ShowTTSPacksView.xaml
    /// </summary>
    public partial class ShowTTSPacksView : UserControl
    {
        public ShowTTSPacksView()
        {
            InitializeComponent();
        }
    }
}
