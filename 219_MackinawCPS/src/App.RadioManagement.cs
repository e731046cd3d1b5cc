using System.IO;
using CommonUtility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using RMCBLL;
using RMCBLL.Interfaces;
using SeldeTro;
using SpecialFeatures.Flashport.FlashRadio;

namespace Pritatro.MackinawCPS
{
    /// <summary>
    /// The host's part of the Radio Management client: the editor answers the requests of
    /// RMCExportInterface (107) that the client's catalogued screens raise.
    /// </summary>
    public partial class App
    {
        private static bool radioManagementHandlersRegistered;

        /// <summary>
        /// Subscribes the editor's handlers to the client's requests, once.
        /// </summary>
        internal static void RegisterRadioManagementHandlers()
        {
            if (radioManagementHandlersRegistered)
            {
                return;
            }
            radioManagementHandlersRegistered = true;
            RMCExportInterface client = RMCExportInterface.GetInstance();
            client.AnalysisPackageEvtHandler += AnalysisPackage;
        }

        /// <summary>
        /// The package of an imported file, through RMCBLL's analysis (028, 029's processors). The
        /// request names no package type: a voice announcement is told by its extension, any other
        /// file is read as firmware, whose packages say whether this program can take them.
        /// </summary>
        private static void AnalysisPackage(object sender, AnalysisPackageEventArgs e)
        {
            PackageFileInfo file = new PackageFileInfo { pkgFile = new FileInfo(e.filePath) };
            IFeatureOperations operations = RMCBLLFactory.Get_FeatureOperations_SingleInstance();
            if (LPVAUtitity.IsSupportedVAExtension(e.filePath))
            {
                e.PackageInfo = operations.AnalysisPackageInfo(file, PACType.APX, PackageType.VA);
                return;
            }
            e.AstroFWPackageInfos = operations.AnalysisListPackageInfo(file, PACType.APX, PackageType.Firmware);
            foreach (ASTROFirmware firmware in e.AstroFWPackageInfos)
            {
                firmware.IsCompatible = !UpgradeRadioValidator.IsCPSVersionLowerThanFirmwareUpgradeVersion(firmware.PackageVersion, AppInfoManager.AppVersion);
            }
        }
    }
}
