using System.Collections.ObjectModel;
using System.Windows;
using Pritatro.CommonCPS.Server.EntityModel;
using Client.Lib;
using System.Windows.Forms;
using Client.Controller;

namespace Client.Commands
{
    /// <summary>
    /// Interaction logic for SelectProductLine.xaml
    /// </summary>
    public partial class SelectProductLine : Window
    {
        /// <summary>
        /// Gets the result of this dialog.
        /// </summary>
        public System.Windows.Forms.DialogResult Result
        {
            get { return result; }
        }

        private SelectProductLineViewModel _viewModel = new SelectProductLineViewModel();

        private System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;

        public SelectProductLine()
        {
            InitializeComponent();
            this.DataContext = _viewModel;
        }

        /// <summary>
        /// Gets the selected product family.
        /// </summary>
        public ProductFamily CurProductFamily
        {
            // The display name "ASTRO" maps to the ASTRO family. Any name not listed here gives
            // Undefined: the Matrix, Paradise, repeater, controller and MNIS lines are not in this
            // suite.
            get
            {
                ProductFamily ret = ProductFamily.Undefined;
                if (_viewModel.SelectedProductLine == "ASTRO")
                {
                    ret = ProductFamily.ASTRO;
                }
                else if (_viewModel.SelectedProductLine == "Phoenix")
                {
                    ret = ProductFamily.Phoenix;
                }
                else if (_viewModel.SelectedProductLine == "TELTERA")
                {
                    ret = ProductFamily.TELTERA;
                }
                else if (_viewModel.SelectedProductLine == "Converged")
                {
                    ret = ProductFamily.Converged;
                }
                return ret;
            }
        }

        public RegionName CurRegion
        {
            get
            { return PureUIControllerSingleTon.Instance.CurRegion; }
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
    /// The View Model for SelectProductLine.
    /// </summary>
    public class SelectProductLineViewModel : ObservableObject
    {
        private ObservableCollection<string> productLineChoices = new ObservableCollection<string>();
        /// <summary>
        /// Gets the list of product lines to be displayed on the UI.
        /// </summary>
        public ObservableCollection<string> ProductLineChoices
        {
            // The choices depend on the current PAC type, and any type not handled throws
            // NotSupportedException. The same collection is cleared and refilled on every read.
            get 
            {
                productLineChoices.Clear();
                if (PureUIControllerSingleTon.Instance.CurPACType == PACType.ASTRO)
                {
                    productLineChoices.Add("ASTRO");
                }
                else if (PureUIControllerSingleTon.Instance.CurPACType == PACType.TELTERA)
                {
                    productLineChoices.Add("TELTERA");
                }
                else if (PureUIControllerSingleTon.Instance.CurPACType == PACType.Common)
                {
                    productLineChoices.Add("Converged");
                }
                else
                {
                    throw new System.NotSupportedException();
                }
                return productLineChoices;
            }
        }

        private string selectedProductLine;
        /// <summary>
        /// Gets / Sets selected ProductFamily by the user.
        /// </summary>
        public string SelectedProductLine
        {
            get
            {
                // With no selection this returns the first of the choices, so CurProductFamily
                // gives the family offered for the current PAC type.
                if (string.IsNullOrEmpty(selectedProductLine))
                {
                    return ProductLineChoices[0];
                }
                return selectedProductLine;
            }
            set
            {
                selectedProductLine = value;
                RaisePropertyChanged("SelectedProductLine");
            }
        }
    }

}
