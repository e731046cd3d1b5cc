using System;
using BL.Compile.Definitions;
using BL.Compile.Interface;

namespace BL.Compile.Service.Callback
{
    internal class CPRecordValueResolverCallback : IdentifiedCallback<BLRelationshipSetupForCPRecord, BLRelationshipClassifierAttribute>
    {
        // this is not overloaded version,
        // the filtering of list element and record is done by looking up DictParentPF_AttributeParam in DictProdFamilyCallbackMap
        public override Boolean IsTargetAttribute(BLRelationshipClassifierAttribute attr)
        {
            // Complements CPListEntryValueResolverCallback, so each classifier attribute goes to
            // exactly one of the two.
            return attr.IsCPRecord;
        }
    }
}
