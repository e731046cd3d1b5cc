namespace BL.Compile.Interface
{
    /// <summary>
    /// The message codes of the BL's defects, as CPSMessage carries them.
    /// </summary>
    public static class BLCompileDefectId
    {
        /// <summary>
        /// Adding the sets would take a pool over its maximum (parameters: the new count, the
        /// maximum).
        /// </summary>
        public const int PoolExceedMax = 700100103;
    }
}
