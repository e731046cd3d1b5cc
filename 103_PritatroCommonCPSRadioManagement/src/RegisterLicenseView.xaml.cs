using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ApplicationLicense
{
    /// <summary>
    /// Interaction logic for RegisterLicenseView.xaml
    /// </summary>
    public partial class RegisterLicenseView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterLicenseView"/> class.
        /// </summary>
        public RegisterLicenseView()
        {
            InitializeComponent();


            SetColumnVisibility();
            SetRowSelection();

            // The handler is empty, so this subscription has no effect yet.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(RegisterLicenseView_DataContextChanged);
        }

        private void RegisterLicenseView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        [Import]
        public RegisterLicenseViewModel ViewModel
        {
            // Setter only; MEF injects the view model and XAML bindings resolve against
            // DataContext.
            set { this.DataContext = value; }
        }

        private void SetRowSelection()
        {
        }
        /// <summary>
        /// Sets the visibility for the columns.
        /// </summary>
        private void SetColumnVisibility()
        {
        }
    }
}
