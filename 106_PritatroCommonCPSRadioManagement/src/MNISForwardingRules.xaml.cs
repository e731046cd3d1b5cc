/*
 * WPF code-behind whose constructor only loads its XAML, holding no state of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MNISForwardingRules.xaml
    /// </summary>
    public partial class MNISForwardingRules 
    {
        public MNISForwardingRules()
        {
            // Any code using named controls must come after this XAML load.
            InitializeComponent();
        }
    }
}
