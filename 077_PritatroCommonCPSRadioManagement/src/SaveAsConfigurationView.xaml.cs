/*
 * Keeps a grid's per-row "Selected" check boxes and a header select-all check box in step. A
 * header click writes its state into every row. An edit to the active row recomputes IsSelectAll
 * as true, false or null for mixed. Any change to the record collection commits pending edits,
 * clears every selection and sends false to SelectedAllCheckChangedCommand, which the constructor
 * binds to the DataContext's property of that name.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Prism.Commands;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Interaction logic for SaveAsConfigurationView.xaml
    /// </summary>
    public partial class SaveAsConfigurationView : UserControl
    {
        /// <summary>
        /// Nullable, so null can show a mixed state when rows disagree.
        /// </summary>
        public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll",
            typeof(bool?), typeof(SaveAsConfigurationView), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty SelectedAllCheckChangedCommandProperty = DependencyProperty.Register(
            "SelectedAllCheckChangedCommand",
            typeof(DelegateCommand<object>), typeof(SaveAsConfigurationView), new FrameworkPropertyMetadata(null));

        public SaveAsConfigurationView()
        {
            InitializeComponent();
            this.dgrRadios.Records.CollectionChanged += Records_CollectionChanged;
            // Binds by path to the DataContext, so the command only takes a value once a
            // DataContext exposing SelectedAllCheckChangedCommand is set.
            SetBinding(SelectedAllCheckChangedCommandProperty, "SelectedAllCheckChangedCommand");
        }

        public bool? IsSelectAll
        {
            get { return (bool?) GetValue(IsSelectAllProperty); }
            set { SetValue(IsSelectAllProperty, value); }
        }

        public DelegateCommand<object> SelectedAllCheckChangedCommand
        {
            get { return (DelegateCommand<object>) GetValue(SelectedAllCheckChangedCommandProperty); }
            set { SetValue(SelectedAllCheckChangedCommandProperty, value); }
        }

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the active record makes XamCheckEditor_ValueChanged, which acts only for
            // the active row, return early for each cell set below.
            dgrRadios.ActiveRecord = null;
            var checkbox = sender as CheckBox;
            // An indeterminate (null) header counts as checked.
            var isChecked = checkbox.IsChecked ?? true;
            foreach (Record record in dgrRadios.Records)
            {
                var dataRecord = record as DataRecord;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], isChecked);
            }
        }

        private void Records_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Commits any pending cell edit before the loop overwrites the values.
            dgrRadios.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            foreach (Record record in dgrRadios.Records)
            {
                var dataRecord = record as DataRecord;

                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], false);
            }
            IsSelectAll = false;

            SelectedAllCheckChangedCommand.Execute(IsSelectAll);
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            XamCheckEditor xamCheckEditor = sender as XamCheckEditor;
            DataRecord dataRecord = xamCheckEditor.DataContext as DataRecord;
            // Skips changes on non-active rows, such as those set in bulk by the header or reset
            // handlers.
            if (!dataRecord.IsActive)
            {
                return;
            }

            // Starts from the edited row's new value and turns null once another data row differs;
            // e.g. new value true with another row false gives null, with all others true gives
            // true.
            bool? selectAll = bool.Parse(e.NewValue.ToString());
            foreach (Record record in dgrRadios.Records)
            {
                DataRecord dR = record as DataRecord;
                if (dR is HeaderRecord)
                {
                    continue;
                }
                bool cellValue = bool.Parse(dR.GetCellValue(dR.FieldLayout.Fields["Selected"]).ToString());

                // The edited row is excluded because its cell may still hold the old value.
                if (!selectAll.Equals(cellValue) && dR != dataRecord)
                {
                    selectAll = null;
                    break;
                }
            }
            IsSelectAll = selectAll;
        }
    }
}
