namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using System.ComponentModel.Composition;
    using System.Windows;

    [ViewExport(RegionName = RegionNames.ASTRODataProfileMainRegion)]
    public partial class DataProfileDetailsView
    {
        private CellRangeFillManager fillManager;

        public DataProfileDetailsView()
        {
            InitializeComponent();
        }

        [Import]
        public DataProfileDetailsViewModel ViewModel { set => DataContext = value; }

        /// <summary>
        /// Shows one of the template and configuration name columns, as the mode asks; the fill
        /// manager is made once, and a fill that ends empties the radio cache.
        /// </summary>
        private void DataProfileDetailsView_OnLoaded(object sender, RoutedEventArgs e)
        {
            dgrRadios.HideColumn(RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration ? "TemplateName" : "ConfigurationName");
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrRadios);
                fillManager.CellFillEnded += ex => ((DataProfileDetailsViewModel)DataContext).CellFillEndedCommand.Execute();
            }
        }
    }
}
