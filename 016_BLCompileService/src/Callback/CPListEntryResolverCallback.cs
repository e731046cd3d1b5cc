using System;
using BL.Compile.Definitions;
using BL.Compile.Interface;

namespace BL.Compile.Service.Callback
{
    // cover function:
    // find BL Recset for given cp list entry
    internal class CPListEntryResolverCallback : IdentifiedCallback<FindMappedBLRecsetForCPListEntry, BLRecsetResolverAttribute>
    {
        // this is not overloaded version,
        // the filtering of list element and record is done by looking up DictParentPF_AttributeParam in DictProdFamilyCallbackMap
        public override bool IsTargetAttribute(BLRecsetResolverAttribute attr)
        {
            // Resolvers not flagged as CP record resolvers belong to list entries, which splits
            // one attribute type between two callbacks.
            return !attr.IsCPRecordResolver;
        }
    }
}
