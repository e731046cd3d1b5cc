namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// spelling result filter option
    /// </summary>
    public enum SpellCheckResultsFilterOption
    {
        /// <summary>
        /// all spelling results displayed (useful if user does not care about spelling)
        /// </summary>
        All,

        /// <summary>
        /// only spelling errors displayed (default option)
        /// </summary>
        Errors,
        
        /// <summary>
        /// only spelling warnings displayed
        /// </summary>
        Warnings, 

        /// <summary>
        /// only items spelled properly. Useful for improving user's technical dictionary
        /// </summary>
        Successes
    }
}
