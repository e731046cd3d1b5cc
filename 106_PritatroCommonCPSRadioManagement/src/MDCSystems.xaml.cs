/*
 * RMSetEditor subclass for WPF; its only work is building the view that its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    /// <summary>
    /// Interaction logic for MDCSystems.xaml
    /// </summary>
    public partial class MDCSystems : RMSetEditor {
        public MDCSystems() {
            // Loads the XAML markup, so that named elements become available.
            InitializeComponent();
        }
    }
}
