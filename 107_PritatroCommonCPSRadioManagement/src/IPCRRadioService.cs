using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The radio service of the PCR products.
    /// </summary>
    public interface IPCRRadioService : IDeviceService
    {
        /// <summary>
        /// Throws a CommonException naming the reason when the radio's working codeplug may not
        /// be written to it.
        /// </summary>
        void ValidatePCRWriting(Radio radio);

        /// <summary>
        /// The radio and its working codeplug as they are after an upgrade to the firmware
        /// package, and in requests the feature requests that the upgrade makes.
        /// </summary>
        KeyValuePair<Radio, Codeplug> GetSyncDataForUpgrade(MatrixRadio radio, PCRFirmwareCodeplugPairGroup firmware, out List<RadioFeatureRequest> requests);

        /// <summary>
        /// Upgrades the radio to the firmware package as a job of the batch, with the sync data
        /// and requests of GetSyncDataForUpgrade; the radio as the server keeps it afterwards.
        /// </summary>
        RadioSummary UpgradePCRRadioBatch(Guid jobContainerUuid, PCRFirmwareCodeplugPairGroup firmware, MatrixRadio radio, KeyValuePair<Radio, Codeplug> syncData, List<RadioFeatureRequest> requests);
    }
}
