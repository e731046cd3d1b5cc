/*
 * Renders a borderless, topmost, click-through window that shows a translucent snapshot of the
 * dragged element centred on the mouse. A 10 ms timer moves the window to the position reported by
 * a global mouse hook. A left-button release seen by that hook closes the window. Closing stops
 * the timer and removes the hook, so the hook lives exactly as long as the window.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public class DragWindow : Window
    {
        private DispatcherTimer timer;

        public DragWindow(Visual dragItem)
        {
            Helpers.SetWindowAsTransparent(this);

            WindowStyle = WindowStyle.None;
            AllowsTransparency = true;

            this.AllowDrop = false;
            this.Background = null;
            // With hit testing off and AllowDrop false, the window does not catch the mouse or
            // become a drop target while it sits under the cursor.
            this.IsHitTestVisible = false;

            SizeToContent = SizeToContent.WidthAndHeight;
            Topmost = true;
            ShowInTaskbar = false;

            //width and height
            this.Width = ((FrameworkElement)(object)dragItem).ActualWidth;
            this.Height = ((FrameworkElement)(object)dragItem).ActualHeight;

            // The rectangle takes the dragged item's rendered size; the casts require the dragged
            // visual to be a FrameworkElement.
            Rectangle rectangle = new Rectangle();
            rectangle.Width = ((FrameworkElement)(object)dragItem).ActualWidth;
            rectangle.Height = ((FrameworkElement)(object)dragItem).ActualHeight;

            // A VisualBrush renders the live element, so the snapshot follows the element's
            // current look, at 80% opacity.
            rectangle.Fill = new VisualBrush(dragItem) { Opacity = 0.8 };

            this.Content = rectangle;

            Helpers.InterceptMouse.InstallMouseHook();
            Helpers.InterceptMouse.MouseLeftButtonUp += new EventHandler(InterceptMouse_MouseLeftButtonUp);

            // The Send priority with a 10 ms interval keeps the window tracking the pointer
            // closely during the drag.
            timer = new DispatcherTimer(new TimeSpan(0, 0, 0, 0, 10), DispatcherPriority.Send,
                (sender, e) =>
                    {
                        this.UpdateWindowLocation();
                    }, this.Dispatcher);
            this.timer.Start();


        }

        void InterceptMouse_MouseLeftButtonUp(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch 
            {
            }
            
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.timer.Stop();
            Helpers.InterceptMouse.UninstallMouseHook();
        }

        public void UpdateWindowLocation()
        {
            if (this.IsVisible)
            {
                // Centres the window on the pointer: with a width of 200 and a mouse X of 500,
                // Left becomes 400.
                Left = Helpers.InterceptMouse.CurrentMouseLocation.X - (this.ActualWidth / 2);
                Top = Helpers.InterceptMouse.CurrentMouseLocation.Y - (this.ActualHeight / 2);
            }
        }
    }
}
