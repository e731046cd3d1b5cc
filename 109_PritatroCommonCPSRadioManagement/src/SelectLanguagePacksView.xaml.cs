/*
 * Code-behind for a language pack grid with a Selected check column and a tri-state header check
 * box. Whenever the grid's records change, each row's Selected cell is reset from the view model's
 * SelectedLanguagePacks and IsSelectAll is recomputed. A header click writes one value into every
 * row, and a change in a row's check editor recomputes IsSelectAll, but only for the active
 * record.
 */
using Infragistics.Windows.DataPresenter;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Windows.Editors.Events;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;

namespace Pritatro.CommonCPS.RadioManagement.Template
{
    /// <summary>
    /// Interaction logic for SelectLanguagePacksView.xaml
    /// </summary>
    public partial class SelectLanguagePacksView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectLanguagePacksView"/> class.
        /// </summary>
        public SelectLanguagePacksView()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so the grid exists; each later change to its
            // records re-syncs the check cells and the header state.
            dgrLanguagePack.Records.CollectionChanged += Records_CollectionChanged;
        }

        /// <summary>
        /// Nullable so the header can show three states: true when all rows are selected, false
        /// when none are, null when some are; the default is false.
        /// </summary>
        public static readonly DependencyProperty IsSelectAllProperty =
                  DependencyProperty.Register("IsSelectAll", typeof(bool?), typeof(SelectLanguagePacksView), new FrameworkPropertyMetadata(false));

        public bool? IsSelectAll
        {
            get { return (bool?)GetValue(IsSelectAllProperty); }
            set { SetValue(IsSelectAllProperty, value); }
        }

        private void HeaderCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // XamCheckEditor_ValueChanged returns early for records that are not active, so
            // clearing the active record keeps the bulk writes below from each recomputing
            // IsSelectAll.
            dgrLanguagePack.ActiveRecord = null;
            var headerCheckBox = sender as CheckBox;
            // An indeterminate header state (null) counts as checked, so the click selects every
            // row.
            bool isChecked = headerCheckBox.IsChecked ?? true;
            foreach (var record in dgrLanguagePack.Records)
            {
                DataRecord dataRecord = record;
                dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], isChecked);
            }
        }

        void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any pending cell edit is committed first, so the cell values set below are not
            // overwritten by an edit still in progress.
            this.dgrLanguagePack.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            SelectLanguagePacksViewModel vmodel = this.DataContext as SelectLanguagePacksViewModel;
            foreach (var record in dgrLanguagePack.Records)
            {
                DataRecord dataRecord = record;
                if (vmodel.SelectPCRLanguagePackContext.SelectedLanguagePacks.Contains(dataRecord.DataItem))
                {
                    dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], true);
                }
                else
                {
                    dataRecord.SetCellValue(dataRecord.FieldLayout.Fields["Selected"], false);
                }
            }

            // Example: with 4 records and 2 selected packs, neither count test matches and the
            // header becomes null; 0 selected gives false and 4 gives true.
            if (vmodel.SelectPCRLanguagePackContext.SelectedLanguagePacks.Count == 0)
            {
                this.IsSelectAll = false;
            }
            else if (vmodel.SelectPCRLanguagePackContext.SelectedLanguagePacks.Count == this.dgrLanguagePack.Records.Count)
            {
                this.IsSelectAll = true;
            }
            else
            {
                this.IsSelectAll = null;
            }
        }

        #region IsSelectAll
        private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            XamCheckEditor editor = sender as XamCheckEditor;
            DataRecord record = editor.DataContext as DataRecord;
            if (!record.IsActive)
                return;
            // The clicked row's new value becomes the candidate header state, and the loop keeps
            // it only if every other data row already holds the same value.
            bool? isSelectAll = bool.Parse(e.NewValue.ToString());
            foreach (var f in this.dgrLanguagePack.Records)
            {
                DataRecord drecord = f;
                if (drecord is HeaderRecord)
                    continue;
                bool isSelect = bool.Parse(drecord.GetCellValue(drecord.FieldLayout.Fields["Selected"]).ToString());
                // The clicked row itself is left out of the comparison; one other row with a
                // different value makes the header null and ends the search.
                if (isSelectAll != isSelect && drecord != record)
                {
                    isSelectAll = null;
                    break;
                }
            }

            this.IsSelectAll = isSelectAll;
        }
        #endregion
    }
}
