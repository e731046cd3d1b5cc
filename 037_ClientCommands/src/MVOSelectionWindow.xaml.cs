/*
 * Code-behind for the selection window. The constructor first asks for a product line in a modal
 * SelectProductLine dialog, passes the chosen family and region to the view model, and binds it.
 * The buttons then read SelectedMVO and run the view model's commands. Result stays Cancel unless
 * Select is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BL.Core.Service;
using Client.Commands.AFile;
using Client.Commands.ConstraintTest;
using Client.Lib;
using Client.Controller;
using BL.RadioDataHandler.Factory;

namespace Client.Commands
{
    /// <summary>
    /// Interaction logic for MVOSelectionWindow.xaml
    /// </summary>
    public partial class MVOSelectionWindow : Window
    {
        private System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
        public System.Windows.Forms.DialogResult Result { get { return result; } }
        private MVOSelectionViewModel _viewModel = new MVOSelectionViewModel();

        public MVOSelectionViewModel ViewModel { get { return _viewModel; } }

        private bool _isDefault;
        public bool isDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }
        public MVOSelectionWindow()
        {
            // Defaults to true, so Select runs the selection command unless isDefault is cleared.
            isDefault = true;
            InitializeComponent();
            SelectProductLine selectProductLine = new SelectProductLine();
            selectProductLine.ShowDialog();
            if (selectProductLine.Result == System.Windows.Forms.DialogResult.Cancel)
            {

                // On cancel the constructor returns before DataContext is set, which leaves the
                // view model without a product family and the window unbound.
                return ;
            }
            this._viewModel.curProductFamily = selectProductLine.CurProductFamily;
            this._viewModel.curRegion = selectProductLine.CurRegion;
            this.DataContext = _viewModel;
            _viewModel.SelfWindow = this;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void Select_Click(object sender, RoutedEventArgs e)
        {
             
            if (isDefault)
            { 
                // SelectedMVO is read twice, building a separate MVOEntry for CanExecute and for
                // Execute; it is null when NOMVO is chosen.
                if (this._viewModel.MVOSelectedCommand.CanExecute(this._viewModel.SelectedMVO)) 
                { 
                    this._viewModel.MVOSelectedCommand.Execute(this._viewModel.SelectedMVO);
                } 
            }
             
            // OK is set even when the command did not run, either because isDefault is false or
            // because CanExecute returned false.
            result = System.Windows.Forms.DialogResult.OK;
            this.Close();

           
        }

        private void MVOStringButton_Click(object sender, RoutedEventArgs e)
        {
            // Follows the same pattern with the serialized-string command, but the window stays
            // open.
            if (this._viewModel.MVOSerializedStringCommand.CanExecute(this._viewModel.SelectedMVO))
            {
                this._viewModel.MVOSerializedStringCommand.Execute(this._viewModel.SelectedMVO);
            }
            
        }
    }
}
