using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;

namespace SpecialFeatures.VoiceAnnouncements.List
{
    /// <summary>
    /// The voice-announcement picker of a codeplug opened from Radio Management: it lists the
    /// server's ASTRO voice-announcement packages and gives the files of the chosen ones,
    /// downloaded to this machine (the list deletes them once loaded).
    /// </summary>
    public class CustomVASelectWindow : Window
    {
        private readonly ListBox packages = new ListBox { DisplayMemberPath = "PackageName", MinHeight = 200 };

        public CustomVASelectWindow()
        {
            Title = CommonResources.AppResources.Voice_Announcement_List;
            Width = 400;
            SizeToContent = SizeToContent.Height;
            packages.ItemsSource = RMCExportInterface.GetInstance().GetPackage(PackageType.ASTROVA);
            Button ok = new Button { Content = "OK", IsDefault = true, MinWidth = 75 };
            ok.Click += (s, e) =>
            {
                SelectedVAFiles = packages.SelectedItems.Cast<PackageSummary>()
                    .Select(p => RMCExportInterface.GetInstance().DownloadPackage(p.Uuid))
                    .ToList();
                DialogResult = SelectedVAFiles.Count > 0;
            };
            Button cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(packages);
            Content = panel;
        }

        /// <summary>
        /// Whether one package or several may be chosen.
        /// </summary>
        public SelectionMode VAFileListBoxSelectionMethod
        {
            get { return packages.SelectionMode; }
            set { packages.SelectionMode = value; }
        }

        /// <summary>
        /// The downloaded files of the chosen packages.
        /// </summary>
        public List<string> SelectedVAFiles { get; private set; }
    }
}
