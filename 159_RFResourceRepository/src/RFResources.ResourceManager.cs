using System.Globalization;
using System.Reflection;

namespace RFResourceRepository
{
    public partial class RFResources
    {
        private static TextsResourceManager resourceManager;

        /// <summary>
        /// The texts of this class by name, as a resource manager: GetString gives the text of
        /// that name, or null where there is none.
        /// </summary>
        public static System.Resources.ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new TextsResourceManager()); }
        }

        private sealed class TextsResourceManager : System.Resources.ResourceManager
        {
            public override string GetString(string name)
            {
                return GetString(name, null);
            }

            public override string GetString(string name, CultureInfo culture)
            {
                FieldInfo text = typeof(RFResources).GetField(name, BindingFlags.Public | BindingFlags.Static);
                return text != null ? (string)text.GetValue(null) : null;
            }
        }
    }
}
