/*
 * WPF code-behind for an RMSetEditor view, with all content taken from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    /// <summary>
    /// Interaction logic for Mandown.xaml
    /// </summary>
    public partial class Mandown : RMSetEditor {
        public Mandown()
        {
            // Builds this view's elements from the XAML before anything else in the constructor.
            InitializeComponent();
        }
    }
}
