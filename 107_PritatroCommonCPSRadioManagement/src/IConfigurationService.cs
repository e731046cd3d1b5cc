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

        /// <summary>
        /// Applies the configuration to the radio as a job of the batch; the radio and the
        /// configuration as the server keeps them afterwards.
        /// </summary>
        KeyValuePair<RadioSummary, ConfigurationViewSummary> ApplyConfiguration(Guid jobContainerUuid, Configuration configuration, Radio radio);

        /// <summary>
        /// Copies the configuration under the name as a job of the batch, its sets too when deep
        /// (the shareable set types shared, not copied, the copies' names ending with the
        /// suffix); the copy's summary.
        /// </summary>
        ConfigurationViewSummary CopyConfiguration(Guid jobContainerUuid, Configuration configuration, string name, bool isDeep, string setSuffix, HashSet<string> sharableSetTypes);

        /// <summary>
        /// Deletes the configuration, and the sets of the shareable set types that nothing else
        /// uses, as a job of the batch; whether the server deleted it.
        /// </summary>
        bool DeleteConfiguration(Guid jobContainerUuid, Configuration configuration, List<string> sharedSets);

        /// <summary>
        /// Deletes the configuration outside any batch, as DeleteConfiguration of a batch does.
        /// </summary>
        bool DeleteConfiguration(Configuration configuration, List<string> sharedSets);

        /// <summary>
        /// Stores the configuration read from an archive as a job of the batch, named after the
        /// name, its sets' names ending with the suffix; the new configuration's summary.
        /// </summary>
        ConfigurationViewSummary ImportConfiguration(Guid jobContainerUuid, Configuration configuration, SyncData syncData, string name, string setSuffix);

        /// <summary>
        /// Whether an ASTRO model number is a portable's (a mobile's otherwise).
        /// </summary>
        bool ASTRO_IsPortable(string modelNumber);

        /// <summary>
        /// Saves the field values on the stored configuration; its new summary.
        /// </summary>
        ConfigurationViewSummary EditConfigurationFields(ConfigurationViewSummary configuration, IList<KeyValuePair<Server.CommonDBConstants.ConfigurationFieldType, object>> fieldValues);
    }
}
