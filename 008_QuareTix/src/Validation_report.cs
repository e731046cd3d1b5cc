using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace QuareTix
{
    /// <summary>
    /// Shows the reports of the last conversion in a ReportViewer: for each converted codeplug its
    /// validation rows (FieldInfo) and its conversion rows (ConvFieldInfo). The rows are taken when
    /// the window is made, so it keeps them when a new conversion clears the tables; IsActive is
    /// then set false and the title says so.
    /// </summary>
    public class Validation_report : Form
    {
        private ReportViewer reportViewer1;
        private bool isActive = true;

        public Validation_report()
        {
            reportViewer1 = new ReportViewer();
            SuspendLayout();
            reportViewer1.Dock = DockStyle.Fill;
            ClientSize = new Size(900, 560);
            Controls.Add(reportViewer1);
            Text = "APX Migration Assistant - Validation and Conversion Reports";
            ResumeLayout(false);

            foreach (string cpName in CodeplugNames())
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Validation - " + cpName, new FieldInfo(cpName).MyInfo()));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Conversion - " + cpName, new ConvFieldInfo(cpName).MyInfo()));
            }
            reportViewer1.RefreshReport();
        }

        /// <summary>True from the moment the window is shown until it is closed.</summary>
        public bool IsOpen { get; private set; }

        /// <summary>False once a new conversion has started, so the rows shown are an earlier run's.</summary>
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                if (isActive && !value)
                    Text = Text + " (previous conversion)";
                isActive = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            IsOpen = true;
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            IsOpen = false;
            base.OnFormClosed(e);
        }

        /// <summary>The codeplug names that the two report tables hold rows for, in order of first row.</summary>
        private static List<string> CodeplugNames()
        {
            List<string> names = new List<string>();
            foreach (DataTable table in new DataTable[] { DisplayValReport.ValidReport, DisplayValReport.ConverReport })
            {
                if (!table.Columns.Contains("CPName"))
                    continue;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && !row.IsNull("CPName") && !names.Contains((string)row["CPName"]))
                        names.Add((string)row["CPName"]);
                }
            }
            return names;
        }
    }
}
