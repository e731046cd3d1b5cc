namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Selected the Input type, according to this choose next step process.
    /// </summary>
    public enum SelectedType
    {
        /// <summary>
        /// none
        /// </summary>
        None, 
        /// <summary>
        /// single Set
        /// </summary>
        SingleSet,
        /// <summary>
        /// single category
        /// </summary>
        SingleCategory,
        /// <summary>
        /// multi-selection Sets
        /// </summary>
        MultipleSets,
        /// <summary>
        /// multi-selection categories
        /// </summary>
        MultipleCategories,
        /// <summary>
        /// configuration
        /// </summary>
        Configuration, 
    }
}
