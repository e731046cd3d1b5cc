using System;
using System.IO;
using System.IO.Compression;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase.Utility
{
    /// <summary>
    /// The icon files of the TELTERA applications, shortcuts and widgets that are imported from
    /// APKs: an icon the APK holds, or the default icon of one that names none.
    /// </summary>
    public static class TELTERAUtility
    {
        private const string DefaultIconResource = "Pritatro.CommonCPS.RadioManagement.CommonBase.DefaultAppIcon.png";

        /// <summary>
        /// Copies the APK's entry at iconPath (as "res/drawable/icon.png") to a file of its own in
        /// the temp folder and returns that file; null when the APK has no such entry.
        /// </summary>
        public static string GetIconFilePath(string apkFile, string iconPath)
        {
            using (ZipArchive archive = ZipFile.OpenRead(apkFile))
            {
                ZipArchiveEntry entry = archive.GetEntry(iconPath);
                if (entry == null)
                {
                    return null;
                }

                string iconFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + Path.GetExtension(iconPath));
                entry.ExtractToFile(iconFile, true);
                return iconFile;
            }
        }

        /// <summary>
        /// The default icon, written to the temp folder the first time it is asked for.
        /// </summary>
        public static string GetDefaultIconPath()
        {
            string iconFile = Path.Combine(Path.GetTempPath(), "TELTERADefaultAppIcon.png");
            if (!File.Exists(iconFile))
            {
                using (Stream icon = typeof(TELTERAUtility).Assembly.GetManifestResourceStream(DefaultIconResource))
                using (FileStream file = File.Create(iconFile))
                {
                    icon.CopyTo(file);
                }
            }
            return iconFile;
        }
    }
}
