/*
 * Handles user input for a search panel. Double-clicking a result row runs GotoFieldCommand with
 * the row's RfGuiPath. Pressing Enter in the search combo box writes its text to the bound source,
 * then runs the search button's command if the button is enabled and the command allows it. The
 * clear button resets the combo box's selected value.
 */
#region

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Key = System.Windows.Input.Key;

#endregion

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSetEditorSearchResult.xaml
    /// </summary>
    public partial class RMSetEditorSearchResult : UserControl
    {
        #region Fields

        public static readonly DependencyProperty GotoFieldCommandProperty =
            DependencyProperty.Register("GotoFieldCommand", typeof(DelegateCommand<RfGuiPath>), typeof(RMSetEditorSearchResult));

        #endregion

        #region Constructors

        public RMSetEditorSearchResult()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        public DelegateCommand<RfGuiPath> GotoFieldCommand
        {
            get { return this.GetValue(GotoFieldCommandProperty) as DelegateCommand<RfGuiPath>; }
            set { this.SetValue(GotoFieldCommandProperty, value); }
        }

        #endregion

        #region  Event handlers

        /// <summary>
        /// The double-clicked element's DataContext must be a DataRecord, which excludes clicks
        /// outside result rows. When the record's item is not an RfGuiPath, the command receives
        /// null.
        /// </summary>
        private void DgrSearchResults_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var d = e.OriginalSource as FrameworkElement;
            if (d == null)
            {
                return;
            }

            var dr = d.DataContext as DataRecord;
            if (dr == null)
            {
                return;
            }

            GotoFieldCommand.Execute(dr.DataItem as RfGuiPath);
        }

        private void CmbSearchStr_OnKeyDown(object sender, KeyEventArgs e)
        {
            // The text binding is pushed to its source explicitly, so the search runs on the text
            // just typed rather than waiting for the binding's own update trigger.
            if (e.Key == Key.Return)
            {
                var cmb = (ComboBox) sender;
                var textProperty = ComboBox.TextProperty;
                //update the source
                BindingExpression bindingExpression = BindingOperations.GetBindingExpression(cmb, textProperty);
                if (bindingExpression != null)
                {
                    bindingExpression.UpdateSource();
                }

                if (lbSearch.IsEnabled == false)
                {
                    //an invalid search keyword disables the search, so pressing Enter must not run it
                    return;
                }

                ICommand command = lbSearch.Command;
                // The search command is invoked with a null parameter, so CanExecute is checked
                // with the same null.
                if (command != null && command.CanExecute(null))
                {
                    command.Execute(null);
                }
            }
        }

        #endregion                                                       

        /// <summary>
        /// Sets the selected value to an empty string rather than null to clear the search box.
        /// </summary>
        private void lbClear_Click(object sender, RoutedEventArgs e)
        {
            cmbSearchStr.SelectedValue = "";
        }
    }
}
