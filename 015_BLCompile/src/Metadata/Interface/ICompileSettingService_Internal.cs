/*
 * Extends the public compile-setting service with accessors for loaded feature identifiers, the
 * converter map, the virtual CP field map and lookup by alias name.
 */
using System.Collections.Generic;

using BL.Compile.Interface.Interface;

namespace BL.Compile.Metadata.Interface
{
    public interface ICompileSettingService_Internal : ICompileSettingService
    {
        List<FeatureIdentifier> GetFeatureIdentifierList();
        ConverterMap GetConverterMap();
        VirtualCPFieldMap GetVirtualCPFieldMap();
        AliasItemMap FindContainerItemName(string itemName);

    }
}
