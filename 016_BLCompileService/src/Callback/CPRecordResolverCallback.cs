using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Definitions;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using BL.Compile.Service.Classifier;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Service.Callback
{
    // cover function:
    // 1. find and process the CP record from the cp record set of CP list
    // 2. Create CP record if not exist (current desing doen't support cp record add for current document)
    internal class CPRecordResolverCallback : IdentifiedCallback<FindMappedBLRecsetForCPRecord, BLRecsetResolverAttribute>
    {
        // this is not overloaded version,
        // the filtering of list element and record is done by looking up DictParentPF_AttributeParam in DictProdFamilyCallbackMap
        public override Boolean IsTargetAttribute(BLRecsetResolverAttribute attr)
        {
            // Complements CPListEntryResolverCallback, so each resolver attribute is registered in
            // only one of them.
            return attr.IsCPRecordResolver;
        }

        public override void LoadCallbackConfig(ProductFamily productFamily)
        {
            List<FeatureIdentifier> lstFtrIdetfrs = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(productFamily).GetFeatureIdentifierList();
            CallbackIdentifier cbID;

            foreach (var item in lstFtrIdetfrs)
            {
                string blockID = item.BlockName;

                // Uses the loaded product family with an empty version, so this generic resolver
                // is keyed by family alone.
                cbID = new CallbackIdentifier();
                cbID.ProductFamily = productFamily;
                cbID.CPVersion = "";

                // generic use such as ApolloB, ApolloC and HDM_POC_BDE projects
                AddCallbackLogic(blockID, cbID, new FindMappedBLRecsetForCPRecord(DefaultCPRecordResolver.FindMappedBLRecset_ClassifyByChoiceMap));
            }
        }
    }
}
