/*
 * Checks and parses an .lpk language pack file into a package, returning null on any failure.
 */
namespace BL.PackageProcessor.LP
{
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.ResourceRepository;

    internal class APXLPProcessor : IPkgProcessor
    {
        public Package ParsePackageFile(PackageFileInfo pkgFile)
        {
            try
            {
                // Rejects null input, a missing file, or a name that does not end in .lpk in any
                // letter case.
                if (pkgFile == null ||
                    pkgFile.pkgFile == null ||
                    !pkgFile.pkgFile.Exists ||
                    !pkgFile.pkgFile.Name.ToUpperInvariant().EndsWith(".LPK", System.StringComparison.Ordinal))
                {
                    throw new
                    CommonException(Resources.Astro_CPS_LP_NotFound);
                }
                return LanguagePackHelper.ParseLanguagePackage(pkgFile.pkgFile.FullName);
            }
            catch (System.Exception ex)
            {
                // Every exception, including the rejection above, is logged and swallowed, so
                // callers get null instead.
                BL.Utility.LogManager.GetLogger("Feature_Logger").Error(ex.Message);
            }
            return null;
        }
    }
}
