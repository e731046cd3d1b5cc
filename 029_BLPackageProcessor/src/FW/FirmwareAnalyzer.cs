using System.IO;
using System.Xml;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.PackageProcessor.FW
{
    /// <summary>
    /// Reads a PCR firmware file (.lmx) from its update information.
    /// </summary>
    internal class FirmwareAnalyzer
    {
        private PCRFirmwareFileInfo fileInfo;

        public FirmwareAnalyzer(PCRFirmwareFileInfo fileInfo)
        {
            this.fileInfo = fileInfo;
        }

        /// <summary>
        /// The firmware's version, name and description, without its sub-firmware data; a file
        /// with no FIRMWARE VERSION gives an empty package.
        /// </summary>
        public FWPackage AnalyzeWithoutSubData()
        {
            FileInfo file = this.fileInfo.pkgFile;
            XmlNode root = file.ParsePackageFile().DocumentElement;
            var pkg = new FWPackage
            {
                FullName = file.FullName,
                PackageName = Path.GetFileNameWithoutExtension(file.Name),
                PackageDescription = root.OwnerDocument.OuterXml,
                Size = file.Length
            };
            if (root["FIRMWARE"] != null && root["FIRMWARE"].Attributes["VERSION"] != null)
            {
                pkg.PackageVersion = root["FIRMWARE"].Attributes["VERSION"].Value;
            }

            return pkg;
        }
    }
}
