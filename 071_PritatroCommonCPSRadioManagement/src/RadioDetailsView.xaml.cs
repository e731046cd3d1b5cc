/*
 * Code-behind for the grid of one radio's OTAR profiles. On each load it hides whichever of the
 * TemplateName and ConfigurationName columns does not fit the current mode. On the first load
 * only, it attaches a cell range fill manager to the grid. The manager's fill start and end events
 * run two command properties, which the constructor binds to the same-named commands of the
 * DataContext; the imported RadioDetailsViewModel supplies that DataContext.
 */
#region

using System.ComponentModel.Composition;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.UI.CellRangeFill;
using Microsoft.Practices.Prism.Commands;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    [ViewExport("ASTRO_RadioDetailsView", RegionName = RegionNames.ASTROOtarProfileMainRegion)]
    public partial class RadioDetailsView
    {
        #region Dependency properties

        /// <summary>
        /// Holds the command run when a range fill begins, bound in the constructor to the view
        /// model's CellFillStartedCommand.
        /// </summary>
        public static readonly DependencyProperty CellFillStartedCommandProperty =
            DependencyProperty.Register("CellFillStartedCommand", typeof (DelegateCommand),
                                        typeof (RadioDetailsView),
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
                                        typeof (RadioDetailsView),
                                        new FrameworkPropertyMetadata(null));

        public DelegateCommand CellFillEndedCommand
        {
            get { return (DelegateCommand) GetValue(CellFillEndedCommandProperty); }
            set { SetValue(CellFillEndedCommandProperty, value); }
        }

        #endregion

        /// <summary>
        /// Created on the first Loaded event and kept for the life of the view.
        /// </summary>
        private CellRangeFillManager fillManager;

        public RadioDetailsView()
        {
            InitializeComponent();
            // A binding with only a path resolves against DataContext, so it takes effect once the
            // ViewModel setter assigns the view model.
            SetBinding(CellFillStartedCommandProperty, "CellFillStartedCommand");
            SetBinding(CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        [Import]
        public RadioDetailsViewModel ViewModel
        {
            // MEF sets this import. Assigning DataContext is its only effect, and it has no
            // getter.
            set { DataContext = value; }
        }

        private void RadioDetailsView_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Hide some columns when working in configuration mode
            if (Global.RuntimeInfo.ModeIdentifier == Global.ModeIdentifier.Configuration)
            {
                // Configuration mode shows the configuration name and hides the template name; the other
                // modes do the reverse.
                dgrOtarProfiles.HideColumn("TemplateName");
            }
            else
            {
                dgrOtarProfiles.HideColumn("ConfigurationName");
            }

            // Loaded can fire again whenever the view re-enters the visual tree. This check keeps
            // the fill events from being subscribed twice, which would run each command twice per
            // fill.
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrOtarProfiles);
                // The lambdas read the command property when the event fires rather than when they
                // subscribe, so a command bound after loading is still the one executed.
                fillManager.CellFillStarted +=
                    ex => CellFillStartedCommand.Execute();
                fillManager.CellFillEnded +=
                    ex => CellFillEndedCommand.Execute();
            }
        }
    }
}
