/*
 * Code-behind for the module's main view, exported into MainRegion; the imported MainViewModel
 * becomes its data context.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using System.ComponentModel.Composition;

    [ViewExport("ASTRODataProfileMainView", RegionName = "MainRegion")]
    public partial class ASTRODataProfileMainView
    {
        public ASTRODataProfileMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel { set => DataContext = value; }
    }
}
