/*
 * Attached properties make a XamDataTree act as a drag source, a drop target, or both. On the
 * source side, a single left press records the start point. A move past the system drag distance
 * then finds the dragged item and asks the DragDataRequest handler for serializable data, and
 * after that shows the drag window and runs DoDragDrop. On the target side, drag-over finds the
 * target item, optionally asks AcceptDropRequest to set the effect and updates the adorner. A drop
 * raises TargetDropped with the data read back from the drag payload. All of this shares the
 * static dragInfo, dropInfo and _isDragInProcess fields.
 */
using Infragistics.Controls.Menus;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public static class DragDropExtention
    {
        // Using a DependencyProperty as the backing store for IsDragDropSource.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsDragDropSourceProperty = DependencyProperty.RegisterAttached("IsDragDropSource",
            typeof(bool), typeof(DragDropExtention), new PropertyMetadata(false, OnIsDragDropSourceChanged));

        // Using a DependencyProperty as the backing store for IsDropTarget.  This enables animation, styling, binding, etc...        
        public static readonly DependencyProperty IsDropTargetProperty
              = DependencyProperty.RegisterAttached("IsDropTarget",
                  typeof(bool), typeof(DragDrop), new UIPropertyMetadata(false, OnIsDropTargetChanged));

        /// <summary>
        /// Shared by all drop targets; created on the first drag-over and refilled on every later
        /// one.
        /// </summary>
        private static DropInfo dropInfo = null;
        /// <summary>
        /// The one format key used both to pack the drag data and to read it back on drop.
        /// </summary>
        internal static string Format = DataFormats.Serializable;

        private static DragInfo dragInfo = null;

        /// <summary>
        /// Set just before StartDrag and reset when DoDragDrop returns; while it is true,
        /// Target_PreviewDragOver refuses with DragDropEffects.None.
        /// </summary>
        private static bool _isDragInProcess = false;

        /// <summary>
        /// Checks if an element allows to drag objects
        /// </summary>
        /// <param name="obj">Dependency object</param>
        /// <returns>true if the object has IsDragDropSource attached property, otherwise false</returns>
        public static bool GetIsDragDropSource(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsDragDropSourceProperty);
        }

        /// <summary>
        /// Sets IsDragDropSource property
        /// </summary>
        /// <param name="obj">Dependency object</param>
        /// <param name="value">Value of property</param>
        public static void SetIsDragDropSource(DependencyObject obj, bool value)
        {
            obj.SetValue(IsDragDropSourceProperty, value);
        }

        /// <summary>
        /// Only a XamDataTree gets the handlers; on any other element the property has no effect.
        /// Turning it off removes the same four handlers.
        /// </summary>
        private static void OnIsDragDropSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamDataTree sourceElement = d as XamDataTree;

            bool isEnable = (bool)e.NewValue;

            if (sourceElement != null && isEnable)
            {
                sourceElement.PreviewMouseLeftButtonDown += Source_PreviewMouseLeftButtonDown;
                sourceElement.PreviewMouseLeftButtonUp += Source_PreviewMouseLeftButtonUp;
                sourceElement.PreviewMouseMove += Source_PreviewMouseMove;
                sourceElement.QueryContinueDrag += Source_QueryContinueDrag;
            }
            else if (sourceElement != null && !isEnable)
            {
                sourceElement.PreviewMouseLeftButtonDown -= Source_PreviewMouseLeftButtonDown;
                sourceElement.PreviewMouseLeftButtonUp -= Source_PreviewMouseLeftButtonUp;
                sourceElement.PreviewMouseMove -= Source_PreviewMouseMove;
                sourceElement.QueryContinueDrag -= Source_QueryContinueDrag;
            }
        }

        /// <summary>
        /// Pressing Escape during the drag cancels it, and any cancel drops the recorded drag
        /// state.
        /// </summary>
        private static void Source_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.Escape))
            {
                e.Action = DragAction.Cancel;
            }

            if (e.Action == DragAction.Cancel && dragInfo != null)
            {
                dragInfo.Clear();
            }
        }

        /// <summary>
        /// Does nothing until a press has been recorded, and does nothing while a drag is already
        /// running; a move without the left button pressed discards the recorded press.
        /// </summary>
        private static void Source_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (dragInfo == null || _isDragInProcess)
            {
                return;
            }

            if (e.LeftButton != MouseButtonState.Pressed)
            {
                dragInfo.Clear();
                return;
            }

            Point currentPosition = e.GetPosition(sender as IInputElement);

            // A drag starts only when the move happens on the element that recorded the press and
            // exceeds the system minimum drag distance on either axis, so small jitters during a
            // click do not start one.
            if (dragInfo.VisualSource == sender && (Math.Abs(currentPosition.X - dragInfo.DragStartPoint.X) > SystemParameters.MinimumHorizontalDragDistance ||
                 Math.Abs(currentPosition.Y - dragInfo.DragStartPoint.Y) > SystemParameters.MinimumVerticalDragDistance))
            {
                dragInfo.DragItem = Helpers.GetDragItem(dragInfo);

                if (dragInfo.DragItem == null)
                {
                    dragInfo.Clear();
                    return;
                }

                IDragSource dragSource = DefaultDragHandler.Instance;

                if (dragSource.CanStartDrag(dragInfo))
                {
                    // DragDataRequest must have a handler; without one, starting any drag throws.
                    if (DragDataRequest == null)
                    {
                        throw new Exception("You must register DragDataRequest event to provide data for dragging");
                    }

                    object requestedData = DragDataRequest(sender, new DragDataRequestEventArgs(dragInfo.DragItem));

                    // The handler must return non-null data whose type carries
                    // SerializableAttribute, because the data travels through a DataObject under
                    // the Serializable format; anything else throws.
                    if (requestedData != null && Helpers.IsMarkedAsSerializable(requestedData.GetType()))
                    {
                        dragInfo.Data = requestedData;
                    }
                    else
                    {
                        throw new Exception("1. provide the data; 2. type of the data provided has SerializableAttribute");
                    }

                    dragInfo.Effects = DragDropEffects.Copy;

                    _isDragInProcess = true;
                    dragSource.StartDrag(dragInfo);

                    if (dragInfo.Effects != DragDropEffects.None && dragInfo.Data != null)
                    {
                        try
                        {
                            DataObject data = new DataObject(dragInfo.Format, dragInfo.Data);

                            // DoDragDrop blocks until the drop or the cancel. A None result closes
                            // the drag window through DragCancelled, exceptions from the drag are
                            // swallowed, and the finally block always clears the in-process flag.
                            if (DragDrop.DoDragDrop(dragInfo.VisualSource, data, dragInfo.Effects) == DragDropEffects.None)
                            {
                                dragSource.DragCancelled();
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            _isDragInProcess = false;
                        }

                        dragInfo.Clear();
                    }
                }
            }
        }

        private static void Source_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dragInfo != null)
            {
                dragInfo.Clear();
            }
        }

        private static void Source_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only single clicks can begin a drag; the second press of a double click is ignored.
            if (e.ClickCount != 1)
            {
                return;
            }

            Point prosition = e.GetPosition(sender as IInputElement);

            // A press on a RangeBase such as a scrollbar is ignored, so dragging a scroll thumb
            // does not start a drag.
            if (Helpers.HitTestOnType<RangeBase>(sender, prosition))
            {
                return;
            }

            if (dragInfo == null)
            {
                dragInfo = DragInfo.Instance;
            }

            dragInfo.DragStartPoint = prosition;
            dragInfo.VisualSource = sender as UIElement;
        }

        /// <summary>
        /// Checks if an element accepts dropping objects
        /// </summary>
        /// <param name="target">Target element</param>
        /// <returns>true if the object has IsDropTarget attached property, otherwise false</returns>
        public static bool GetIsDropTarget(UIElement target)
        {
            return (bool)target.GetValue(IsDropTargetProperty);
        }

        /// <summary>
        ///  Sets IsDropTarget property
        /// </summary>
        /// <param name="target">The target</param>
        /// <param name="value">Value of property</param>
        public static void SetIsDropTarget(UIElement target, bool value)
        {
            target.SetValue(IsDropTargetProperty, value);
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XamDataTree dropTargetElement = d as XamDataTree;

            bool isEnable = (bool)e.NewValue;

            // Enabling sets AllowDrop and hooks the drag events plus a mouse move handler.
            // Disabling clears AllowDrop and unhooks the same six handlers.
            if (dropTargetElement != null && isEnable)
            {
                dropTargetElement.AllowDrop = true;
                dropTargetElement.PreviewDragEnter += Target_PreviewDragEnter;
                dropTargetElement.PreviewDragLeave += Target_PreviewDragLeave;
                dropTargetElement.PreviewDragOver += Target_PreviewDragOver;
                dropTargetElement.PreviewMouseMove += Target_PreviewMouseMove1;
                dropTargetElement.Drop += Target_Drop;
                dropTargetElement.GiveFeedback += Target_GiveFeedback;
            }
            else if (dropTargetElement != null && !isEnable)
            {
                dropTargetElement.AllowDrop = false;
                dropTargetElement.PreviewDragEnter -= Target_PreviewDragEnter;
                dropTargetElement.PreviewDragLeave -= Target_PreviewDragLeave;
                dropTargetElement.PreviewDragOver -= Target_PreviewDragOver;
                dropTargetElement.PreviewMouseMove -= Target_PreviewMouseMove1;
                dropTargetElement.Drop -= Target_Drop;
                dropTargetElement.GiveFeedback -= Target_GiveFeedback;
            }
        }

        /// <summary>
        /// Once the left button is no longer pressed over the target, any leftover drop adorner is
        /// removed.
        /// </summary>
        private static void Target_PreviewMouseMove1(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                DefaultDropHandler.Instance.DetatchAdorner();
                return;
            }
        }

        private static void Target_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }

        public delegate object DragDataRequestEventHandler(object sender, DragDataRequestEventArgs e);
        public delegate bool AcceptDropRequestEventHandler(object sender, AcceptDropRequestEventArgs e);

        /// <summary>
        /// Raised on every drop onto a registered target, including drops where no target item was
        /// found.
        /// </summary>
        public static event EventHandler<TargetDroppedEventArgs> TargetDropped;
        public static event DragDataRequestEventHandler DragDataRequest;
        /// <summary>
        /// Optional; when it has no handler, drag-over leaves the effect that WPF supplied.
        /// </summary>
        public static event AcceptDropRequestEventHandler AcceptDropRequest;

        public class TargetDroppedEventArgs : EventArgs
        {
            public UIElement TargetItem { get; private set; }
            public object Data { get; private set; }
            public DragDropEffects Effects { get; private set; }

            public TargetDroppedEventArgs(UIElement targetItem, object Data, DragDropEffects effects)
            {
                this.TargetItem = targetItem;
                this.Data = Data;
                this.Effects = effects;
            }

            /// <summary>
            /// Returns a new instance on each read, with no target, no data and
            /// DragDropEffects.None.
            /// </summary>
            public static TargetDroppedEventArgs Empty
            {
                get { return new TargetDroppedEventArgs(null, null, DragDropEffects.None); }
            }
        }

        public class DragDataRequestEventArgs : EventArgs
        {
            public UIElement SourceItem { get; private set; }

            public DragDataRequestEventArgs(UIElement sourceItem)
            {
                this.SourceItem = sourceItem;
            }
        }

        public class AcceptDropRequestEventArgs : TargetDroppedEventArgs
        {
            public AcceptDropRequestEventArgs(UIElement targetItem, object Data, DragDropEffects effects)
                : base(targetItem, Data, effects)
            { }
        }

        /// <summary>
        /// Runs the handler's Drop first. With a known target item, TargetDropped then receives the
        /// drop target element as sender and the data read back from the event; otherwise it
        /// receives a null sender and empty arguments.
        /// </summary>
        private static void Target_Drop(object sender, DragEventArgs e)
        {
            DefaultDropHandler.Instance.Drop(dropInfo);

            if (dropInfo != null && dropInfo.TargetItem != null)
            {
                TargetDroppedEventArgs droppedArgs = new TargetDroppedEventArgs(dropInfo.TargetItem, Helpers.GetDragDataFromSysMemory(e, Format), e.Effects);
                if (TargetDropped != null)
                {
                    TargetDropped(dropInfo.VisualTarget, droppedArgs);
                }
                return;
            }

            if (TargetDropped != null)
            {
                TargetDropped(null, TargetDroppedEventArgs.Empty);
            }
        }

        /// <summary>
        /// Refreshes the shared dropInfo on each drag-over, so that the adorner and a later Drop
        /// use the latest target element, target item and mouse position.
        /// </summary>
        private static void Target_PreviewDragOver(object sender, DragEventArgs e)
        {
            if (_isDragInProcess)
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            if (dropInfo == null)
            {
                dropInfo = DropInfo.Instance;
            }

            dropInfo.VisualTarget = sender as UIElement;

            if (dropInfo.VisualTarget == null)
            {
                dropInfo.Clear();
                return;
            }

            Point currentPosition = e.GetPosition(sender as UIElement);

            // Hovering over a RangeBase, such as a scrollbar, refuses the drop there, so dragging
            // can still scroll without dropping on it.
            if (Helpers.HitTestOnType<RangeBase>(sender, currentPosition))
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            dropInfo.TargetItem = Helpers.GetTargetItem(dropInfo);
            dropInfo.CurrentMouseLocation = currentPosition;

            if (AcceptDropRequest != null)
            {
                // The handler's answer is kept in IsDataAccepted and mapped to Copy or None, which
                // sets the cursor feedback the user sees.
                dropInfo.IsDataAccepted = AcceptDropRequest(sender, new AcceptDropRequestEventArgs(dropInfo.TargetItem, Helpers.GetDragDataFromSysMemory(e, Format), e.Effects));

                if (!dropInfo.IsDataAccepted)
                {
                    e.Effects = DragDropEffects.None;
                }
                else
                {
                    e.Effects = DragDropEffects.Copy;
                }
            }

            DefaultDropHandler.Instance.DragOver(dropInfo, e);
        }

        private static void Target_PreviewDragLeave(object sender, DragEventArgs e)
        {
            DefaultDropHandler.Instance.DetatchAdorner();
        }

        private static void Target_PreviewDragEnter(object sender, DragEventArgs e)
        {
            // Entering runs the full drag-over logic, so the effect and the adorner appear as soon
            // as the pointer arrives.
            Target_PreviewDragOver(sender, e);
        }
    }
}
