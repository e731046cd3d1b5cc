using System;
using System.Windows;
using System.Windows.Interop;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Interaction logic for SplashWindow.xaml
    /// </summary>
    public partial class SplashWindow : Window
    {
        private LoadingInfo _loadingInfo;

        public LoadingInfo LoadingInfo
        {
            get { return this._loadingInfo; }
            set
            {
                // Null and the current instance are ignored. The canvas DataContext is rebound
                // here, so it shows the newly assigned instance.
                if (value != null && value != this._loadingInfo)
                {
                    this._loadingInfo = value;
                    this.splashCanvas.DataContext = this._loadingInfo;
                }
            }
        }
        public SplashWindow(string version)
        {
            InitializeComponent();
            this.lblInfo.Content = String.Format(Pritatro.CommonCPS.ResourceRepository.Resources.Copyright_XXXX, DateTime.Now.Year.ToString());
            this._loadingInfo = new LoadingInfo(Pritatro.CommonCPS.ResourceRepository.Resources.RMC_Loading_StartAppliction, version);
            this.splashCanvas.DataContext = this._loadingInfo;
           
        }
         /// <summary>
        /// Called when [source initialized].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            WindowInteropHelper wih = new WindowInteropHelper(this);
            // Creates the native handle if it does not exist yet; Hwnd stays IntPtr.Zero until
            // this runs.
            wih.EnsureHandle();

            this.Hwnd = wih.Handle;
        }

        /// <summary>
        /// Gets the handle for this window.
        /// </summary>
        /// <remarks>This property is only valid after <see cref="OnSourceInitialized"/> has been called.</remarks>
        /// <value>The window's HWND.</value>
        public IntPtr Hwnd { get; private set; }
    }
}
