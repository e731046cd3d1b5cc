using System;
using System.Windows;
using System.Windows.Controls;

using MackinawTuner;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for WindowAboutTuner.xaml
    /// </summary>
    public partial class WindowAboutTuner : Window
    {
        #region Constructor

        public WindowAboutTuner()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the Version label is created from the XAML.
            GetAssemblyVersion();
        }

        #endregion

        #region Events

        /// <summary>
        /// The OK button is IsDefault, so pressing Enter also closes the window.
        /// </summary>
        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion

        #region private Methods
        /// <summary>
        /// Get the tuner version and and format it to the Window version control.
        /// </summary>
        private void GetAssemblyVersion()
        {
            Version.Content = "Version " + WindowMain.GetProductVersion();
        }

        #endregion
    }
}
