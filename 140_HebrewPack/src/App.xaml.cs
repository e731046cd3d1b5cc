using System;
using System.Windows;

using System.Windows.Threading;
using System.Security.Principal;
using System.Threading;



namespace Hebrew_Pack
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        string AppGUID = "06A77AEE-BC86-4FEB-9D71-D325DEF746F8";

        // Will be used to create a single instance of the application. Global name
        // using a GUID. This application cannot run with more than one instance.
        Mutex appMutex;

        protected override void OnStartup(StartupEventArgs e)
        {
            // Just to ensure that only one instance of this application runs at a time.
            bool bAppThreadCreated = false;

            // The mutex is held in a field so it stays alive and owned for the life of the
            // process. A second instance gets createdNew false.
            appMutex = new Mutex(true, AppGUID, out bAppThreadCreated);

            // Environment.Exit ends the process at once, so on this and every later early exit
            // base.OnStartup never runs and no window is created.
            if (!bAppThreadCreated)
            {
                // App is already open
                string message = "Application is already running!\nOnly one instance of this application can run at a time.";
                string caption = "Secondary Language Update";
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                Environment.Exit(0);
            }

            // check if user has Administrator privileges (needed to install)
            WindowsIdentity wiIdent = WindowsIdentity.GetCurrent();
            WindowsPrincipal wpPrincipal = new WindowsPrincipal(wiIdent);
            if (!wpPrincipal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                MessageBox.Show("You must be an Administrator to run this application.", "Insufficient Privilege", MessageBoxButton.OK, MessageBoxImage.Warning);
                Environment.Exit(0);
            }

            // Before proceeding check if CPS is running. If CPS is running, return
            // an error
            if (Hebrew_Pack.MainWindow.IsApxCPSRunning())
            {
                MessageBox.Show("Please close all instances of the CPS application.", "CPS Conflict Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                Environment.Exit(0);
            }

            bool CPSRunning = true;

                do
                {

                    // Provide user some option/chance to cancel this operation before hitting the register
                    const string STR_INITIAL_MESSAGE = "This will install the Secondary Language Update for your CPS application.\n" +
                                        "Warning: Once installation is started it cannot be aborted!\n\n" +
                                        "Do you want to continue?";

                    // Answering No exits. After Yes, the loop repeats only while the application
                    // is still running.
                    MessageBoxResult result = MessageBox.Show(STR_INITIAL_MESSAGE, caption: "Secondary Language Update", button: MessageBoxButton.YesNo, icon:MessageBoxImage.Question);

                    if (result == MessageBoxResult.No)
                    {
                        Environment.Exit(0);
                    }

                    // Provide an opportunity for user to close all instances of CPS
                    if (Hebrew_Pack.MainWindow.IsApxCPSRunning())
                    {
                        MessageBox.Show("Please close all instances of the CPS application.", "CPS Conflict Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                        CPSRunning = true;
                    }
                    else
                    {
                        CPSRunning = false;
                    }

                } while (CPSRunning);

                // This is reached only with no instance running and the user's consent, and it
                // creates the window from StartupUri.
                base.OnStartup(e);
        }

        protected override void OnSessionEnding(SessionEndingCancelEventArgs e)
        {
            base.OnSessionEnding(e);
        }        
    }
}
