namespace SeldeTro
{
    /// <summary>
    /// Suspends the evaluation of dependent fields during bulk changes (loading, import)
    /// </summary>
    public static class ConstraintManager
    {
        /// <summary>
        /// Nesting depth of Suspend calls
        /// </summary>
        private static int depth;

        /// <summary>
        /// A changed field does not evaluate its dependents
        /// </summary>
        public static bool Suspended
        {
            get { return depth > 0; }
        }

        /// <summary>
        /// Whether the call took effect, so the caller owes a Resume; nested calls are counted,
        /// so each does
        /// </summary>
        public static bool Suspend()
        {
            depth++;
            return true;
        }

        public static void Resume()
        {
            if (depth > 0)
            {
                depth--;
            }
        }
    }
}
