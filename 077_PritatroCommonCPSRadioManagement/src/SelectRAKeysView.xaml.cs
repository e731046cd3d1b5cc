/*
 * Code-behind for the RA-key grid and its three-state select-all header box. Clicking the box
 * writes one value into every row's Selected cell. Editing a row sets IsSelectAll to true, false,
 * or null when rows disagree. When the grid's records change, all rows are unticked and the
 * DataContext's select-all command runs with false.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor {
	/// <summary>
	/// SelectRAKeysView.xaml 的交互逻辑
	/// </summary>
	public partial class SelectRAKeysView : UserControl {
		public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll", typeof(bool?), typeof(SelectRAKeysView), new FrameworkPropertyMetadata(false));

		public SelectRAKeysView() {
			InitializeComponent();
			this.dgrRAKeys.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Records_CollectionChanged);
		}

		public bool? IsSelectAll {
			get { return (bool?)GetValue(IsSelectAllProperty); }
			set { SetValue(IsSelectAllProperty, value); }
		}

		private void HeaderCheckBox_Click(object sender, RoutedEventArgs e) {
			// Because no row is active, each ValueChanged raised by the loop below returns at once
			// instead of rescanning every row.
			this.dgrRAKeys.ActiveRecord = null;
			CheckBox checkbox = sender as CheckBox;
			// A null IsChecked selects every row.
			bool isSelectAll = checkbox.IsChecked ?? true;
			foreach (Record record in this.dgrRAKeys.Records) {
				var data = record as DataRecord;
				data.SetCellValue(data.FieldLayout.Fields["Selected"], isSelectAll);
			}
		}
		private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			foreach (Record record in this.dgrRAKeys.Records) {
				var data = record as DataRecord;
				data.SetCellValue(data.FieldLayout.Fields["Selected"], false);
			}
			this.IsSelectAll = false;

			// The command is reached by reflection on its property name, not through a typed view
			// model. Executing it with false empties SelectedKeys when the DataContext is a
			// SelectKeysViewModel.
			var propertyInfo = this.DataContext.GetType().GetProperty("SelectedAllCheckChangedCommand");
			var command = propertyInfo.GetValue(this.DataContext) as ICommand;
			command.Execute(this.IsSelectAll);
		}
		private void XamCheckEditor_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
			var editor = sender as XamCheckEditor;
			var data = editor.DataContext as DataRecord;
			if (!data.IsActive) {
				return;
			}
			bool? isSelectAll = bool.Parse(e.NewValue.ToString());
			foreach (Record record in this.dgrRAKeys.Records) {
				var rowData = record as DataRecord;
				if (rowData is HeaderRecord) {
					continue;
				}
				var isChecked = bool.Parse(rowData.GetCellValue(rowData.FieldLayout.Fields["Selected"]).ToString());
				// The edited row is excluded because its cell may still hold the old value. For
				// example, ticking the last unticked of four rows gives true.
				if (isSelectAll != isChecked && rowData != data) {
					isSelectAll = null;
					break;
				}
			}
			this.IsSelectAll = isSelectAll;
		}
	}
}
