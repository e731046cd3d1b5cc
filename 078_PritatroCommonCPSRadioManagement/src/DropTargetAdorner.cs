using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// What a drag over the tree draws on its nodes panel; DropInfo says where.
    /// </summary>
    public abstract class DropTargetAdorner : Adorner
    {
        private readonly AdornerLayer adornerLayer;

        protected DropTargetAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            this.IsHitTestVisible = false;
            this.adornerLayer = AdornerLayer.GetAdornerLayer(adornedElement);
            this.adornerLayer?.Add(this);
        }

        public DropInfo DropInfo { get; set; }

        /// <summary>
        /// An adorner of the given type over the element.
        /// </summary>
        public static DropTargetAdorner Create(Type type, UIElement adornedElement)
        {
            if (!typeof(DropTargetAdorner).IsAssignableFrom(type))
            {
                throw new InvalidOperationException("The requested adorner class does not derive from DropTargetAdorner.");
            }
            return (DropTargetAdorner)Activator.CreateInstance(type, adornedElement);
        }

        public void Detatch()
        {
            this.adornerLayer?.Remove(this);
        }

        /// <summary>
        /// The target node's bounds on the adorned panel; empty when there is no target node.
        /// </summary>
        protected Rect TargetBounds()
        {
            FrameworkElement target = this.DropInfo?.TargetItem as FrameworkElement;
            if (target == null || !target.IsDescendantOf(this.AdornedElement))
            {
                return Rect.Empty;
            }
            return target.TransformToAncestor(this.AdornedElement).TransformBounds(new Rect(0, 0, target.ActualWidth, target.ActualHeight));
        }
    }

    /// <summary>
    /// A frame around the node the drop goes on.
    /// </summary>
    public class DropTargetHighlightAdorner : DropTargetAdorner
    {
        public DropTargetHighlightAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Rect bounds = this.TargetBounds();
            if (!bounds.IsEmpty)
            {
                drawingContext.DrawRoundedRectangle(null, new Pen(Brushes.Gray, 2), bounds, 2, 2);
            }
        }
    }

    /// <summary>
    /// A line where the drop goes between nodes: at the mouse.
    /// </summary>
    public class DropTargetInsertionAdorner : DropTargetAdorner
    {
        public DropTargetInsertionAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (this.DropInfo == null || this.DropInfo.VisualTarget == null)
            {
                return;
            }
            Point point = this.DropInfo.VisualTarget.TranslatePoint(this.DropInfo.CurrentMouseLocation, this.AdornedElement);
            double width = this.AdornedElement.RenderSize.Width;
            drawingContext.DrawLine(new Pen(Brushes.Gray, 2), new Point(0, point.Y), new Point(width, point.Y));
        }
    }

    public static class DropTargetAdorners
    {
        public static Type Highlight
        {
            get { return typeof(DropTargetHighlightAdorner); }
        }

        public static Type Insert
        {
            get { return typeof(DropTargetInsertionAdorner); }
        }
    }
}
