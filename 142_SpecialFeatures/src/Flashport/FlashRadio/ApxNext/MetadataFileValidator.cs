using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using CommonUtility.FirmwareUtility;

using Pritatro.Common.CustomException;

namespace SpecialFeatures.Flashport.FlashRadio.ApxNext
{
    /// <summary>
    /// Class for verifying contents of the ApxNext metadata file
    /// </summary>
    public class MetadataFileValidator
    {
        private const int DefaultDeviceCodeLength = 3;
        private const string ValueSeparator = "_";
        private const string FullOtaPackageType = "full";
        private const string DifferentialOtaPackageType = "differential";
        private const string BpUpdateOtaPackageType = "bp_update";

        /// <summary>
        /// Verifies the contents of the metadata file
        /// </summary>
        /// <param name="metadataFile">File that contains the metadata information</param>
        /// <exception cref="CommonException">if the metadata file does not contain the necessary information</exception>
        public static void VerifyMetadataFileContent(AmpMetadataFile metadataFile)
        {
            VerifyOtaPackage(metadataFile);
        }

        /// <summary>
        /// Verifies the target device in the metadata file
        /// </summary>
        /// <param name="metadataFile">File that contains the metadata information to verify</param>
        /// <param name="targetDeviceCode">The target device code</param>
        /// <exception cref="CommonException">
        /// if the target device from the file is not present
        /// if the target device does not match with the given target device code
        /// </exception>
        public static void VerifyAllowedTargetDevice(AmpMetadataFile metadataFile, string targetDeviceCode)
        {
            // Ensure target device is present
            if (metadataFile == null || string.IsNullOrEmpty(metadataFile.TargetDevice))
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
            }

            bool match = true;
            if (!string.IsNullOrEmpty(targetDeviceCode))
            {
                var fileTargetDevice = metadataFile.TargetDevice;
                var separatorIndex = fileTargetDevice.IndexOf(ValueSeparator);
                string fileCode = string.Empty;
                if (separatorIndex > -1)
                {
                    fileCode = fileTargetDevice.Substring(0, separatorIndex).ToLower();
                }
                else
                {
                    fileCode = fileTargetDevice.Substring(0, DefaultDeviceCodeLength).ToLower();
                }
                match = targetDeviceCode.Equals(fileCode);
            }

            if (!match)
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(new
                               CommonException(CommonErrorCode.ApxNextInvalidMetadataFileTargetDevice));
            }
        }

        public static bool VerifyIsTargetDevice(AmpMetadataFile metadataFile, string targetDeviceCode)
        {
            if (metadataFile == null || string.IsNullOrEmpty(metadataFile.TargetDevice))
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
            }

            bool match = true;
            if (!string.IsNullOrEmpty(targetDeviceCode))
            {
                var fileTargetDevice = metadataFile.TargetDevice;
                var separatorIndex = fileTargetDevice.IndexOf(ValueSeparator);
                string fileCode = string.Empty;
                if (separatorIndex > -1)
                {
                    fileCode = fileTargetDevice.Substring(0, separatorIndex).ToLower();
                }
                else
                {
                    fileCode = fileTargetDevice.Substring(0, DefaultDeviceCodeLength).ToLower();
                }
                match = targetDeviceCode.Equals(fileCode);
            }

            return match;
        }
        /// <summary>
        /// Verifies the contents based on the ota package type
        /// Possible types
        /// "full" : Full OTA Package
        /// "differential" : Differential OTA Package 
        /// "bp_update" : BP Update Differential OTA Package
        /// </summary>
        /// <param name="metadataFile">File that contains the metadata information to verify</param>
        /// <exception cref="CommonException">if any of the mandatory files are missing</exception>
        private static void VerifyOtaPackage(AmpMetadataFile metadataFile)
        {
            // Ensure ota package type is present
            if (string.IsNullOrEmpty(metadataFile.OtaPackage))
            {
                CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
            }

            switch (metadataFile.OtaPackage.ToLower())
            {
                case FullOtaPackageType:
                    if (string.IsNullOrEmpty(metadataFile.PostBuildIncremental) || string.IsNullOrEmpty(metadataFile.BpFirmware))
                    {
                        CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
                    }
                    break;

                case DifferentialOtaPackageType:
                    if (string.IsNullOrEmpty(metadataFile.PostBuildIncremental) || string.IsNullOrEmpty(metadataFile.BpFirmware) || string.IsNullOrEmpty(metadataFile.PreBuildIncremental))
                    {
                        CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
                    }
                    break;

                case BpUpdateOtaPackageType:
                    if (string.IsNullOrEmpty(metadataFile.PostBuildIncremental) || string.IsNullOrEmpty(metadataFile.BpFirmware) || string.IsNullOrEmpty(metadataFile.PreBuildIncremental))
                    {
                        CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
                    }
                    break;

                default:
                    CommonExceptionHelper.ConvertExceptiontAndThrow(new CommonException(CommonErrorCode.ApxNextMetadataDecodeFileFailed));
                    break;
            }
        }
    }
}
