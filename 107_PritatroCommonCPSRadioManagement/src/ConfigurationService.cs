using System;
using System.Collections.Generic;
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The configuration options through the option checks of RMCBLL.
    /// </summary>
    public class ConfigurationService : IConfigurationService
    {
        public List<int> GetConfigurationOptions(IBLDocument doc)
        {
            return RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetConfigurationOptions(doc);
        }

        public List<RadioFeatureSet> CaculateMismatch(OptionsCollection radioOptions, List<int> configurationOptions, int productFamily, string codeplugVersion, string modelNumber)
        {
            OptionMismatchCheckArg argument = new OptionMismatchCheckArg
            {
                ProductFamily = (ProductFamily)productFamily,
                ModelNumber = modelNumber,
                ConfigurationOptionList = configurationOptions,
                RadioPurchaseOptionCollection = radioOptions,
                CodeplugVersion = codeplugVersion
            };
            return RMCBLLFactory.Get_FeatureOperations_SingleInstance().CaculateMismatch(argument, ((ProductFamily)productFamily).Convert());
        }

        public bool CheckIfMismatchedStatus(List<RadioFeatureSet> mismatch)
        {
            return mismatch != null && mismatch.Count > 0;
        }

        public bool DeleteTelePortSet(Guid jobContainerUuid, RecordSummary set)
        {
            return ServerAccessor.GetInstance().DeleteTelePortSet(jobContainerUuid, new Guid(set.UUID), set.SetName,
                ValidateEntityBuilder.CreateValidateEntityForDeleteTelePortSet(set));
        }

        public KeyValuePair<RadioSummary, ConfigurationViewSummary> ApplyConfiguration(Guid jobContainerUuid, Configuration configuration, Radio radio)
        {
            return ServerAccessor.GetInstance().ApplyConfiguration(jobContainerUuid, configuration.Uuid, new RadioInfoForApplyConfiguration { RadioUuid = radio.Uuid },
                ValidateEntityBuilder.CreateValidateEntityForApplyConfiguration(radio, ToSummary(configuration)));
        }

        public ConfigurationViewSummary CopyConfiguration(Guid jobContainerUuid, Configuration configuration, string name, bool isDeep, string setSuffix, HashSet<string> sharableSetTypes)
        {
            return ServerAccessor.GetInstance().CopyConfiguration(jobContainerUuid, configuration.Uuid, name, isDeep, setSuffix, sharableSetTypes);
        }

        public bool DeleteConfiguration(Guid jobContainerUuid, Configuration configuration, List<string> sharedSets)
        {
            return ServerAccessor.GetInstance().DeleteConfiguration(jobContainerUuid, configuration.Uuid, configuration.Name,
                ValidateEntityBuilder.CreateValidateEntityForDeleteConfiguration(ToSummary(configuration)), sharedSets);
        }

        public bool DeleteConfiguration(Configuration configuration, List<string> sharedSets)
        {
            return ServerAccessor.GetInstance().DeleteConfiguration(configuration.Uuid, configuration.Name,
                ValidateEntityBuilder.CreateValidateEntityForDeleteConfiguration(ToSummary(configuration)), sharedSets);
        }

        public ConfigurationViewSummary ImportConfiguration(Guid jobContainerUuid, Configuration configuration, SyncData syncData, string name, string setSuffix)
        {
            configuration.ConfigurationBaseName = name;
            return ServerAccessor.GetInstance().ImportConfiguration(jobContainerUuid, configuration, syncData, setSuffix);
        }

        /// <summary>
        /// An ASTRO model number that starts with "H" is a portable's.
        /// </summary>
        public bool ASTRO_IsPortable(string modelNumber)
        {
            return modelNumber != null && modelNumber.StartsWith("H", StringComparison.Ordinal);
        }

        public ConfigurationViewSummary EditConfigurationFields(ConfigurationViewSummary configuration, IList<KeyValuePair<Server.CommonDBConstants.ConfigurationFieldType, object>> fieldValues)
        {
            return ServerAccessor.GetInstance().EditConfiguration(configuration.Uuid, fieldValues, ValidateEntityBuilder.BuildBasicEntitySet(configuration));
        }

        /// <summary>
        /// The configuration's ID and the timestamp the client read, which the server checks.
        /// </summary>
        private static ConfigurationViewSummary ToSummary(Configuration configuration)
        {
            return new ConfigurationViewSummary { Uuid = configuration.Uuid, Timestamp = configuration.Timestamp, Name = configuration.Name };
        }
    }
}
