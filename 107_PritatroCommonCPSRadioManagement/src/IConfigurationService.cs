using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The options a configuration uses, and how they match a radio's purchased options.
    /// </summary>
    public interface IConfigurationService
    {
        /// <summary>
        /// The option IDs that the configuration document uses.
        /// </summary>
        List<int> GetConfigurationOptions(IBLDocument doc);

        /// <summary>
        /// The feature sets of the configuration's options that the radio lacks.
        /// </summary>
        List<RadioFeatureSet> CaculateMismatch(OptionsCollection radioOptions, List<int> configurationOptions, int productFamily, string codeplugVersion, string modelNumber);

        /// <summary>
        /// Whether a mismatch check found a feature the radio lacks.
        /// </summary>
        bool CheckIfMismatchedStatus(List<RadioFeatureSet> mismatch);

        /// <summary>
        /// Deletes a TelePort set as a job of the batch; whether the server deleted it.
        /// </summary>
        bool DeleteTelePortSet(Guid jobContainerUuid, RecordSummary set);
    }
}
