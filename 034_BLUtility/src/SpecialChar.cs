namespace BL.Utility
{
    /// <summary>
    /// Characters with a meaning in BL paths and names.
    /// </summary>
    public static class SpecialChar
    {
        /// <summary>
        /// Separates the names of a node path, as in "/Set/Record/Field".
        /// </summary>
        public const char PATH_SEP = '/';
    }
}
