using SeldeTro;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Deletes a record; undo puts it back where it was
    /// </summary>
    public class DeleteRecordTask : UndoableTask
    {
        private readonly FeatureNode record;
        private readonly Recordset recset;
        private int index;

        public DeleteRecordTask(FeatureNode record)
        {
            this.record = record;
            recset = (Recordset)record.Parent;
            Description = recset.UIName;
        }

        internal DeleteRecordTask(IAcpRecordset recset, IAcpFeatureNode record)
            : this((FeatureNode)record)
        {
        }

        public override void Do()
        {
            index = recset.IndexOf(record);
            recset.TakeOutRecord(record);
            base.Do();
        }

        public override void Undo()
        {
            recset.InsertRecord(record, index);
            base.Undo();
        }
    }
}
