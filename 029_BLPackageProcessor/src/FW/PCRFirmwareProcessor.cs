using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.PackageProcessor.FW
{
    /// <summary>
    /// A PCR firmware file (.lmx).
    /// </summary>
    internal class PCRFirmwareProcessor : IPkgProcessor
    {
        public Package ParsePackageFile(PackageFileInfo pkgFile)
        {
            FWPackage fw = new FirmwareAnalyzer(new PCRFirmwareFileInfo { pkgFile = pkgFile.pkgFile }).AnalyzeWithoutSubData();
            if (fw.IsEmpty)
            {
                throw new CommonException(CommonErrorCode.ThrowInvalidPackageFile);
            }

            return new PCRFirmware
            {
                PackageName = fw.PackageName,
                PackageVersion = fw.PackageVersion,
                PackageDescription = fw.PackageDescription,
                Size = fw.Size,
                RMFile = new RMFile { Url = fw.FullName }
            };
        }
    }

    /// <summary>
    /// A PCR upgrade package: the firmware and codeplug pairs of its folders for its region.
    /// </summary>
    internal class PCRFWProcessor : IPkgProcessor
    {
        public Package ParsePackageFile(PackageFileInfo pkgFile)
        {
            var pairPackage = pkgFile as PCRFirmwareCodeplugPairPackageFileInfo;
            UpgradePackageGroup group = pairPackage == null ? null : new UpgradePackageAnalyzer(pairPackage).Analyze();
            if (group == null)
            {
                throw new CommonException(CommonErrorCode.ThrowInvalidPackageFile);
            }

            return new PCRFirmware
            {
                PackageName = group.PackageName,
                PackageVersion = group.FirmwareVersion,
                CodeplugVersion = group.CodeplugVersion,
                Region = group.Region,
                Size = group.Size,
                RMFile = new RMFile { Url = group.PackagePairList[0].Firmware.FullName }
            };
        }
    }
}
