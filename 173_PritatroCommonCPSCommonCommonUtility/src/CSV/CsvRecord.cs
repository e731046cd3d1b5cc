using System.Collections.Generic;

namespace Pritatro.CommonCPS.Common.CommonUtility.CSV
{
    /// <summary>
    /// One data row of a CSV file: its fields in column order.
    /// </summary>
    public class CsvRecord
    {
        public List<string> Fields { get; } = new List<string>();

        public int FieldCount
        {
            get { return Fields.Count; }
        }
    }
}
