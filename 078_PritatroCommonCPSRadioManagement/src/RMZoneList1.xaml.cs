namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using Infragistics.Controls.Grids;
    using Infragistics.Controls.Grids.Primitives;
    using Infragistics.Windows;
    using Microsoft.Practices.Prism.Commands;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.UIModels;

    /// <summary>
    /// Interaction logic for RMZoneList.xaml
    /// </summary>
    public partial class RMZoneList1 : XamGridContainer
    {
        #region Const field

        /// <summary>
        /// Category name passed as the top set category to LoadFieldsLayout and resolved by
        /// SetEditorLibrary to a type in the set library assembly.
        /// </summary>
        private const string ASTRO_ZONE_SETCATEGORY_NAME = "Zones";
        /// <summary>
        /// Category name for the embedded sets; it also scopes the IsFieldTiedOut check for child
        /// columns.
        /// </summary>
        private const string ASTRO_CHANNEL_SETCATEGORY_NAME = "Channel";
        private const string SET_LIBRARY = "Pritatro.CommonCPS.RadioManagement.SetLibrary";

        #endregion

        #region Private field

        /// <summary>
        /// Guards LoadFieldsLayout so columns are built once per load. It is reset on Unload
        /// because the columns are cleared there.
        /// </summary>
        private bool isLoadedFieldLayout = false;
        /// <summary>
        /// Holds the position column and the parent field columns, so grouping can be restored
        /// after GroupByColumns is emptied.
        /// </summary>
        private List<Column> groupColumns = new List<Column>();

        #endregion

        #region Constructor and Dependency Properties and Clr Properties

        /// <summary>
        /// Constructor
        /// </summary>
        public RMZoneList1()
        {
            InitializeComponent();
            // Unload clears the bound data and the columns, so the layout is rebuilt on the next
            // ReBindingItemsSource.
            this.Unloaded += this.RMZoneList1_Unloaded;
            // Preview routing lets Ctrl+wheel zoom before the grid's own scroll viewer handles the
            // wheel.
            this.grdZones.PreviewMouseWheel += this.ScrollViewer_PreviewMouseWheel;
        }

        /// <summary>
        /// SetPresenterProperty
        /// </summary>
        public static readonly DependencyProperty SetPresenterProperty =
            DependencyProperty.Register("SetPresenter",
            typeof(RMSetPresenter),
            typeof(RMZoneList1),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// ActiveFieldProperty
        /// </summary>
        public static readonly DependencyProperty ActiveFieldProperty =
            DependencyProperty.Register("ActiveField",
            typeof(FieldBase),
            typeof(RMZoneList1),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        ///  Gets Set presenter
        /// </summary>
        public RMSetPresenter SetPresenter
        {
            get { return (RMSetPresenter)this.GetValue(SetPresenterProperty); }
        }

        /// <summary>
        /// Gets the current field which is in edit mode
        /// </summary>
        public FieldBase ActiveField
        {
            get { return (FieldBase)this.GetValue(ActiveFieldProperty); }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Event handler of UserControl sender
        /// </summary>
        /// <param name="sender">Reference to the UI generating the event</param>
        /// <param name="e">Event object containing related data</param>
        public void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The presenter is looked up in the logical tree, not read from the DataContext, and
            // is refreshed whenever the DataContext changes.
            RMSetPresenter RMSetPresnter = Utility.FindRMSetPresenterInLogicTree(this);
            this.SetValue(SetPresenterProperty, RMSetPresnter);
        }

        /// <summary>
        /// Event handler of grdZones_ActiveCellChanged
        /// </summary>
        /// <param name="sender">Reference to the UI generating the event</param>
        /// <param name="e">Event object containing related data</param>
        private void grdZones_ActiveCellChanged(object sender, EventArgs e)
        {
            // A missing cell or a NullField placeholder clears ActiveField, so editors bound to it
            // show nothing.
            if (this.grdZones.ActiveCell == null || this.grdZones.ActiveCell.Value is NullField)
            {
                base.SetValue(ActiveFieldProperty, null);
            }
            else if (this.grdZones.ActiveCell.Value is FieldBase)
            {
                // Select Embedded Set 
                SetCategory activeCategory = ((this.grdZones.ActiveCell.Value as FieldBase).Parent as Set).Parent as SetCategory;
                // Clearing first leaves exactly one selected set, the set that owns the active
                // field.
                activeCategory.SelectedSets.Clear();
                activeCategory.SelectedSets.Add((this.grdZones.ActiveCell.Value as FieldBase).Parent as Set);

                this.SetValue(ActiveFieldProperty, this.grdZones.ActiveCell.Value);
            }
            else //// Embedded Field
            {
                // Cells whose value is neither a FieldBase nor a NullField come from a grouped
                // parent row. The zone set is then taken from the flattened row data.
                FlatParentChildSet activeChildSet = this.grdZones.ActiveCell.Row.Data as FlatParentChildSet;
                SetCategory zonesSetCategory = activeChildSet.ParentSet.Parent as SetCategory;
                zonesSetCategory.SelectedSets.Clear();

                // Select Zones Parent Set
                zonesSetCategory.SelectedSets.Add(activeChildSet.ParentSet);

                // The parent's SetName field becomes the active field, so a zone is always
                // represented by a real field.
                this.SetValue(ActiveFieldProperty, activeChildSet.ParentSet.Fields["SetName"]);
            }

            // Refresh command
            this.SetPresenter.AddEmbeddedSetCommand.RaiseCanExecuteChanged();
            // Command availability depends on the selection just made, so CanExecute is re-queried
            // after SelectedSets changes.
            this.SetPresenter.AddMultipleSetsCommand.RaiseCanExecuteChanged();
            this.SetPresenter.DeleteEmbeddedSetsCommand.RaiseCanExecuteChanged();
            this.SetPresenter.EditEmbeddedSetCommand.RaiseCanExecuteChanged();
            this.SetPresenter.MoveEmbeddedSetDownCommand.RaiseCanExecuteChanged();
            this.SetPresenter.MoveEmbeddedSetUpCommand.RaiseCanExecuteChanged();
            this.SetPresenter.PrepareCopyEmbeddedSetCommand.RaiseCanExecuteChanged();
            this.SetPresenter.PrepareShowEmbeddedSetRelatedSetsCommand.RaiseCanExecuteChanged();
            this.SetPresenter.PrepareShowEmbeddedSetRelatedConfigurationsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Handles the MouseRightButtonDown event of the grdZones control.
        /// </summary>
        /// <param name="sender">Reference to the UI generating the event</param>
        /// <param name="e">Event object containing related data</param>
        private void grdZones_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Show column chooser
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(HeaderCellControl), true) != null)
            {
                // The column chooser opens only when the right click lands inside a column header.
                // Right clicks elsewhere leave the grid's context menu to show.
                this.grdZones.ShowColumnChooser();
            }
        }

        /// <summary>
        /// Handles the Unloaded event
        /// </summary>
        /// <param name="sender">The value of sender</param>
        /// <param name="e">The value of e</param>
        private void RMZoneList1_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaching the source first keeps the grid from regenerating rows while group-by and
            // columns are torn down.
            this.grdZones.ItemsSource = null;
            this.grdZones.GroupBySettings.GroupByColumns.Clear();
            this.groupColumns.Clear();
            this.grdZones.Columns.Clear();
            // Resetting the flag lets the next bind rebuild the columns cleared above.
            this.isLoadedFieldLayout = false;
        }

        /// <summary>
        /// Handles the PreviewMouseWheel event of the ScrollViewer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseWheelEventArgs"/> instance containing the event data.</param>
        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Either Ctrl key enables zoom. Without Ctrl the wheel event is not handled here and
            // the grid scrolls as usual.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                Utility.ZoomInOut(sender as XamGrid, e.Delta);
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Loads the fields layout.
        /// </summary>
        /// <param name="TopsetCategoryName">Name of the topset category.</param>
        /// <param name="EmbeddedSetCategoryName">Name of the embedded set category.</param>
        /// <param name="startColumnIndex">The start column index.</param>
        /// <param name="setCategory">The set category.</param>
        private void LoadFieldsLayout(string TopsetCategoryName, string EmbeddedSetCategoryName, int startColumnIndex, SetCategory setCategory)
        {
            // Column building runs once. Later calls only restore the grouping below.
            if (!this.isLoadedFieldLayout)
            {
                List<RMFieldEditor> parentColumns = SetEditorLibrary.GetSetEditor(TopsetCategoryName, false, false).GetFieldEditorList();
                UnboundColumn positionColumn = new UnboundColumn();
                positionColumn.Key = "Position";
                positionColumn.IsSortable = true;
                // The position column sorts by the parent set's position, not by the converted
                // cell text.
                positionColumn.SortComparer = new PositionSortComparer();
                positionColumn.HeaderText = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Model_Set_Position;
                positionColumn.ItemTemplate = (DataTemplate)this.Resources["InvalidAndPositionCellColumnDataTemplate"];
                positionColumn.MergedItemTemplate = (DataTemplate)this.Resources["InvalidAndPositionMergedCellColumnDataTemplate"];
                positionColumn.ValueConverter = new UnboundColumnPoisitionValueConverter();
                // "ParentSet" makes the converter return the zone's position rather than the
                // channel's.
                positionColumn.ValueConverterParameter = "ParentSet";
                this.grdZones.Columns.Add(positionColumn);
                // Every column added to groupColumns becomes a group-by column, so the zone fields
                // merge across the rows of their channels.
                this.groupColumns.Add(positionColumn);

                // startColumnIndex is shared by the parent and child loops. For example, starting
                // at 2 with three parent columns, the child columns start at index 5.
                parentColumns.ForEach(editor =>
                {
                    // A field is shown only if its editor is cell-presentable, is flagged for the
                    // grid, and is not tied out for the top category (null scope).
                    if ((editor as RMCellPresentableFieldEditor) != null && (editor as RMCellPresentableFieldEditor).IsShowingOnDataGrid
                        && !setCategory.IsFieldTiedOut((editor as RMCellPresentableFieldEditor).Name, null))
                    {
                        UnboundColumn column = DatagridFieldCreator.GetUnboundColumnByFieldEditor(editor as RMCellPresentableFieldEditor, startColumnIndex++, true, true);
                        this.grdZones.Columns.Add(column);
                        this.groupColumns.Add(column);
                    }
                });

                // The columns from here on are not added to groupColumns, so they stay ungrouped
                // channel columns.
                List<RMFieldEditor> childColumns = SetEditorLibrary.GetSetEditor(EmbeddedSetCategoryName, false, false).GetFieldEditorList();
                UnboundColumn invalidColumn = new UnboundColumn();
                invalidColumn.Key = "EmbeddedSetInvaild";
                // The invalid indicator column cannot be hidden through the column chooser. Its
                // blank header keeps it unlabeled.
                invalidColumn.IsHideable = false;
                invalidColumn.HeaderText = " ";
                invalidColumn.IsSortable = false;
                invalidColumn.ItemTemplate = (DataTemplate)this.Resources["InvalidEmbeddedSetCellColumnDataTemplate"];
                invalidColumn.MergedItemTemplate = (DataTemplate)this.Resources["InvalidEmbeddedSetMergedCellColumnDataTemplate"];
                invalidColumn.ValueConverter = new UnboundColumnValueConverter();
                invalidColumn.ValueConverterParameter = "ChildSet|SetName";
                this.grdZones.Columns.Add(invalidColumn);

                UnboundColumn embeddedSetPositionColumn = new UnboundColumn();
                embeddedSetPositionColumn.Key = "EmbeddedSetPosition";
                embeddedSetPositionColumn.HeaderText = Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Model_Set_Position;
                embeddedSetPositionColumn.ItemTemplate = (DataTemplate)this.Resources["PoistionEmbeddedSetCellColumnDataTemplate"];
                embeddedSetPositionColumn.MergedItemTemplate = (DataTemplate)this.Resources["PoistionEmbeddedSetMergedCellColumnDataTemplate"];
                embeddedSetPositionColumn.ValueConverter = new UnboundColumnValueConverter();
                embeddedSetPositionColumn.ValueConverterParameter = "ChildSet|SetName";
                this.grdZones.Columns.Add(embeddedSetPositionColumn);

                childColumns.ForEach(editor =>
                {
                    if ((editor as RMCellPresentableFieldEditor) != null && (editor as RMCellPresentableFieldEditor).IsShowingOnDataGrid
                        && !setCategory.IsFieldTiedOut((editor as RMCellPresentableFieldEditor).Name, EmbeddedSetCategoryName))
                    {
                        this.grdZones.Columns.Add(DatagridFieldCreator.GetUnboundColumnByFieldEditor(editor as RMCellPresentableFieldEditor, startColumnIndex++, false, true));
                    }
                });

                this.isLoadedFieldLayout = true;
            }

            // Grouping is re-applied only when it is empty, for example after Unload, so a
            // grouping the user already has is not added twice.
            if (this.grdZones.GroupBySettings.GroupByColumns.Count == 0)
            {
                this.groupColumns.ForEach(column =>
                {
                    this.grdZones.GroupBySettings.GroupByColumns.Add(column);
                });
            }
        }

        #endregion

        #region Public Method
        /// <summary>
        /// ReBinding ItemsSource
        /// </summary>
        /// <param name="datasrouceConverter"> IValueConverter</param>
        /// <param name="activeSetCategory">The value of activeSetCategory</param>
        public void ReBindingItemsSource(IValueConverter datasrouceConverter, SetCategory activeSetCategory)
        {
            // The converter flattens the category's sets into parent/child rows. A null result
            // still takes the unbind path below.
            ObservableCollectionFast<FlatParentChildSet> itemsSource = datasrouceConverter.Convert(activeSetCategory.Sets, null, null, null) as ObservableCollectionFast<FlatParentChildSet>;

            // When the same collection is returned, resubscribing is skipped, which avoids
            // attaching a second CollectionChanged handler.
            if (this.grdZones.ItemsSource != itemsSource)
            {
                // Hidden rows are pruned before binding so the grid never shows them.
                this.RemoveInvisiableItems(itemsSource);

                ObservableCollection<FlatParentChildSet> childSet = this.grdZones.ItemsSource as ObservableCollection<FlatParentChildSet>;
                if (childSet != null)
                {
                    // The handler is detached from the old source so a previous collection no
                    // longer prunes this grid.
                    childSet.CollectionChanged -= this.ItemsSource_CollectionChanged;
                }

                if (itemsSource != null)
                {
                    itemsSource.CollectionChanged += this.ItemsSource_CollectionChanged;
                }

                this.grdZones.ItemsSource = itemsSource;
            }

            // Runs on every rebind, so the columns and grouping exist even when the source did not
            // change.
            this.LoadFieldsLayout(ASTRO_ZONE_SETCATEGORY_NAME, ASTRO_CHANNEL_SETCATEGORY_NAME, 2, activeSetCategory);
        }

        /// <summary>
        /// Handles the CollectionChanged event of the ItemsSource control.
        /// </summary>
        /// <param name="sender">Reference to the UI generating the event</param>
        /// <param name="e">Event object containing related data</param>
        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every change to the bound collection prunes the rows that have become invisible.
            ObservableCollectionFast<FlatParentChildSet> itemsSource = sender as ObservableCollectionFast<FlatParentChildSet>;
            this.RemoveInvisiableItems(itemsSource);
        }

        /// <summary>
        /// Remove Invisiable Items
        /// </summary>
        /// <param name="itemsSource">ObservableCollectionFast<FlatParentChildSet></param>
        private void RemoveInvisiableItems(ObservableCollectionFast<FlatParentChildSet> itemsSource)
        {
            if (itemsSource != null)
            {
                // Items are gathered first because removing them while enumerating would break the
                // foreach.
                List<FlatParentChildSet> removeItemsList = new List<FlatParentChildSet>();
                foreach (var item in itemsSource)
                {
                    if (!item.IsVisible)
                    {
                        removeItemsList.Add(item);
                    }
                }

                itemsSource.RemoveRange(removeItemsList);
            }
        }

        #endregion
    }

    #region UnboundColumnPoisitionValueConverter

    /// <summary>
    /// Unbound Column PoisitionValue Converter
    /// </summary>
    internal class UnboundColumnPoisitionValueConverter : IValueConverter
    {
        /// <summary>
        /// Convert method
        /// </summary>
        /// <param name="value">source</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">convert parameter</param>
        /// <param name="culture">culture information</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FlatParentChildSet childSet = value as FlatParentChildSet;

            // Any parameter other than "ParentSet" yields the child set's position. The parameter
            // must not be null.
            if (parameter.ToString() == "ParentSet")
            {
                return childSet.ParentSet.Position;
            }
            else
            {
                return childSet.ChildSet.Position;
            }
        }

        /// <summary>
        /// Convert back method
        /// </summary>
        /// <param name="value">source value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">convert parameter</param>
        /// <param name="culture">culture information</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    #endregion

    #region PositionSortComparer

    /// <summary>
    /// Sort by Position
    /// </summary>
    internal class PositionSortComparer : IComparer<FlatParentChildSet>
    {
        /// <summary>
        /// Compare
        /// </summary>
        /// <param name="x">FlatParentChildSet instance x</param>
        /// <param name="y">FlatParentChildSet instance y</param>
        /// <returns>result</returns>
        public int Compare(FlatParentChildSet x, FlatParentChildSet y)
        {
            // Only the parent positions are compared, so channels of the same zone compare equal
            // under this comparer.
            return x.ParentSet.Position.CompareTo(y.ParentSet.Position);
        }
    }
    #endregion

    /// <summary>
    /// Convert Active Field to Channel Set Category
    /// </summary>
    internal class ActiveFieldToChannelSetCategoryConveter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FieldBase field = value as FieldBase;

            if (field == null)
            {
                return null;
            }

            // The field's parent must be a Set that sits in a SetCategory; otherwise a null
            // dereference follows.
            SetCategory setCategory = (field.Parent as Set).Parent as SetCategory;
            Set set = field.Parent as Set;

            //// Handle Other Top Set Categories.
            if (setCategory.IsTopSet)
            {
                // Only top sets that have a "Channel" collection field yield a category. Every
                // other case returns null.
                CollectionField channelField = set.Fields["Channel"] as CollectionField;
                if (channelField != null)
                {
                    return channelField.SetCategory;
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
