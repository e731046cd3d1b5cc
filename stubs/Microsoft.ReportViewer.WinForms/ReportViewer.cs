// Stand-in for Microsoft.Reporting.WinForms.ReportViewer, the Microsoft Report Viewer control,
// which no package serves. It is no report renderer: RefreshReport shows each data source of its
// LocalReport as a table, one tab per data source. Only the members QuareTix (008) and
// ReportViewerCheck (135) use are here.
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TabControl pages = new TabControl();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            pages.Dock = DockStyle.Fill;
            Controls.Add(pages);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>Shows the rows of every data source, each in its own tab.</summary>
        public void RefreshReport()
        {
            pages.TabPages.Clear();
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = source.Value;
                TabPage page = new TabPage(source.Name);
                page.Controls.Add(grid);
                pages.TabPages.Add(page);
            }
        }
    }
}
