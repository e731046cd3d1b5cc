using System.IO;
using CommonUtility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.Utility.RadioFeatures
{
    /// <summary>
    /// The text-to-speech voice announcement files of an ASTRO radio.
    /// </summary>
    public static class TTSVAUtilities
    {
        /// <summary>
        /// The package of an announcement a radio holds: its data is put into a temporary file,
        /// which the package names.
        /// </summary>
        public static ASTROTTSVoiceAnnouncement CreateTTSVAPackages(string name, byte[] data)
        {
            return new ASTROTTSVoiceAnnouncement
            {
                PackageName = name,
                RMFile = new RMFile { Url = FileIO.GerenateTemperaryFile(data) }
            };
        }

        /// <summary>
        /// The data of an announcement file, as the radio keeps it.
        /// </summary>
        public static byte[] GetVoiceData(string filePath)
        {
            return File.ReadAllBytes(filePath);
        }
    }
}
