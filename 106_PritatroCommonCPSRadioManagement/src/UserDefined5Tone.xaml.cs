/*
 * Code-behind for a WPF RMSetEditor whose layout is declared in XAML, with no extra logic here.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for UserDefined5Tone.xaml
    /// </summary>
    public partial class UserDefined5Tone : RMSetEditor
    {
        public UserDefined5Tone()
        {
            // Loads the XAML markup so its declared controls exist once construction completes.
            InitializeComponent();
        }
    }
}
