namespace BL.PackageProcessor
{
    using Pritatro.Common.CustomException;

    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
    using Pritatro.CommonCPS.ResourceRepository;

    using System.IO;
    using System;
    using System.Text;
    using System.Globalization;

    using CommonUtility;

    /// <summary>
    /// TTS Processor that parses the Symbidu TTS packages
    /// </summary>
    public class PCRTTSProcessor : ITTSPkgProcessor
    {
        /// <summary>
        /// Text to Speech header size
        /// </summary>
        private const int TTS_HEADER_SIZE = 0;
        /// <summary>
        /// This prefix starts both the package tag and the resource keys used for display names.
        /// </summary>
        public const string TTSLANGPACKPREFIX = "TTSLANGPACK_";

        public Package ParsePackageFile(PackageFileInfo file)
        {
            // Any other extension is rejected before the file is opened.
            if (!LPVAUtitity.IsSupportedTTSExtension(file.pkgFile.FullName))
            {
                throw new CommonException(CommonErrorCode.ThrowInvalidPackageFileExtention);
            }

            // PackageName comes from GenerateTag, not from the GUI name.
            TTSInformation ttsInfo = ParseTTSFile(file.pkgFile.FullName);

            return ConvertTTS2Package(ttsInfo);
        }

        /// <summary>
        /// Parse Symbidu TTS file using header defination 20 
        /// </summary>
        /// <param name="filePath">Path to the Symbidu pack</param>
        /// <returns>TTS compatible informaiton</returns>
        public TTSInformation ParseTTSFile(string filePath)
        {
            TTSInformation ttsInformation;
            try
            {
                FileInfo ttsFile = new FileInfo(filePath);
                byte[] dataAll = null;
                int readFilesize;
                int allFileSize = 0;
                // The whole file is read into memory, and only its header is parsed.
                using (FileStream OpenPkg = ttsFile.Open(FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // do not use .long, as there is no long to int conversion
                    allFileSize = System.Convert.ToInt32(ttsFile.Length, NumberFormatInfo.InvariantInfo);
                    // A length over int.MaxValue already makes Convert throw. That exception, like
                    // every error in this block, becomes ThrowInvalidPackageFile below.
                    if (allFileSize < 0)
                    {
                        // file size is not correct
                        throw new CommonException(CommonErrorCode.ThrowInvalidPackageFileExtention);
                    }
                    dataAll = new byte[allFileSize];

                    readFilesize = OpenPkg.Read(dataAll, 0, allFileSize);
                }

                // A short single Read is rejected rather than retried.
                if (readFilesize != allFileSize)
                {
                    throw new CommonException(CommonErrorCode.ThrowInvalidPackageFileExtention);
                }
                ttsInformation = GenerateFromPackData(dataAll);
            }
            catch (Exception )
            {
                // All failures, including the extension-code errors thrown above, surface as
                // ThrowInvalidPackageFile.
                throw new CommonException(CommonErrorCode.ThrowInvalidPackageFile);
            }
            ttsInformation.URL = filePath;
            return ttsInformation;
        }

        /// <summary>
        /// Generates text to speech information from header.
        /// </summary>
        /// <param name="packData">Symbidu package content.</param>
        /// <returns></returns>
        private static TTSInformation GenerateFromPackData(byte[] packData)
        {
            TTSInformation tts = new TTSInformation();
            // Fields are read in file order with a shared offset. The first 196 bytes follow the
            // common language pack layout: an int skipped at 0, id at 4, major at 20, minor at 24,
            // int skipped at 28, size at 32, name at 36.
            int offset = 0;
            processHeaderInt(ref packData, ref offset);
            tts.LanguageID = processHeaderString(ref packData, ref offset, 16);
            tts.MajorVersion = (uint)processHeaderInt(ref packData, ref offset);
            tts.MinorVersion = (uint)processHeaderInt(ref packData, ref offset);
            processHeaderInt(ref packData, ref offset);
            tts.Size = (uint)processHeaderInt(ref packData, ref offset);
            tts.Name = processHeaderString(ref packData, ref offset, 160);
            // This skips five ints (196 to 216) and strings of 12 and 75 bytes (216 to 303), so
            // the speaker starts at 303 and gender sits at 343. Files under 344 bytes make
            // Array.Copy throw.
            processHeaderInt(ref packData, ref offset);
            processHeaderInt(ref packData, ref offset);
            processHeaderInt(ref packData, ref offset);
            processHeaderInt(ref packData, ref offset);
            processHeaderInt(ref packData, ref offset);
            processHeaderString(ref packData, ref offset, 12);
            processHeaderString(ref packData, ref offset, 75);
            tts.SpeakerName = processHeaderString(ref packData, ref offset, 40);
            tts.VoiceGender = processHeaderByte(ref packData, ref offset);

            // The tag keeps the raw language ID, hyphens included.
            tts.TTSName = GenerateTag(tts.LanguageID, tts.SpeakerName, tts.VoiceGender);
            return tts;
        }

        /// <summary>
        /// Generates TTS Tag from the information parsed
        /// </summary>
        /// <param name="languageID"></param>
        /// <param name="speakerName"></param>
        /// <param name="gender"></param>
        /// <returns></returns>
        public static string GenerateTTSGUIName(string languageID, string speakerName, byte gender)
        {
            string ttsName = string.Empty;
            // Resource keys use '_' for '-', e.g. "en-US" looks up "TTSLANGPACK_en_US".
            languageID = languageID.Replace('-', '_');
            speakerName = speakerName.Replace(' ', '-');
            string maleFemale = TTSLANGPACKPREFIX + gender.ToString(CultureInfo.InvariantCulture);

            string languageString = Resources.ResourceManager.GetString(TTSLANGPACKPREFIX + languageID);
            string speakerNameString = Resources.ResourceManager.GetString(TTSLANGPACKPREFIX + speakerName);
            string maleFemaleString = Resources.ResourceManager.GetString(maleFemale);

            // A missing or empty resource falls back to the raw value, so output never relies on
            // the resource file.
            if (string.IsNullOrEmpty(languageString))
            {
                languageString = languageID;
            }
            if (string.IsNullOrEmpty(speakerNameString))
            {
                speakerNameString = speakerName;
            }
            if (string.IsNullOrEmpty(maleFemaleString))
            {
                // Only 0 is Female. Any other byte is Male.
                if (gender.Equals(0))
                    maleFemaleString = "Female";
                else
                    maleFemaleString = "Male";
            }

            // With no resources, "en-US", "Voice One" and 0 give "en_US: Voice-One (Female)".
            ttsName = string.Format(CultureInfo.InvariantCulture, "{0}: {1} ({2})", 
                    languageString, speakerNameString, maleFemaleString);

            return ttsName;
        }

        /// <summary>
        /// Generates TTS Tag from the parameters. Replaces the 
        /// spaces in the speaker name.
        /// </summary>
        /// <param name="id">Language ID</param>
        /// <param name="speakerName">Speaker Name, will translate spaces to "-"</param>
        /// <param name="gender">0 for Female, 1 for Male.</param>
        /// <returns></returns>
        public static string GenerateTag(string id, string speakerName, byte gender)
        {
            // For example, "en-US", "Voice One" and 1 give "TTSLANGPACK_en-US_Voice-One_1".
            string tagName = TTSLANGPACKPREFIX;
            tagName += id;
            tagName += "_";
            tagName += speakerName.Replace(' ', '-');
            tagName += "_";
            tagName += gender.ToString(CultureInfo.InvariantCulture);
            return tagName;
        }

        /// <summary>
        /// Process Symbidu header, reads 4 bytes from the given data and offset
        /// Increases the data and offset by 4 bytes for generating the next
        /// header data
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private static int processHeaderInt(ref byte[] data, ref int offset)
        {
            // The 4 bytes are little-endian. Reading past the array makes Array.Copy throw.
            int length = 4;
            byte[] tempByteArray = new byte[length];
            Array.Copy(data, offset, tempByteArray, 0, length);
            int valueHeader;
            LCvtByteArrayToInt(ref tempByteArray, out valueHeader);
            offset += length;
            return valueHeader;
        }

        /// <summary>
        /// Process Symbidu header, reads single byte from the given data and offset
        /// Increases the data and offset by single byte for generating the next
        /// header data
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private static byte processHeaderByte(ref byte[] data, ref int offset)
        {
            byte valueHeader = data[offset];
            offset += 1;
            return valueHeader;
        }

        /// <summary>
        /// Process Symbidu header, reads specific length from the given data and offset
        /// Increases the data and offset by length bytes for generating the next
        /// header data
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private static string processHeaderString(ref byte[] data, ref int offset, int length)
        {
            // An odd length such as 75 yields at most 37 characters, and its last byte is ignored.
            byte[] tempByteArray = new byte[length];
            Array.Copy(data, offset, tempByteArray, 0, length);
            offset += length;
            return LCvtByteArray2UnicodeString(tempByteArray);
        }

        /// <summary>   
        /// Convert byte array to Unicode string
        /// Unicode System.String is UTF-16
        /// 2 bytes to represent a char.
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public static string LCvtByteArray2UnicodeString(byte[] byteArray)
        {
            StringBuilder tempString = new StringBuilder(String.Empty);
            try
            {
                int intTemp = 0;
                for (int i = 0; i < (byteArray.Length / 2); i++)
                {
                    intTemp = byteArray[i * 2] + byteArray[i * 2 + 1] * 256;
                    // The string stops at the first zero code unit, so padding after the text is
                    // dropped.
                    if (intTemp == 0) break;
                    tempString.Append(((char)intTemp).ToString(NumberFormatInfo.InvariantInfo));
                }
            }
            catch
            {
                throw;
            }
            return tempString.ToString();
        }

        private static void LCvtByteArrayToInt(ref Byte[] db, out Int32 cpValue)
        {
            cpValue = 0;
            try
            {
                cpValue = 0;
                for (int i = 0; i < db.Length; i++)
                {
                    // Little-endian, e.g. {0,1,0,0} gives 256.
                    cpValue += (int)Math.Pow(256, i) * db[i];
                }
            }
            catch
            {
                throw;
            }
        }

        public Package ConvertTTS2Package(TTSInformation ttsInfo)
        {
            PCRTextToSpeech pkg = new PCRTextToSpeech();
            pkg.LanguageID = ttsInfo.LanguageID;
            pkg.PackageName = ttsInfo.TTSName;
            pkg.SpeakerName = ttsInfo.SpeakerName;
            pkg.VoiceGender = ttsInfo.VoiceGender;
            pkg.RMFile = new RMFile();
            pkg.RMFile.Url = ttsInfo.URL;

            return pkg;
        }
    }
}
