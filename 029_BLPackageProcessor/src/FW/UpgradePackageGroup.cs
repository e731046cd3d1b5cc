/*
 * Collects firmware and codeplug pairs that share one firmware version and one codeplug version,
 * and totals their size. UpgradePackageAnalyzer feeds pairs in through Add. The first non-empty
 * pair fixes both versions, and later pairs with other versions are ignored without notice.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.PackageProcessor.FW
{
    internal class UpgradePackageGroup
    {   
        private long size = 0;
        public string PackageName;
        public string FirmwareVersion;
        public string CodeplugVersion;
        public string Region;

        public long Size { get { return size; } }
        public List<FWCPPair> PackagePairList { get { return packagePairList; } }

        private List<FWCPPair> packagePairList = new List<FWCPPair>();
        private List<FWPackage> fwPkgList = new List<FWPackage>();

        /// <summary>
        /// Size counts a shared firmware once. With a 10-unit firmware and codeplugs of 1 and 2,
        /// the first pair gives 11; the second adds 12 and subtracts 10, giving 13.
        /// </summary>
        public void Add(FWCPPair pair)
        {
            if (!pair.IsImpty)
            {
                string fwVer = pair.Firmware.PackageVersion;
                string cpVer = pair.Codeplug.PackageVersion;
                // Versions are set only while either one is unset; the comparison below is ordinal
                // and case-sensitive.
                if (string.IsNullOrEmpty(FirmwareVersion) || string.IsNullOrEmpty(CodeplugVersion))
                {
                    FirmwareVersion = fwVer;
                    CodeplugVersion = cpVer;
                }
                if (FirmwareVersion.Equals(fwVer) && CodeplugVersion.Equals(cpVer))
                {
                    packagePairList.Add(pair);
                    size += pair.Size;
                    // List.Contains uses FWPackage's equality; pairs built from one directory all
                    // share the same firmware object.
                    if (fwPkgList.Contains(pair.Firmware))
                    {
                        size -= pair.Firmware.Size;
                    }
                    else
                    {
                        fwPkgList.Add(pair.Firmware);
                    }
                }
            }
        }
        public bool IsEmpty { get { return packagePairList.Count == 0; } }
    }

    public class FWCPPair
    {
        public long Size
        {
            get
            {
                return Firmware.Size + Codeplug.Size;
            }
        }

        /// <summary>
        /// True when either side is empty, and Add skips such pairs.
        /// </summary>
        public bool IsImpty
        {
            get
            {
                return Firmware.IsEmpty || Codeplug.IsEmpty;
            }
        }

        public FWPackage Firmware = new FWPackage();
        public CPPackage Codeplug = new CPPackage();
    }
    public class CPPackage
    {
        private static readonly CPPackage empty = new CPPackage();

        public string FullName;
        public string PackageName;
        public long Size;
        public string ModelNo;
        public string TanapaNo;
        public string Region;
        public string PackageVersion;
        public string PackageDescription;

        /// <summary>
        /// Empty when either the path or the version is missing, as for a codeplug directory with
        /// no matching .pak file.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return string.IsNullOrEmpty(FullName) || string.IsNullOrEmpty(PackageVersion);
            }
        }

        public static CPPackage Empty
        {
            get
            {
                return empty;
            }
        }
    }
}
