using System.IO;

namespace QuareTix
{
    /// <summary>
    /// Writes the unified call list into MACK_FORM1.txt, one record per contact, from the call
    /// list matrix that UCL_data fills and merges: row 0 the contact names, 1 the call list type,
    /// 2 the call IDs, 3 the call types, 4 the call list names and 7 the resolved system number
    /// ("None" when no personality uses the list).
    /// </summary>
    public class UCL_Creator
    {
        string[][] myUCLmatrix;
        StreamWriter MACK_FORM1;

        public UCL_Creator(string[][] myUCLmatrix, StreamWriter MACK_FORM1)
        {
            this.myUCLmatrix = myUCLmatrix;
            this.MACK_FORM1 = MACK_FORM1;
        }

        /// <summary>
        /// Each contact with a call ID becomes record n of the "Unified Call List" recset, in the
        /// tab-separated MACK_FORM1 layout: ID, "n outof total", tag, parent node, recset, table,
        /// section, field name, value, embedded recset.
        /// </summary>
        public void CreateUCL()
        {
            int total = myUCLmatrix[2].Length;
            for (int contact = 0; contact < total; contact++)
            {
                string record = (contact + 1) + "outof" + total;
                WriteField("14071", record, "Contact Name", Column(0, contact));
                WriteField("14072", record, "Call Type", Column(1, contact));
                WriteField("14073", record, "Call ID", Column(2, contact));
                WriteField("14074", record, "Call Subtype", Column(3, contact));
                WriteField("14075", record, "Call List", Column(4, contact));
                if (Column(7, contact) != "None")
                    WriteField("14076", record, "System", Column(7, contact));
            }
        }

        /// <summary>The matrix value, or null where a row is shorter than the ID row.</summary>
        string Column(int row, int contact)
        {
            return contact < myUCLmatrix[row].Length ? myUCLmatrix[row][contact] : null;
        }

        void WriteField(string fieldID, string record, string fieldName, string value)
        {
            if (value != null)
                MACK_FORM1.WriteLine(fieldID + "\t" + record + "\tUCL\tContacts\tUnified Call List\t\tGeneral\t" + fieldName + "\t" + value + "\t");
        }
    }
}
