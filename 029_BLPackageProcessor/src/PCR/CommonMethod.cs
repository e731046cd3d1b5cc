/*
 * Checks that a voice-announcement file exists and passes validation, then returns an .mva file
 * for it. An .mva file is returned as it is. A .wav file is validated, and its device content
 * bytes are written to a .mva file of the same name in the temp directory. Any other extension, a
 * missing file or a failed conversion ends in a CommonException.
 */
using System;
using System.Globalization;
using System.IO;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    public class CommonMethod
    {
        /// <summary>
        /// These limits are shared by every call: one file may last at most SING_VA_DURATION, and
        /// all files together at most TOTAL_VA_DURATION, both defined in Utilities.
        /// </summary>
        private static VAConfig vaConfig = new VAConfig(Utilities.SING_VA_DURATION, Utilities.TOTAL_VA_DURATION);

        public static FileInfo GetMvaFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidFormat, string.Format(CultureInfo.InvariantCulture, "\"{0}\"", fileName));
            }

            FileInfo fi = new FileInfo(fileName);
            FileInfo retFi = null;
            // The extension is lower-cased with the invariant culture, so ".WAV" and ".Mva" take
            // the same branches as their lower-case forms.
            switch (fi.Extension.ToLowerInvariant())
            {
                case ".mva":
                    // Constructing VAMvaFile already parses the header and throws on a malformed
                    // file; ValidateFile then checks name length, duration and encoding.
                    VAMvaFile mvaFile = new VAMvaFile(fileName, vaConfig);
                    mvaFile.ValidateFile();
                    retFi = fi;
                    break;
                case ".wav":
                    VAWavFile wavFile = new VAWavFile(fileName, vaConfig);
                    wavFile.ValidateFile();

                    // GetTempPath ends with a separator, so "C:\in\hello.wav" gives
                    // "<temp>hello.mva"; FileMode.Create below overwrites any earlier file with
                    // that name.
                    var fileFullName = System.IO.Path.GetTempPath() + fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length) + ".mva";

                    var successConvert = false;
                    try
                    {
                        var contentBytes = wavFile.GetContentBytesForDevice();
                        using (var fs = new System.IO.FileStream(fileFullName, System.IO.FileMode.Create))
                        {
                            fs.Write(contentBytes, 0, contentBytes.Length);
                        }
                        successConvert = true;
                    }
                    catch
                    {
                    }

                    // Exceptions while reading or writing are swallowed above and reported here as
                    // a single Internal_Unknown error, which is also raised if the written file
                    // cannot be found.
                    retFi = new FileInfo(fileFullName);
                    if (!successConvert || !retFi.Exists)
                    {
                        throw new CommonException(CommonErrorCode.Internal_Unknown, string.Empty);
                    }
                    break;
                default:
                    throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile, string.Format(CultureInfo.InvariantCulture, "\"{0}\"", fileName));
            }
            return retFi;
        }
    }
}
