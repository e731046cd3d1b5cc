/*
 * Welcome page that shows a set of navigation buttons matching whether tuning data is loaded and
 * where it came from, and hands each button click to the main window. The constructor registers
 * the page with the main window, and Init picks the buttons: with no tuning manager only Read and
 * Open show; with data from a valid file, Write, Save and Save As show; with data from an invalid
 * file the buttons reset and the top frame goes back to the welcome page; with data from the radio
 * only Save and Save As show. Recent-file links open a listed path, or drop it from the list if
 * the file is gone.
 */
namespace MackinawTuner
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.IO;

    /// <summary>
    /// Interaction logic for PageWelcomeTreeview.xaml
    /// </summary>
    public partial class PageWelcomeTreeview : System.Windows.Controls.Page
    {
        /// <summary>
        /// The main window is cast when the page is built, so it must already be set and be a
        /// WindowMain, or construction throws.
        /// </summary>
        private WindowMain winMain = (WindowMain)Application.Current.MainWindow;

        public PageWelcomeTreeview()
        {
            this.InitializeComponent();
            this.winMain.WelcomeTreeView = this;
        }

        public void Init(object sender, RoutedEventArgs e)
        {
            if (winMain.TunMgr != null)
            {
                ButtonReadRadio.Visibility = Visibility.Collapsed;
                ButtonOpenFile.Visibility = Visibility.Collapsed;
                
                // Read and Open are hidden already in every branch below.
                if (winMain.TunMgr.Radio.IsFromFile)
                {
                    if (winMain.TunMgr.Radio.IsFileValid)
                    {
                        ButtonWriteRadio.Visibility = Visibility.Visible;
                        ButtonSaveFile.Visibility = Visibility.Visible;
                        ButtonSaveAsFile.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        ResetNavButtonVisibility();
                        winMain.FrameCenterTop.Navigate(new Uri("PageWelcome.xaml", UriKind.RelativeOrAbsolute));
                    }
                }
                else
                {
                    // Data read from the radio cannot be written back from here, only saved.
                    this.ButtonWriteRadio.Visibility = Visibility.Collapsed;
                    this.ButtonSaveFile.Visibility = Visibility.Visible;
                    this.ButtonSaveAsFile.Visibility = Visibility.Visible;
                }
            }
            else
            {
                ResetNavButtonVisibility();
            }
            
            winMain.UpdateRecentFilesGuiDisplay();
        }

        public void ResetNavButtonVisibility()
        {
            this.ButtonReadRadio.Visibility = Visibility.Visible;
            this.ButtonOpenFile.Visibility = Visibility.Visible;
            this.ButtonWriteRadio.Visibility = Visibility.Collapsed;
            this.ButtonSaveFile.Visibility = Visibility.Collapsed;
            this.ButtonSaveAsFile.Visibility = Visibility.Collapsed;
        }

        public void OnButtonClick(object sender, RoutedEventArgs e)
        {
            if (sender == ButtonOpenFile)
            {
                // Open and Read pass null sender and arguments, while the save and write handlers
                // receive the original click.
                winMain.OnOpenFile(null, null);
            }
            else if (sender == ButtonReadRadio)
            {
                winMain.OnReadDevice(null, null);
            }
            else if (sender == ButtonSaveFile)
            {
                winMain.OnSaveFile(sender, e); 
            }
            else if (sender == ButtonSaveAsFile)
            {
                winMain.OnSaveAsFile(sender, e);
            }
            else if (sender == ButtonWriteRadio)
            {
                winMain.OnWriteDevice(sender, e);
            }
        }

        public void OnUnderLineClick(object sender, RoutedEventArgs e)
        {
            string path = "";

            // Links 1 to 4 map to indexes 0 to 3, so recentOpenFiles must hold an entry at each
            // index reached or indexing throws.
            if (sender == this.UnderLineFile1)
            {
                path = winMain.recentOpenFiles[0];
            }
            else if (sender == this.UnderLineFile2)
            {
                path = winMain.recentOpenFiles[1];
            }
            else if (sender == this.UnderLineFile3)
            {
                path = winMain.recentOpenFiles[2];
            }
            else if (sender == this.UnderLineFile4)
            {
                path = winMain.recentOpenFiles[3];
            }

            if (!File.Exists(path)) //the file doesn't exist any more
            {
                // Passing false takes the missing path out of the list; the display is refreshed
                // before the error shows, and nothing is loaded.
                winMain.UpdateRecentFilesList(path, false);
                winMain.UpdateRecentFilesGuiDisplay();

                MessageBox.Show(string.Format("The file {0} can't be found!", path), "Error",
                    MessageBoxButton.OK, MessageBoxImage.Hand);

                return;
            }

            //open this file and display
            WindowMain.FileName = path;

            // The path is set on the static FileName before loading, then passed to
            // UpdateRecentFilesList with true, the counterpart of the false call above.
            winMain.LoadFileAndUpdateView(path);

            //now update the recent file list
            winMain.UpdateRecentFilesList(path, true);

            winMain.UpdateRecentFilesGuiDisplay();
        }
    }
}
