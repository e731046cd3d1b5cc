using Microsoft.Reporting.WinForms;

namespace QuareTix
{
    /// <summary>
    /// Creates a ReportViewer; Form1.Check_ReportViewerDLL makes one to learn whether the Report
    /// Viewer files are installed. ReportViewerCheck holds the same class nested.
    /// </summary>
    class Report
    {
        ReportViewer reportViewer2 = null;
        public Report()
        {
            reportViewer2 = new ReportViewer();
        }
    }
}
