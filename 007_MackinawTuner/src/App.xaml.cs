using System;
using System.Windows;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for App.xaml: shows the splash screen, then the main window, which loads
    /// the .tun file given on the command line (a double-click on a file in the shell).
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// True when the tuner was started with a file to open.
        /// </summary>
        public static bool IsDoubleClickOnFile { get; set; }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // WindowMain closes the splash screen after its first render and removes it from
            // Properties.
            TunerSplashScreen splashScreen = new TunerSplashScreen(new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 10), 10, WindowMain.GetProductVersion());
            Properties["splashScreen"] = splashScreen;
            splashScreen.Show();

            // LoadPagesToFrames opens WindowMain.FileName when it is set.
            if (e.Args.Length > 0)
            {
                WindowMain.FileName = e.Args[0];
                IsDoubleClickOnFile = true;
            }

            WindowMain windowMain = new WindowMain();
            MainWindow = windowMain;
            windowMain.Show();
        }
    }
}
