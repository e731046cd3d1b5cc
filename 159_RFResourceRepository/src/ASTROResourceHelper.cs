using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RFResourceRepository
{
    /// <summary>
    /// Resolves the resource IDs of the ASTRO radio features to their texts, through the ASTRO
    /// resource manager, whatever product RFResourceHelper was initialised with.
    /// </summary>
    public class ASTROResourceHelper
    {
        private static readonly ASTROResourceHelper instance = new ASTROResourceHelper();

        public static ASTROResourceHelper Instance()
        {
            return instance;
        }

        public string GetRFResourceValueByResourceID(string resourceID)
        {
            if (string.IsNullOrEmpty(resourceID))
            {
                return resourceID;
            }
            return RFHandlerFactory.Instance().GetResourceManager(PACType.ASTRO).GetStrByResID(resourceID);
        }

        /// <summary>
        /// The text of the resource, filled with the parameters when there are any.
        /// </summary>
        public string GetRFResourceValueByResourceID(string resourceID, string[] parameters)
        {
            string text = GetRFResourceValueByResourceID(resourceID);
            return parameters == null || text == null ? text : string.Format(System.Globalization.CultureInfo.CurrentCulture, text, parameters);
        }
    }
}
