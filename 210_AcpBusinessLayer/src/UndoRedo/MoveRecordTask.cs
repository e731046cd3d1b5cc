using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Moves a record of a recordset; undo moves it back
    /// </summary>
    internal class MoveRecordTask : UndoableTask
    {
        private readonly Recordset recset;
        private readonly int oldIndex;
        private readonly int newIndex;

        public MoveRecordTask(Recordset recset, int oldIndex, int newIndex)
        {
            this.recset = recset;
            this.oldIndex = oldIndex;
            this.newIndex = newIndex;
            Description = recset.UIName;
        }

        public override void Do()
        {
            recset.MoveRecord(oldIndex, newIndex);
            base.Do();
        }

        public override void Undo()
        {
            recset.MoveRecord(newIndex, oldIndex);
            base.Undo();
        }
    }
}
