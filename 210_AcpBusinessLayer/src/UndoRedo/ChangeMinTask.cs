using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Changes the least number of records a recordset keeps
    /// </summary>
    public class ChangeMinTask : UndoableTask
    {
        private readonly Recordset recset;
        private readonly int min;
        private int oldMin;

        public ChangeMinTask(Recordset recset, int min)
        {
            this.recset = recset;
            this.min = min;
        }

        public override void Do()
        {
            oldMin = recset.Min;
            recset.Min = min;
            base.Do();
        }

        public override void Undo()
        {
            recset.Min = oldMin;
            base.Undo();
        }
    }
}
