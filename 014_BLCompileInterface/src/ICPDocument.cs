using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// The codeplug seen as ISH blocks: one block type for each block of the CP layout, keyed by
    /// block name.
    /// </summary>
    public interface ICPDocument : ICPElement, IEnumerable<ICPBlockType>
    {
        ProductFamily ProductFamily { get; }

        string CodeplugVersion { get; }

        /// <summary>
        /// The block type of that name, or null.
        /// </summary>
        ICPBlockType this[string blockName] { get; set; }

        int Count { get; }

        /// <summary>
        /// Writes the document to the debug log; with details the field values too.
        /// </summary>
        void Output(bool details);

        /// <summary>
        /// Visits the block types in name order.
        /// </summary>
        void AcceptWithSortedItems(CPVisitor.CPAVisitor vt, object context);
    }
}
