/*
 * Animates the panel's children one after another. Once the stack panel has loaded, a dispatcher
 * timer ticks every half second, and each tick plays the shared storyboard resource on the next
 * child, then wraps back to the first. Start and Stop let callers on any thread pause or resume
 * the cycle by running the timer call on the control's dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public partial class ProgressIndicator
    {
        private DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Child to animate on the next tick; it moves on by one each tick and wraps by the child
        /// count, so with three children it runs 0, 1, 2, 0.
        /// </summary>
        private int index = 0;

        /// <summary>
        /// ProgressIndicator
        /// </summary>
        public ProgressIndicator()
        {
            InitializeComponent();
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);        
            // The timer is started from the Loaded handler rather than here, so ticks begin once
            // the panel's children are in place.
            StackPanel.Loaded += new RoutedEventHandler(stackPanel_Loaded);
        }
        
        /// <summary>
        /// Event Handler to invoke when the layout is done
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void stackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // when the layout is complete, start the storyboards
            DispatcherTimerStart();
        }

        /// <summary>
        /// Event handler to invoke when the timer ticks
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dispatcherTimer_Tick(object sender, EventArgs e) 
        {
            UIElementCollection children = StackPanel.Children;
            if (children != null)
            {
                int cindex = this.index;
                FrameworkElement fe = children[cindex] as FrameworkElement;
                StartStoryboard(fe);
                index = (index + 1) % children.Count;
            }
        }

        /// <summary>
        /// Starts the timer
        /// </summary>
        private void DispatcherTimerStart()
        {
            if (dispatcherTimer != null)
            {
                dispatcherTimer.Start();
            }
        }

        /// <summary>
        /// Starts the Storyboard
        /// </summary>
        /// <param name="element">element</param>
        private void StartStoryboard(FrameworkElement element)
        {
            Storyboard sb = this.Resources["elementStoryboard"] as Storyboard;
            // A new name scope on each tick lets the child be registered as "Element" again,
            // because reusing the old scope would reject the repeated name. Every timeline is then
            // pointed at that name, so the storyboard animates this tick's child.
            NameScope.SetNameScope(this, new NameScope()); 
            element.Name = "Element";
            NameScope.SetNameScope(element, NameScope.GetNameScope(this));
            NameScope.GetNameScope(this).RegisterName(element.Name, element);
            NameScope.SetNameScope(sb, NameScope.GetNameScope(this));
            foreach (var timeline in sb.Children)
            {
                Storyboard.SetTargetName(timeline, element.Name);
            }
            sb.Begin(element);            
        }

        /// <summary>
        /// Stop
        /// </summary>
        public void Stop()
        {
            // Off the UI thread, the stop runs on the control's dispatcher through a blocking
            // Invoke, so the timer has stopped by the time Stop returns.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(DispatcherPriority.Normal, new Action(()=>dispatcherTimer.Stop()));
            }
            else
            {
                dispatcherTimer.Stop();
            }
        }

        /// <summary>
        /// Start
        /// </summary>
        public void Start()
        {
            // Same marshalling as Stop, so Start can also be called from a worker thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() => dispatcherTimer.Start()));
            }
            else
            {                
                dispatcherTimer.Start();
            }
        }
    }
}
