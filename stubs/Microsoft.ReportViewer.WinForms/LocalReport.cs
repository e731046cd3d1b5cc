// Stand-in for Microsoft.Reporting.WinForms.LocalReport: the data sources a ReportViewer shows.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>A named set of rows: a list of objects or a DataTable.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
