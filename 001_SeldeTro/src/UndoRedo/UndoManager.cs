using System.Collections.Generic;

namespace SeldeTro.UndoRedo
{
    /// <summary>
    /// Whether the changes being made are recorded for undo, and the changes recorded: the
    /// editor's Undo takes back the last one done, its Redo does again the last one undone
    /// </summary>
    public static class UndoManager
    {
        private static readonly Stack<UndoableTask> undoTasks = new Stack<UndoableTask>();

        private static readonly Stack<UndoableTask> redoTasks = new Stack<UndoableTask>();

        static UndoManager()
        {
            MarkForUndo = true;
        }

        /// <summary>
        /// Changes are recorded for undo
        /// </summary>
        public static bool MarkForUndo { get; private set; }

        public static bool CanUndo
        {
            get { return undoTasks.Count > 0; }
        }

        public static bool CanRedo
        {
            get { return redoTasks.Count > 0; }
        }

        public static void StartUndoRedo()
        {
            MarkForUndo = true;
        }

        /// <summary>
        /// Stops recording
        /// </summary>
        /// <returns>Whether recording was on</returns>
        public static bool StopUndoRedo()
        {
            bool started = MarkForUndo;
            MarkForUndo = false;
            return started;
        }

        /// <summary>
        /// Starts recording again, with no change recorded
        /// </summary>
        public static void Reset()
        {
            undoTasks.Clear();
            redoTasks.Clear();
            MarkForUndo = true;
        }

        /// <summary>
        /// Records a task already done, while recording is on; a new change ends what could be
        /// redone
        /// </summary>
        public static void AddTask(UndoableTask task)
        {
            if (MarkForUndo && !AppInfoManager.UndoRedoInProgress)
            {
                undoTasks.Push(task);
                redoTasks.Clear();
            }
        }

        public static void Undo()
        {
            if (CanUndo)
            {
                UndoableTask task = undoTasks.Pop();
                task.Undo();
                redoTasks.Push(task);
            }
        }

        public static void Redo()
        {
            if (CanRedo)
            {
                UndoableTask task = redoTasks.Pop();
                task.Do();
                undoTasks.Push(task);
            }
        }
    }
}
