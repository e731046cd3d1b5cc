/*
 * Code-behind for a grid of running radios with a "Selected" check cell per row and a header check
 * box tied to the tri-state IsSelectAll. The constructor starts with every row and the header
 * checked. A header click writes one value into every row, and a row edit recomputes IsSelectAll
 * as true, false, or null on disagreement. When the grid's record collection changes, every row
 * and IsSelectAll are reset to false and false is sent to the DataContext, which must be a
 * SelectRunningRadiosViewModel.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Interaction logic for SelectRunningRadiosView.xaml
    /// </summary>
    public partial class SelectRunningRadiosView : UserControl
    {
        /// <summary>
        /// Is select all property
        /// </summary>
        public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll", typeof(bool?), typeof(SelectRunningRadiosView), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Is select all 
        /// </summary>
        public bool? IsSelectAll
        {
            get
            {
                return (bool?)GetValue(IsSelectAllProperty);
            }

            set
            {
                SetValue(IsSelectAllProperty, value);
            }
        }
        /// <summary>
        /// Select Running Radios View 
        /// </summary>
        public SelectRunningRadiosView()
        {
            InitializeComponent();
            this.dgrRadios.Records.CollectionChanged += Records_CollectionChanged;

            // Runs right after InitializeComponent, so it covers only the records the grid already
            // holds; with none, only IsSelectAll changes.
            foreach (Record record in dgrRadios.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], true);
            }
            this.IsSelectAll = true;
        }

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Leaving no row active makes every ValueChanged raised by the loop below return
            // early, so IsSelectAll is not recomputed for each row.
            dgrRadios.ActiveRecord = null;
            // An indeterminate header is read as select all.
            bool selecteValue = (sender as CheckBox).IsChecked ?? true;
            foreach (Record record in dgrRadios.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], selecteValue);
            }
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Ends any open cell edit before every row is forced to false.
            dgrRadios.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            foreach (Record record in dgrRadios.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], false);
            }
            this.IsSelectAll = false;
            (this.DataContext as SelectRunningRadiosViewModel).SelectedAllCheckChangedCommand.Execute(IsSelectAll);
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            DataRecord clickedRecord = (sender as XamCheckEditor).DataContext as DataRecord;
            // Only the active row, the one the user is editing, drives the recomputation.
            if (!clickedRecord.IsActive)
            {
                return;
            }
            // The new value stands for the clicked row, which the loop skips. If another row holds
            // a different value, the result is null at once. For example, checking a row while the
            // others are true and true gives true, but true and false gives null.
            bool? tempSelectAll = bool.Parse(e.NewValue.ToString());
            foreach (Record record in dgrRadios.Records)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord is HeaderRecord)
                {
                    continue;
                }
                bool currentRecordValue = bool.Parse(dataRecord.GetCellValue(dataRecord.FieldLayout.Fields["Selected"]).ToString());
                if (tempSelectAll != currentRecordValue && dataRecord != clickedRecord)
                {
                    tempSelectAll = null;
                    break;

                }
            }
            this.IsSelectAll = tempSelectAll;
        }
    }
}
