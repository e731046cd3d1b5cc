/*
 * Code-behind for a WPF control that subclasses RMSetEditor and takes its whole layout from the
 * paired XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for RoamList.xaml
    /// </summary>
    public partial class RoamList : RMSetEditor
    {
        public RoamList()
        {
            // Builds the markup's element tree here, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
