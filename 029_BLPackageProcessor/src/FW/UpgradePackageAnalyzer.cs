/*
 * Builds one upgrade group of firmware and codeplug pairs from one or more package directories.
 * Analyze walks each directory in the file info's path list. ParseFirmware takes the first
 * top-level .lmx file whose embedded firmware version equals its own base name. ParseCodeplugs
 * then scans each subdirectory for a .pak file naming that version, drops those whose region
 * differs from the file info's region, and pairs each survivor with that firmware. Package
 * metadata is read as XML through the ParsePackageFile extension, which gets its text from
 * CSecure.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.IO;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.PackageProcessor.FW
{
    internal class UpgradePackageAnalyzer
    {
        /// <summary>
        /// Supplies the title, the region and the directory list; the region also filters
        /// codeplugs.
        /// </summary>
        private PCRFirmwareCodeplugPairPackageFileInfo packageFileInfo;
        public UpgradePackageAnalyzer(PCRFirmwareCodeplugPairPackageFileInfo packageFileInfo)
        {
            this.packageFileInfo = packageFileInfo;
        }
        /// <summary>
        /// Returns null rather than an empty group when no directory yields a pair, so callers must
        /// check for null.
        /// </summary>
        public UpgradePackageGroup Analyze()
        {
            UpgradePackageGroup packageGroup = new UpgradePackageGroup();
            packageGroup.PackageName = packageFileInfo.Title;
            packageGroup.Region = packageFileInfo.Region;
            // Pairs from all directories go into one group, which keeps only those matching the
            // first accepted pair's versions.
            foreach (var path in packageFileInfo.Path)
            {
                var pairList = ParsePackagePairsList(path);
                pairList.ForEach(x => packageGroup.Add(x));
            }

            if (!packageGroup.IsEmpty)
            {
                return packageGroup;
            }

            return null;
        }
        private List<FWCPPair> ParsePackagePairsList(string path)
        {
            List<FWCPPair> pairList = new List<FWCPPair>();
            FWPackage fw = ParseFirmware(path);
            // A directory without a matching firmware file contributes nothing, and its
            // subdirectories are never scanned, so the GetDirectories call below only runs on a
            // directory that exists.
            if (fw == null || fw.IsEmpty)
            {
                return pairList;
            }

            List<CPPackage> cpList = ParseCodeplugs(path, fw.PackageVersion);
            foreach (CPPackage cp in cpList)
            {
                FWCPPair pair = new FWCPPair { Firmware = fw, Codeplug = cp };
                pairList.Add(pair);
            }
            return pairList;
        }
        private List<CPPackage> ParseCodeplugs(string path, string fwVer)
        {
            var cpList = new List<CPPackage>();
            string[] cpPaths = Directory.GetDirectories(path);
            foreach (var cpPath in cpPaths)
            {
                var cp = ParseSingleCodeplug(cpPath, fwVer);
                if (cp.IsEmpty)
                {
                    continue;
                }
                // Case-insensitive; a codeplug with no REGION element has a null region and passes
                // only when the file info's region is also null.
                if (!string.Equals(cp.Region, packageFileInfo.Region, System.StringComparison.OrdinalIgnoreCase)) { continue; }

                cpList.Add(cp);
            }
            return cpList;
        }
        private FWPackage ParseFirmware(string path)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            if (!di.Exists)
            {
                return null;
            }
            FileInfo[] files = di.GetFiles("*.lmx", SearchOption.TopDirectoryOnly);
            foreach (FileInfo file in files)
            {
                XmlDocument doc = file.ParsePackageFile();
                XmlNode docRoot = doc.DocumentElement;
                // Base name of the file, e.g. fw1.lmx gives fw1, which must equal the VERSION
                // attribute of the FIRMWARE element inside.
                string fwVer = file.Name.Substring(0, file.Name.Length - file.Extension.Length);
                if (IsInnerFirmwareVersionMatched(docRoot, fwVer))
                {
                    var pkgFileInfo = new PCRFirmwareFileInfo() { pkgFile = file };
                    var analyzer = new FirmwareAnalyzer(pkgFileInfo);
                    // Only the first matching .lmx is used; its path, version and, when present,
                    // production name replace what the analyzer produced.
                    FWPackage pkg = analyzer.AnalyzeWithoutSubData();
                    pkg.FullName = file.FullName;
                    pkg.PackageVersion = fwVer;
                    if (docRoot["FIRMWARE"] != null &&
                        docRoot["FIRMWARE"].Attributes["FWPRODUCTIONNAME"] != null)
                    {
                        pkg.PackageName = docRoot["FIRMWARE"].Attributes["FWPRODUCTIONNAME"].Value;
                    }
                    return pkg;
                }
            }
            return null;
        }
        private CPPackage ParseSingleCodeplug(string path, string fwVer)
        {
            CPPackage cpPkg = new CPPackage();
            DirectoryInfo di = new DirectoryInfo(path);
            if (!di.Exists)
            {
                return cpPkg;
            }
            FileInfo[] files = di.GetFiles("*.pak", SearchOption.TopDirectoryOnly);
            foreach (FileInfo file in files)
            {
                XmlDocument doc = file.ParsePackageFile();
                XmlNode docRoot = doc.DocumentElement;
                // A .pak counts only if it names the directory's firmware version and an .lmx file
                // with the same base name lies beside it.
                if (IsInnerFirmwareVersionMatched(docRoot, fwVer))
                {
                    // FullName and PackageName point at the .lmx file, while Size is the .pak
                    // file's length.
                    string url = Path.ChangeExtension(file.FullName, ".lmx");
                    if (File.Exists(url))
                    {
                        cpPkg.FullName = url;
                        cpPkg.PackageName = url;
                        cpPkg.Size = file.Length;
                        FillInfoFromPakFile(cpPkg, docRoot);
                        // The first qualifying .pak wins; if none qualifies, the returned package
                        // stays empty and ParseCodeplugs skips it.
                        break;
                    }
                }
            }
            return cpPkg;
        }
        /// <summary>
        /// Copies version, model, TANAPA and region only when present; absent ones keep their prior
        /// values. The whole XML text becomes the description.
        /// </summary>
        private void FillInfoFromPakFile(CPPackage cpPkg, XmlNode pakInfoRoot)
        {
            if (pakInfoRoot["CODEPLUG"] != null &&
                pakInfoRoot["CODEPLUG"].Attributes["VERSION"] != null)
            {
                cpPkg.PackageVersion = pakInfoRoot["CODEPLUG"].Attributes["VERSION"].Value;
            }
            if (pakInfoRoot["MODEL"] != null)
            {
                cpPkg.ModelNo = pakInfoRoot["MODEL"].InnerText;
            }
            if (pakInfoRoot["TANAPA"] != null)
            {
                cpPkg.TanapaNo = pakInfoRoot["TANAPA"].InnerText;
            }
            if (pakInfoRoot["REGION"] != null)
            {
                var val = pakInfoRoot["REGION"].InnerText;
                cpPkg.Region = val;
            }
            cpPkg.PackageDescription = pakInfoRoot.OwnerDocument.OuterXml;
        }
        /// <summary>
        /// Compares the FIRMWARE element's VERSION attribute without regard to case; a missing
        /// element or attribute counts as no match.
        /// </summary>
        private bool IsInnerFirmwareVersionMatched(XmlNode infoRoot, string firmwareVersion)
        {
            if (infoRoot["FIRMWARE"] != null &&
                infoRoot["FIRMWARE"].Attributes["VERSION"] != null)
            {
                string verInXml = infoRoot["FIRMWARE"].Attributes["VERSION"].Value;
                if (firmwareVersion.Equals(verInXml, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
    
    internal static class UpgradePackageExtentions
    {
        /// <summary>
        /// ConvertTextByEncoding uses this code page encoding for every encoding name other than
        /// Base64.
        /// </summary>
        public static Encoding DefaultEncoder = Encoding.GetEncoding(1252);
        public static XmlDocument ParsePackageFile(this FileInfo fileInfo)
        {
            string infoString = CSecure.RetrieveUpdateInfo(fileInfo.FullName);
            var doc = new XmlDocument();
            // A null resolver stops the XML loader from fetching external DTDs or entities named
            // in the package text.
            doc.XmlResolver = null;
            doc.LoadXml(infoString);
            return doc;
        }
        public static byte[] ConvertTextByEncoding(this string text, string encoding)
        {
            // Exact, case-sensitive match; any other value, including null, takes the code page
            // path.
            if (encoding == "Base64")
            {
                return Convert.FromBase64String(text);
            }
            else
            {
                return DefaultEncoder.GetBytes(text);
            }
        }
    }
}
