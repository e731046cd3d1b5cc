using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using CommonDBConstants = Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// The interface for providing operations of ASTRO.
    /// </summary>
    public interface IASTROLocalService : ILocalService, IGeneralPackageLocalService
    {
        /// <summary>
        /// Each method here is a contract; what it does is defined by the class that implements it.
        /// </summary>
        bool CheckAstroPop25Enabled();

        /// <summary>
        /// Whether the model's flash code enables no trunking, so the radio works conventional only.
        /// </summary>
        bool IsConventionalOnly(string modelNumber, string flashCode);

        /// <summary>
        /// The configuration's ASTRO 25 and Type II trunking systems, for the console import;
        /// isTypeII and isAstro25 are cleared when it has no system of that kind.
        /// </summary>
        IList<APXSystemInfoSummary> GetTrunkingSystemInfo(BL.Core.Interface.IBLDocument document, ref bool isTypeII, ref bool isAstro25);

        /// <summary>
        /// Imports a console's unit IDs and aliases into the configuration's call list, under the
        /// system the context names; the counts and the lines skipped come back in exceptionMessage.
        /// </summary>
        void ImportFromConsole(BL.Core.Interface.IBLDocument document, System.Collections.Specialized.NameValueCollection unitIdAndAliasList, SettingsForImportFromConsoleContext context, out string exceptionMessage);

        /// <summary>
        /// The system keys the server keeps.
        /// </summary>
        ObservableCollection<ASTROSystemKey> ListSystemKeys();

        /// <summary>
        /// codeplugVersion is optional, while the AMP version below requires a maximum supported
        /// codeplug version.
        /// </summary>
        IEnumerable<Firmware> LoadAvailableFWPackagesForASTROUpgrade(IList<RadioBase> radioList, bool isRefresh, string codeplugVersion = null);

        IEnumerable<Firmware> LoadAvailableFWPackagesForAMPUpgrade(IList<RadioBase> radioList, bool isRefresh, string maxSupportedCodeplugVersion);

        /// <summary>
        /// Both results come back as out strings: the flash code to use and a warning for the
        /// selected radios.
        /// </summary>
        void CheckDevicesIsMatchFlashKey(IList<RadioBase> selectedRadios, out string newFlashCode, out string warning);

        bool IsRadioSupportWriteLPWhenUpgrade(Guid radioUuid, string packageVersion);

        bool AstroCheckAskEnable(string flashcode, string modelNumber);

        Dictionary<Guid, AstroSystem> RefreshRadioSystemViewForRadio(APXRadio validateRadio);

        void RefreshDataProfileForRadio(APXRadio aPXRadio);

        /// <summary>
        /// The Cache and DB variants differ only in where profile data is read from; the plain
        /// Refresh variant leaves that choice to the implementation.
        /// </summary>
        void RefreshASTROOtarProfilesForOneRadioFromCache(APXRadio aPXRadio, ASTROOtarProfile currentASTROOtarProfile);

        void RefreshASTROOtarProfilesForOneRadioFromDB(APXRadio aPXRadio);

        void RefreshASTROOtarProfilesForRadio(APXRadio aPXRadio);

        List<ASTROOtarProfile> ListASTROOtarProfilesByRadioWorkingCP(Radio rawRadio);

        void GetRadioDataForQueryRadioOperation(ASTRORadio astroDevice, UpdateRadioContext context);

        void InitialQueryUpdateRadio(UpdateRadioContext context);

		List<string> GetSupportedCodelugVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio);
		/// <summary>
		/// A separate method for codeplug upgrades, so the list offered there can differ from the
		/// normal supported list.
		/// </summary>
		List<string> GetSupportedCodelugVersion_forUpgradeCPVersion(ProductFamily productFamily, string maxCodeplugVersionOfRadio);
		void SetCodeplugVersions(SelectFirmwareContext context, List<string> availableCodeplugVersions);

		/// <summary>
		/// Expected sequence: get available firmwares, filter the upgradable ones, then put the
		/// result into the context with SetFirmwareContext.
		/// </summary>
		IEnumerable<Firmware> GetAvailableFirmwares(ProductFamily productFamily, IList<RadioBase> radios, string maxSupportedCodeplugVersion, bool isRefresh);

		List<string> GetAvailableCodeplugVersions(ProductFamily productFamily, IList<RadioBase> radios);

		/// <summary>
		/// isFlashPort changes which firmwares count as upgradable for the selected radios.
		/// </summary>
		List<Firmware> FilterUpgradableFirmwares(IEnumerable<Firmware> availableFWs, IList<RadioBase> radios, bool isFlashPort);

		void SetFirmwareContext(SelectFirmwareContext firmwareContext, List<Firmware> filteredFWs);

	}
}
