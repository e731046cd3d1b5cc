/*
 * Code-behind for the OTAR profile details view, exported into the profile main region. The
 * constructor binds two command properties to the data context's CellFillStartedCommand and
 * CellFillEndedCommand, and the imported view model becomes that data context. On load, the view
 * hides one column depending on the mode. It creates a fill manager for the radios grid only once
 * and forwards the manager's fill start and end events to the bound commands.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Controls;

    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.UI.CellRangeFill;

    using Microsoft.Practices.Prism.Commands;

    /// <summary>
    /// Interaction logic for OTAR profile details view
    /// </summary>
    [ViewExport("ASTRO_OtarProfileDetailsView", RegionName = "ASTROOtarProfileMainRegion")]
    public partial class OtarProfileDetailsView : UserControl
    {
        /// <summary>
        /// Created on the first Loaded event and kept afterwards.
        /// </summary>
        private CellRangeFillManager fillManager;

        public OtarProfileDetailsView()
        {
            InitializeComponent();

            // These are path bindings against the DataContext, so they resolve once the imported
            // view model is assigned as the DataContext.
            this.SetBinding(CellFillStartedCommandProperty, "CellFillStartedCommand");
            this.SetBinding(CellFillEndedCommandProperty, "CellFillEndedCommand");
        }

        [Import]
        public OtarProfileDetailsViewModel ViewModel
        {
            set
            {
                // The view model is only ever assigned here. There is no getter.
                this.DataContext = value;
            }
        }

        private void uscOtarProfileDetails_Loaded(object sender, RoutedEventArgs e)
        {
            // Configuration mode hides the template column; every other mode hides the configuration
            // column.
            if (RuntimeInfo.ModeIdentifier == ModeIdentifier.Configuration)
            {
                dgrRadios.HideColumn("TemplateName");
            }
            else
            {
                dgrRadios.HideColumn("ConfigurationName");
            }

            // Loaded can fire more than once, and this guard stops a second manager and duplicate
            // event handlers from being created.
            if (fillManager == null)
            {
                fillManager = FillManagerFactory.CreateFillManager(dgrRadios);
                // The event argument is ignored, and the bound command is executed with no
                // parameter.
                fillManager.CellFillStarted += ex => CellFillStartedCommand.Execute();
                fillManager.CellFillEnded += ex => CellFillEndedCommand.Execute();
            }
        }

        public DelegateCommand CellFillStartedCommand
        {
            get
            {
                return (DelegateCommand)this.GetValue(CellFillStartedCommandProperty);
            }
            set
            {
                this.SetValue(CellFillStartedCommandProperty, value);
            }
        }

        public DelegateCommand CellFillEndedCommand
        {
            get
            {
                return (DelegateCommand)this.GetValue(CellFillEndedCommandProperty);
            }
            set
            {
                this.SetValue(CellFillEndedCommandProperty, value);
            }
        }


        /// <summary>
        /// Registered without metadata, so the value stays null until the binding supplies the view
        /// model's command.
        /// </summary>
        public static readonly DependencyProperty CellFillStartedCommandProperty =
        DependencyProperty.Register("CellFillStartedCommand", typeof(DelegateCommand), typeof(OtarProfileDetailsView));
        public static readonly DependencyProperty CellFillEndedCommandProperty =
        DependencyProperty.Register("CellFillEndedCommand", typeof(DelegateCommand), typeof(OtarProfileDetailsView));

    }
}
