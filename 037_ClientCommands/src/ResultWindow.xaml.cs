/*
 * Shows a block of text: the constructor stores it in the view model, builds the XAML content and
 * binds the view model.
 */
using System.Windows;
using System.Windows.Controls;
using Client.Controller;

namespace Client.Commands
{
    /// <summary>
    /// Interaction logic for ResultWindow.xaml
    /// </summary>
    public partial class ResultWindow : Window
    {
        private ResultViewModel _viewModel = new ResultViewModel();
        public ResultWindow(string result)
        {
            // The view model field is initialised before the constructor body runs, so the text
            // can be stored before InitializeComponent.
            this.DisplayString = result;
            this.InitializeComponent();
            this.DataContext = _viewModel;
        }

        public string DisplayString
        {
            get { return _viewModel.DisplayString; }
            set {  _viewModel.DisplayString = value; }
        }
    }
}
