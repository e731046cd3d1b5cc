/*
 * Code-behind for a WPF view that holds no state and only loads XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MNISAppOverrideRules.xaml
    /// </summary>
    public partial class MNISAppOverrideRules 
    {
        public MNISAppOverrideRules()
        {
            // Named controls are usable only after this markup load returns.
            InitializeComponent();
        }
    }
}
