namespace SeldeTro
{
    /// <summary>
    /// Differentiated User View Type
    /// 
    /// Default : Full - Depot
    /// Comparator uses Full view it is the same as
    /// User View 3
    /// </summary>
    public enum DifferentiatedUserViewType
    {
        /// <summary>
        /// Basic View : User View 1
        /// </summary>
        Basic,

        /// <summary>
        /// Intermediate View : User View 2
        /// </summary>
        Intermediate,

        /// <summary>
        /// Full View : User View 3
        /// Same Name as in Acp Naming Tool
        /// </summary>
        Full,

        /// <summary>
        /// Secret View : Restricted View hidden
        /// used to avoid Switch View in DEPOT modes
        /// </summary>
        Secret,

        /// <summary>
        /// Depot View : Should be Full View
        /// </summary>
        Depot,

        /// <summary>
        /// Labtool View : Should be Full View
        /// </summary>
        Labtool,

        /// <summary>
        /// Custom View : Read/Write/Validate from a connected radio
        /// </summary>
        Custom,
    }
}
