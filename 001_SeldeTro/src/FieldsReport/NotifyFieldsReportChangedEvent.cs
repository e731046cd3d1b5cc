using System;

namespace SeldeTro.FieldsReport
{
    /// <summary>
    /// Delegate for notifying the fields report section changed event handler
    /// </summary>
    public delegate void NotifyFieldsReportChangedEventHandler(object sender, NotifyFieldsReportChangedEventArgs e);
}
