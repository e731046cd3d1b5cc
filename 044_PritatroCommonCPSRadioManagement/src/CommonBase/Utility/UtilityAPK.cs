using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// Reads what an APK declares: its manifest and the XML resources it names are Android's
    /// compiled (binary) XML, and a resource reference ("@xml/widget") is looked up in the APK's
    /// resource table (resources.arsc).
    /// </summary>
    public static partial class Utility
    {
        private const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private const string AppWidgetProvider = "android.appwidget.provider";

        /// <summary>
        /// The home-screen widgets the APK declares: each receiver whose meta-data names an app
        /// widget provider, with its class and the preview image of its provider XML. An APK
        /// without widgets gives an empty list.
        /// </summary>
        public static List<WidgetInfo> ParseWidgetsFromAPK(string apkFile)
        {
            var widgets = new List<WidgetInfo>();
            using (ZipArchive apk = ZipFile.OpenRead(apkFile))
            {
                XElement manifest = ApkXml.Read(apk, "AndroidManifest.xml");
                var resources = new ApkResources(apk);
                string package = (string)manifest.Attribute("package") ?? string.Empty;
                XName name = XName.Get("name", AndroidNamespace);
                foreach (XElement receiver in manifest.Descendants("receiver"))
                {
                    XElement provider = receiver.Elements("meta-data")
                        .FirstOrDefault(m => (string)m.Attribute(name) == AppWidgetProvider);
                    if (provider == null)
                    {
                        continue;
                    }

                    // The provider XML may stand in several configurations (as "res/xml-v11"),
                    // not all of which keep the preview image.
                    string image = resources.GetPaths((string)provider.Attribute(XName.Get("resource", AndroidNamespace)))
                        .Select(file => ApkXml.Read(apk, file))
                        .Select(info => resources.GetPaths((string)info?.Attribute(XName.Get("previewImage", AndroidNamespace))).FirstOrDefault())
                        .FirstOrDefault(file => file != null);
                    string className = (string)receiver.Attribute(name) ?? string.Empty;
                    widgets.Add(new WidgetInfo
                    {
                        fileName = apkFile,
                        className = className.StartsWith(".", StringComparison.Ordinal) ? package + className
                            : className.Contains(".") ? className : package + "." + className,
                        imagePath = image ?? string.Empty
                    });
                }
            }
            return widgets;
        }

        /// <summary>
        /// Reads the package name, the application's label, the version name and code, the
        /// launcher activity (the activity whose intent filter has the MAIN action and the
        /// LAUNCHER category, by its full class name) and the path inside the APK of that
        /// activity's icon, or of the application's icon when the activity names none. A value
        /// the manifest does not give is empty (the version code 0); a label or icon that is a
        /// resource reference is looked up in the resource table.
        /// </summary>
        public static void ParseAPKApplication(string apkFile, out string packageName, out string label, out string versionName, out int versionCode, out string activityName, out string iconPath)
        {
            using (ZipArchive apk = ZipFile.OpenRead(apkFile))
            {
                XElement manifest = ApkXml.Read(apk, "AndroidManifest.xml");
                var resources = new ApkResources(apk);
                XName name = XName.Get("name", AndroidNamespace);
                XName icon = XName.Get("icon", AndroidNamespace);
                XElement application = manifest.Element("application");
                packageName = (string)manifest.Attribute("package") ?? string.Empty;
                versionName = ResolveApkText(resources, (string)manifest.Attribute(XName.Get("versionName", AndroidNamespace)));
                int.TryParse((string)manifest.Attribute(XName.Get("versionCode", AndroidNamespace)), out versionCode);
                label = ResolveApkText(resources, (string)application?.Attribute(XName.Get("label", AndroidNamespace)));
                XElement launcher = (application?.Elements() ?? Enumerable.Empty<XElement>())
                    .Where(activity => activity.Name == "activity" || activity.Name == "activity-alias")
                    .FirstOrDefault(activity => activity.Elements("intent-filter").Any(filter =>
                        filter.Elements("action").Any(action => (string)action.Attribute(name) == "android.intent.action.MAIN")
                        && filter.Elements("category").Any(category => (string)category.Attribute(name) == "android.intent.category.LAUNCHER")));
                string className = (string)launcher?.Attribute(name) ?? string.Empty;
                activityName = className.Length == 0 || className.Contains(".") && !className.StartsWith(".", StringComparison.Ordinal) ? className
                    : className.StartsWith(".", StringComparison.Ordinal) ? packageName + className : packageName + "." + className;
                iconPath = ResolveApkText(resources, (string)launcher?.Attribute(icon) ?? (string)application?.Attribute(icon));
            }
        }

        /// <summary>
        /// A text as it is, or for a resource reference the text or file it names: of a file in
        /// several configurations (an icon in several densities) one that is not XML.
        /// </summary>
        private static string ResolveApkText(ApkResources resources, string value)
        {
            if (value == null || !value.StartsWith("@", StringComparison.Ordinal))
            {
                return value ?? string.Empty;
            }

            List<string> texts = resources.GetPaths(value).ToList();
            return texts.FirstOrDefault(text => !text.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)) ?? texts.FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Android's compiled XML: a string pool, then the elements, each attribute a string or a
        /// typed value. A resource reference reads "@" and its ID in hex ("@7f040000").
        /// </summary>
        private static class ApkXml
        {
            private const int StringPoolType = 0x0001;
            private const int StartElementType = 0x0102;
            private const int EndElementType = 0x0103;
            private const int TypeReference = 0x01;
            private const int TypeString = 0x03;
            private const int TypeBoolean = 0x12;

            public static XElement Read(ZipArchive apk, string entryName)
            {
                ZipArchiveEntry entry = apk.GetEntry(entryName);
                if (entry == null)
                {
                    return null;
                }

                byte[] data;
                using (Stream stream = entry.Open())
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    data = memory.ToArray();
                }

                List<string> strings = null;
                var open = new Stack<XElement>();
                XElement root = null;
                int position = BitConverter.ToUInt16(data, 2);
                while (position + 8 <= data.Length)
                {
                    int type = BitConverter.ToUInt16(data, position);
                    int headerSize = BitConverter.ToUInt16(data, position + 2);
                    int size = BitConverter.ToInt32(data, position + 4);
                    if (type == StringPoolType)
                    {
                        strings = ReadStringPool(data, position);
                    }
                    else if (type == StartElementType)
                    {
                        var element = new XElement(strings[BitConverter.ToInt32(data, position + 20)]);
                        int attributeStart = position + headerSize + BitConverter.ToUInt16(data, position + 24);
                        int attributeSize = BitConverter.ToUInt16(data, position + 26);
                        int attributeCount = BitConverter.ToUInt16(data, position + 28);
                        for (int i = 0; i < attributeCount; i++)
                        {
                            int attribute = attributeStart + i * attributeSize;
                            int ns = BitConverter.ToInt32(data, attribute);
                            string attributeName = strings[BitConverter.ToInt32(data, attribute + 4)];
                            XName xname = ns < 0 ? XName.Get(attributeName) : XName.Get(attributeName, strings[ns]);
                            element.SetAttributeValue(xname, ReadValue(data, attribute + 8, strings));
                        }
                        if (open.Count > 0)
                        {
                            open.Peek().Add(element);
                        }
                        else
                        {
                            root = element;
                        }
                        open.Push(element);
                    }
                    else if (type == EndElementType && open.Count > 0)
                    {
                        open.Pop();
                    }
                    position += size;
                }
                return root;
            }

            private static string ReadValue(byte[] data, int offset, List<string> strings)
            {
                int raw = BitConverter.ToInt32(data, offset);
                int dataType = data[offset + 7];
                int value = BitConverter.ToInt32(data, offset + 8);
                if (raw >= 0)
                {
                    return strings[raw];
                }
                switch (dataType)
                {
                    case TypeString:
                        return strings[value];
                    case TypeReference:
                        return "@" + value.ToString("x8", System.Globalization.CultureInfo.InvariantCulture);
                    case TypeBoolean:
                        return value != 0 ? "true" : "false";
                    default:
                        return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// A string pool chunk: its strings in UTF-8 or UTF-16, each led by its length.
            /// </summary>
            public static List<string> ReadStringPool(byte[] data, int chunk)
            {
                int count = BitConverter.ToInt32(data, chunk + 8);
                bool utf8 = (BitConverter.ToInt32(data, chunk + 16) & 0x100) != 0;
                int stringsStart = chunk + BitConverter.ToInt32(data, chunk + 20);
                int offsets = chunk + BitConverter.ToUInt16(data, chunk + 2);
                var strings = new List<string>(count);
                for (int i = 0; i < count; i++)
                {
                    int position = stringsStart + BitConverter.ToInt32(data, offsets + i * 4);
                    if (utf8)
                    {
                        // The length in UTF-16 units, then in bytes; each takes two bytes when its
                        // top bit is set.
                        position += (data[position] & 0x80) != 0 ? 2 : 1;
                        int length = data[position];
                        if ((length & 0x80) != 0)
                        {
                            length = ((length & 0x7f) << 8) | data[position + 1];
                            position++;
                        }
                        strings.Add(Encoding.UTF8.GetString(data, position + 1, length));
                    }
                    else
                    {
                        int length = BitConverter.ToUInt16(data, position);
                        if ((length & 0x8000) != 0)
                        {
                            length = ((length & 0x7fff) << 16) | BitConverter.ToUInt16(data, position + 2);
                            position += 2;
                        }
                        strings.Add(Encoding.Unicode.GetString(data, position + 2, length * 2));
                    }
                }
                return strings;
            }
        }

        /// <summary>
        /// The APK's resource table: for a resource ID (package, type and entry), the files a
        /// file-valued resource has, one for each configuration that holds it.
        /// </summary>
        private class ApkResources
        {
            private const int PackageType = 0x0200;
            private const int TypeType = 0x0201;
            private const int NoEntry = -1;

            private readonly byte[] data;
            private readonly List<string> strings;
            private readonly int firstPackage;

            public ApkResources(ZipArchive apk)
            {
                ZipArchiveEntry entry = apk.GetEntry("resources.arsc");
                if (entry == null)
                {
                    return;
                }
                using (Stream stream = entry.Open())
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    data = memory.ToArray();
                }
                int pool = BitConverter.ToUInt16(data, 2);
                strings = ApkXml.ReadStringPool(data, pool);
                firstPackage = pool + BitConverter.ToInt32(data, pool + 4);
            }

            /// <summary>
            /// The files of a reference ("@7f040000"); none for no reference or an unknown one.
            /// </summary>
            public IEnumerable<string> GetPaths(string reference)
            {
                int id;
                if (data == null || reference == null || !reference.StartsWith("@", StringComparison.Ordinal)
                    || !int.TryParse(reference.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out id))
                {
                    yield break;
                }

                int packageId = (id >> 24) & 0xff;
                int typeId = (id >> 16) & 0xff;
                int entryIndex = id & 0xffff;
                for (int package = firstPackage; package + 8 <= data.Length; package += BitConverter.ToInt32(data, package + 4))
                {
                    if (BitConverter.ToUInt16(data, package) != PackageType || BitConverter.ToInt32(data, package + 8) != packageId)
                    {
                        continue;
                    }

                    int end = package + BitConverter.ToInt32(data, package + 4);
                    for (int chunk = package + BitConverter.ToUInt16(data, package + 2); chunk + 8 <= end; chunk += BitConverter.ToInt32(data, chunk + 4))
                    {
                        if (BitConverter.ToUInt16(data, chunk) != TypeType || data[chunk + 8] != typeId
                            || entryIndex >= BitConverter.ToInt32(data, chunk + 12))
                        {
                            continue;
                        }

                        int offset = BitConverter.ToInt32(data, chunk + BitConverter.ToUInt16(data, chunk + 2) + entryIndex * 4);
                        if (offset == NoEntry)
                        {
                            continue;
                        }

                        // An entry: its size, flags and key, then (not for a map entry) its value.
                        int entry = chunk + BitConverter.ToInt32(data, chunk + 16) + offset;
                        if ((BitConverter.ToUInt16(data, entry + 2) & 0x0001) == 0)
                        {
                            int value = entry + BitConverter.ToUInt16(data, entry);
                            if (data[value + 3] == 0x03)
                            {
                                yield return strings[BitConverter.ToInt32(data, value + 4)];
                            }
                        }
                    }
                }
            }
        }
    }
}
