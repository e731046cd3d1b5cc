/*
 * Registers BL-record resolvers for one product family. For every feature set map of every feature
 * identifier in the family's compile settings, the choice-map resolver from
 * DefaultBLRecordResolver is added under that set's name. Every registration uses the same
 * resolver and an identifier carrying the family with an empty CP version.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Interface;
using BL.Compile.Metadata.Service;
using BL.Compile.Metadata;
using BL.Compile.Service.Resolver;

namespace BL.Compile.Service.Callback
{
    internal class BLRecordResolverCallback: IdentifiedCallback<FindMappedCPStructureForBLRecord, CPStructureResolverAttribute>
    {
        public override void LoadCallbackConfig(ProductFamily productFamily)
        {
            List<FeatureIdentifier> featureIdList = CompileMetadataServiceSingleton.Instance.GetCompileSettingService(productFamily).GetFeatureIdentifierList();
            foreach (FeatureIdentifier fid in featureIdList)
            {
                foreach (FeatureSetMap fm in fid.FeatureSetMapList)
                {
                    string setName = fm.SetName;
                    CallbackIdentifier cbID = new CallbackIdentifier();
                    cbID.ProductFamily = productFamily;
                    // An empty CPVersion makes CallbackIdentifier.IsMatched skip its version
                    // comparison, so this entry is not tied to one CP version.
                    cbID.CPVersion = "";
                    AddCallbackLogic(setName, cbID, new FindMappedCPStructureForBLRecord(
                        DefaultBLRecordResolver.FindMappedCPBlockTypeForBLRecord_ClassifyByChoiceMap
                        ));
                }
            }
        }
    }
}
