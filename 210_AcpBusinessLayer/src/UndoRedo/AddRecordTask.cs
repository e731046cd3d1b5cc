using SeldeTro;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Adds a record, created by its recordset's CreateDefaultRecord, at the end of the
    /// recordset; nothing is added when the recordset has Max records
    /// </summary>
    public class AddRecordTask : UndoableTask
    {
        private readonly FeatureNode record;
        private readonly Recordset recset;

        /// <summary>
        /// Adds a new default record of a recordset
        /// </summary>
        internal AddRecordTask(Recordset recset)
            : this(recset.CreateDefaultRecord())
        {
        }

        public AddRecordTask(FeatureNode record)
        {
            this.record = record;
            recset = (Recordset)record.Parent;
            Description = recset.UIName;
        }

        /// <summary>
        /// The record was added (the recordset was below Max)
        /// </summary>
        public bool Added { get; private set; }

        public override void Do()
        {
            Added = recset.Count < recset.Max;
            if (Added)
            {
                recset.InsertRecord(record, recset.Count);
            }
            base.Do();
        }

        public override void Undo()
        {
            if (Added)
            {
                recset.TakeOutRecord(record);
            }
            base.Undo();
        }
    }
}
