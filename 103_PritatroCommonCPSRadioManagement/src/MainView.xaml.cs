using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ApplicationLicense
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("ApplicationLicenseMainView")]
    public partial class ApplicationLicenseMainView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationLicenseMainView"/> class.
        /// </summary>
        public ApplicationLicenseMainView()
        {
            // The grid columns exist only after InitializeComponent, so column changes must follow
            // it.
            InitializeComponent();
            SetColumnVisibility();
        }

        #endregion

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        [Import]
        public MainViewModel ViewModel
        {
            // Setter only; MEF injects the view model here and the binding reads it through
            // DataContext.
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Sets the visibilitytor the columns.
        /// </summary>
        private void SetColumnVisibility()
        {
            // The XAML declares no column with that header, so this call has nothing to remove
            // unless RemoveColumn tolerates an absent header.
            this.dgrApplicationLicense.RemoveColumn("Region");
        }
    }
}
