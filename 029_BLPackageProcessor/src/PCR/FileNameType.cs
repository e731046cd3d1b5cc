/*
 * Encoding strategies for file names inside packages: each subclass sets the encoding that turns a
 * name into bytes and back, and decides which names it accepts. Two shared instances, ASCII and
 * UTF8, are exposed through static properties. Conversion errors surface as
 * Validation_InvalidPackageFile.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Pritatro.Common;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.PCR
{
    public abstract class FileNameType
    {
        /// <summary>
        /// Set by each subclass constructor; both conversion methods use it.
        /// </summary>
        protected Encoding encoding;

        public abstract bool IsValidFileName(string fileName);

        public byte[] DecodeFileName(string fileName)
        {
            try
            {
                // A null or empty name yields null rather than an empty array.
                return string.IsNullOrEmpty(fileName) ? null : encoding.GetBytes(fileName);
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        public string EncodeFileName(byte[] fileNameBytes)
        {
            try
            {
                // Null bytes map to string.Empty, so a null name does not come back as null.
                return fileNameBytes == null ? string.Empty : encoding.GetString(fileNameBytes);
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.Validation_InvalidPackageFile);
            }
        }

        public static FileNameType ASCII { get { return ascii; } }
        protected FileNameType() { }

        /// <summary>
        /// Both singletons are built when the type is first used, and the subclass constructors are
        /// internal, so code outside the assembly cannot create more.
        /// </summary>
        private static FileNameType ascii = new AsciiFileNameType();

        public static FileNameType UTF8 { get { return utf8; } }
        private static FileNameType utf8 = new UTF8FileNameType();
    }


    public class AsciiFileNameType : FileNameType
    {
        internal AsciiFileNameType()
        {
            encoding = Encoding.ASCII;
        }

        public override bool IsValidFileName(string fileName)
        {
            // True only when every character is in the 0 to 127 range; a null name makes
            // Regex.IsMatch throw ArgumentNullException.
            return !Regex.IsMatch(fileName, @"[^\u0000-\u007F]");
        }
    }

    public class UTF8FileNameType : FileNameType
    {
        internal UTF8FileNameType()
        {
            encoding = Encoding.UTF8;
        }

        public override bool IsValidFileName(string fileName)
        {
            // Every string is accepted, since UTF-8 can encode any character.
            return true;
        }
    }

}
