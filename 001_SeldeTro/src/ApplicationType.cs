namespace SeldeTro
{
    /// <summary>
    /// Application Type
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// Customer programming SW
        /// </summary>
        CPS,
        /// <summary>
        /// Labtool SW
        /// </summary>
        LABTOOL,
        /// <summary>
        /// Reprogramming station SW
        /// </summary>
        DEPOT,
    }
}
