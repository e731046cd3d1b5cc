/*
 * Declares the ASTRO radio device-service contract, covering write validation, flash-key checks,
 * firmware upgrade, and codeplug discard or version upgrade. Several methods hand their results
 * back through out or ref parameters instead of return values. The upgrade methods share one
 * ASTROSyncData object: GetSyncDataForUpgrade produces it, and UpgradeASTRORadioBatch and
 * CleanForUpgrade take it as input.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using ASK.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Callback type that takes no arguments and returns nothing, declared alongside the service.
    /// </summary>
    public delegate void ConnectionClosedFaulted();
    
    public interface IASTRORadioService : IDeviceService
    {
        void Reset(ASTRORadio device, string password);

        /// <summary>
        /// All four addresses are passed by ref, so an implementation can read the caller's values
        /// and overwrite them in place.
        /// </summary>
        void AutoGenerateRelatedIPs(ref string peerIP, ref string subscriberIP, ref string bluetoothDUNPeerIP, ref string bluetoothDUNSubscriberIP);

        [SuppressMessage("Microsoft.Design", "CA1025:ReplaceRepetitiveArgumentsWithParamsArray", Justification = "This zero base parameters flag mechanism has been cross checked and confirmed as well")]
        void ValidateAstroWriting(APXRadio radio, bool enableWriteProtect, TransportPreference Transport, bool IsWriteProtectedbool, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP);
        
        /// <summary>
        /// Same check as the overload above, but the attached system keys and the special-key flag
        /// are also passed by ref, so the caller receives any change made to them.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1025:ReplaceRepetitiveArgumentsWithParamsArray", Justification = "This zero base parameters flag mechanism has been cross checked and confirmed as well")]
        void ValidateAstroWriting(APXRadio radio, bool enableWriteProtect, TransportPreference Transport, bool IsWriteProtectedbool, bool isRestoreJob, bool restoreJob_PbaCanNotBeDirectlyModified, out SecurityFieldRequest updatedCP, ref Collection<ISystemKeyData> attachedASKs, ref bool? isSpecialKeyAttached);

        void CheckDevicesIsMatchFlashKey(IList<Radio> selectedDevices, out string newFlashCode, out string warning);

        bool IsRadioSupportWriteLPWhenUpgrade(Guid radioUuid, string packageVersion);

        /// <summary>
        /// syncData is returned through the out parameter; codeplugVersion is optional and is null
        /// when omitted.
        /// </summary>
        void GetSyncDataForUpgrade(Radio radio, ASTROFirmware firmware, byte[] flashCode, string iButtonSerialNumber, IList<Guid> cross712Radios, int allRadioCount, bool isRefresh, ISystemKeyData systemID, out ASTROSyncData syncData, string codeplugVersion = null);

        RadioSummary UpgradeASTRORadioBatch(Guid batchJobContainerUuid, Radio radioToUpgrdae, ASTROSyncData syncData, FlashKeyInfo flashKeyInfo, IList<Guid> cross712Radios);

        bool AstroCheckAskEnable(string flashcode, string modelNumber);

        void CleanForUpgrade(IList<Guid> upgradeSuccessfulRadios, IList<Guid> Cross712Radios, ASTROSyncData syncData);

        RadioSummary TryDiscardCodeplug(Guid radioUuid, string serialNumber);

        /// <summary>
        /// Takes the radio's original feature list in addition to the arguments of
        /// TryDiscardCodeplug.
        /// </summary>
        RadioSummary TryDiscardCodeplugAndRadioFeature(Guid radioUuid, string serialNumber, List<RadioFeature> originalRadioFeature);

        RadioSummary QueryAndUpdateRadio(Guid batchJobContainerUuid, Radio radio, KeyType type, int systemOwnerKeyId, bool writeProtected, bool askRequired);

        void ExportDVRS(Guid radioId, string fileName);

        void ValidateForeignIP(Radio radio, TransportPreference transport);

        RadioSummary UpgradeRadioCodeplugVersion(Guid batchJobContainerUuid, Radio radio, string newCodeplugVersion);

        bool IsFreon(ProductFamily productFamily, string modelNumber);
    }
}
