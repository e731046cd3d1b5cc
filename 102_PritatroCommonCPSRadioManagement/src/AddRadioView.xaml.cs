/*
 * Code-behind for the add-radio popup. Each time the view receives a new DataContext, it moves
 * keyboard focus to the serial number box.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for AddRadioView.xaml
    /// </summary>
    public partial class AddRadioView : UserControl
    {
        #region Construct

        public AddRadioView()
        {
            InitializeComponent();
            this.DataContextChanged += AddRadioView_DataContextChanged;
        }

        #endregion

        #region Event Handlers

        private void AddRadioView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Focus is set again on every DataContext change, so a reused view still opens with
            // the cursor in the serial number field.
            msiSerialNumber.Focus();
        }

        #endregion
    }
}
