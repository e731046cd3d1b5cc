/*
 * Base for voice files that can be sent to a device. It holds the path and the limit set, names
 * the device copy with an .mva extension, and by default sends the file's raw bytes. ValidateFile
 * checks existence, name length and duration, and each subclass supplies Duration.
 */
using System;
using Pritatro.Common.CustomException;
using System.IO;

namespace BL.PackageProcessor.PCR
{
    abstract internal class VAFile
    {
        protected string filePath;
        protected VAConfig config;

        public abstract int Duration { get; }
        protected VAFile(VAConfig config)
        {
            this.config = config;
        }
        public string NameInDevice
        {
            get
            {
                // "C:\va\hello.wav" becomes "hello.mva".
                string onlyFileName = Path.GetFileNameWithoutExtension(filePath);
                return onlyFileName + ".mva";
            }
        }

        public virtual byte[] GetContentBytesForDevice()
        {
            using (StreamReader streamReader = new StreamReader(filePath))
            {
                using (BinaryReader reader = new BinaryReader(streamReader.BaseStream))
                {
                    // Reads the whole file in one call, using the stream length as the byte count.
                    return reader.ReadBytes((int)streamReader.BaseStream.Length);
                }
            }
        }

        public virtual void ValidateFile()
        {
            if (!File.Exists(filePath))
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
            //check file name and duration
            uint code = 0;
            // Errors from the name check are kept as a code, so Duration is computed only when the
            // name has passed.
            try
            {
                FileInfo fi = new FileInfo(filePath);
                // FileInfo.Name includes the extension, so "a.mva" counts as 5 characters against
                // the limit of 50.
                if (fi.Name.Length > this.config.MaxFileNameLength)
                {
                    code = (uint)CommonErrorCode.Validation_FilenameTooLong;
                }
            }
            catch (System.Security.SecurityException)
            {
                code = (uint)CommonErrorCode.Validation_InvalidPackageFile;
            }
            catch (UnauthorizedAccessException)
            {
                code = (uint)CommonErrorCode.Validation_MissingPermissionOnFilePath;
            }
            catch (Exception)
            {
                code = (uint)CommonErrorCode.Validation_InvalidPackageFile;
            }

            // Duration is compared in milliseconds with the per-file limit; a file that is too
            // long is reported as Validation_InvalidPackageFile, not with a duration-specific
            // code.
            if (code == 0 && this.Duration > this.config.MaxAudioDuration)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }

            if (code != 0)
            {
                throw new CommonException((CommonErrorCode)code);
            }
        }

    }
}
