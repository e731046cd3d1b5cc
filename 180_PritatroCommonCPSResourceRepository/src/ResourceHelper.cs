using System.Globalization;

namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The message of an error code: the string table entry named by the code, filled with the
    /// parameters when there are any; a code with no entry gives its own name.
    /// </summary>
    public static class ResourceHelper
    {
        public static string GetCommonErrorMessageByID(string errorID, string[] parameters = null)
        {
            string message = Resources.ResourceManager.GetString(errorID, Resources.Culture) ?? errorID;
            return parameters == null ? message : string.Format(CultureInfo.CurrentCulture, message, parameters);
        }
    }
}
