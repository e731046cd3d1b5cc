/*
 * Keeps the "Selected" cells of a grid of templates in step with a tri-state select-all flag. The
 * header check box writes every row, a row's check editor recomputes the flag, and any change to
 * the record collection clears all rows, resets the flag and tells the view model through its
 * select-all command.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for TemplateConversionView.xaml
    /// </summary>
    public partial class TemplateConversionView
    {
        /// <summary>
        /// Tri-state: true when every row is selected, false when none is, null when they differ;
        /// defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll", typeof(bool?),
        typeof(TemplateConversionView), new FrameworkPropertyMetadata(false));

        public bool? IsSelectAll
        {
          get { return (bool?)GetValue(IsSelectAllProperty); }
          set{ SetValue(IsSelectAllProperty,value);}
        }

        public TemplateConversionView()
        {
            this.InitializeComponent();
            this.dgrTemplates.Records.CollectionChanged += Records_CollectionChanged;
        }

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the active record makes XamCheckEditor_ValueChanged return early for each
            // row changed by the loop below, so the bulk update does not recompute IsSelectAll row
            // by row.
            this.dgrTemplates.ActiveRecord = null;
            // An indeterminate header state counts as checked.
            var isSelected = (sender as CheckBox).IsChecked.GetValueOrDefault(true);

            foreach (var datarecord in this.dgrTemplates.Records)
            {
                var record = datarecord;
                record.SetCellValue(record.FieldLayout.Fields["Selected"], isSelected);
            }
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var datarecord in this.dgrTemplates.Records)
            {
                var record = datarecord;
                record.SetCellValue(record.FieldLayout.Fields["Selected"], false);
            }

            IsSelectAll = false;

            (this.DataContext as TemplateConversionViewMode).SelectedAllCheckChangedCommand.Execute(IsSelectAll);
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var currentRecord = (sender as XamCheckEditor).DataContext as DataRecord;

            if (!currentRecord.IsActive)
            {
                return;
            }

            bool? isSelectAll = bool.Parse(e.NewValue.ToString());

            foreach (var datarecord in this.dgrTemplates.Records)
            {
                var record = datarecord;

                if (record is HeaderRecord)
                {
                    continue;
                }

                var isSelected = bool.Parse(record.GetCellValue(record.FieldLayout.Fields["Selected"]).ToString());

                // Example: checking the last of three rows while the other two are checked leaves
                // the flag true; if either other row is unchecked the flag becomes null.
                if ((isSelectAll != isSelected) && (record != currentRecord))
                {
                    isSelectAll = null;
                    break;
                }
            }

            IsSelectAll = isSelectAll;
        }
    }
}
