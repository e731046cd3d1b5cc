using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    public static class VoiceAnnouncement
    {
        /// <summary>
        /// True when the file is a voice announcement the device takes; a sound file is converted
        /// to the device's MVA file, whose path comes back.
        /// </summary>
        public static bool IsVAFileForDeviceValid(string filePath, out string convertedFilePath)
        {
            try
            {
                convertedFilePath = CommonMethod.GetMvaFile(filePath).FullName;
                return true;
            }
            catch (CommonException)
            {
                convertedFilePath = string.Empty;
                return false;
            }
        }
    }
}
