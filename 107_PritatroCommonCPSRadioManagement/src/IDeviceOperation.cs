/*
 * Declares radio-level checks and helpers and has no IService base. They cover serial-number and
 * codeplug-version checks, ASTRO firmware-upgrade preparation, CSV-import template and IP-system
 * handling, application-licence and ASK system-key checks, and IP-conflict checks. Several
 * signatures repeat members of IDeviceService exactly, among them the export file name, import
 * options, default region and the two CSV handlers. The upgrade members meet at ASTROSyncData:
 * GetSyncDataForUpgrade is the only one that yields it, while the upgrade validate set, the batch
 * upgrade and CleanForUpgrade each take one in.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.Common.CustomException;
using System.Collections.Generic;
using SharedUtility;
using SharedUtility.Arguments;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IDeviceOperation
    {
        bool IsSerialNumberValid(string serialNumber);
        void ValidateCodeplugVersion(Radio radio);

        /// <summary>
        /// Validate whether the codeplug has APX radio read/write language mode flag enabled
        /// </summary>
        /// <param name="radio">Radio to validate</param>
        /// <param name="type">Job type</param>
        void ValidateIsAllowWriteLanguage(APXRadio radio, JobType type);
        void PreImportRadioToServer(string filePath, Radio deviceToImport, ImportOption option);
        /// <summary>
        /// Takes the set by ref, so the callee can fill the caller's set or swap in another one;
        /// the radio-upgrade form below builds and returns a new set instead.
        /// </summary>
        void BuildValidateSetForASTROScheduleJob(Radio radio, Codeplug currentCodeplug, Codeplug workingCodeplug,
            ref ValidateEntitySet set);
        ValidateEntitySet BuildValidateEntitySetForASTRORadioUpgrade(APXRadio updatedRadio,
            ASTROSyncData syncRadioForUpgrade);
        ImportOption GetServerReadyJobtOption(bool generateTemplateOrConfig, bool applyToRadio);
        /// <summary>
        /// Hands the sync data back through an out parameter, which C# requires to be assigned on
        /// every normal return; codeplugVersion may be omitted and is then null.
        /// </summary>
        void GetSyncDataForUpgrade(Radio radio, ASTROFirmware firmware, byte[] flashCode,
            string iButtonSerialNumber,
            IList<Guid> cross712Radios,
           int allRadioCount, bool isRefresh, ASK.Interface.ISystemKeyData systemID, out ASTROSyncData syncData, string codeplugVersion = null);
        void CleanForUpgrade(IList<Guid> upgradeSuccessfulRadios, IList<Guid> Cross712Radios,
           ASTROSyncData syncData);
        RadioSummary UpgradeASTRORadioBatch( Guid batchJobContainerUuid, Radio radioToUpgrdae, ASTROSyncData syncData,
            FlashKeyInfo flashKeyInfo, IList<Guid> cross712Radios);
        /// <summary>
        /// Both CSV-import handlers return a request object and take the warning list by ref, so
        /// the callee may add to the caller's list or replace it outright.
        /// </summary>
        ImportRadioFromCSVRequest HandleTemplateAndConfigForImportCSV(Radio existedRadio, string templateName, string configName, string copiedRadioSN, ImportRadioFromCSVRequest radioRq,
            ImportCSVCache cache, ref List<string> warningList);
        ImportRadioFromCSVRequest HandleIPProgramSystemForImportCSV(Radio existedRadio, string ipProgramSystemAlias, string copiedRadioSN, ImportRadioFromCSVRequest radioRq,
            ImportCSVCache cache, ref List<string> warningList);
        bool IsQualifiedRadio(Radio rd, ImportRadioFromCSVRequest rq);

        RegionName? GetDefaultRegion();

        List<AppLicenseInfo> GetRegisteredAppLicenses();

        bool IsAppLicenseSupport_RRP(IList<RegionName?> regionList);

        bool ValidateAstroASKRequirement(APXRadio radioFromServer, out string stsMsg);        
        bool ValidateRadioIdWithASK(APXRadioSystem radioSys, APXCodeplug apxCpg, string modelnumber, out string error, bool checkASKOnly = false);

        string GetFileNameForExportCodeplug(string serialNumber, string templateName, string configName, bool? hasPBA);

        ImportOption GetImportOption(
            bool isCreateRadio,
            bool isCreateTemplate,
            bool isCreateConfig,
            bool isApply);

        bool CanImportRadio(bool isCreateRadio, bool isCreateConfig);

        bool IsInitializeImportRadio(out bool canOverride);

        bool IsValidAppLicense(string licenseName);

        bool CanExportCodeplug(RadioStatus radioStatus, bool? hasPBA);

        /// <summary>
        /// The location settings are nullable, so each may be passed as unknown; the result comes
        /// back as a bool plus a CommonErrorCode out parameter.
        /// </summary>
        bool ValidateIPConflictWithLocalServerIPAddress(Apx_ArgumentOfSharedConstraint arge, bool? locationEnable, bool? p25LocationReporting, int? arsMode, bool? directLocationRegistration, string locationServerIPAddress, out CommonErrorCode error);
        bool ValidataIPConflictWithBluetoothPANNetworkBaseAddress(Apx_ArgumentOfSharedConstraint arge, string bluetoothPANNetworkBaseAddress, out CommonErrorCode error);
        bool ValidataIPConflictLink2IPs(Apx_ArgumentOfSharedConstraint arge, bool IsDVRSMSUOperation, string PeerIP_Link2, string SubscriberIP_Link2, out CommonErrorCode error);

        System.Collections.ObjectModel.ObservableCollection<ASK.Interface.ISystemKeyData> GetLoadedASKWithoutDefault(bool isAttached = false);
        System.Collections.ObjectModel.ObservableCollection<ASK.Interface.ISystemKeyData> GetLoadedASKWithDefault(bool isAttached = false);

        void ResetRegionWithAppRegion(Radio d);
    }
}
