using System.Collections.Generic;

namespace Pritatro.CommonCPS.UI.CellRangeFill.UndoRedo
{
    /// <summary>
    /// The fills that can be undone, the last first. The fill manager empties it after each fill.
    /// </summary>
    public static class UndoManager
    {
        private static readonly Stack<ContainerTask> tasks = new Stack<ContainerTask>();

        public static bool CanUndo { get { return tasks.Count > 0; } }

        public static void AddTask( ContainerTask task )
        {
            tasks.Push( task );
        }

        public static void Undo()
        {
            while( tasks.Count > 0 )
                tasks.Pop().Undo();
        }

        public static void Reset()
        {
            tasks.Clear();
        }
    }

    /// <summary>
    /// The cell tasks of a fill waiting to be committed, in the order they were done.
    /// </summary>
    public static class CommitManager
    {
        private static readonly List<SetCellValueTask> tasks = new List<SetCellValueTask>();

        public static bool CanCommit { get { return tasks.Count > 0; } }

        public static void AddTask( SetCellValueTask task )
        {
            tasks.Add( task );
        }

        public static void CommitAll()
        {
            foreach( SetCellValueTask task in tasks )
                task.Commit();
            tasks.Clear();
        }

        public static void Reset()
        {
            tasks.Clear();
        }
    }
}
