/*
 * Registers the BL-record classifier for one product family under the name of each feature set
 * listed in the family's compile settings. Each set gets the choice-map classifier from
 * DefaultCPRecordClassifier and an identifier holding the family and an empty CP version.
 */
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Compile.Metadata.Service;
using BL.Compile.Service.Classifier;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace BL.Compile.Service.Callback
{
    internal class BLValueResolverCallback: IdentifiedCallback<ClassifyCPStructureByIdentifiers, CPStructureClassifierAttribute>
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
                    // With no version here, matching in CallbackIdentifier.IsMatched depends only
                    // on the product family bits.
                    cbID.CPVersion = "";
                    AddCallbackLogic(setName, cbID, new ClassifyCPStructureByIdentifiers(
                        DefaultCPRecordClassifier.ClassifyCPStructureByIdentifiers_ByChoiceMap
                        ));
                }
            }
        }
    }
}
