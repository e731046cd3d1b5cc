using System.Collections.Generic;
using BL.Compile.Definitions;
using BL.Compile.Core.CPHandler;
using BL.Compile.Interface;

namespace BL.Compile.Core.Interface
{
    /// <summary>
    /// Contains the contextual informations accquired from umbrella of Compile Task.
    /// </summary>
    public interface IContextHelper
    {
        /// <summary>
        /// Find the Business Model Path based on the FieldTag.
        /// </summary>
        List<string> FindFieldBLPath(string fieldtag);

        /// <summary>
        /// Find the FieldHostParameter based on the Field.
        /// </summary>
        object FindFieldHostParam(string fieldName);

        /// <summary>
        /// Find the registered BLRecordResolver by block name.
        /// </summary>
        object FindBLRecordResolver(string blockName);

        /// <summary>
        /// Find the registered BLListEntryResolver by block name.
        /// </summary>
        object FindBLListEntryResolver(string blockName);

        /// <summary>
        /// Find the registered CPStructureResolver by Set name.
        /// </summary>
        object FindCPStructureResolver(string setName, bool isEmbeddedSet);

        /// <summary>
        /// Find the registered CPStructureClassifier by Set name.
        /// </summary>
        object FindCPStructureClassifier(string setName);

        /// <summary>
        /// Find the registered BLRecordClassifier by block name.
        /// </summary>
        object FindBLRecordClassifier(string blockName);

        /// <summary>
        /// Find the registered BLListEntryClassifier by block name.
        /// </summary>
        object FindBLListEntryClassifier(string blockName);

        /// <summary>
        /// Find the registered CPLayoutModifier by block name.
        /// </summary>
        object FindCPLayoutModifier(string blockName);

        /// <summary>
        /// Invoke the ICPDocument Resolver on packing.
        /// </summary>
        /// <param name="doc">CPDocument which is instantiated from CPSource</param>
        void FixCPDocumentOnPacking(ICPDocument doc);

        /// <summary>
        /// Invoke the ICPDocument Resolver on unpacking.
        /// </summary>
        /// <param name="doc">CPDocument which is instantiated from CPSource</param>
        void FixCPDocumentOnUnpacking(ICPDocument doc);

        /// <summary>
        /// Execute the resolver which should be invoked before processing the ICPRecord tree to soure/stream
        /// </summary>
        /// <param name="record">ICPRecord struture need to resolve</param>
        /// <returns>A collection of records which was inserted in the ICPRecord struture</returns>
        List<BLRecordDescriptor> ExecuteBLDefaultResolver(ICPFieldContainer record, BL.Core.Interface.IBLDocument BLDocument, Dictionary<string, List<BL.Core.Interface.IRecSet>> field2RSMap);

        /// <summary>
        /// Create CPWriter with Internal Customization.
        /// </summary>
        ICPWriter CreateCustomizedCPWriter(
            Pritatro.CommonCPS.Server.EntityModel.ProductFamily productFamily,
            BL.Compile.Interface.DataContract.CPWriterContext context);
    }
}
