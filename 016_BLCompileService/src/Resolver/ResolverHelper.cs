using System.Collections.Generic;
using BL.Compile.Interface;
using BL.Compile.Service.Visitors;
using BL.Core.Interface;

namespace BL.Compile.Service.Resolver
{
    /// <summary>
    /// Hands a found list of block descriptors on to the resolver's list.
    /// </summary>
    internal delegate void AddBlockTypeListHandler(List<CPRecordDescriptor> cpRecDescList,
        List<CPRecordDescriptor> DescList, IRecord blRec, int index, CompleteBlockTypeDescriptor callback);

    /// <summary>
    /// The default rule of the BL record resolvers: a BL record set maps to the CP block type of
    /// its name, and its records to that block's records (or list entries).
    /// </summary>
    internal static class ResolverHelper
    {
        /// <summary>
        /// Adds the descriptors that the list does not hold yet.
        /// </summary>
        internal static void AddBlockTypeList(List<CPRecordDescriptor> cpRecDescList, List<CPRecordDescriptor> descList)
        {
            foreach (CPRecordDescriptor desc in descList)
            {
                if (!cpRecDescList.Exists(d => d.BlockType == desc.BlockType && d.RecIndex == desc.RecIndex
                    && d.IsListEntry == desc.IsListEntry && d.EntryIndex == desc.EntryIndex))
                {
                    cpRecDescList.Add(desc);
                }
            }
        }

        /// <summary>
        /// The block types named as the record's set, with the indexes completed by the callback.
        /// </summary>
        internal static List<CPRecordDescriptor> FindMappedCPBlockTypeForBLRecord_DefaultEx(IRecord blRec, ICPDocument cpDoc,
            int index, CompleteBlockTypeDescriptor callback)
        {
            List<CPRecordDescriptor> descList = FindBlockTypes(cpDoc, blRec.Parent.Name);
            callback(descList, blRec, index);
            return descList;
        }

        /// <summary>
        /// The block types named as a field of the record (an embedded set), handed to addList.
        /// </summary>
        internal static void FindCPDescForField(IRecord blRec, ICPDocument cpDoc, string fieldName, int index,
            List<CPRecordDescriptor> cpRecDescList, AddBlockTypeListHandler addList, CompleteBlockTypeDescriptor callback)
        {
            List<CPRecordDescriptor> descList = FindBlockTypes(cpDoc, fieldName);
            if (descList.Count > 0)
            {
                addList(cpRecDescList, descList, blRec, index, callback);
            }
        }

        private static List<CPRecordDescriptor> FindBlockTypes(ICPDocument cpDoc, string name)
        {
            using (FindCPBlockTypeDescriptorVisitor finder = new FindCPBlockTypeDescriptorVisitor(name))
            {
                foreach (ICPBlockType blk in cpDoc)
                {
                    finder.VisitBlockType(blk, null);
                }

                return finder.CPRecordDescriptorList;
            }
        }
    }
}
