using System.Collections.Generic;

namespace Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo
{
    /// <summary>
    /// The cells one fill set, undone together. A task is done as it is added; one that fails is
    /// not kept.
    /// </summary>
    public class ContainerTask
    {
        private readonly List<SetCellValueTask> tasks = new List<SetCellValueTask>();

        public ContainerTask( string description )
        {
            Description = description;
        }

        public string Description { get; private set; }

        public int TaskCount { get { return tasks.Count; } }

        public void AddTask( SetCellValueTask task )
        {
            task.Do();
            tasks.Add( task );
        }

        /// <summary>
        /// Undoes the cells in the reverse order of their setting.
        /// </summary>
        public void Undo()
        {
            for( int i = tasks.Count - 1; i >= 0; i-- )
                tasks[ i ].Undo();
        }
    }
}
