using System.Windows;
using AcpUI;
using SeldeTro;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    /// <summary>
    /// The voice-announcement wide settings (feature 2301): the fields of its General section.
    /// </summary>
    public partial class PageVoiceAnnouncementWide : AcpPageFeature
    {
        private bool isLoaded;

        public PageVoiceAnnouncementWide()
        {
            InitializeComponent();
            AcpUI.Common.Utility.SetDirection(this);
        }

        public override void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!isLoaded)
            {
                if (Expanders.Count == 0)
                {
                    Expanders.Add(ExpanderVoiceAnnouncementWideGeneral);
                }
                base.OnLoaded(sender, e);
                isLoaded = true;
            }
        }

        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (isLoaded)
            {
                base.OnUnloaded(sender, e);
                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            DataContext = FeatureManager.GetFeature(2301);
        }
    }
}
