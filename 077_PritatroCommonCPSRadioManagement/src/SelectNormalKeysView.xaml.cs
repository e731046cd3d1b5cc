/*
 * Code-behind for the normal-key grid, whose header holds a three-state select-all box. Header
 * clicks push one value into every row's Selected cell, and row edits recompute IsSelectAll as
 * true, false or null for mixed. Any change to the grid's records unticks all rows and runs the
 * DataContext's select-all command with false.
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
	/// SelectNormalKeysView.xaml 的交互逻辑
	/// </summary>
	public partial class SelectNormalKeysView : UserControl {
		public static readonly DependencyProperty IsSelectAllProperty = DependencyProperty.Register("IsSelectAll", typeof(bool?), typeof(SelectNormalKeysView), new FrameworkPropertyMetadata(false));

		public SelectNormalKeysView() {
			InitializeComponent();
			this.dgrNormalKeys.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Records_CollectionChanged);
		}

		public bool? IsSelectAll {
			get { return (bool?)GetValue(IsSelectAllProperty); }
			set { SetValue(IsSelectAllProperty, value); }
		}

		private void HeaderCheckBox_Click(object sender, RoutedEventArgs e) {
			// Clearing the active record makes the row handler return early, so IsSelectAll is not
			// recomputed for each cell written below.
			this.dgrNormalKeys.ActiveRecord = null;
			CheckBox checkbox = sender as CheckBox;
			// A null box state is taken as true.
			bool isSelectAll = checkbox.IsChecked ?? true;
			foreach (Record record in this.dgrNormalKeys.Records) {
				var data = record as DataRecord;
				data.SetCellValue(data.FieldLayout.Fields["Selected"], isSelectAll);
			}
		}
		private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			foreach (Record record in this.dgrNormalKeys.Records) {
				var data = record as DataRecord;
				data.SetCellValue(data.FieldLayout.Fields["Selected"], false);
			}
			this.IsSelectAll = false;

			// The command is found by name through reflection, so any DataContext exposing
			// SelectedAllCheckChangedCommand works. With SelectKeysViewModel, the bare false
			// clears SelectedKeys.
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
			foreach (Record record in this.dgrNormalKeys.Records) {
				var rowData = record as DataRecord;
				if (rowData is HeaderRecord) {
					continue;
				}
				var isChecked = bool.Parse(rowData.GetCellValue(rowData.FieldLayout.Fields["Selected"]).ToString());
				// If even one other row differs from the edited row's new value, the result is
				// null. For example, unticking a row while another row stays ticked gives null.
				if (isSelectAll != isChecked && rowData != data) {
					isSelectAll = null;
					break;
				}
			}
			this.IsSelectAll = isSelectAll;
		}
	}
}
