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
    }
}
