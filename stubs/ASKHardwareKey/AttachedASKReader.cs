// Stand-in for the ASK hardware key (a device, the Advanced System Key): it hands out the keys
// of an attached ASK. The attached key is the XML file named by the ASK_DEVICE environment
// variable (default ask.xml in the current folder), a serialized list of SystemKeyPermissionData;
// without that file no ASK is attached.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ASK.Interface;

namespace ASKHardwareKey
{
    public static class AttachedASKReader
    {
        public static string DevicePath
        {
            get { return Environment.GetEnvironmentVariable("ASK_DEVICE") ?? "ask.xml"; }
        }

        /// <summary>
        /// The keys of the attached ASK; an empty list when none is attached.
        /// </summary>
        public static List<SystemKeyPermissionData> ReadKeys()
        {
            if (!File.Exists(DevicePath))
            {
                return new List<SystemKeyPermissionData>();
            }
            using (FileStream stream = File.OpenRead(DevicePath))
            {
                return (List<SystemKeyPermissionData>)new XmlSerializer(typeof(List<SystemKeyPermissionData>)).Deserialize(stream);
            }
        }
    }
}
