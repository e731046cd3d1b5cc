/*
 * Turns an encrypted language pack file into an ASTROLanguagePack. It decrypts the file to XML and
 * copies the fields of its idtag element.
 */
using System;
using System.IO;
using System.Globalization;

using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using System.Xml;
using Pritatro.Common.CustomException;

namespace BL.PackageProcessor.LP
{
    public static class LanguagePackHelper
    {
        public static ASTROLanguagePack ParseLanguagePackage(
            string packagePath)
        {
            ASTROLanguagePack package = new ASTROLanguagePack();
            XmlDocument xmlDocument = null;

            try
            {
                // Any decryption or load failure is rethrown below as an ArgumentException that
                // carries only the path; the original exception is not attached.
                xmlDocument = LPFileEncDec.Decrypt(packagePath);
            }
            catch (Exception)
            {
                string exceptionString = string.Format(
                    CultureInfo.InvariantCulture,
                    "Unable to read file: {0}",
                    packagePath);
                throw new ArgumentException(exceptionString);
            }

            var rootNode = xmlDocument.DocumentElement;
            // The leading // searches the whole document, so the lpack element need not be the
            // root.
            var idNode = rootNode.SelectSingleNode("//lpack/idtag");

            // Only idtag's own text is checked here. The version, id, compatibleVersion and
            // properName children read next must also exist, or reading their text throws.
            if (idNode == null || string.IsNullOrEmpty(idNode.InnerText))
            {
                throw new CommonException(CommonErrorCode.ThrowInvalidLanguagePackFile);
            }

            package.PackageVersion = idNode["version"].InnerText;
            package.PackageName = Path.GetFileNameWithoutExtension(packagePath);
            package.LpID = idNode["id"].InnerText;
            package.CompatibleVersion = idNode["compatibleVersion"].InnerText;
            package.PackageLanguage = idNode["properName"].InnerText;

            package.RMFile = new RMFile()
            {
                Url = packagePath
            };
            package.ModifiedDate = DateTime.Now;

            // PackageName is the file name without extension, RMFile.Url keeps the full path, and
            // ModifiedDate is the local time of parsing.
            return package;
        }
    }
}
