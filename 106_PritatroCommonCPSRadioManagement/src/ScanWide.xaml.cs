/*
 * ScanWide is an RMSetEditor control whose only code-behind work is loading its XAML-declared
 * content at construction.
 */
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ScanWide.xaml
    /// </summary>
    public partial class ScanWide : RMSetEditor
    {
        public ScanWide()
        {
            // Loads the XAML; code added to this constructor belongs after this line.
            InitializeComponent();
        }
    }
}
