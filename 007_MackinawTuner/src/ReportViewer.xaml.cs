using System.Drawing.Printing;
using System.Windows;
using Tuner2Lib;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for ReportViewer.xaml: the softpot report of a radio, printed directly
    /// through RptViewer or previewed in this window. The main window draws the pages.
    /// </summary>
    public partial class ReportViewer : Window
    {
        /// <summary>
        /// The report document.
        /// </summary>
        public PrintDocument RptViewer { get; private set; }

        public ReportViewer(Radio radio)
        {
            InitializeComponent();
            RptViewer = new PrintDocument();
            // The page handler skips softpots marked as printed, so every print or preview starts
            // with none marked.
            RptViewer.BeginPrint += delegate
            {
                foreach (Softpot softpot in radio.MainList)
                {
                    softpot.IsPrinted = false;
                }
            };
            RptViewer.PrintPage += ((WindowMain)Application.Current.MainWindow).myPrintDocument_PrintPage;
            PreviewControl.Document = RptViewer;
        }

        private void OnPrintClick(object sender, RoutedEventArgs e)
        {
            RptViewer.Print();
        }
    }
}
