/*
 * Shows how much of the voice announcement capacity is in use, as a progress bar and a
 * whole-number percentage, on a page function hosted by a window. The constructor computes the
 * reading once, and the refresh button recomputes it from the voice announcement list that
 * FeatureManager returns. Start keeps the hosting window so that the close button can set its
 * dialog result after returning "Exited" to the caller.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using AcpUI.Common;
using System.Windows.Controls;

using SeldeTro;
using SpecialFeatures.VoiceAnnouncements.List;
using AcpBusinessLayer;

using System.ComponentModel;
namespace SpecialFeatures.VoiceAnnouncements
{
    public partial class ACPVoiceAnnouncementUsageMeter : PageFunction<string>
    {
        #region Data Members

        private const int MaxVaFiles = 2000;
        private const int MaxVaSeconds = 1000;

        /// <summary>
        /// Hosting window. It stays null until Start runs, so the close handler checks it before
        /// use.
        /// </summary>
        private Window parent;

        #endregion

        #region Constructor
        public ACPVoiceAnnouncementUsageMeter()
            : base()
        {
            this.InitializeComponent();
            this.parent = null;
            Utility.SetDirection(this);
            // Runs after InitializeComponent because it writes to the bar and labels that the XAML
            // creates.
            this.RefreshUsageIndication();
        }
        #endregion

        #region Implementation
        protected override void Start()
        {
            // The cast assumes the page's direct parent is a Window and throws if it is not.
            this.parent = (Window)this.Parent;
            parent.Closing += new CancelEventHandler(parent_Closing);
            base.Start();
        }

        void parent_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Calculate & Refresh the percentage of Voice Announcement Files used
        /// </summary>
        private void RefreshUsageIndication()
        {
            int usedVaFiles = 0;
            VoiceAnnouncementListRecSet voiceAnnouncementListRs = FeatureManager.GetFeature(2300) as VoiceAnnouncementListRecSet;
            if (voiceAnnouncementListRs != null)
            {
                usedVaFiles = voiceAnnouncementListRs.Count;
            }

            int totalMsUsed = VoiceAnnouncementListRecSet.VoiceFilesTotalMS;

            double usedVA = 0;
            // Time is only counted when at least one file exists and the millisecond total is
            // positive. Otherwise usedVA stays 0 and the unit and maximum labels keep their XAML
            // values.
            if ((usedVaFiles > 0) && (totalMsUsed > 0))
            {
                // we have some vaFiles, so time usage could make sense
                vaUnitsLabel.Content = CommonResources.AppResources.Seconds_ID;
                vaMaxLabel.Content = MaxVaSeconds;
                // Dividing milliseconds by 1,000,000 equals seconds divided by the 1000-second
                // maximum. For example, 250,000 ms gives 0.25, which becomes 25 after the percent
                // scaling below.
                usedVA = ((double)totalMsUsed / 1000000);
            }
            // Scales the fraction to a percent. The ceiling below then rounds any partial percent
            // up, so 12.1 shows as 13 and a small nonzero use never reads 0.
            usedVA = usedVA * 100;
            // Round off usedVA to ceiling
            usedVA = Math.Ceiling(usedVA);

            this.vaMemoryUsageBar1.Value = usedVA;
            // The value is already whole, so F0 prints it with no decimals.
            this.vaUseageTextLabel1.Content = usedVA.ToString("F0");
        }

        private void vaUsageMeterRefreshButton_Click(object sender, RoutedEventArgs e)
        {
            this.RefreshUsageIndication();
        }

        private void vaUsageCloseButton_Click(object sender, RoutedEventArgs e)
        {
            //we are finishing
            base.OnReturn(new ReturnEventArgs<string>("Exited"));

            // If Start never ran, the return event is still raised but no dialog result is set.
            if (this.parent != null)
            {
                this.parent.DialogResult = true;
            }
        }

        #endregion

        #region Private Methods
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            //When the dialog loads set the focus to UI container so that people using JAWS can hear what is inside the UI controls.
            if (!this.IsKeyboardFocusWithin)
            {
                Keyboard.Focus(this);
            }
        }
        #endregion

        #region CommandHandlers
        private void F1HelpCommandCanExcute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void vaUsageHelpButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ACPBrowser.Utility.CloseHelpWindowIfOpen();
                // Any open help window is closed before the topic is opened. Exceptions from
                // either call are swallowed, so the dialog stays usable.
                ACPBrowser.Utility.DisplayCPSHelpDITA("#" + "1fb656c9");
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
