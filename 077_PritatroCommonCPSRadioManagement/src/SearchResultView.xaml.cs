/*
 * Code-behind for a search result view that only loads its XAML-defined content and adds no
 * behaviour of its own.
 */
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for SearchResultView.xaml
    /// </summary>
    public partial class SearchResultView : UserControl
    {
        public SearchResultView()
        {
            InitializeComponent();
        }
    }
}
