// Stand-in for the ASK hardware key (a device, the Advanced System Key): the key's reader. No
// ASK can be attached to this machine, so it always answers that none is attached; keys come
// only through the program's own software-key and test-mode paths.
using System.Collections.Generic;
using ASK.Interface;

namespace ASKHardwareKey
{
    public static class AttachedASKReader
    {
        /// <summary>
        /// The keys of the attached ASK: none, as no ASK is attached.
        /// </summary>
        public static List<SystemKeyPermissionData> ReadKeys()
        {
            return new List<SystemKeyPermissionData>();
        }
    }
}
