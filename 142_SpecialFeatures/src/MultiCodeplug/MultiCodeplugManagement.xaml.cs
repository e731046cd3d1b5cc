/*
 * Hosts the codeplug management page in a window. It tells the page when its content is first
 * rendered and runs the uninitialize delegate before the window closes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace SpecialFeatures.MultiCodeplug
{
    public partial class MultiCodeplugManagement : Window
    {
        private readonly UninitializeCodeplugDelegate _uninitializeCodeplugFunc;

        private readonly Dispatcher _dispatcher;

        public MultiCodeplugManagement(UninitializeCodeplugDelegate uninitializeCodeplugDelegate)
        {
            InitializeComponent();

            // Captures the dispatcher of the thread that builds the window, so OnClosing runs the
            // delegate on that thread.
            _dispatcher = Dispatcher.CurrentDispatcher;

            ContentRendered += OnContentRendered;

            _uninitializeCodeplugFunc = uninitializeCodeplugDelegate;
        }

        void OnContentRendered(object sender, EventArgs e)
        {
            // Only MultiCodeplugManagementPage content is notified; any other content is ignored.
            if (Content is MultiCodeplugManagementPage manageMultiCodeplugPage)
            {
                manageMultiCodeplugPage.OnContentRendered();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Invoke blocks until the delegate returns, so uninitializing finishes before the base
            // closing handling runs.
            _dispatcher.Invoke(DispatcherPriority.Normal, _uninitializeCodeplugFunc);

            base.OnClosing(e);
        }
    }
}
