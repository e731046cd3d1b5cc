// Stand-in for the Encaten COM component (ENCATENCOMPONENTLib, and its 64-bit build
// ENCATENCOMPONENT64Lib), which opens encrypted firmware component packages (.cvn). It is outside
// code that can't be had here. This stand-in reads packages whose content (the package XML with
// its fileItem entries) is stored as plain UTF-8 text; it reports an opened package as encrypted,
// as the real packages are, and extracts the opened package's content.
using System.IO;
using System.Text;

namespace ENCATENCOMPONENTLib
{
    public class Encaten
    {
        private string fileContent;

        /// <summary>
        /// Opens the package; 0 when it could be read, -1 when not. The UUID names the key of
        /// the real component and is not needed here.
        /// </summary>
        public int openAndGetFilePackage(string upgradeFilePath, string cstrEncUUID, out string fileContent)
        {
            this.fileContent = null;
            fileContent = string.Empty;
            if (!File.Exists(upgradeFilePath))
            {
                return -1;
            }

            this.fileContent = fileContent = File.ReadAllText(upgradeFilePath, Encoding.UTF8);
            return 0;
        }

        public void getFilePackageEncryptionStatus(out bool encrypted)
        {
            encrypted = this.fileContent != null;
        }

        public void extractCurrentFileToFile(string filePath)
        {
            File.WriteAllText(filePath, this.fileContent ?? string.Empty, Encoding.UTF8);
        }
    }
}

namespace interop.ENCATENCOMPONENT64Lib
{
    /// <summary>
    /// The 64-bit build of the component: the same work.
    /// </summary>
    public class Encaten : ENCATENCOMPONENTLib.Encaten
    {
    }
}
