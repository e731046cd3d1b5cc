/*
 * The static constructor runs once, on first use of the class, and reads a true/false flag from
 * SetDebug.xml in the executing assembly's folder. IsShowAllSetsInSetMode then returns that flag.
 */
using System.IO;
using System.Reflection;
using System.Xml;

namespace Pritatro.CommonCPS.RadioManagement.Global
{
    public static class SetDebugger
    {
        private static bool isShowSet;

        static SetDebugger()
        {
            XmlDocument doc = null;
            try
            {
                doc = new XmlDocument();
                doc.Load(ConfigFilePath);

                if (doc != null && doc.DocumentElement != null)
                {
                    // The flag is the value of the root element's last child's last child; a
                    // missing or malformed file, or a value other than true/false, leaves
                    // isShowSet false.
                    bool.TryParse(doc.DocumentElement.LastChild.LastChild.Value, out isShowSet);
                }
            }
            catch
            {
            }
            finally
            {
                if (doc != null)
                {
                    doc.RemoveAll();
                    doc = null;
                }
            }
        }

        public static bool IsShowAllSetsInSetMode
        {
            get { return isShowSet; }
        }

        private static string ConfigFilePath
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/SetDebug.xml"; }
        }
    }
}
