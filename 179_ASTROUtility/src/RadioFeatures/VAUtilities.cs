using System.IO;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.Utility.RadioFeatures
{
    /// <summary>
    /// Reads ASTRO voice announcement files and makes their packages.
    /// </summary>
    public static class VAUtilities
    {
        /// <summary>
        /// The file's name, place and kind; a missing file is an invalid package.
        /// </summary>
        public static VAInformation ParseVAFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }

            return new VAInformation
            {
                VAName = Path.GetFileName(filePath),
                URL = filePath,
                VAType = LPVAUtitity.IsMvaExtension(filePath) ? VAType.MVA : VAType.WAV
            };
        }

        public static Package ConvertVA2Package(VAInformation vaInfo)
        {
            return new ASTROVoiceAnnouncement
            {
                PackageName = vaInfo.VAName,
                VAType = vaInfo.VAType,
                RMFile = new RMFile { Url = vaInfo.URL }
            };
        }

        /// <summary>
        /// The package of a voice announcement a radio holds: its data is put into a temporary
        /// file, which the package names.
        /// </summary>
        public static ASTROVoiceAnnouncement CreateVAPackages(string name, byte[] data)
        {
            string filePath = FileIO.GerenateTemperaryFile(data);
            return (ASTROVoiceAnnouncement)ConvertVA2Package(new VAInformation
            {
                VAName = name,
                URL = filePath,
                VAType = LPVAUtitity.IsMvaExtension(name) ? VAType.MVA : VAType.WAV
            });
        }

        /// <summary>
        /// The hash of voice announcement data that the loader checks: the CRC-32 of the bytes.
        /// </summary>
        public static uint CalculateHashcode(byte[] data, int offset, int count)
        {
            return ZalraTia.ACPMotVoiceAnnouncementFileClass.CalculateHashcode(data, offset, count);
        }
    }
}
