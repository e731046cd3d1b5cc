/*
 * Reads the binary header of a legacy language pack and turns it into a PCRLanguagePack.
 * ParsePackageFile maps the file extension to a pack family and picks that family's header layout.
 * GetPackageInfo reads the file and hands the header bytes to AnalysisPackage. AnalysisPackage
 * walks fixed-length fields in order (ID, major and minor version, optional tiny version, size,
 * name), advancing one offset by each field's length. Strings are two-byte little-endian
 * characters ending at the first zero, and integers are little-endian.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using BL.PackageProcessor;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Globalization;
using System.Text;

namespace BL.PackageProcessor.LP
{
    /// <summary>
    /// Pares the Legacy LP package
    /// </summary>
    internal class PCRLPProcessor : IPkgProcessor
    {
        /// <summary>
        /// Layout for .clpak and .dpak. A 4-byte ordering field puts the ID at offset 4 and the
        /// versions at 20 and 24. A 4-byte tiny version is skipped, size sits at 32, and the
        /// 160-byte name spans 36 to 196, inside the 236-byte header.
        /// </summary>
        private static LanguagePackageParameter CommonLanguagePackageParameter = new LanguagePackageParameter
        {
            Header_Size = 236,
            TinyVersion_Length = 4,
            Name_Length = 160,
            Ordering_Length = 4
        };

        /// <summary>
        /// Layout for .pack, with no ordering or tiny version. The ID is at 0, the versions at 16
        /// and 20, and size at 24, so the 100-byte name ends exactly at 128, the header size.
        /// </summary>
        private static LanguagePackageParameter OldLanguagePackageParameter = new LanguagePackageParameter
        {
            Header_Size = 128,
            TinyVersion_Length = 0,
            Name_Length = 100,
            Ordering_Length = 0
        };

        /// <summary>
        /// Keys are compared case-sensitively, so an extension such as .PACK is not recognised and
        /// the result is null.
        /// </summary>
        static Dictionary<string, LanguagePackFamily> LanguagePackageExtension = new Dictionary<string, LanguagePackFamily>() {
          {".pack", LanguagePackFamily.LIVRSA},
          {".clpak", LanguagePackFamily.LIBECO},
          {".dpak", LanguagePackFamily.LIDON},
        };

        public Package ParsePackageFile(PackageFileInfo pkgFile)
        {

            PCRLanguagePack lpk = null;
            // Unknown extensions and missing files both return null rather than throwing.
            if (LanguagePackageExtension.Keys.Contains(pkgFile.pkgFile.Extension))
            {
                if (!pkgFile.pkgFile.Exists)
                {
                    return lpk;
                }

                if (LanguagePackageExtension[pkgFile.pkgFile.Extension] == LanguagePackFamily.LIVRSA)
                {
                    lpk = GetPackageInfo(pkgFile.pkgFile, OldLanguagePackageParameter);
                }
                else
                    lpk = GetPackageInfo(pkgFile.pkgFile, CommonLanguagePackageParameter);
            }

            return lpk;
        }

        private PCRLanguagePack GetPackageInfo(FileInfo fileInfo, LanguagePackageParameter param)
        {
            byte[] headerBytes;
            int fileContextSize;

            using (FileStream OpenPkg = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Convert.ToInt32 throws OverflowException for files longer than int.MaxValue
                // bytes.
                fileContextSize = Convert.ToInt32(fileInfo.Length, NumberFormatInfo.InvariantInfo);
                // A file shorter than the chosen header yields null.
                if (fileContextSize < param.Header_Size)
                {
                    return null;
                }

                byte[] FileData = new byte[fileContextSize];
                headerBytes = new byte[param.Header_Size];
                // The whole file is read, though only the header is parsed; a single short read
                // makes the result null.
                int readBlockSize = OpenPkg.Read(FileData, 0, fileContextSize);

                if (readBlockSize != fileContextSize)
                {
                    return null;
                }
                Array.Copy(FileData, 0, headerBytes, 0, param.Header_Size);
            }

            var psvPackageInfo = AnalysisPackage(headerBytes, param);
            psvPackageInfo.RMFile = new RMFile();
            psvPackageInfo.RMFile.Url = fileInfo.FullName;
            // Stores the family enum's numeric value.
            psvPackageInfo.LanguagePackFamily = Convert.ToInt32(LanguagePackageExtension[fileInfo.Extension], CultureInfo.InvariantCulture);

            return psvPackageInfo;
        }

        private PCRLanguagePack AnalysisPackage(byte[] headerData, LanguagePackageParameter param)
        {
            string packageID = string.Empty;
            string packageVersion = string.Empty;
            string packageVersionMajor = string.Empty;
            string packageVersionMinor = string.Empty;
            int intTemp = 0;
            int iSize = 0;

            //get package's ID
            int iOffset = param.Ordering_Length;
            // Parsing starts after the ordering field; the 16-byte ID is lowercased with the
            // invariant culture.
            int iLength = param.LanguageID_Length; //Maximum Text Size
            byte[] tempByteArray = new byte[iLength];
            Array.Copy(headerData, iOffset, tempByteArray, 0, iLength);
            packageID = LCvtByteArray2UnicodeString(tempByteArray).ToLowerInvariant();

            //get package's version
            iOffset += iLength;
            // The version is built as major.minor; e.g. major bytes 02 00 00 00 and minor bytes 0A
            // 00 00 00 give "2.10".
            iLength = param.MajorVersion_Length;
            tempByteArray = new byte[iLength];
            Array.Copy(headerData, iOffset, tempByteArray, 0, iLength);
            LCvtByteArrayToInt(ref tempByteArray, out intTemp);
            packageVersionMajor = intTemp.ToString(NumberFormatInfo.InvariantInfo);

            iOffset += iLength;
            iLength = param.MinorVersion_Length;
            tempByteArray = new byte[iLength];
            Array.Copy(headerData, iOffset, tempByteArray, 0, iLength);
            LCvtByteArrayToInt(ref tempByteArray, out intTemp);
            packageVersionMinor = intTemp.ToString(NumberFormatInfo.InvariantInfo);
            // When the layout has a tiny version, it is stepped over without being read.
            iOffset += iLength + param.TinyVersion_Length;

            // The size field is read into iSize and stepped over, so the offset lands on the name.
            iLength = param.Size_Length;
            tempByteArray = new byte[iLength];
            Array.Copy(headerData, iOffset, tempByteArray, 0, iLength);
            LCvtByteArrayToInt(ref tempByteArray, out iSize);
            iOffset += iLength;


            //get package's Name
            string packageName = string.Empty;
            iLength = param.Name_Length; //Maximum Text Size
            tempByteArray = new byte[iLength];
            Array.Copy(headerData, iOffset, tempByteArray, 0, iLength);
            // The name keeps its letter case, unlike the ID.
            packageName = LCvtByteArray2UnicodeString(tempByteArray);

            PCRLanguagePack psvPackageInfo = new PCRLanguagePack()
            {
                PackageID = packageID,
                PackageVersion = string.Format(
                CultureInfo.InvariantCulture, 
                "{0}.{1}", 
                packageVersionMajor, 
                packageVersionMinor),
                PackageName = packageName,
            };
            return psvPackageInfo;
        }

        /// <summary>
        /// convert byte array to unicode string   
        /// UNICODE for C#' string is UTF-16.  Little Edian.  2bytes to repre a char.
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        private string LCvtByteArray2UnicodeString(byte[] byteArray)
        {
            StringBuilder tempString = new StringBuilder(String.Empty);
            int intTemp = 0;

            // Each character is the low byte plus the high byte times 256, e.g. 65 00 6E 00 00 00
            // gives "en". Reading stops at the first zero character, and an odd trailing byte is
            // ignored.
            for (int i = 0; i < (byteArray.Length / 2); i++)
            {
                intTemp = byteArray[i * 2] + byteArray[i * 2 + 1] * 256;
                if (intTemp == 0) break;
                tempString.Append(((char)intTemp).ToString(NumberFormatInfo.InvariantInfo));
            }
            return tempString.ToString();
        }

        /// <summary>
        /// byte array to integer.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="cpValue"></param>
        private void LCvtByteArrayToInt(ref Byte[] db, out Int32 cpValue)
        {
            cpValue = 0;
            for (int i = 0; i < db.Length; i++)
            {
                // Little-endian: bytes 01 02 00 00 give 1 + 2*256 = 513.
                cpValue += (int)Math.Pow(256, i) * db[i];
            }
        }
    }

    /// <summary>
    /// Defaults for both layouts: a 16-byte ID and 4-byte major, minor and size fields. The two
    /// static instances above set the other lengths.
    /// </summary>
    internal class LanguagePackageParameter
    {
        public int LanguageID_Length = 16;
        public int MajorVersion_Length = 4;
        public int MinorVersion_Length = 4;
        public int Size_Length = 4;
        public int TinyVersion_Length = 0;
        public int Header_Size = 0;
        public int Name_Length = 0;
        public int Ordering_Length = 0;
    }

}
