/*
 * Code-behind for a language-pack grid with a three-state select-all box in its header. A header
 * click writes one value into every row's Selected cell, and a row edit recomputes IsSelectAll.
 * Any change to the grid's records unticks every row and clears the view model's selection.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Prism.Commands;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor {
	/// <summary>
	/// SelectLanguagePacksView.xaml 的交互逻辑
	/// </summary>
	public partial class SelectLanguagePacksView : UserControl {
		public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll", typeof(bool?), typeof(SelectLanguagePacksView), new FrameworkPropertyMetadata(false));

		public SelectLanguagePacksView() {
			InitializeComponent();
			this.dgrLanguagePack.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Records_CollectionChanged);
		}

		public bool? IsSelectAll {
			get { return (bool?)GetValue(IsSelectAllProperty); }
			set { SetValue(IsSelectAllProperty, value); }
		}

		private void HeaderCheckBox_Click(object sender, RoutedEventArgs e) {
			// With no active record, the per-row ValueChanged handler returns early, so writing
			// every cell below does not recompute IsSelectAll once per row.
			this.dgrLanguagePack.ActiveRecord = null;
			CheckBox checkbox = sender as CheckBox;
			// A null box state counts as true, so every row gets ticked.
			bool isSelectAll = checkbox.IsChecked ?? true;
			foreach (var record in this.dgrLanguagePack.Records) {
				record.SetCellValue(record.FieldLayout.Fields["Selected"], isSelectAll);
			}
		}
		private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Commits any pending cell edit before the cells are overwritten.
			this.dgrLanguagePack.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
			foreach (Record record in this.dgrLanguagePack.Records) {
				var data = record as DataRecord;
				data.SetCellValue(data.FieldLayout.Fields["Selected"], false);
			}
			this.IsSelectAll = false;

			var model = this.DataContext as SelectLanguagePacksViewModel;
			// Sends the bare false to the view model's select-all command.
			model.SelectedAllCheckChangedCommand.Execute(this.IsSelectAll);
		}
		private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
			var editor = sender as XamCheckEditor;
			var data = editor.DataContext as DataRecord;
			if (!data.IsActive) {
				return;
			}
			bool? isSelectAll = bool.Parse(e.NewValue.ToString());
			foreach (Record record in this.dgrLanguagePack.Records) {
				var rowData = record as DataRecord;
				if (rowData is HeaderRecord) {
					continue;
				}
				var isChecked = bool.Parse(rowData.GetCellValue(rowData.FieldLayout.Fields["Selected"]).ToString());
				// The result starts from the edited row's new value, and any other non-header row
				// that differs makes it null. For example, ticking one of three rows while the
				// other two are one ticked and one not gives null.
				if (isSelectAll != isChecked && rowData != data) {
					isSelectAll = null;
					break;
				}
			}
			this.IsSelectAll = isSelectAll;
		}
	}
}
