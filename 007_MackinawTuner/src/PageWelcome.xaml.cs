/*
 * Drives a welcome page whose two expandable lists of hyperlinks load help pages into one shared
 * frame, Monitor1ClientFrame. Each click handler maps the clicked hyperlink's Name to a component
 * resource path, navigates the frame there and shows it. Once both expanders are closed, the frame
 * is hidden again. On load both expanders start closed and a faded default logo is placed in
 * CustomerLogo.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using MackinawTuner;
using System.Security.Principal;


namespace MackinawTuner
{
    public partial class PageWelcome : System.Windows.Controls.Page
    {
        public PageWelcome()
        {
            InitializeComponent();
        }

        private void OnWhatsNewItemClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Hyperlink cControl = (Hyperlink)sender;

            string Uripath = null;

            // Matching is on the hyperlink's Name exactly as written in markup; a name with no
            // case leaves Uripath null and the click does nothing.
            switch (cControl.Name)
            {
                case "WhatsNew_TxAlignments":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\TxAlignments.xaml";
                    break;
                    
                case "WhatsNew_RxAlignments":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\RxAlignments.xaml";
                    break;

                case "WhatsNew_PerformanceTesting":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\PerformanceTesting.xaml";
                    break;

                case "WhatsNew_MultibandTuning":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\MultibandTuning.xaml";
                    break;

                case "WhatsNew_SaveToXML":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\SaveToXML.xaml";
                    break;

                case "WhatsNew_PrintPreview":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\PrintPreview.xaml";
                    break;

                
            }
            if (Uripath != null)
            {
                Monitor1ClientFrame.Navigate(new System.Uri(Uripath, System.UriKind.RelativeOrAbsolute));
                Monitor1ClientFrame.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void OnHowToItemClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Hyperlink cControl = (Hyperlink)sender;

            string Uripath = null;

            // Unlike OnWhatsNewItemClick, an unmatched name here is not ignored: it falls through
            // to the video branch below.
            switch (cControl.Name)
            {
                case "HowTo_TunePortable":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\HowToTunePortable.xaml";
                    break;

                case "HowTo_TuneMobile":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\HowToTuneMobile.xaml";
                    break;

                case "HowTo_GenerateTuningData":
                    Uripath = "ApxFamilyTuner;Component\\HomeBase\\HowToGenerateTuningDataFile.xaml";
                    break;
            }
            if (Uripath != null)
            {
                Monitor1ClientFrame.Navigate(new System.Uri(Uripath, System.UriKind.RelativeOrAbsolute));
                Monitor1ClientFrame.Visibility = System.Windows.Visibility.Visible;

            }
            else
            {
                //This Part is For : PlayVideo
                MediaElement elem = new MediaElement();

                // A fresh MediaElement is built for each such click and becomes the frame's
                // Content, replacing whatever page was loaded there.
                elem.Source = new Uri(@"Tutorials\intro.wmv", UriKind.RelativeOrAbsolute);
                // Play below is only honoured when LoadedBehavior is Manual, so the mode is set
                // before the call.
                elem.LoadedBehavior = System.Windows.Controls.MediaState.Manual;
                elem.Play();
                Monitor1ClientFrame.Visibility = System.Windows.Visibility.Visible;
                Monitor1ClientFrame.Content = elem;
            }
        }


        public void LoadDefaultLogo()
        {
            string defaultLogo = "../../images/CyteRel.png";
            SetBackground(defaultLogo);
        }

        /// <summary>
        /// Builds a new image for path and puts it in CustomerLogo, replacing any previous child,
        /// so repeated calls swap the logo rather than stack images.
        /// </summary>
        public void SetBackground(string path)
        {
            System.Windows.Controls.Image CustomerLogoImage = new System.Windows.Controls.Image();
            System.Windows.Media.Imaging.BitmapImage src = new System.Windows.Media.Imaging.BitmapImage();
            // UriSource must be set between BeginInit and EndInit; the bitmap is set up from it
            // when EndInit runs.
            src.BeginInit();
            src.UriSource = new System.Uri(path, System.UriKind.RelativeOrAbsolute);
            src.EndInit();
            CustomerLogoImage.Source = src;
            CustomerLogoImage.Opacity = 0.35;
            CustomerLogo.Child = CustomerLogoImage;

        }
        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Starting with both expanders closed means no help page is visible until the user
            // opens a list and clicks a link.
            WhatsNewExp.IsExpanded = false;
            HowToExp.IsExpanded = false;
            LoadDefaultLogo();

        }

        private void OnExpanderCollapsed(object sender, System.Windows.RoutedEventArgs e)
        {
            // The frame is hidden only when both expanders are closed; closing one while the other
            // stays open leaves its page shown. The null check keeps the handler from touching the
            // frame before it has been assigned.
            if (! WhatsNewExp.IsExpanded &&
                ! HowToExp.IsExpanded &&
                Monitor1ClientFrame != null)
            {
                Monitor1ClientFrame.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
         

 
        public void OnButtonClick(object sender, RoutedEventArgs e)
        {
        }

        public void OnSelectionChanged(object sender, RoutedEventArgs e)
        {
        }

        public void OnNextButtonClick(object sender, RoutedEventArgs e)
        {
        }

        public void OnPrevButtonClick(object sender, RoutedEventArgs e)
        {
        }
    }
}
