/*
 * Gives access to the default application settings and turns a folder entered by the user into a
 * folder to use, falling back to the desktop.
 */
using System;
using System.IO;
using Pritatro.CommonCPS.RadioManagement.Global.Properties;

namespace Pritatro.CommonCPS.RadioManagement.Global
{
    public static class UserConfig
    {
        public static Properties.Settings Settings
        {
            get
            {
                return Properties.Settings.Default;
            }
        }

        public static string GetValidFolder(string folder)
        {
            string realFolder = string.Empty;
            if (!string.IsNullOrWhiteSpace(folder))
            {
                folder = folder.Trim();
                if (folder.Contains(":\\") || folder.Contains("://") || folder.StartsWith("\\\\", StringComparison.Ordinal))
                {
                    //it is a fully qualified path
                    try
                    {
                        if (Directory.Exists(folder))
                        {
                            realFolder = Path.GetFullPath(folder);
                        }
                    }
                    catch
                    {
                        // ignore
                    }

                }
                else if (!folder.Contains(":") && !folder.Contains("//") && !folder.Contains(@"\\") && !folder.StartsWith(@"\", StringComparison.Ordinal))
                {
                    // it is a relative path
                    realFolder = folder;
                }
            }

            // Null, blank or rejected input, a missing directory and any exception during the
            // check all end here, at the user's desktop folder.
            if (string.IsNullOrEmpty(realFolder))
            {
                realFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            return realFolder;
        }
    }
}
