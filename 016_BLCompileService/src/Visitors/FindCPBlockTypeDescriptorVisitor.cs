using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;

namespace BL.Compile.Service.Visitors
{
    /// <summary>
    /// Finds the CP block types of the given name: a list block maps list entries, any other block
    /// maps records. The indexes are left to the resolver to complete.
    /// </summary>
    internal class FindCPBlockTypeDescriptorVisitor : CPAVisitor
    {
        private string name;

        public FindCPBlockTypeDescriptorVisitor(string name)
        {
            this.name = name;
            CPRecordDescriptorList = new List<CPRecordDescriptor>();
        }

        public List<CPRecordDescriptor> CPRecordDescriptorList { get; private set; }

        public override object VisitBlockType(ICPBlockType blk, object context)
        {
            if (blk.Name == name)
            {
                CPRecordDescriptorList.Add(new CPRecordDescriptor
                {
                    BlockType = blk,
                    IsListEntry = blk.IsListBlk,
                    RecIndex = Resolver.DefaultBLRecordResolver.INVALID_INDEX,
                    EntryIndex = Resolver.DefaultBLRecordResolver.INVALID_INDEX
                });
            }

            return context;
        }
    }
}
