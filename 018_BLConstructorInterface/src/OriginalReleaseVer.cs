using System;
using System.Linq;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// Put this attribute on field which exists couple versions version ago but removed at later version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
    public class OriginalReleaseVer : Attribute
    {
        /// <summary>
        /// Null until Version is set; any string is accepted unchecked. AllowMultiple lets one
        /// field carry several of these.
        /// </summary>
        private string ver;

        /// <summary>
        /// version that the entity was firstly introduced.
        /// the version is extracted from release note directory on the marketing build.
        /// </summary>
        public string Version
        {
            get { return ver; }
            set { ver = value; }
        }
    }
}
