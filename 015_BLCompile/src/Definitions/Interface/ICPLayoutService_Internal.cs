/*
 * Adds internal queries to ICPLayoutService: the MVO-filtered CP layout, block types that must
 * occur, a field by name, and list entry sizes by header type.
 */
using System.Collections.Generic;
using BL.Compile.Data;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions.Interface
{
    public interface ICPLayoutService_Internal : ICPLayoutService
    {
        /// <summary>
        /// MVOID defaults to an empty string, so callers that omit it share the layout cached under
        /// an empty MVO ID.
        /// </summary>
        CPLayout GetCPLayout(ProductFamily productFamily, string version, string MVOID = "");
        List<int> GetBlockTpyeListMustContainOne(ProductFamily productFamily, string version, string MVOID);
        CPLField GetLayoutByName(ProductFamily productFamily, string version, string modelNumber, string fieldName);
        Dictionary<int, BlockParamData> GetBlockParamDataFromCPLayout(ProductFamily productFamily, string version, string MVOID);
    }
}
