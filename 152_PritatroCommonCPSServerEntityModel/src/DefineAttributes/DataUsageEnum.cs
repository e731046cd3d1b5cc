using System;

namespace Pritatro.CommonCPS.Server.EntityModel.DefineAttributes
{
    /// <summary>
    /// What a sync map item is used for; flags, so an item may serve several uses.
    /// </summary>
    [Flags]
    public enum DataUsageEnum
    {
        /// <summary>
        /// A value of the radio that the configuration syncs.
        /// </summary>
        RadioSpecific = 1,
        due_default = RadioSpecific,
        /// <summary>
        /// A value kept for the radio alone, not about the configuration.
        /// </summary>
        RadioSpecificData = 2,
        Both = RadioSpecific | RadioSpecificData,
        /// <summary>
        /// A value sent as soon as it changes.
        /// </summary>
        RealtimeUpdate = 4,
        /// <summary>
        /// A value converted between the radio entity and the BL document.
        /// </summary>
        RadioConvert_Item = 8,
        FixSyncTableViolation = 16,
        OptimizeSyncAll = 32,
        ModifiedOnDevice = 64,
        Full = RadioSpecific | RadioSpecificData | RealtimeUpdate | RadioConvert_Item | FixSyncTableViolation | OptimizeSyncAll | ModifiedOnDevice
    }

}
