using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Changes the largest number of records a recordset keeps
    /// </summary>
    public class ChangeMaxTask : UndoableTask
    {
        private readonly Recordset recset;
        private readonly int max;
        private int oldMax;

        public ChangeMaxTask(Recordset recset, int max)
        {
            this.recset = recset;
            this.max = max;
        }

        public override void Do()
        {
            oldMax = recset.Max;
            recset.Max = max;
            base.Do();
        }

        public override void Undo()
        {
            recset.Max = oldMax;
            base.Undo();
        }
    }
}
