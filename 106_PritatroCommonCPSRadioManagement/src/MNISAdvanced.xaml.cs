/*
 * WPF code-behind with no logic; construction only loads the view's markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for MNISAdvanced.xaml
    /// </summary>
    public partial class MNISAdvanced 
    {
        public MNISAdvanced()
        {
            // Builds the visual tree from XAML before anything can use it.
            InitializeComponent();
        }
    }
}
