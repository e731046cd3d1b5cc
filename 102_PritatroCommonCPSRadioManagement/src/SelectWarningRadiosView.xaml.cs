/*
 * Keeps the warning-radio grid's Selected column and its header checkbox in step. A header click
 * writes one value into every row. A user's change to a single row recomputes the header as true,
 * false or null for mixed. Whenever the grid's record set changes, every row is reset to
 * unselected, the header is cleared, and the view model is told of the cleared header through its
 * select-all command.
 */
using Infragistics.Windows.Editors;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public partial class SelectWarningRadiosView : UserControl
    {
        public SelectWarningRadiosView()
        {
            InitializeComponent();

            dgrWarningRadios.Records.CollectionChanged += Records_CollectionChanged;
        }

        // This property save the status of header checkbox
        public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll",
            typeof(bool?), typeof(SelectWarningRadiosView), new FrameworkPropertyMetadata
            {
                DefaultValue = false
            });
        public bool? IsSelectAll
        {
            get { return (bool?)GetValue(IsSelectAllProperty); }
            set { SetValue(IsSelectAllProperty, value); }
        }

        /// <summary>
        /// Clearing the active record first makes XamCheckEditor_ValueChanged return early for each
        /// row set in the loop, so the header is not recomputed mid-update.
        /// </summary>
        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            dgrWarningRadios.ActiveRecord = null;
            // An indeterminate header, where IsChecked is null, is treated as checked, so a click
            // from mixed selects every row.
            bool headerCheckBoxStatus = (sender as CheckBox).IsChecked.GetValueOrDefault(true);
            foreach (var record in dgrWarningRadios.Records)
            {
                var dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], headerCheckBoxStatus);
                
            }
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Pending cell edits are committed before the reset, so an in-progress edit cannot
            // write an old value back afterwards.
            dgrWarningRadios.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            foreach (var record in dgrWarningRadios.Records)
            {
                var dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], false);
            }

            IsSelectAll = false;
            (this.DataContext as SelectWarningRadiosViewModel).SelectedAllCheckChangedCommand.Execute(IsSelectAll);
            
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var currentRecord = (sender as XamCheckEditor).DataContext as DataRecord;
            // Only the row the user is editing, which is the active one, triggers a recompute;
            // changes written by code to other rows are ignored.
            if (currentRecord.IsActive == false)
            {
                return;
            }

            bool? newStatus = bool.Parse(e.NewValue.ToString());
            foreach (var record in dgrWarningRadios.Records)
            {
                var dataRecord = record;
                if (!(dataRecord is HeaderRecord))
                {
                    bool dataRecordSelectedValue = bool.Parse(dataRecord.GetCellValue(dataRecord.FieldLayout.Fields["Selected"]).ToString());
                    // Any other data row differing from the new value makes the header mixed.
                    // Example: the user checks row 1 while rows 2 and 3 are checked, giving true;
                    // if row 3 were unchecked, the result is null.
                    if (newStatus != dataRecordSelectedValue
                        && dataRecord != currentRecord)
                    {
                        newStatus = null;
                        break;
                    }
                }
            }

            IsSelectAll = newStatus;
        }
    }
}
