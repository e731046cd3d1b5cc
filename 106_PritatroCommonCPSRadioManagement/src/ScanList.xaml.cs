/*
 * WPF editor control ScanList, an RMSetEditor whose code-behind does nothing but load its XAML
 * layout.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ScanList.xaml
    /// </summary>
    public partial class ScanList : RMSetEditor
    {
        public ScanList()
        {
            // Builds the visual tree and assigns named elements from the XAML markup.
            InitializeComponent();
        }
    }
}
