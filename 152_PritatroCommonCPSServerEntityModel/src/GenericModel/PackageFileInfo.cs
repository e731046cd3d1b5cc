using System.Collections.Generic;
using System.IO;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    /// <summary>
    /// A package file to analyse.
    /// </summary>
    public class PackageFileInfo
    {
        public FileInfo pkgFile;
    }

    /// <summary>
    /// A PCR firmware file (.lmx).
    /// </summary>
    public class PCRFirmwareFileInfo : PackageFileInfo
    {
    }

    /// <summary>
    /// A PCR upgrade package: firmware folders (each with its .lmx and a sub-folder per codeplug)
    /// for one region.
    /// </summary>
    public class PCRFirmwareCodeplugPairPackageFileInfo : PackageFileInfo
    {
        public string Title;

        public string Region;

        public List<string> Path = new List<string>();
    }
}
