/*
 * Code-behind for a WPF view with no fields, handlers or logic beyond XAML loading.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MNISEnhancedPrivacyKeys.xaml
    /// </summary>
    public partial class MNISEnhancedPrivacyKeys 
    {
        public MNISEnhancedPrivacyKeys()
        {
            // Loads the markup; XAML-named fields remain null until this completes.
            InitializeComponent();
        }
    }
}
