/*
 * Dialog for choosing a job type: Version, Read, Write or Create. The view model offers the four
 * names and holds the chosen one. The window turns that name into a JType through CurJobType and
 * records in Result whether the Select button closed it.
 */
using Client.Lib;
using Client.Controller;
using System.Windows;
using System.Windows.Forms;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.ObjectModel;
using RadioFeatures.TestTool;


namespace Client.Commands.UINotifier
{
    /// <summary>
    /// Interaction logic for SelectCMDBLLCommand.xaml
    /// </summary>
    public partial class SelectCMDBLLCommand : Window
    {
        /// <summary>
        /// Gets the result of this dialog.
        /// </summary>
        public System.Windows.Forms.DialogResult Result
        {
            get { return result; }
        }

        private SelectCMDBLLCommandViewModel _viewModel = new SelectCMDBLLCommandViewModel();

        /// <summary>
        /// Cancel until Select_Click runs, so closing the window by any other means reads as
        /// Cancel.
        /// </summary>
        private System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;

        public SelectCMDBLLCommand()
        {
            InitializeComponent();
            this.DataContext = _viewModel;

        }

        /// <summary>
        /// Gets the selected job type.
        /// </summary>
        public JType CurJobType
        {
            // Compares the chosen name exactly, case included, with the four choices; with no
            // selection or any other text, the result is default(JType).
            get
            {
                JType ret = default(JType);
                if (_viewModel.SelectedCommand == "Read")
                {
                    ret = JType.Read;
                }
                else if (_viewModel.SelectedCommand == "Write")
                {
                    ret = JType.Write;
                }
                else if (_viewModel.SelectedCommand == "Create")
                {
                    ret = JType.Create;
                }
                else if (_viewModel.SelectedCommand == "Version")
                {
                    ret = JType.Version;
                }
                return ret;
            }
        }

        private void Select_Click(object sender, RoutedEventArgs e)
        {
            result = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }

    /// <summary>
    /// The View Model for SelectCMDBLLCommand.
    /// </summary>
    public class SelectCMDBLLCommandViewModel : ObservableObject
    {
        private ObservableCollection<string> selectCommandChoices = new ObservableCollection<string>();
        /// <summary>
        /// Gets the list of commands to be displayed on the UI.
        /// </summary>
        public ObservableCollection<string> SelectCommandChoices
        {
            get
            {
                 // Cleared and refilled on each read, so the list holds the four names once each
                 // in this order, however often a binding reads it.
                 selectCommandChoices.Clear();
                 selectCommandChoices.Add("Version");
                 selectCommandChoices.Add("Read");
                 selectCommandChoices.Add("Write");
                 selectCommandChoices.Add("Create");
                return selectCommandChoices;
            }
        }

        private string selectedCommand;
        /// <summary>
        /// Gets / Sets selected command by the user.
        /// </summary>
        public string SelectedCommand
        {
            // Stays null until the user picks a command; there is no fallback to a first choice
            // here.
            get { return selectedCommand; }
            set
            {
                selectedCommand = value;
                // Raises the change notification so bound controls update.
                RaisePropertyChanged("SelectedCommand");
            }
        }
    }
}
