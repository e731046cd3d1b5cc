using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The template service of the PCR products.
    /// </summary>
    public interface IPCRTemplateService : ITemplateService
    {
        /// <summary>
        /// In syncTemplate, the template as it is after an upgrade to the firmware package.
        /// </summary>
        void GetSyncDataForUpgrade(MatrixTemplate template, PCRFirmwareCodeplugPairGroup firmware, out MatrixTemplate syncTemplate);

        /// <summary>
        /// Upgrades a radio of the template to the firmware package as a job of the batch, onto
        /// the synced template of GetSyncDataForUpgrade; the radio as the server keeps it
        /// afterwards.
        /// </summary>
        RadioSummary UpgradePCRRadioBatch(Guid jobContainerUuid, PCRFirmwareCodeplugPairGroup firmware, MatrixRadio radio, MatrixTemplate syncTemplate);
    }
}
