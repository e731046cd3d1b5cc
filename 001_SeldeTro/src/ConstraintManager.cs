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

        public static void Suspend()
        {
            depth++;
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
