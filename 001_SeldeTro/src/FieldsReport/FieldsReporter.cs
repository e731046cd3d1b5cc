using System.Collections.Generic;
using System.Linq;

namespace SeldeTro.FieldsReport
{
    /// <summary>
    /// A list of fields with a message each (invalid fields, compared fields …)
    /// </summary>
    public class FieldsReporter
    {
        /// <summary>
        /// Entries in the order they came
        /// </summary>
        private readonly List<FieldsReportInfo> fields = new List<FieldsReportInfo>();

        /// <summary>
        /// Create a report
        /// </summary>
        /// <param name="type">What the report is about</param>
        public FieldsReporter(FieldReportType type)
        {
            Type = type;
        }

        /// <summary>
        /// What the report is about
        /// </summary>
        public FieldReportType Type { get; private set; }

        /// <summary>
        /// Raised when the report is posted
        /// </summary>
        public event NotifyFieldsReportChangedEventHandler NotifyFieldsReportChanged;

        public IList<FieldsReportInfo> Fields
        {
            get { return fields; }
        }

        public bool HasFields
        {
            get { return fields.Count > 0; }
        }

        /// <summary>
        /// Adds a field with its message, unless it is there already
        /// </summary>
        /// <param name="post">Tell the listeners at once</param>
        public void RegisterFieldInReport(IAcpField field, string message, bool post)
        {
            if (!ContainsField(field))
            {
                fields.Add(new FieldsReportInfo(field, message));
            }
            if (post)
            {
                PostFieldsReport();
            }
        }

        public void UnregisterFieldInReport(IAcpField field)
        {
            fields.RemoveAll(f => f.Field == field);
        }

        public void UnregisterFieldInReport(int index)
        {
            fields.RemoveAt(index);
        }

        public bool ContainsField(IAcpField field)
        {
            return fields.Any(f => f.Field == field);
        }

        public void PostFieldsReport()
        {
            NotifyFieldsReportChangedEventHandler handler = NotifyFieldsReportChanged;
            if (handler != null)
            {
                handler(this, new NotifyFieldsReportChangedEventArgs());
            }
        }
    }
}
