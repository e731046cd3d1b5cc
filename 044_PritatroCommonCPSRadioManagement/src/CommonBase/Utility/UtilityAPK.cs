using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// Reads an Android application package (APK): a zip whose AndroidManifest.xml is compiled
    /// binary XML, with the texts and file paths it refers to kept in resources.arsc.
    /// </summary>
    public static partial class Utility
    {
        private const int ValueReference = 0x01;
        private const int ValueString = 0x03;

        /// <summary>
        /// Reads the package name, the application label, the version name and code, the launcher
        /// activity (the activity whose intent filter has the MAIN action and the LAUNCHER
        /// category, by its full class name) and the path inside the APK of that activity's icon,
        /// or of the application's icon when the activity has none. A value the manifest does not
        /// give is empty (the version code 0); label and icon references are resolved through
        /// resources.arsc.
        /// </summary>
        public static void ParseAPKApplication(string apkFile, out string packageName, out string label, out string versionName, out int versionCode, out string activityName, out string iconPath)
        {
            packageName = label = versionName = activityName = iconPath = string.Empty;
            versionCode = 0;
            using (ZipArchive apk = new ZipArchive(File.OpenRead(apkFile), ZipArchiveMode.Read))
            {
                List<ApkElement> elements = ReadBinaryXml(ReadZipEntry(apk, "AndroidManifest.xml"));
                byte[] resources = ReadZipEntry(apk, "resources.arsc");

                ApkElement manifest = elements.FirstOrDefault(element => element.Name == "manifest");
                ApkElement application = elements.FirstOrDefault(element => element.Name == "application");
                if (manifest != null)
                {
                    packageName = ResolveApkValue(manifest, "package", resources);
                    versionName = ResolveApkValue(manifest, "versionName", resources);
                    int.TryParse(ResolveApkValue(manifest, "versionCode", resources), out versionCode);
                }

                if (application != null)
                {
                    label = ResolveApkValue(application, "label", resources);
                    iconPath = ResolveApkValue(application, "icon", resources);
                }

                ApkElement launcher = elements.FirstOrDefault(element => (element.Name == "activity" || element.Name == "activity-alias") && IsLauncher(elements, element));
                if (launcher != null)
                {
                    activityName = ResolveApkValue(launcher, "name", resources);
                    if (activityName.StartsWith(".", StringComparison.Ordinal))
                    {
                        activityName = packageName + activityName;
                    }
                    else if (!activityName.Contains("."))
                    {
                        activityName = packageName + "." + activityName;
                    }

                    string activityIcon = ResolveApkValue(launcher, "icon", resources);
                    if (!string.IsNullOrEmpty(activityIcon))
                    {
                        iconPath = activityIcon;
                    }
                }
            }
        }

        /// <summary>
        /// An element of the manifest: its name, its attributes by name (the raw text, or the type
        /// and data of a typed value) and the index of its parent element.
        /// </summary>
        private class ApkElement
        {
            public string Name;
            public int Parent;
            public Dictionary<string, KeyValuePair<int, object>> Attributes = new Dictionary<string, KeyValuePair<int, object>>();
        }

        private static byte[] ReadZipEntry(ZipArchive zip, string name)
        {
            ZipArchiveEntry entry = zip.GetEntry(name);
            if (entry == null)
            {
                return null;
            }

            using (Stream stream = entry.Open())
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private static bool IsLauncher(List<ApkElement> elements, ApkElement activity)
        {
            int activityIndex = elements.IndexOf(activity);
            Func<ApkElement, string, bool> inFilter = (element, name) =>
                element.Name == name && elements[element.Parent].Name == "intent-filter" && elements[element.Parent].Parent == activityIndex;
            return elements.Any(category => inFilter(category, "category") && AttributeText(category, "name") == "android.intent.category.LAUNCHER"
                && elements.Any(action => action.Parent == category.Parent && action.Name == "action" && AttributeText(action, "name") == "android.intent.action.MAIN"));
        }

        private static string AttributeText(ApkElement element, string name)
        {
            KeyValuePair<int, object> value;
            return element.Attributes.TryGetValue(name, out value) ? value.Value as string : null;
        }

        /// <summary>
        /// The attribute as text: a string as it is, a resource reference as the text or file
        /// path it names, any other value as its number.
        /// </summary>
        private static string ResolveApkValue(ApkElement element, string name, byte[] resources)
        {
            KeyValuePair<int, object> value;
            if (!element.Attributes.TryGetValue(name, out value))
            {
                return string.Empty;
            }

            if (value.Value is string)
            {
                return (string)value.Value;
            }

            int data = (int)value.Value;
            return value.Key == ValueReference ? (ResolveApkResource(resources, data, 0) ?? string.Empty) : data.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the elements of a compiled XML file in document order.
        /// </summary>
        private static List<ApkElement> ReadBinaryXml(byte[] xml)
        {
            var elements = new List<ApkElement>();
            if (xml == null)
            {
                return elements;
            }

            var open = new Stack<int>();
            string[] strings = null;
            int offset = BitConverter.ToUInt16(xml, 2);
            while (offset + 8 <= xml.Length)
            {
                int type = BitConverter.ToUInt16(xml, offset);
                int headerSize = BitConverter.ToUInt16(xml, offset + 2);
                int size = BitConverter.ToInt32(xml, offset + 4);
                if (type == 0x0001)
                {
                    strings = ReadStringPool(xml, offset);
                }
                else if (type == 0x0102)
                {
                    // After the header: namespace and name, then where the attributes start, their
                    // size and their count.
                    int extension = offset + headerSize;
                    var element = new ApkElement { Name = strings[BitConverter.ToInt32(xml, extension + 4)], Parent = open.Count > 0 ? open.Peek() : -1 };
                    int attributeStart = extension + BitConverter.ToUInt16(xml, extension + 8);
                    int attributeSize = BitConverter.ToUInt16(xml, extension + 10);
                    int attributeCount = BitConverter.ToUInt16(xml, extension + 12);
                    for (int i = 0; i < attributeCount; i++)
                    {
                        int attribute = attributeStart + i * attributeSize;
                        string attributeName = strings[BitConverter.ToInt32(xml, attribute + 4)];
                        int rawValue = BitConverter.ToInt32(xml, attribute + 8);
                        int dataType = xml[attribute + 15];
                        int data = BitConverter.ToInt32(xml, attribute + 16);
                        element.Attributes[attributeName] = dataType == ValueString || rawValue >= 0
                            ? new KeyValuePair<int, object>(ValueString, strings[dataType == ValueString ? data : rawValue])
                            : new KeyValuePair<int, object>(dataType, data);
                    }

                    open.Push(elements.Count);
                    elements.Add(element);
                }
                else if (type == 0x0103)
                {
                    open.Pop();
                }

                offset += size;
            }

            return elements;
        }

        /// <summary>
        /// The strings of a string pool chunk, UTF-8 or UTF-16.
        /// </summary>
        private static string[] ReadStringPool(byte[] data, int chunk)
        {
            int count = BitConverter.ToInt32(data, chunk + 8);
            bool utf8 = (BitConverter.ToInt32(data, chunk + 16) & 0x100) != 0;
            int stringsStart = chunk + BitConverter.ToInt32(data, chunk + 20);
            int headerSize = BitConverter.ToUInt16(data, chunk + 2);
            var strings = new string[count];
            for (int i = 0; i < count; i++)
            {
                int position = stringsStart + BitConverter.ToInt32(data, chunk + headerSize + i * 4);
                if (utf8)
                {
                    // The length in UTF-16 units, then in bytes, each one byte or two with the high bit set.
                    position += (data[position] & 0x80) != 0 ? 2 : 1;
                    int length = data[position] & 0x7F;
                    if ((data[position] & 0x80) != 0)
                    {
                        length = (length << 8) | data[position + 1];
                        position++;
                    }

                    strings[i] = Encoding.UTF8.GetString(data, position + 1, length);
                }
                else
                {
                    int length = BitConverter.ToUInt16(data, position);
                    if ((length & 0x8000) != 0)
                    {
                        length = ((length & 0x7FFF) << 16) | BitConverter.ToUInt16(data, position + 2);
                        position += 2;
                    }

                    strings[i] = Encoding.Unicode.GetString(data, position + 2, length * 2);
                }
            }

            return strings;
        }

        /// <summary>
        /// The text or file path that a resource ID (package, type and entry) names in
        /// resources.arsc. Of the configurations that hold the entry, one without language or
        /// region is taken, of those the one of the highest screen density; a reference to another
        /// resource is followed. Null when the table does not hold the resource as text.
        /// </summary>
        private static string ResolveApkResource(byte[] table, int resourceId, int depth)
        {
            if (table == null || depth > 8)
            {
                return null;
            }

            int packageId = (resourceId >> 24) & 0xFF;
            int typeId = (resourceId >> 16) & 0xFF;
            int entryId = resourceId & 0xFFFF;
            string[] globalStrings = null;
            int bestScore = int.MinValue;
            int bestType = 0;
            int bestData = 0;
            int offset = BitConverter.ToUInt16(table, 2);
            while (offset + 8 <= table.Length)
            {
                int chunkType = BitConverter.ToUInt16(table, offset);
                int headerSize = BitConverter.ToUInt16(table, offset + 2);
                int size = BitConverter.ToInt32(table, offset + 4);
                if (chunkType == 0x0001)
                {
                    globalStrings = ReadStringPool(table, offset);
                }
                else if (chunkType == 0x0200 && BitConverter.ToInt32(table, offset + 8) == packageId)
                {
                    for (int chunk = offset + headerSize; chunk + 8 <= offset + size; chunk += BitConverter.ToInt32(table, chunk + 4))
                    {
                        if (BitConverter.ToUInt16(table, chunk) != 0x0201 || table[chunk + 8] != typeId)
                        {
                            continue;
                        }

                        int entry = FindApkEntry(table, chunk, entryId);
                        if (entry < 0)
                        {
                            continue;
                        }

                        // The configuration follows the 20 first bytes of the type header: its
                        // language and region at 8 and 10, its density at 14.
                        int config = chunk + 20;
                        int density = BitConverter.ToUInt16(table, config + 14);
                        int score = BitConverter.ToInt32(table, config + 8) != 0 ? -1 : density >= 0xFFFE ? 0 : density + 1;
                        int entryFlags = BitConverter.ToUInt16(table, entry + 2);
                        if (score <= bestScore || (entryFlags & 0x0001) != 0)
                        {
                            continue;
                        }

                        bestScore = score;
                        if ((entryFlags & 0x0008) != 0)
                        {
                            // A compact entry keeps its value type in the high byte of its flags.
                            bestType = entryFlags >> 8;
                            bestData = BitConverter.ToInt32(table, entry + 4);
                        }
                        else
                        {
                            int value = entry + BitConverter.ToUInt16(table, entry);
                            bestType = table[value + 3];
                            bestData = BitConverter.ToInt32(table, value + 4);
                        }
                    }
                }

                offset += size;
            }

            if (bestScore == int.MinValue)
            {
                return null;
            }

            if (bestType == ValueReference)
            {
                return ResolveApkResource(table, bestData, depth + 1);
            }

            return bestType == ValueString && globalStrings != null ? globalStrings[bestData] : null;
        }

        /// <summary>
        /// The position of the entry in a type chunk, or -1 when the chunk does not hold it. The
        /// offsets are a dense table of 32-bit offsets, a dense table of 16-bit offsets in units
        /// of four bytes, or, for a sparse chunk, pairs of entry index and such 16-bit offset.
        /// </summary>
        private static int FindApkEntry(byte[] table, int chunk, int entryId)
        {
            int flags = table[chunk + 9];
            int entryCount = BitConverter.ToInt32(table, chunk + 12);
            int entriesStart = chunk + BitConverter.ToInt32(table, chunk + 16);
            int offsets = chunk + BitConverter.ToUInt16(table, chunk + 2);
            if ((flags & 0x01) != 0)
            {
                for (int i = 0; i < entryCount; i++)
                {
                    if (BitConverter.ToUInt16(table, offsets + i * 4) == entryId)
                    {
                        return entriesStart + BitConverter.ToUInt16(table, offsets + i * 4 + 2) * 4;
                    }
                }

                return -1;
            }

            if (entryId >= entryCount)
            {
                return -1;
            }

            if ((flags & 0x02) != 0)
            {
                int shortOffset = BitConverter.ToUInt16(table, offsets + entryId * 2);
                return shortOffset == 0xFFFF ? -1 : entriesStart + shortOffset * 4;
            }

            int entryOffset = BitConverter.ToInt32(table, offsets + entryId * 4);
            return entryOffset == -1 ? -1 : entriesStart + entryOffset;
        }
    }
}
