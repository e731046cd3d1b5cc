/*
 * Code-behind for the combined radio/data profile grid. It picks grid columns by application mode,
 * sets up range fill on the grid and answers grid-info requests from the event aggregator. When a
 * fill ends, it runs the view model's CellFillEndedCommand through a dependency property bound to
 * the data context.
 */
using Microsoft.Practices.Prism.Commands;
using System.ComponentModel.Composition;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    using Microsoft.Practices.Prism.Events;

    [ViewExport(RegionName = RegionNames.ASTRODataProfileMainRegion)]
    public partial class RadioDataProfilesView
    {
        private CellRangeFillManager fillManager;

        /// <summary>
        /// Holds the command run when a cell range fill ends. It is filled by a binding rather than
        /// set directly.
        /// </summary>
        public static readonly DependencyProperty CellFillEndedCommandProperty = DependencyProperty.Register(nameof(CellFillEndedCommand), typeof(DelegateCommand), typeof(RadioDataProfilesView), new FrameworkPropertyMetadata(null));

        [ImportingConstructor]
        public RadioDataProfilesView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it removes columns from the grid that
            // InitializeComponent creates.
            SetVisibility();
            eventAggregator.GetEvent<GetDataGridInfoForDataProfileRequestedEvent>().Subscribe(OnGetDataGridInfoForDataProfileRequested);
            // The path is resolved against the DataContext. The imported view model's
            // CellFillEndedCommand therefore reaches this property once the view model is
            // assigned.
            SetBinding(CellFillEndedCommandProperty, nameof(CellFillEndedCommand));
        }
        [Import]
        public RadioDataProfilesViewModel ViewModel{set => DataContext = value;}

        private void uscRadioDataProfiles_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once, for example when the view is re-shown in its region.
            // The guard keeps a single fill manager and a single CellFillEnded subscription.
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrRadioDataProfiles);
                fillManager.CellFillEnded += ex => CellFillEndedCommand.Execute();
            }
        }

        private void SetVisibility()
        {
            // Configuration mode drops the template column, and every other mode drops the
            // configuration column, so only one of the two is ever shown.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrRadioDataProfiles.RemoveColumn("TemplateName");
            }
            else
            {
                dgrRadioDataProfiles.RemoveColumn("ConfigurationName");
            }
        }

        private void OnGetDataGridInfoForDataProfileRequested(ResultPayload<RMDataGridInfo> resultPayload)
        {
            // When the grid is not an RMDataGrid, the payload's Result is left as the publisher
            // set it.
            if (dgrRadioDataProfiles is not RMDataGrid dataGrid)
            {
                return;
            }
            resultPayload.Result = dataGrid.GetGridInfo();
        }

        public DelegateCommand CellFillEndedCommand
        {
            get => (DelegateCommand)GetValue(CellFillEndedCommandProperty);
            set => SetValue(CellFillEndedCommandProperty, value);
        }
    }
}
