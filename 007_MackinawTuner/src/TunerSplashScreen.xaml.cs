/*
 * Shows a splash window for at least a minimum time and at most a maximum time, then fades it out
 * and closes it. One WinForms timer drives every phase. Activation starts it, and its first tick
 * marks the minimum as reached. An optional second tick waits out the rest of the maximum, and
 * later 30 ms ticks lower the opacity until the window closes. The state field records the current
 * phase, and closeRequested holds an application close request until the minimum time allows it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Forms;


namespace MackinawTuner
{
    public partial class TunerSplashScreen : Window
    {

        /// <summary>
        /// The timer is reused for every phase; its Interval is reset before each Start, and each
        /// tick stops it first so no phase fires twice.
        /// </summary>
        private Timer timer1;
        private SplashWindowStates state;

        /// <summary>
        /// The minimum and maximum display times; the interval between them becomes the optional
        /// second wait.
        /// </summary>
        TimeSpan _Min;
        TimeSpan _Max;

        private bool minHit;
        private bool maxHit;
        /// <summary>
        /// Set by any close request, so a request made before the minimum time is honoured on the
        /// first tick.
        /// </summary>
        private bool closeRequested;

        /// <summary>
        /// Defaults to a 5 s minimum, a 10 s maximum, radius 10 and no version text.
        /// </summary>
        public TunerSplashScreen()
            : this(new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 10), 10, "")
        {

        }

        public TunerSplashScreen(TimeSpan min, TimeSpan max, int radius, string productVersionText)
        {
            this.InitializeComponent();
            this.timer1 = new System.Windows.Forms.Timer();
            this.Opacity = 0.99;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this._Min = min;
            this._Max = max;
            // A zero minimum takes the maximum's value, so min 0 and max 8 s gives a single 8 s
            // wait. If both are zero, the interval falls back to 2.5 s.
            if (this._Min.Equals(TimeSpan.Zero))
            {
                if (!this._Max.Equals(TimeSpan.Zero))
                {
                    this._Min = this._Max;
                    this.timer1.Interval = (int)this._Min.TotalMilliseconds;
                }
                else
                {
                    this.timer1.Interval = 2500;
                    this.minHit = true;
                }
            }
            else
            {
                this.timer1.Interval = (int)min.TotalMilliseconds;
            }
            Version_Textblock.Text = "";
            if (productVersionText != null && productVersionText.Length > 0)
            {
                Version_Textblock.Text = "Version: " + productVersionText;
            }

            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }


        /// <summary>
        /// True only when the application has asked to close and the minimum time has already
        /// passed.
        /// </summary>
        private bool CheckCloseWindowRequest()
        {
            bool result = false;
            if (this.closeRequested && this.state == SplashWindowStates.SHOWN_MINIMUM_TIME_HIT)
            {
                result = true;
            }
            return result;
        }

        public void CloseWindow(bool forceClose)
        {
            this.HandleAppCloseWindowRequest(forceClose);
        }

        /// <summary>
        /// Before the minimum, only a forced close starts the fade; otherwise the next tick acts on
        /// the recorded request. Before activation, the state becomes CLOSED, so OnActivated will
        /// not start the timer.
        /// </summary>
        private void HandleAppCloseWindowRequest(bool forceClose)
        {
            this.closeRequested = true;
            if (this.state == SplashWindowStates.SHOWN)
            {
                if (forceClose)
                {
                    this.timer1.Stop();
                    this.setupFadeOut();
                    
                }
            }
            else if (this.state == SplashWindowStates.SHOWN_MINIMUM_TIME_HIT)
            {
                this.timer1.Stop();
                this.setupFadeOut();
            }
            else if (this.state == SplashWindowStates.UNKNOWN)
            {
                this.state = SplashWindowStates.CLOSED;
            }
        }

        /// <summary>
        /// The timer is stopped and disposed before Close so no further tick runs against a closed
        /// window.
        /// </summary>
        private void CloseAndCleanupWindow()
        {
            this.timer1.Stop();
            this.timer1.Dispose();
            this.Close();			            
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            if (this.state == SplashWindowStates.SHOWN)
            {
                this.state = SplashWindowStates.SHOWN_MINIMUM_TIME_HIT;
                if (!this.CheckCloseWindowRequest())
                {
                    TimeSpan ts = TimeSpan.Zero;
                    try
                    {
                        // With min 5 s and max 10 s, ts is 5 s and a second wait follows. A zero
                        // minimum or a maximum no larger than the minimum leaves ts at zero, so
                        // the fade starts at once.
                        if (this._Min > TimeSpan.Zero && this._Max > this._Min)
                        {
                            ts = this._Max.Subtract(this._Min);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    if (!ts.Equals(TimeSpan.Zero))
                    {
                        // EXECUTE THE IDLE/DISPLAY MAXIMUM TIME REMAINING
                        this.timer1.Interval = (int)ts.TotalMilliseconds;
                        this.timer1.Start();
                        return;
                    }
                    // MAXIMUM TIME IS THE SAME AS THE MINIMUM TIME, DO NOT DO ANY MORE DELAY
                    this.setupFadeOut();
                    return;
                }
                else
                {
                    this.setupFadeOut();
                    return;
                }
            }
            else
            {
                // A tick in this state means the maximum time has run out.
                if (this.state == SplashWindowStates.SHOWN_MINIMUM_TIME_HIT)
                {
                    this.setupFadeOut();
                    return;
                }
                // The first fade tick only switches to the fading phase; opacity changes start on
                // the next tick.
                if (this.state == SplashWindowStates.CLOSING_FADE_DELAY)
                {
                    this.timer1.Interval = 30;
                    this.state = SplashWindowStates.CLOSING_WITH_FADE;
                    this.timer1.Start();
                    return;
                }
                // The timer is restarted only while HandleFadeOutTick reports more fading to do.
                if (this.state == SplashWindowStates.CLOSING_WITH_FADE && this.HandleFadeOutTick())
                {
                    this.timer1.Start();
                }
            }			
        }
        
        
        private void setupFadeOut()
        {
            // The state is left alone if a fade is already under way, so a repeated call restarts
            // the timer without resetting the phase.
            if (this.state != SplashWindowStates.CLOSING_FADE_DELAY && this.state !=
                SplashWindowStates.CLOSING_WITH_FADE)
            {
                this.state = SplashWindowStates.CLOSING_FADE_DELAY;
            }
            this.timer1.Interval = 30;
            this.timer1.Start();
        }

        // return: true	keep timer going, false - done
        private bool HandleFadeOutTick()
        {
            bool result = false;
            // Opacity starts at 0.99 and drops 0.05 per tick; after about 18 steps it falls below
            // 0.1, and the next tick closes the window.
            if (this.Opacity >= 0.1)
            {
                this.Opacity -= 0.05;
                result = true;
            }
            else
            {
                this.CloseAndCleanupWindow();
            }
           
            return result;
        }
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Activation can happen many times, but only the first one, from UNKNOWN, starts the
            // timer with the minimum interval.
            if (this.state == SplashWindowStates.UNKNOWN)
            {
                this.state = SplashWindowStates.SHOWN;
                this.timer1.Start();
                return;
            }
        }

        private delegate void BoolDelegate(bool b);

        private delegate void NoArgsDelegate();

        private delegate void UpdateProgressDelegate(int start_value, int stop_value, int current_value);

        private delegate void UpdateTextDelegate(string s);
    }


}
