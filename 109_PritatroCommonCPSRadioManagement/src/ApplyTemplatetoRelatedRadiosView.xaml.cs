/*
 * Code-behind for a grid of radio records, each with a Selected cell, that keeps a tri-state
 * select-all flag in step with those cells. The header check box writes one value into every row.
 * A single row edit recomputes the flag from all rows. Any change to the record collection clears
 * every row, resets the flag and sends false to the view model's SelectedAllCheckChangedCommand so
 * its selection is cleared as well.
 */
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// ApplyTemplatetoRelatedRadiosView.xaml 的交互逻辑
    /// </summary>
    public partial class ApplyTemplatetoRelatedRadiosView : UserControl
    {
        /// <summary>
        /// Nullable so the header can show a third, indeterminate state when rows disagree;
        /// defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register(
            "IsSelectAll", typeof(bool?), typeof(ApplyTemplatetoRelatedRadiosView), new FrameworkPropertyMetadata(false));

        public bool? IsSelectAll
        {
            get { return (bool?)GetValue(IsSelectAllProperty); }
            set { this.SetValue(IsSelectAllProperty, value); }
        }

        public ApplyTemplatetoRelatedRadiosView()
        {

            this.InitializeComponent();
            dgrRadios.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(Records_CollectionChanged);
        }

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // With no active record, none of the rows written in the loop is active, so
            // XamCheckEditor_ValueChanged returns early for them instead of recomputing the flag
            // once per row.
            dgrRadios.ActiveRecord = null;
            // An indeterminate header state counts as checked.
            var isChecked = (sender as CheckBox).IsChecked ?? true;

            foreach (var record in dgrRadios.Records)
            {
                var dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], isChecked);
            }
        }


        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

            // Commits any cell edit in progress before the Selected values are overwritten.
            dgrRadios.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            foreach (var record in dgrRadios.Records)
            {
                var dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], false);
            }
            // Passing a bare boxed false rather than an array sends the view model into its
            // single-flag branch, where false clears SelectedRadioPairs.
            this.IsSelectAll = false;
            (this.DataContext as ApplyTemplatetoRelatedRadiosViewModel).SelectedAllCheckChangedCommand.Execute(this.IsSelectAll);
        }

        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

            var dataRecord = (sender as Infragistics.Windows.Editors.XamCheckEditor).DataContext as DataRecord;
            // Only the row being edited drives the recomputation; cell writes on inactive rows are
            // ignored.
            if (!dataRecord.IsActive)
            {
                return;
            }
            // Starts from the edited row's new value; the loop lowers it to null as soon as
            // another row differs.
            bool? isAllselected = bool.Parse(e.NewValue.ToString());
            //全部check then ture
            //全部没check then false
            //其它的为null 

            foreach (var record in dgrRadios.Records)
            {
                var tmpdataRecord = record;

                // Header records are skipped so only data rows are compared.
                if ((object)tmpdataRecord is HeaderRecord)
                {
                    continue;
                }

                var isSelected = bool.Parse(tmpdataRecord.GetCellValue(tmpdataRecord.FieldLayout.Fields["Selected"]).ToString());

                // The edited row is excluded because its cell may still hold the old value.
                // Example: new value true with other rows true and false gives null; with both
                // others true the flag stays true.
                if (isAllselected != isSelected && tmpdataRecord != dataRecord)
                {
                    isAllselected = null;
                    break;
                }

            }

            this.IsSelectAll = isAllselected;

        }
    }
}
