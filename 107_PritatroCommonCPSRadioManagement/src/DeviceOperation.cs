using ASK.Interface;
using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using SharedUtility.Arguments;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
   /// <summary>
   /// Per-radio-family operations used by the shared services, such as the validity and region
   /// checks in LicenseService. Each family supplies its own rules.
   /// </summary>
   internal abstract class DeviceOperation : IDeviceOperation
   {
      /// <summary>
      /// Optionally validate Serial or Mod radio provider by its specified rule(s) (Support RSM only currently)
      /// </summary>
      public abstract bool IsSerialNumberValid(string serialNumber);

      /// <summary>
      /// Implementations report invalid input by throwing, since these methods return nothing.
      /// </summary>
      public abstract void ValidateCodeplugVersion(Radio radio);
      public abstract void ValidateIsAllowWriteLanguage(APXRadio radio, JobType type);
      public abstract void ValidateLanguagePackForApplyTemplateToRadio(APXCodeplug codeplug, string radioFirmwareVer);
      public abstract void PreImportRadioToServer(string filePath, Radio deviceToImport, ImportOption option);
      /// <summary>
      /// Implementations add their entries to the set that the caller passes in.
      /// </summary>
      public abstract void BuildValidateSetForASTROScheduleJob(Radio radio, Codeplug currentCodeplug, Codeplug workingCodeplug, ref ValidateEntitySet set);
      public abstract ImportOption GetServerReadyJobtOption(bool generateTemplateOrConfig, bool applyToRadio);

      /// <summary>
      /// Build a ValidateEntitySet to control radio registry restoration.
      /// </summary>
      /// <param name="updatedRadio">The APXRadio which is retrieved from server by GetAPXRadioFromServer (High Level) with KeyManagementProperty.None </param>
      /// <param name="syncRadioForUpgrade">The radio information came from PhysicalRadio</param>
      public abstract ValidateEntitySet BuildValidateEntitySetForASTRORadioUpgrade(APXRadio updatedRadio, ASTROSyncData syncRadioForUpgrade);


      #region ASTRO Radio Upgrade & Sync
      /// <summary>
      /// syncData is always produced through the out parameter. codeplugVersion may be left null.
      /// </summary>
      public abstract void GetSyncDataForUpgrade(Radio radio, ASTROFirmware firmware, byte[] flashCode, string iButtonSerialNumber, IList<Guid> cross712Radios, int allRadioCount, bool isRefresh, ISystemKeyData systemID, out ASTROSyncData syncData, string codeplugVersion = null);
      public abstract RadioSummary UpgradeASTRORadioBatch(Guid batchJobContainerUuid, Radio radioToUpgrdae, ASTROSyncData syncData, FlashKeyInfo flashKeyInfo, IList<Guid> cross712Radios);
      /// <summary>
      /// Called after a batch upgrade with the radios that succeeded and the cross-712 radios
      /// tracked during the run.
      /// </summary>
      public abstract void CleanForUpgrade(IList<Guid> upgradeSuccessfulRadios, IList<Guid> Cross712Radios, ASTROSyncData syncData);

      #endregion ASTRO Radio Upgrade

      #region ImportCSV
      /// <summary>
      /// Handle Template and Config for import csv
      /// </summary>
      public abstract ImportRadioFromCSVRequest HandleTemplateAndConfigForImportCSV(Radio existedRadio, string templateName, string configName, string copiedRadioSN,
         ImportRadioFromCSVRequest radioRq, ImportCSVCache cache, ref List<string> warningList);

      /// <summary>
      /// By default the request is returned unchanged and no warning is added. Families with IP
      /// programming systems override this.
      /// </summary>
      public virtual ImportRadioFromCSVRequest HandleIPProgramSystemForImportCSV(Radio existedRadio, string ipProgramSystemAlias, string copiedRadioSN,
         ImportRadioFromCSVRequest radioRq, ImportCSVCache cache, ref List<string> warningList)
      {
         return radioRq;
      }

      /// <summary>
      /// Check if the radio is qualified to import
      /// </summary>
      public abstract bool IsQualifiedRadio(Radio rd, ImportRadioFromCSVRequest rq);
      #endregion end of Import Csv

      #region Export/Import

      /// <summary>
      /// Get the default Region by logon user
      /// </summary>
      public abstract RegionName? GetDefaultRegion();

      /// <summary>
      /// Get registered App Licenses
      /// </summary>
      public abstract List<AppLicenseInfo> GetRegisteredAppLicenses();

      /// <summary>
      /// To check if any license that can support RRP is activated.
      /// </summary>
      public abstract bool IsAppLicenseSupport_RRP(IList<RegionName?> regionList);

      /// <summary>
      /// Get File Name For Export Codeplug
      /// </summary>
      public abstract string GetFileNameForExportCodeplug(
         string serialNumber,
         string templateName, string configName, bool? hasPBA);

      /// <summary>
      /// Get import option by is create radio, is create template, is create config and is apply to radio
      /// </summary>
      public abstract ImportOption GetImportOption(bool isCreateRadio, bool isCreateTemplate, bool isCreateConfig, bool isApply);

      /// <summary>
      /// Check if it can import radio
      /// </summary>
      public abstract bool CanImportRadio(bool isCreateRadio, bool isCreateConfig);

      /// <summary>
      /// Is initialize for import radio
      /// </summary>
      public abstract bool IsInitializeImportRadio(out bool canOverride);

      /// <summary>
      /// Is Valid AppLicense
      /// </summary>
      public abstract bool IsValidAppLicense(string licenseName);

      /// <summary>
      /// Can Export Codeplug
      /// </summary>
      public abstract bool CanExportCodeplug(RadioStatus radioStatus, bool? hasPBA);

      #endregion Export/Import


      #region ASK


      /// <summary>
      /// Validate if any Cyrpo key and template are missed if it is one GTR 8000 C+ Base.
      /// </summary>
      public abstract bool ValidateAstroASKRequirement(APXRadio radioFromServer, out string error);


      /// <summary>
      /// Validate if any radioID conflicting with Loaded ASK
      /// </summary>
      /// <param name="checkASKOnly">Only check the radio-159-161</param>
      public abstract bool ValidateRadioIdWithASK(APXRadioSystem radioSys, APXCodeplug apxCpg, string modelnumber, out string error, bool checkASKOnly = false);
      

      /// <summary>
      /// Get the loaded Astro Cryptographic key list, default ASK is excluded
      /// </summary>
      public abstract ObservableCollection<ISystemKeyData> GetLoadedASKWithoutDefault(bool isAttached = false);

      /// <summary>
      /// Get the loaded Astro Cryptographic key list, default ASK is included
      /// </summary>
      public abstract ObservableCollection<ISystemKeyData> GetLoadedASKWithDefault(bool isAttached = false);

      #endregion ASK


      #region reset Region 
      /// <summary>
      /// Reset region with app region
      /// </summary>
      public abstract void ResetRegionWithAppRegion(Radio d);
      #endregion

      #region validate IP CONST
      /// <summary>
      /// Each check returns false with an error code set when the address conflicts. The nullable
      /// flags stand for settings that may be absent.
      /// </summary>
      public abstract bool ValidateIPConflictWithLocalServerIPAddress(Apx_ArgumentOfSharedConstraint arge, bool? locationEnable, bool? p25LocationReporting, int? arsMode,
          bool? directLocationRegistration, string locationServerIPAddress, out CommonErrorCode error);
      public abstract bool ValidataIPConflictWithBluetoothPANNetworkBaseAddress(Apx_ArgumentOfSharedConstraint arge, string locationServerIPAddress, out CommonErrorCode error);
      public abstract bool ValidataIPConflictLink2IPs(Apx_ArgumentOfSharedConstraint arge, bool IsDVRSMSUOperation, string PeerIP_Link2, string SubscriberIP_Link2, out CommonErrorCode error);
      #endregion validate IP CONST

      #region private method
      /// <summary>
      /// Check if it is supported for ASK integral (No fail if format is wrong)
      /// </summary> 
      public bool CheckASKFieldApplicability(byte[] flashBytes)
      {
         bool supportKey = false;
         bool supportMNP = false;
         if (flashBytes != null && flashBytes.Length > 4)
         {
            // Only byte 4 of the flash data is read.
            byte byteContainKeyInfo = flashBytes[4];
            supportKey = (byteContainKeyInfo & 0x08) != 0;
            supportMNP = (byteContainKeyInfo & 0x04) != 0;
         }
         // Applies only when bit 0x08 is set and bit 0x04 is clear. For example, 0x08 gives true,
         // while 0x0C and 0x04 give false.
         return (supportKey && !supportMNP);
      }
      #endregion private method
   }
}
