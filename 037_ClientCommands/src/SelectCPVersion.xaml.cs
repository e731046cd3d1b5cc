/*
 * Dialog for choosing a CP version within a product family. The window hands the family to its
 * view model before binding, and the view model lists the versions MVOProvider reports as
 * supported for it. The caller shows the window, then reads Result and SelectedCPVersion.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Pritatro.CommonCPS.Server.EntityModel;
using Client.Lib;
using System.Windows.Forms;
using Client.Controller;
using System.Collections.Generic;
using BL.Operations;
using BL.Core.Interface;
namespace Client.Commands
{
    /// <summary>
    /// Interaction logic for SelectCPVersion.xaml
    /// </summary>
    public partial class SelectCPVersion : Window
    {
        /// <summary>
        /// Gets the result of this dialog.
        /// </summary>
        public System.Windows.Forms.DialogResult Result
        {
            get { return result; }
        }

        private SelectCPVersionViewModel _viewModel = new SelectCPVersionViewModel();

        /// <summary>
        /// Starts as Cancel, so closing the window any way other than the Select button also
        /// reports Cancel.
        /// </summary>
        private System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;

        public SelectCPVersion(ProductFamily productFamily)
        {
            // The family is set before DataContext is assigned, so the bindings' first read of
            // CPVersions already uses it.
            _viewModel.CurProductFamily = productFamily;
            InitializeComponent();
            this.DataContext = _viewModel;
        }

        /// <summary>
        /// Gets the selected CPVersion.
        /// </summary>
        public string SelectedCPVersion
        {
            get
            {
                return _viewModel.SelectedCPVersion;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void Select_Click(object sender, RoutedEventArgs e)
        {
            result = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>
    /// The View Model for SelectCPVersion
    /// </summary>
    public class SelectCPVersionViewModel : ObservableObject
    {
        private ObservableCollection<string> cpVersionChoices = new ObservableCollection<string>();
        private ProductFamily curProductFamily;

        /// <summary>
        /// Gets/Sets selected ProductFamily enum type.
        /// </summary>
        public ProductFamily CurProductFamily
        {
            get { return this.curProductFamily; }
            set { this.curProductFamily = value; }
        }

        /// <summary>
        /// Gets the list of cp versions to be displayed on the UI.
        /// </summary>
        public ObservableCollection<string> CPVersions
        {
            get 
            {
                // The same collection is cleared and refilled on every read from the supported
                // versions' ToString text, so it follows the current CurProductFamily.
                cpVersionChoices.Clear();
                IList<BLVersion> allSupportedBLVersion = MVOProvider.SingleInstance.GetSupportedVersions(CurProductFamily);
                foreach (var item in allSupportedBLVersion)
                {
                    cpVersionChoices.Add(item.ToString());
                }
                return cpVersionChoices;
            }
        }

        private string selectedCPVersion;
        /// <summary>
        /// Gets / Sets selected CP Version by the user.
        /// </summary>
        public string SelectedCPVersion
        {
            get
            {
                // A null or empty selection comes back as an empty string, so callers never
                // receive null.
                if (string.IsNullOrEmpty(selectedCPVersion))
                {
                    return "";
                }
                return selectedCPVersion;
            }
            set
            {
                selectedCPVersion = value;
                // Notifies the bindings so the view shows the new selection.
                RaisePropertyChanged("SelectedCPVersion");
            }
        }
    }
}
