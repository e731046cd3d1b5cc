namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// Looks up display strings by resource ID, with optional arguments filled into the found
    /// string.
    /// </summary>
    public interface IResource
    {
        /// <summary>
        /// Get string for stringTable based on what should be displayed after Common Error Exception happens.
        /// </summary>
        /// <param name="resourceID">ID in string table</param>
        /// <param name="args">List of Arguments to fill the strings</param>
        string GetStringByResourceID(string resourceID, string[] args = null);

        /// <summary>
        /// Get string for stringTable based on what should be displayed after Common Error Exception happens.
        /// </summary>
        /// <param name="resourceID">ID in string table</param>
        /// <param name="args">List of Arguments to fill the strings</param>
        string GetStringByErrorAndResourceID(string resourceID, string[] args = null);
    }
}
