/*
 * Holds one shared splash window and lets any thread show, hide, activate, close it, drive its
 * progress indicator or set its status text. Each method returns at once while no window is
 * assigned. When called from a thread other than the window's own, it runs the same work on the
 * window's dispatcher with a synchronous Invoke, so the caller waits until it is done. Close also
 * clears the reference, which turns every later call into a no-op until a new window is assigned.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Windows;
using DispatcherPriority = System.Windows.Threading.DispatcherPriority;
namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public static class SplashScreenHelper
    {
        /// <summary>
        /// Set up a spalsh screen for UI
        /// </summary>
        public static SplashWindow SplashScreen
        {
            // The setter is public; assigning a window here is what enables every method below,
            // and while it is null they all do nothing.
            set;
            get;
        }
        /// <summary>
        /// Show the splash window    
        /// </summary>
        public static void Show()
        {
            if (SplashScreen == null)
            {
                return;
            }
            // CheckAccess is false when the caller is not on the window's thread; WPF window
            // members may only be used on that thread, so the work is sent there with Invoke
            // instead.
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                {
                    SplashScreen.Show();
                }));
                // Returning here keeps the direct call below from running on the wrong thread,
                // where WPF would throw InvalidOperationException.
                return;
            }
            SplashScreen.Show();
        }
        /// <summary>
        /// Hide the splash window
        /// </summary>
        public static void Hide()
        {
            if (SplashScreen == null)
            {
                return;
            }
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        SplashScreen.Hide();
                    }));
                return;
            }
            SplashScreen.Hide();
        }
        /// <summary>
        /// Active the splash window
        /// </summary>
        public static void Active()
        {
            if (SplashScreen == null)
            {
                return;
            }
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        SplashScreen.Activate();
                    }));
                return;
            }
            SplashScreen.Activate();
        }
        /// <summary>
        /// Close the splash window if it has been loaded
        /// </summary>
        public static void Close()
        {
            if (SplashScreen == null)
            {
                return;
            }
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        SplashScreen.Close();
                        // The reference is cleared on the dispatcher right after closing; because
                        // Invoke is synchronous, it is already null when Close returns.
                        SplashScreen = null;
                    }));
                return;
            }
            SplashScreen.Close();
            SplashScreen = null;
        }

        /// <summary>
        /// Stop a splash progress indicator 
        /// </summary>
        public static void StopProgressIndicator()
        {
            if (SplashScreen == null)
            {
                return;
            }
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        // progressIndicator is an element of the window, so it also must be
                        // touched only on the window's thread.
                        SplashScreen.progressIndicator.Stop();
                    }));
                return;
            }
            SplashScreen.progressIndicator.Stop();
        }

        /// <summary>
        /// Start a splash progress indicator 
        /// </summary>
        public static void StartProgressIndicator()
        {
            if (SplashScreen == null)
            {
                return;
            }
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        SplashScreen.progressIndicator.Start();
                    }));
                return;
            }
            SplashScreen.progressIndicator.Start();
        }
        
        /// <summary>
        /// Show the information on the splash window    
        /// </summary>
        public static void ShowStatus(string status)
        {
            if (SplashScreen == null)
            {
                return;
            }
            if (!SplashScreen.Dispatcher.CheckAccess())
            {
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.Normal,
                    new Action(delegate()
                    {
                        SplashScreen.LoadingInfo.Status = status;
                        // Only this cross-thread path raises progress, by 33 per call; for
                        // example, three calls starting from 0 bring it to 99.
                        SplashScreen.LoadingInfo.Progress+=33;
                    }));

                // The empty delegate at ApplicationIdle priority returns only after the dispatcher
                // has handled higher-priority work such as rendering, so the new status is drawn
                // before the caller goes on.
                SplashScreen.Dispatcher.Invoke(DispatcherPriority.ApplicationIdle, new Action(delegate
                {
                }));
            }
            else
            {
                // On the window's own thread only the status text is set, with no progress step
                // and no wait for idle.
                SplashScreen.LoadingInfo.Status = status;
            }
        }
    }
}
