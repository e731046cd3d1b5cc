/*
 * Code-behind for the add dialog view. MEF injects the view model, which becomes the DataContext.
 * The authentication-key masked input rewrites its own text in upper case, using the current
 * culture, on each change.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.IPProgramSystem
{
    public partial class AddIPProgramSystemView : UserControl
    {
        public AddIPProgramSystemView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The property has no getter, so after composition the view model is reachable only
        /// through DataContext.
        /// </summary>
        [Import]
        public AddIPProgramSystemViewModel ViewModel
        {
            set
            {
                DataContext = value;
            }
        }

        private void msiSysAuthenticationKey_TextChanged(object sender, EventArgs e)
        {
            RMMaskedInput Value_Input = sender as RMMaskedInput;
            Value_Input.Text = Value_Input.Text.ToUpper(CultureInfo.CurrentCulture);
        }
    }
}
