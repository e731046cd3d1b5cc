/*
 * Code-behind for the grid of OTAR profiles across a group's radios. The constructor builds the
 * grid and removes the column that does not match the current mode. It then subscribes to a
 * request event through which other code can obtain the grid's layout information. Finally it
 * binds two command properties to the view model's fill commands. On the first load, it attaches a
 * cell range fill manager whose start and end events run those commands.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Events;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.UI.CellRangeFill;

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [ViewExport("ASTRO_RadioOtarProfilesView", RegionName = RegionNames.ASTROOtarProfileMainRegion)]
    public partial class RadioOtarProfilesView
    {
        #region Dependency properties

        /// <summary>
        /// Holds the command run when a range fill begins, bound to the view model's
        /// CellFillStartedCommand.
        /// </summary>
        public static readonly DependencyProperty CellFillStartedCommandProperty =
            DependencyProperty.Register("CellFillStartedCommand", typeof (DelegateCommand),
                                        typeof (RadioOtarProfilesView),
                                        new FrameworkPropertyMetadata(null));

        public DelegateCommand CellFillStartedCommand
        {
            get { return (DelegateCommand) GetValue(CellFillStartedCommandProperty); }
            set { SetValue(CellFillStartedCommandProperty, value); }
        }

        /// <summary>
        /// Holds the command run when a range fill finishes, bound to the view model's
        /// CellFillEndedCommand.
        /// </summary>
        public static readonly DependencyProperty CellFillEndedCommandProperty =
            DependencyProperty.Register("CellFillEndedCommand", typeof (DelegateCommand),
                                        typeof (RadioOtarProfilesView),
                                        new FrameworkPropertyMetadata(null));

        public DelegateCommand CellFillEndedCommand
        {
            get { return (DelegateCommand) GetValue(CellFillEndedCommandProperty); }
            set { SetValue(CellFillEndedCommandProperty, value); }
        }

        #endregion Dependency properties

        [ImportingConstructor]
        public RadioOtarProfilesView(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because dgrRadioOtarProfiles exists only once the
            // XAML is loaded. The mode is read once here, so a mode change after construction
            // neither restores nor swaps columns.
            SetVisibility();

            // Prism's default subscription delivers on the publisher's thread. The handler
            // therefore runs inside Publish, and the publisher can read the filled Result as soon
            // as Publish returns.
            eventAggregator.GetEvent<GetDataGridInfoForOtarProfileRequestedEvent>()
                            .Subscribe(OnGetDataGridInfoForOtarProfileRequested);

            // These path-only bindings resolve against DataContext once the ViewModel setter
            // assigns it.
            SetBinding(CellFillStartedCommandProperty, "CellFillStartedCommand");
            SetBinding(CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        /// <summary>
        /// Created on the first Loaded event and kept, so later Loaded events do not attach a
        /// second set of handlers.
        /// </summary>
        private CellRangeFillManager fillManager;

        [Import]
        public RadioOtarProfilesViewModel ViewModel
        {
            set { DataContext = value; }
        }

        private void uscRadioOtarProfiles_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire each time the control re-enters the visual tree. Without this check,
            // each fill would run both commands once per load that had occurred.
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrRadioOtarProfiles);
                // The command property is read when the event fires, so the command bound at that
                // moment is the one executed.
                fillManager.CellFillStarted +=
                    ex => CellFillStartedCommand.Execute();
                fillManager.CellFillEnded +=
                    ex => CellFillEndedCommand.Execute();
            }
        }

        private void SetVisibility()
        {
            if (Global.RuntimeInfo.ModeIdentifier == Global.ModeIdentifier.Configuration)
            {
                dgrRadioOtarProfiles.RemoveColumn("TemplateName");
            }
            else
            {
                dgrRadioOtarProfiles.RemoveColumn("ConfigurationName");
            }
        }

        private void OnGetDataGridInfoForOtarProfileRequested(
            ResultPayload<RMDataGridInfo> resultPayload)
        {
            var dataGrid = dgrRadioOtarProfiles;
            // When the grid is missing, the payload is left as the publisher created it, so the
            // publisher must cope with an unset Result.
            if (dataGrid == null)
            {
                return;
            }
            resultPayload.Result = dataGrid.GetGridInfo();
        }
    }
}
