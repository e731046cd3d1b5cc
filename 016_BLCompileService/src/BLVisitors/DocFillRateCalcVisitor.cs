using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// How full the document is: the share of fields that hold a CP value, and the share of the
    /// record room (each set's maximum) that holds records, both in percent.
    /// </summary>
    internal class DocFillRateCalcVisitor : Visitor
    {
        private int fields;
        private int filledFields;
        private long records;
        private long recordRoom;

        public double FieldRate
        {
            get { return fields == 0 ? 0 : 100.0 * filledFields / fields; }
        }

        public double RecordRate
        {
            get { return recordRoom == 0 ? 0 : 100.0 * records / recordRoom; }
        }

        public override void VisitField(IField field)
        {
            fields++;
            if (field.CPValue != null)
            {
                filledFields++;
            }
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            records += set.TotalNum;
            recordRoom += set.MaxNum;
        }
    }
}
