/*
 * Pairs an available list box with a selected list box for editing a scan list held by an
 * IScanList data context. Each selection change copies the list box's current selection into the
 * matching view-model collection, so the view model sees a full snapshot of the selection rather
 * than a change set. Dragging with the left button from one list and dropping on the other runs
 * the view model's AddCommand or RemoveCommand. A drag can only start while the matching Add or
 * Remove button is enabled. A new data context replaces the cached view model and empties both
 * selection collections.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    ///     Interaction logic for RMScanList.xaml
    /// </summary>
    public partial class RMScanList : RMSealedFieldEditor, IComponentConnector
    {
        /// <summary>
        /// List box where the most recent left-button drag began; OnListBoxDrop compares the drop
        /// target with it so a drop back onto the source list runs no command.
        /// </summary>
        private ListBox dragSource;

        /// <summary>
        /// View model taken from DataContext; it stays null when the context is not an IScanList,
        /// and the selection handlers then do nothing.
        /// </summary>
        private IScanList iEdit;
        /// <summary>
        /// Scroll viewers inside each list box, used to tell a scrollbar drag apart from an item
        /// drag.
        /// </summary>
        private ScrollViewer scvItems;
        private ScrollViewer scvSelectedItems;

        /// <summary>
        ///     Dependency property for IsBatchOperationAllowed.
        /// </summary>
        public static readonly DependencyProperty IsBatchOperationAllowedProperty
            = DependencyProperty.Register("IsBatchOperationAllowed"
                                          , typeof(bool)
                                          , typeof(RMScanList)
                                          , null);

        /// <summary>
        ///     Dependency property for AvailableListBoxLabel.
        /// </summary>
        public static readonly DependencyProperty AvailableListBoxLabelProperty =
            DependencyProperty.Register(nameof(AvailableListBoxLabel)
                                        , typeof(string)
                                        , typeof(RMScanList)
                                        , new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        ///     Dependency property for SelectedListBoxLabel.
        /// </summary>
        public static readonly DependencyProperty SelectedListBoxLabelProperty =
            DependencyProperty.Register(nameof(SelectedListBoxLabel)
                                        , typeof(string)
                                        , typeof(RMScanList)
                                        , new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        ///     Initializes a new instance of the RMScanList class
        /// </summary>
        public RMScanList()
        {
            this.InitializeComponent();

            // Both lists share one drop handler, which tells the target apart by sender.
            this.lbItems.Drop += this.OnListBoxDrop;
            this.lbSelectedItems.Drop += this.OnListBoxDrop;

            // Looked up once at construction; the as-cast yields null if no ScrollViewer
            // descendant is found.
            this.scvItems =
                RMItemsMover.GetDescendantByType(this.lbItems, typeof(ScrollViewer)) as ScrollViewer;
            this.scvSelectedItems =
                RMItemsMover.GetDescendantByType(this.lbSelectedItems, typeof(ScrollViewer)) as ScrollViewer;
        }

        /// <summary>
        ///     Gets or sets a value indicating whether IsBatchOperationAllowed.
        /// </summary>
        public bool IsBatchOperationAllowed
        {
            get { return (bool)this.GetValue(IsBatchOperationAllowedProperty); }
            set { this.SetValue(IsBatchOperationAllowedProperty, value); }
        }

        public string AvailableListBoxLabel
        {
            get { return (string)this.GetValue(AvailableListBoxLabelProperty); }
            set { this.SetValue(AvailableListBoxLabelProperty, value); }
        }

        public string SelectedListBoxLabel
        {
            get { return (string)this.GetValue(SelectedListBoxLabelProperty); }
            set { this.SetValue(SelectedListBoxLabelProperty, value); }
        }

        private void lbItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.iEdit == null)
            {
                return;
            }

            // Builds a fresh snapshot: with three rows selected the view-model collection ends up
            // holding exactly those three, and an entry that is not a ListFieldItem is added as
            // null.
            var items = new List<ListFieldItem>();

            foreach (object item in this.lbItems.SelectedItems)
            {
                items.Add(item as ListFieldItem);
            }

            // Clearing before AddRange keeps items deselected since the last event from lingering
            // in the view model.
            this.iEdit.AvailableListBoxSelectedItems.Clear();
            this.iEdit.AvailableListBoxSelectedItems.AddRange(items);
        }

        private void lbSelectedItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.iEdit == null)
            {
                return;
            }

            var items = new List<ListFieldItem>();

            foreach (object item in this.lbSelectedItems.SelectedItems)
            {
                items.Add(item as ListFieldItem);
            }

            // Same snapshot copy as for the available list, into the selected-list collection.
            this.iEdit.SelectedListBoxSelctedItems.Clear();
            this.iEdit.SelectedListBoxSelctedItems.AddRange(items);
        }

        private void ListBox_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Mouse moves without the left button pressed never start a drag and leave dragSource
            // unchanged.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }

            var lb = (ListBox)sender;
            this.dragSource = lb;
            bool enabled = false;

            if (lb == this.lbItems)
            {
                // IsMouseCaptureWithin is true while the scroll viewer holds mouse capture, as
                // during a scrollbar thumb drag, so scrolling does not start an item drag; a
                // disabled Add or Remove button likewise blocks dragging from that list.
                enabled = this.btnAdd.IsEnabled && !this.scvItems.IsMouseCaptureWithin;
            }

            else
            {
                enabled = this.btnRemove.IsEnabled && !this.scvSelectedItems.IsMouseCaptureWithin;
            }

            if (enabled)
            {
                // DoDragDrop runs until the drop completes; the selected items are passed as data,
                // though the drop handler looks only at the target, not the payload.
                DragDrop.DoDragDrop(lb, lb.SelectedItems, DragDropEffects.All);
            }
        }

        private void OnListBoxDrop(object sender, DragEventArgs e)
        {
            // A drag that ends with no allowed effect runs no command.
            if (e.Effects == DragDropEffects.None)
            {
                return;
            }
            if (dragSource == sender)
            {
                return;
            }
            // A drop on the available list means items leave the scan list, so RemoveCommand runs;
            // a drop on the selected list runs AddCommand. Both get a null parameter, so which
            // items move is left to the view model.
            if (sender == this.lbItems)
            {
                this.iEdit.RemoveCommand.Execute(null);
            }
            else
            {
                this.iEdit.AddCommand.Execute(null);
            }
        }

        /// <summary>
        ///     Handles a change of the user control's data context and resets the list selections.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">parameters of the event</param>
        public void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Resetting both collections here keeps a selection made under the previous context
            // from carrying into the new one.
            this.iEdit = this.DataContext as IScanList;

            if (this.iEdit != null)
            {
                this.iEdit.AvailableListBoxSelectedItems.Clear();
                this.iEdit.SelectedListBoxSelctedItems.Clear();
            }
        }
    }
}
