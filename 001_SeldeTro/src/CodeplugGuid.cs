using System;

namespace SeldeTro
{
    /// <summary>
    /// Ids that tell one codeplug object from every other, such as a secure profile's GUID
    /// </summary>
    public static class CodeplugGuid
    {
        /// <summary>
        /// A new GUID in its text form
        /// </summary>
        public static string NewGuid()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
