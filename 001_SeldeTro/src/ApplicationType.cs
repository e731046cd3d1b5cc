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

        // Names the features use beside the ones above
        CUSTOM_PAK_TOOL,
        Consoleo9,
        O9,
        Portable,
        RadioRecord,
        V5,
    }
}
