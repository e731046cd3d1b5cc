using System.Globalization;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// The display strings of the client's string table; the found string is filled with the
    /// arguments when there are any.
    /// </summary>
    public class PACResource : IResource
    {
        public string GetStringByResourceID(string resourceID, string[] args = null)
        {
            string text = Resources.ResourceManager.GetString(resourceID, Resources.Culture);
            return text == null || args == null ? text : string.Format(CultureInfo.CurrentCulture, text, args);
        }

        public string GetStringByErrorAndResourceID(string resourceID, string[] args = null)
        {
            return ResourceHelper.GetCommonErrorMessageByID(resourceID, args);
        }
    }
}
