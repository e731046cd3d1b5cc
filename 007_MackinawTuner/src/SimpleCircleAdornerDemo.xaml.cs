/*
 * Declares an adorner bound to one UI element through the base Adorner constructor, with a public
 * pen field and an OnRender override.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;


namespace MackinawTuner
{
    // A single-element adorner.
    public class SimpleCircleAdorner : Adorner
    {
        public Pen renderPen;
        public SimpleCircleAdorner(UIElement adornedElement, Pen myRenderPen)
            : base(adornedElement) { }
        protected override void OnRender(DrawingContext drawingContext)
        {
        }
    }
}
