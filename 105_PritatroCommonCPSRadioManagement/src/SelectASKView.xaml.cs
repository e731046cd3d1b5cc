/*
 * Code-behind for choosing an ASK per radio in the dgrRadios grid. It empties every ASK cell
 * whenever the data context changes and passes each accepted ASK edit to the SelectASKViewModel.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    public partial class SelectASKView : UserControl
    {
        public SelectASKView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// DataContextChanged evnet
        /// </summary>
        /// <param name="sender">compoenet</param>
        /// <param name="e">EventArgs subclass</param>
        private void uscRadios_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Non-data records, such as group rows, carry no ASK cell and are skipped.
            foreach (Record record in this.dgrRadios.Records)
            {
                if (record.IsDataRecord)
                {
                    DataRecord detail = (DataRecord)record;
                    detail.Cells["ASK"].Value = null;
                }
            }
        }

        /// <summary>
        /// A key picked in a radio's ASK cell goes to the view model, which keeps the pairs.
        /// </summary>
        private void dgrRadios_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            SelectASKViewModel viewModel = this.DataContext as SelectASKViewModel;
            if (viewModel != null && e.ChangesAccepted && e.Cell.Field.Name == "ASK")
            {
                // The radio's data item and the new cell value go as a two-element array.
                // Cancelled edits and edits of other fields are ignored.
                viewModel.ASKChangedCommand.Execute(new object[] { e.Cell.Record.DataItem, e.Cell.Value });
            }
        }
    }
}
