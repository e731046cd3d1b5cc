/*
 * Code-behind for the IP program system main view, exported to MEF under the contract name
 * IPProgramSystemMainView. The imported MainViewModel becomes its DataContext. The
 * authentication-key masked editor rewrites its text in upper case, using the current culture,
 * whenever it changes.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Controls;
using Infragistics.Windows.Editors;

namespace Pritatro.CommonCPS.RadioManagement.IPProgramSystem
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    [Export("IPProgramSystemMainView")]
    public partial class IPProgramSystemMainView : UserControl
    {
        public IPProgramSystemMainView()
        {
            InitializeComponent();
        }

        [Import]
        public MainViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }

        private void msiSysAuthenticationKey_TextChanged(object sender, EventArgs e)
        {
            XamMaskedEditor Value_Input = sender as XamMaskedEditor;
            Value_Input.Text = Value_Input.Text.ToUpper(CultureInfo.CurrentCulture);
        }
    }
}
