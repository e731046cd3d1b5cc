using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Checks that the document nests as the compile expects: records in record sets and fields
    /// in records.
    /// </summary>
    internal class ValidateBLDocStructureVisitor : Visitor
    {
        public ValidateBLDocStructureVisitor()
        {
            Passed = true;
        }

        public bool Passed { get; private set; }

        public override void VisitRecordHeader(IRecord record)
        {
            if (!(record.Parent is IRecSet))
            {
                Passed = false;
            }
        }

        public override void VisitField(IField field)
        {
            if (!(field.Parent is IRecord))
            {
                Passed = false;
            }
        }
    }
}
