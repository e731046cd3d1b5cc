namespace SeldeTro.UndoRedo
{
    /// <summary>
    /// Whether the changes being made are recorded for undo
    /// </summary>
    public static class UndoManager
    {
        static UndoManager()
        {
            MarkForUndo = true;
        }

        /// <summary>
        /// Changes are recorded for undo
        /// </summary>
        public static bool MarkForUndo { get; private set; }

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

        public static void Reset()
        {
            MarkForUndo = true;
        }
    }
}
