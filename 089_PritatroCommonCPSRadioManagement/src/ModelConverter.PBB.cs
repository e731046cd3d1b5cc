using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// The conversions of the TELTERA devices' packages and passwords between the server's
    /// entities and the UI models.
    /// </summary>
    public static partial class ModelConverter
    {
        public static PBBUIPassword ToUiModel(this TELTERAPassword rawData)
        {
            return new PBBUIPassword(rawData);
        }

        public static IEnumerable<PBBUIApplication> ToTELTERAApplications(this IEnumerable<PackageSummary> rawData)
        {
            return rawData.Select(p => new PBBUIApplication(p as TELTERAPackageSummary)).ToList();
        }

        public static IEnumerable<PBBUIPackage> ToPBBUIPakcage(this IEnumerable<PackageSummary> rawData)
        {
            return rawData.Select(p => new PBBUIPackage(p as TELTERAPackageSummary)).ToList();
        }

        /// <summary>
        /// A home set kept with its file carries the activity set of the archive's scxml.
        /// </summary>
        public static PBBUIHomeSet ToUiModel(this TELTERAHomeSetPackageSummary rawData)
        {
            PBBUIHomeSet homeSet = new PBBUIHomeSet(rawData);
            if (rawData.FileUuid.HasValue)
            {
                using (ZipArchive archive = new ZipArchive(new MemoryStream(ServerAccessor.GetInstance().GetFileContent(rawData.FileUuid.Value))))
                using (Stream scxml = archive.GetEntry("mhxconf/default.scxml").Open())
                {
                    homeSet.ActivitySetForPreview = new ScxmlParser().GetActivitySet(XElement.Load(scxml));
                }
            }
            return homeSet;
        }

        public static IEnumerable<PBBUIHomeSet> ToPBBUIHomeSet(this IEnumerable<PackageSummary> rawData)
        {
            return rawData.Select(p => new PBBUIHomeSet(p as TELTERAPackageSummary)).ToList();
        }

        public static IEnumerable<PBBUIShortcut> ToPBBUIShortcut(this IEnumerable<PackageSummary> rawData)
        {
            return rawData.Select(p => new PBBUIShortcut(p as TELTERAPackageSummary)).ToList();
        }

        public static IEnumerable<PBBUIWidget> ToPBBUIWidget(this IEnumerable<PackageSummary> rawData)
        {
            return rawData.Select(p => new PBBUIWidget(p as TELTERAPackageSummary)).ToList();
        }

        public static IEnumerable<Firmware> ToTELTERAFirmwares(this IEnumerable<PackageSummary> rawData)
        {
            return rawData.Select(p => new Firmware(p)).ToList();
        }
    }
}
