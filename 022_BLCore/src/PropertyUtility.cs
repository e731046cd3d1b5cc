namespace BL.Core
{
    using System.Linq;

    using BL.Core.Interface;

    /// <summary>
    /// Each helper walks from the given node up to the root with a one-shot visitor, then reads
    /// what that visitor collected.
    /// </summary>
    public static class PropertyUtility
    {
        /// <summary>
        /// Gets the top recSet.
        ///   
        /// </summary>
        /// <param name="node">The record.</param>
        public static BL.Core.Interface.IRecSet GetTopRecSet(INode node)
        {
            // The visitor is disposed after the walk, so the result is read before leaving the
            // using block.
            using (TopSetPropertyVisitor topVisitor = new TopSetPropertyVisitor())
            {
                node.AcceptFromLeaf2Top(topVisitor);
                // Null when no non-pack set lies on the way up.
                return topVisitor.Result;
            }
        }

        /// <summary>
        /// Gets the record of the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static BL.Core.Interface.IRecord GetTopRecord (INode node)
        {
            using (TopRecordPropertyVisitor topVisitor = new TopRecordPropertyVisitor())
            {
                node.AcceptFromLeaf2Top(topVisitor);
                return topVisitor.Result;
            }
        }



        /// <summary>
        /// Gets the tiered out property from rec set.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static bool GetTieredOutPropertyFromRecSet(INode node)
        {
            using (TieredOutPropertyVisitor tieredOutVisitor = new TieredOutPropertyVisitor())
            {
                node.AcceptFromLeaf2Top(tieredOutVisitor);
                return tieredOutVisitor.Result;
            }
        }

        /// <summary>
        /// Gets the pack PBA property from rec set.
        /// </summary>
        /// <param name="node">The set.</param>
        /// <returns></returns>
        public static bool GetPackPBAPropertyFromRecSet(INode node)
        {
            using (PackPBAUsedPropertyVisitor recSet = new PackPBAUsedPropertyVisitor())
            {
                node.AcceptFromLeaf2Top(recSet);
                return recSet.Result;
            }
        }

        /// <summary>
        /// Gets the static pack PBA property from rec set.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static bool GetStaticPackPBAPropertyFromRecSet(INode node)
        {
            using (StaticPackPBAUsedPropertyVisitor recSet = new StaticPackPBAUsedPropertyVisitor())
            {
                node.AcceptFromLeaf2Top(recSet);
                return recSet.Result;
            }
        }
    }
}
