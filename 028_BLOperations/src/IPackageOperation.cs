namespace BL.Operations
{
    using System.Collections.Generic;
    using BL.Constructor.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;
    using GenericModel = Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    /// <summary>
    /// Interface for save/load package operation.
    /// </summary>
    public interface IPackageOperation
    {
        /// <summary>
        /// Analysis (Load) package file for special DFU PAC.
        /// </summary>
        /// <param name="pkgFile">package file, including package path and type info.</param> 
        /// <param name="pacType">PAC type object</param>
        /// <param name="pkgType">package type</param>
        /// <returns>Package object</returns>
        Package AnalysisPackageInfo(GenericModel.PackageFileInfo pkgFile, PACType pacType, PackageType pkgType);

        /// <summary>
        /// Analysis (Load) multiple package files for special PAC.
        /// </summary>
        /// <param name="pkgFile">package file, including package path and type info.</param>
        /// <param name="pacType">PAC type object</param>
        /// <param name="pkgType">package type</param>
        /// <returns>Package object</returns>
        IList<Package> AnalysisListPackageInfo(GenericModel.PackageFileInfo pkgFile, PACType pacType, PackageType pkgType);

        /// <summary>
        /// Analysis (Load) multiple package files for special PAC.
        /// </summary>
        /// <param name="pkgFileLst">package files, including package path and type info.</param>
        /// <param name="pacType">PAC type object</param>
        /// <param name="pkgType">package type</param>
        /// <returns>list of KeyValue&lt;package file, package&gt;</returns>
        IList<KeyValuePair<GenericModel.PackageFileInfo, Package>> AnalysisListPackageInfo(IList<GenericModel.PackageFileInfo> pkgFileLst, PACType pacType, PackageType pkgType);                
    }
}
