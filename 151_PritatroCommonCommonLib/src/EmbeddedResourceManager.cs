using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Pritatro.Common.CommonLib
{
    /// <summary>
    /// Reads the resources an assembly embeds.
    /// </summary>
    public static class EmbeddedResourceManager
    {
        /// <summary>
        /// The embedded XML resource of the given name, read into a T by the XML serializer.
        /// Throws when the assembly holds no such resource.
        /// </summary>
        public static T GetResource<T>(Assembly assembly, string resourceName) where T : class
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new FileNotFoundException("Embedded resource not found: " + resourceName);
                }
                return new XmlSerializer(typeof(T)).Deserialize(stream) as T;
            }
        }

        /// <summary>
        /// The stream of an embedded resource; the caller disposes it.
        /// </summary>
        public static Stream GetStream(Assembly assembly, string resourceName)
        {
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                throw new FileNotFoundException("Embedded resource not found: " + resourceName);
            }
            return stream;
        }
    }
}
