using System;

namespace SeldeTro.FieldsReport
{
    /// <summary>
    /// Notify the Fields Report
    /// when it's content change
    /// </summary>
    public class NotifyFieldsReportChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal NotifyFieldsReportChangedEventArgs()
        {
        }
    }
}
