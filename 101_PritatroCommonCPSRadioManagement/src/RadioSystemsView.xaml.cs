/*
 * A WPF view registered for the "PCRSystemMainRegion" region, with no code of its own beyond
 * taking its view model through MEF.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    /// <summary>
    /// Interaction logic for RadioSystemsView.xaml
    /// </summary>
    [ViewExport(RegionName = "PCRSystemMainRegion")]
    public partial class RadioSystemsView : UserControl
    {
        public RadioSystemsView()
        {
            InitializeComponent();
        }

        [Import]
        public RadioSystemsViewModel ViewModel
        {
            // Write-only: the imported view model becomes the DataContext for the XAML bindings.
            set { this.DataContext = value; }
        }
    }
}
