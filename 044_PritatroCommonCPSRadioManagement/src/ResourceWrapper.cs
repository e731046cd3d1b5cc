using System.Reflection;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// Looks up a display string among the <see cref="Resources"/> texts by its name; a name with
    /// no text gives itself.
    /// </summary>
    public class ResourceWrapper : IResourceResolver
    {
        public string GetString(string resourceName)
        {
            FieldInfo field = typeof(Resources).GetField(resourceName, BindingFlags.Public | BindingFlags.Static);
            return field != null ? (string)field.GetValue(null) : resourceName;
        }
    }
}
