using System.Diagnostics;

namespace SeldeTro.FieldsReport
{
    /// <summary>
    /// The debugger display reads Field.Name, which is only meaningful for entries built from a
    /// field rather than from a node.
    /// </summary>
    [DebuggerDisplay("Name={Field.Name}")]
    public class FieldsReportInfo : FieldInfo
    {
        /// <summary>
        /// Message associated to this report
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Constructor for Fields
        /// </summary>
        /// <param name="field"></param>
        /// <param name="message"></param>
        internal FieldsReportInfo(IAcpField field, string message)
            : base(field)
        {
            // The message is stored unchanged; null is not rejected.
            Message = message;
        }

        /// <summary>
        /// Constructor for Records/Recordsets 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="message"></param>
        internal FieldsReportInfo(IAcpFeatureNode node, string message)
            : base(node)
        {
            // Record and recordset entries carry their message the same way as field entries.
            Message = message;
        }
    }
}
