namespace BL.PackageProcessor
{
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    using CommonUtility;
    using ASTRO.Utility.RadioFeatures;

    public class APXVAProcessor : IVAPkgProcessor
    {
        /// <summary>
        /// Parse VA package file and gets VA package
        /// </summary>
        public Package ParsePackageFile(PackageFileInfo file)
        {
            // The extension is checked before parsing. The public ParseVAFile below skips this
            // check.
            if (!LPVAUtitity.IsSupportedVAExtension(file.pkgFile.FullName))
            {
                throw new CommonException(CommonErrorCode.ThrowInvalidPackageFileExtention);
            }

            VAInformation vaInfo = VAUtilities.ParseVAFile(file.pkgFile.FullName);

            return ConvertVA2Package(vaInfo);
        }

        /// <summary>
        /// Converts VA information to VA package
        /// </summary>
        public Package ConvertVA2Package(VAInformation vaInfo)
        {
            // Conversion and parsing are delegated entirely to VAUtilities, so this class adds
            // only the extension check.
            return VAUtilities.ConvertVA2Package(vaInfo);
        }

        /// <summary>
        /// Parses the VA file and gets VA information
        /// </summary>
        public VAInformation ParseVAFile(string filePath)
        {
            return VAUtilities.ParseVAFile(filePath);
        }
    }
}
