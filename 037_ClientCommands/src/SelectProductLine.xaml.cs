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
            // The display name "ASTRO" maps to the Professional family. Any name not listed here
            // gives Undefined.
            get
            {
                ProductFamily ret = ProductFamily.Undefined;
                if (_viewModel.SelectedProductLine == "ASTRO")
                {
                    ret = ProductFamily.Professional;
                }
                else if (_viewModel.SelectedProductLine == "Matrix")
                {
                    ret = ProductFamily.Matrix;
                }
                else if (_viewModel.SelectedProductLine == "Paradise")
                {
                    ret = ProductFamily.Paradise;
                }
                else if (_viewModel.SelectedProductLine == "ParadiseLight")
                {
                    ret = ProductFamily.ParadiseLight;
                }
                else if (_viewModel.SelectedProductLine == "Phoenix")
                {
                    ret = ProductFamily.Phoenix;
                }
                else if (_viewModel.SelectedProductLine == "MatrixRepeater")
                {
                    ret = ProductFamily.MatrixRepeater;
                }
                else if (_viewModel.SelectedProductLine == "ParadiseRepeater")
                {
                    ret = ProductFamily.ParadiseRepeater;
                }
                else if (_viewModel.SelectedProductLine == "DMR3Controller")
                {
                    ret = ProductFamily.DMR3Controller;
                }
                else if (_viewModel.SelectedProductLine == "TELTERA")
                {
                    ret = ProductFamily.TELTERA;
                }
                else if (_viewModel.SelectedProductLine == "Converged")
                {
                    ret = ProductFamily.Converged;
                }
                else if (_viewModel.SelectedProductLine == "MNIS")
                {
                    ret = ProductFamily.MNIS;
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
                if (PureUIControllerSingleTon.Instance.CurPACType == PACType.General)
                {
                    productLineChoices.Add("ASTRO");
                }
                else if (PureUIControllerSingleTon.Instance.CurPACType == PACType.Radio)
                {
                    productLineChoices.Add("Matrix");
                    productLineChoices.Add("Paradise");
                    productLineChoices.Add("ParadiseLight");
                    productLineChoices.Add("Phoenix");
                    productLineChoices.Add("MatrixRepeater");
                    productLineChoices.Add("ParadiseRepeater");
                    productLineChoices.Add("DMR3Controller");
                    productLineChoices.Add("MNIS");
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
                // With no selection this returns "ASTRO", so CurProductFamily gives Professional
                // even when that name is not among the current choices.
                if (string.IsNullOrEmpty(selectedProductLine))
                {
                    return "ASTRO";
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
