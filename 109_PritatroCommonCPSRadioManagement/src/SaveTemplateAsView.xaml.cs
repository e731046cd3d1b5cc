/*
 * Code-behind for a grid of radios with an "Option" check column and a header select-all box. A
 * header click pushes one value to every row, and a row edit recomputes the three-state
 * IsSelectAll. Any change to the row collection unchecks everything and reports false through
 * SelectedAllCheckChangedCommand, which is bound from the data context.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Prism.Commands;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// Interaction logic for SaveTemplateAsView.xaml
    /// </summary>
    public partial class SaveTemplateAsView : UserControl
    {

        /// <summary>
        /// Nullable so the header can show the indeterminate state when rows disagree; it starts as
        /// false.
        /// </summary>
        public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll", typeof(bool?), typeof(SaveTemplateAsView), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty SelectedAllCheckChangedCommandProperty = DependencyProperty.Register("SelectedAllCheckChangedCommand", typeof(DelegateCommand<object>), typeof(SaveTemplateAsView), new FrameworkPropertyMetadata(null));

        public SaveTemplateAsView()
        {
            InitializeComponent();
            dgrRadios.Records.CollectionChanged += Records_CollectionChanged;
            // Binds the command property to the data context's SelectedAllCheckChangedCommand, so
            // Records_CollectionChanged can notify the view model.
            SetBinding(SelectedAllCheckChangedCommandProperty, "SelectedAllCheckChangedCommand");
        }

        public bool? IsSelectAll
        {
            get { return (bool?)GetValue(IsSelectAllProperty); }
            set { SetValue(IsSelectAllProperty, value); }
        }

        public DelegateCommand<object> SelectedAllCheckChangedCommand
        {
            get { return (DelegateCommand<object>)GetValue(SelectedAllCheckChangedCommandProperty); }
            set { SetValue(SelectedAllCheckChangedCommandProperty, value); }
        }

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // With no active record, XamCheckEditor_ValueChanged returns early for every row set
            // in the loop below, so IsSelectAll is not recomputed row by row.
            dgrRadios.ActiveRecord = null;
            // A three-state box cycles to null after true. Null is taken as false and shown as
            // such, so the loop always applies a definite value to every row.
            var isChecked = (sender as CheckBox).IsChecked.GetValueOrDefault(false);
            (sender as CheckBox).SetCurrentValue(ToggleButton.IsCheckedProperty, isChecked);

            foreach (var record in dgrRadios.Records)
            {
                var dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Option"], isChecked);
            }
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Ends and accepts any open cell edit before every row is reset to unchecked and the
            // view model is told that select-all is now false.
            dgrRadios.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            foreach (var record in dgrRadios.Records)
            {
                var dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Option"], false);
            }
            IsSelectAll = false;
            SelectedAllCheckChangedCommand.Execute(IsSelectAll);
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Only a change on the active record triggers the recount; rows changed while no
            // record is active, as in the header loop, return early.
            var currentDataRecord = (sender as XamCheckEditor).DataContext as DataRecord;
            if (!currentDataRecord.IsActive)
                return;

            // Starts from the new value and becomes null at the first other row that differs. For
            // example, checking row 1 while rows 2 and 3 are checked gives true, but with row 3
            // unchecked it gives null. The edited row is judged by e.NewValue, not by its cell.
            bool? allRecordsAreChecked = bool.Parse(e.NewValue.ToString());
            foreach (var record in dgrRadios.Records)
            {
                var dataRecord = record;
                if ((object)dataRecord is HeaderRecord)
                    continue;

                var cellValue = bool.Parse(dataRecord.GetCellValue(dataRecord.FieldLayout.Fields["Option"]).ToString());
                if (allRecordsAreChecked != cellValue && dataRecord != currentDataRecord)
                {
                    allRecordsAreChecked = null;
                    break;
                }
            }
            IsSelectAll = allRecordsAreChecked;
        }
    }
}
