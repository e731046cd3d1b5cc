using System.Reflection;
using BL.RFHooks;

namespace RFResourceRepository
{
    /// <summary>
    /// The ASTRO resource manager that RFHandlerFactory hands out: a resource ID is the name of its
    /// text in RFResources; an ID that RFResources does not hold is shown as it is.
    /// </summary>
    public class ASTROResourceManager : ResourceManager
    {
        public override string GetStrByResID(string resourceID)
        {
            FieldInfo text = typeof(RFResources).GetField(resourceID, BindingFlags.Public | BindingFlags.Static);
            return text != null ? (string)text.GetValue(null) : resourceID;
        }

        public override string GetAppStrByResID(string resourceID)
        {
            return GetStrByResID(resourceID);
        }
    }
}
