/*
 * Code-behind deriving from RMSetEditor; the view is set up only by loading its paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    /// <summary>
    /// Interaction logic for MandownProfiles.xaml
    /// </summary>
    public partial class MandownProfiles : RMSetEditor {
        public MandownProfiles()
        {
            // Creates the elements that the XAML declares, so that named controls stop being null.
            InitializeComponent();
        }
    }
}
