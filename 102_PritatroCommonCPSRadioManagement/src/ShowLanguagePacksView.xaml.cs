/*
 * Code-behind for the language packs user control. Its constructor only loads the layout defined
 * in XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Command;
using System.Windows.Controls;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for ShowLanguagePacksView.xaml
    /// </summary>
    public partial class ShowLanguagePacksView : UserControl
    {
        public ShowLanguagePacksView()
        {
            InitializeComponent();
        }
    }
}
