using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.PackageProcessor
{
    /// <summary>
    /// Analyses a package file of one kind for one product family.
    /// </summary>
    public interface IPkgProcessor
    {
        Package ParsePackageFile(PackageFileInfo pkgFile);
    }

    /// <summary>
    /// A firmware file may hold several firmwares (the sections of a bundle).
    /// </summary>
    public interface IFWPkgProcessor : IPkgProcessor
    {
        IList<Package> ParseListPackageFile(PackageFileInfo pkgFile);
    }

    public interface IVAPkgProcessor : IPkgProcessor
    {
        VAInformation ParseVAFile(string filePath);

        Package ConvertVA2Package(VAInformation vaInfo);
    }

    public interface ITTSPkgProcessor : IPkgProcessor
    {
        TTSInformation ParseTTSFile(string filePath);

        Package ConvertTTS2Package(TTSInformation ttsInfo);
    }
}
