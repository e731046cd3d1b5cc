using System;
using BL.Compile.Definitions;
using BL.Compile.Interface;

namespace BL.Compile.Service.Callback
{
    // for finding CP values for mapped BL element
    internal class CPListEntryValueResolverCallback : IdentifiedCallback<BLRelationshipSetupForCPListEntry, BLRelationshipClassifierAttribute>
    {
        // this is not overloaded version,
        // the filtering of list element and record is done by looking up DictParentPF_AttributeParam in DictProdFamilyCallbackMap
        public override Boolean IsTargetAttribute(BLRelationshipClassifierAttribute attr)
        {
            // Classifiers that are not CP records handle list entries;
            // CPRecordValueResolverCallback takes the complementary set.
            return !attr.IsCPRecord;
        }
    }
}
