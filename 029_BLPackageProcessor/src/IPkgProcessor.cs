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
    }

    public interface ITTSPkgProcessor : IPkgProcessor
    {
    }
}
