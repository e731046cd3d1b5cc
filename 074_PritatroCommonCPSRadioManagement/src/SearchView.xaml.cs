/*
 * View placed in the region named SearchRegion; MEF supplies its SearchViewModel through the
 * write-only ViewModel property, whose setter makes it the DataContext for the XAML bindings.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for SearchView.xaml
    /// </summary>
    [ViewExport(RegionName = "SearchRegion")]
    public partial class SearchView : UserControl
    {
        public SearchView()
        {
            this.InitializeComponent();
        }

        [Import]
        public SearchViewModel ViewModel
        {
            set
            {
                this.DataContext = value;
            }
        }
    }
}
