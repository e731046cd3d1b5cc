/*
 * Turns a PCR voice-announcement package file into a Package. The path must have a supported
 * extension, and the file is then checked by PCR.VoiceAnnouncement. The path that check returns
 * becomes the package's name and its RMFile URL.
 */
using Pritatro.Common.CustomException;
using Pritatro.Common;
using CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.PackageProcessor
{
    public class PCRVAProcessor : IVAPkgProcessor
    {

        public Package ParsePackageFile(PackageFileInfo file)
        {
            if (!LPVAUtitity.IsSupportedVAExtension(file.pkgFile.FullName))
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);               
            }

            VAInformation info = ParseVAFile(file.pkgFile.FullName);
            return ConvertVA2Package(info);
        }

        public VAInformation ParseVAFile(string filePath)
        {
            string convertedFilePath = "";
            // The out parameter receives the path that the rest of this method uses; a false
            // result rejects the file.
            bool result = PCR.VoiceAnnouncement.IsVAFileForDeviceValid(filePath, out convertedFilePath);
            if (!result)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
            PCRVAInformation info = new PCRVAInformation();
            // VAName is only the file-name part of that path, and VAType is set to MVA for every
            // accepted file.
            info.VAName = System.IO.Path.GetFileName(convertedFilePath);
            info.URL = convertedFilePath;
            info.VAType = VAType.MVA;
            return info;
        }

        public Package ConvertVA2Package(VAInformation vaInfo)
        {
            PCRVoiceAnnouncement pkg = new PCRVoiceAnnouncement();
            // Only the name and the URL are carried over from vaInfo.
            pkg.PackageName = vaInfo.VAName;
            pkg.RMFile = new RMFile();
            pkg.RMFile.Url = vaInfo.URL;
            return pkg;
        }
    }
}
