/*
 * A WPF user control that lists query groups in the dgrGroups grid next to an "all radios" toggle
 * button, and keeps the SelectedGroup dependency property in step with the grid selection in both
 * directions. When the user selects a grid row, SelectedGroup is set to that row's group. When
 * SelectedGroup is set from outside, the matching row is selected, or, for null or a group without
 * an ID, all rows are cleared and the toggle is checked. Renaming edits the first cell in place,
 * and the edit-ending handler accepts or rejects the name the user typed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMQueryGroupList.xaml
    /// </summary>
    public partial class RMQueryGroupList : UserControl
    {
        #region Dependency properties

        public static readonly DependencyProperty GroupsProperty =
            DependencyProperty.Register("Groups", typeof(ObservableCollection<QueryGroup>), typeof(RMQueryGroupList), new FrameworkPropertyMetadata(null));
        /// <summary>
        /// WPF does not call the change callback when the new value equals the old one, so setting
        /// SelectedGroup from the grid selection does not loop back through the callback.
        /// </summary>
        public static readonly DependencyProperty SelectedGroupProperty =
            DependencyProperty.Register("SelectedGroup", typeof(QueryGroup), typeof(RMQueryGroupList), new FrameworkPropertyMetadata(null, SelectedGroupPropertyChangedCallback));
        /// <summary>
        /// Has no default value, so it must be set before a rename is committed; otherwise Execute
        /// throws, and the catch in dgrGroups_EditModeEnding turns that into a rejected edit.
        /// </summary>
        public static readonly DependencyProperty RenameCommandProperty =
            DependencyProperty.Register("RenameCommand", typeof(ICommand), typeof(RMQueryGroupList));

        /// <summary>
        /// 获取或设置查询组列表的数据源
        /// </summary>
        public ObservableCollection<QueryGroup> Groups
        {
            get { return (ObservableCollection<QueryGroup>)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        public QueryGroup SelectedGroup
        {
            get { return (QueryGroup)GetValue(SelectedGroupProperty); }
            set { SetValue(SelectedGroupProperty, value); }
        }

        /// <summary>
        /// 当SelectedGroup发生改变时，选中queryGroup对应的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void SelectedGroupPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var qgList = (RMQueryGroupList)sender;
            var queryGroup = (QueryGroup)e.NewValue;
            //如果设置SelectedGroup属性为空，则tbtAllRadios.IsChecked = true
            //如果设置SelectedGroup属性为新建QueryGroup，则tbtAllRadios.IsChecked = false并且该queryGroup对应的行被选中
            if ((queryGroup == null) || !queryGroup.ID.HasValue)
            {
                //清空其它选中的Record
                foreach (var record in qgList.dgrGroups.SelectedItems.Records.ToList())
                {
                    // The selected records are iterated from a ToList copy, because deselecting a
                    // record changes the live SelectedItems collection.
                    record.IsSelected = false;
                }
                // Checking the toggle raises tbtAllRadios_Checked, which returns early because
                // SelectedGroup is already null or has no ID.
                qgList.tbtAllRadios.IsChecked = true;
            }
            else
            {
                // SelectedGroup already holds the new group by the time the callback runs, so
                // tbtAllRadios_Unchecked sees an ID and leaves the toggle unchecked.
                qgList.tbtAllRadios.IsChecked = false;
                // DataItem is compared by reference, and First throws if no row holds this exact
                // group instance.
                Record item = qgList.dgrGroups.Records.First(
                    groupRecord => groupRecord.DataItem == queryGroup);
                item.IsSelected = true;
            }
        }

        public ICommand RenameCommand
        {
            get { return GetValue(RenameCommandProperty) as ICommand; }
            set { SetValue(RenameCommandProperty, value); }
        }

        #endregion

        public RMQueryGroupList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 在查询组列表中切换到编辑状态
        /// 该方法传入查询组，其实在方法内并没有用
        /// **该方法用于重命名**
        /// </summary>
        /// <param name="queryGroup"></param>
        public void PrepareRename(QueryGroup queryGroup)
        {
            // Edits the first cell of the active record, or of the first selected record; if there
            // is neither, indexing Records[0] throws.
            dgrGroups.ActiveCell = dgrGroups.ActiveRecord != null ? ((DataRecord)dgrGroups.ActiveRecord).Cells[0] : ((DataRecord)dgrGroups.SelectedItems.Records[0]).Cells[0];
            dgrGroups.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        ///  结束编辑状态，对于TextBox编辑器来说，作用就是获取TextBox框中的值
        /// </summary>
        public void EndEditMode()
        {
            dgrGroups.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
        }

        /// <summary>
        /// 结束编辑状态，对于TextBox编辑器来说，作用就是获取TextBox框中的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgrGroups_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Commits any open edit before the context menu opens, so menu actions work on the
            // accepted name.
            dgrGroups.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
        }

        /// <summary>
        /// 结束编辑模式前操作：判断queryGroup是否合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgrGroups_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            // A null or non-string editor value rejects the edit.
            string name = e.Editor.Value as string;
            if (name == null)
            {
                e.AcceptChanges = false;
                return;
            }
            name = name.Trim();
            // Example: a cell holding "Alpha" and the input " Alpha " trim to the same name, so
            // the edit is rejected without calling RenameCommand.
            if (name == string.Empty || name == (string)e.Cell.Value)
            {
                e.AcceptChanges = false;
                return;
            }
            try
            {
                // Any exception from the command, including a missing command, only cancels the
                // edit, so the cell keeps its old name.
                RenameCommand.Execute(name);
            }
            catch
            {
                e.AcceptChanges = false;
            }
        }

        private void dgrGroups_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // The selection is empty after the clears in tbtAllRadios_Checked or the right-click
            // handler; in that case SelectedGroup keeps its current value.
            if (dgrGroups.SelectedItems.Cells.Count == 0) return;

            // Only selected cells are read, so a selection that holds whole records but no cells
            // leaves SelectedGroup unchanged.
            SelectedGroup = (QueryGroup)dgrGroups.SelectedItems.Cells[0].Record.DataItem;
        }

        #region allRadios event

        private void tbtAllRadios_Checked(object sender, RoutedEventArgs e)
        {
            // Returns when SelectedGroup is null or has no ID, which also stops the re-check done
            // in the property callback from running this again.
            if (SelectedGroup == null || !SelectedGroup.ID.HasValue) return;

            dgrGroups.SelectedItems.Cells.Clear();
            dgrGroups.ActiveRecord = null;
            // A new group without an ID acts as the "all radios" value; its callback clears the
            // selected records and sets IsChecked to true, which it already is.
            SelectedGroup = new QueryGroup();
        }

        private void tbtAllRadios_Unchecked(object sender, RoutedEventArgs e)
        {
            // The toggle cannot be turned off by the user while no saved group is selected;
            // checking it again raises Checked, which returns early.
            if (SelectedGroup == null || !SelectedGroup.ID.HasValue)
            { tbtAllRadios.IsChecked = true; }
        }

        #endregion

        public void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void dgrQueryGroups_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (e.NewFocus == null) return;

            // If focus moves to a context menu opened from a TextBox inside this grid, such as the
            // cell editor, the edit stays open; any other focus target ends it.
            if (e.NewFocus is ContextMenu)
            {
                ContextMenu ctm = e.NewFocus as ContextMenu;
                TextBox tx = ctm.PlacementTarget as TextBox;
                RMDataGrid dg = Utility.FindVisualParent<RMDataGrid>(tx);
                if (dg == dgrGroups)
                {
                    return;
                }
            }
            if (dgrGroups.ActiveCell != null && dgrGroups.ActiveCell.IsInEditMode)
            {
                dgrGroups.ActiveCell.EndEditMode();
            }
        }
        //对右键进行处理，直接选中该记录
        private void DataRecordPresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // All selection and active state is cleared first, so only the clicked row and its
            // first cell end up selected and active, and that cell is what
            // dgrGroups_SelectedItemsChanged reads.
            dgrGroups.SelectedItems.Records.Clear();
            dgrGroups.SelectedItems.Cells.Clear();
            dgrGroups.ActiveRecord = null;
            dgrGroups.ActiveCell = null;
            (sender as DataRecordPresenter).Record.IsSelected = true;
            ((DataRecord)(sender as DataRecordPresenter).Record).Cells[0].IsSelected = true;
            dgrGroups.ActiveRecord = (sender as DataRecordPresenter).Record;
            dgrGroups.ActiveCell = ((DataRecord)(sender as DataRecordPresenter).Record).Cells[0];
        }

        private void dgrQueryGroups_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Hit-tests at the mouse position; a click with no record presenter above the hit
            // element ends editing, while clicks on a record are left to the grid.
            UIElement ui = dgrGroups.InputHitTest(Mouse.GetPosition(dgrGroups)) as UIElement;
            if (ui == null) return;
            DataRecordPresenter recordPresenter = Utility.FindVisualParent<DataRecordPresenter>(ui);
            if (recordPresenter == null)
            {
                // Clicked outside any record: end cell editing
                if (dgrGroups.ActiveCell != null && dgrGroups.ActiveCell.IsInEditMode)
                {
                    dgrGroups.ActiveCell.EndEditMode();
                }
            }
        }

        private void tbtAllRadios_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Right-clicking the toggle checks it, which goes through tbtAllRadios_Checked just
            // like a left click.
            RMToggleButton tbt = sender as RMToggleButton;
            tbt.IsChecked = true;
        }
    }
}
