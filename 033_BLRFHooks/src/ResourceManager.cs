namespace BL.RFHooks
{
    #region ResourceManager

    /// <summary>
    /// Looks up localized strings by resource ID for a model.
    /// </summary>
    public abstract class ResourceManager : IRFHandler
    {
        public static string ResourceManagerName = "ResourceManager";

        /// <summary>
        /// get the string by specified resource identification
        /// </summary>
        /// <param name="resourceID">identification of resource to get</param>
        /// <returns></returns>
        public abstract string GetStrByResID(string resourceID);
        /// <summary>
        /// Gets the string by resource application.
        /// </summary>
        /// <param name="resourceID">The resource ID.</param>
        /// <returns></returns>
        public abstract string GetAppStrByResID(string resourceID);
        public string Name
        {
            get
            {
                return ResourceManagerName;
            }
        }
    }

    #endregion //ResourceManager

}
