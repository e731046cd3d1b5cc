namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using System.ComponentModel.Composition;

    [ViewExport(RegionName = RegionNames.ASTRODataProfileMainRegion)]
    public partial class DataProfilesView
    {
        public DataProfilesView()
        {
            InitializeComponent();
        }

        [Import]
        public DataProfilesViewModel ViewModel { set => DataContext = value; }
    }
}
