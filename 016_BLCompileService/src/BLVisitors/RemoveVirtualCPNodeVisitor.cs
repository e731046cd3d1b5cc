using System.Linq;
using BL.Compile.Metadata;
using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Takes out again what AddVirtualCPNodeVisitor added: the map's fields and its virtual sets;
    /// a set of the map that the document has of its own keeps its place but loses its records.
    /// </summary>
    internal class RemoveVirtualCPNodeVisitor : Visitor
    {
        private VirtualCPFieldMap cpFieldMap;

        public RemoveVirtualCPNodeVisitor(VirtualCPFieldMap cpFieldMap)
        {
            this.cpFieldMap = cpFieldMap;
        }

        public override void VisitRecSet(IRecSet set)
        {
            foreach (Set cpSet in cpFieldMap.SETs.Where(s => s.Name == set.Name))
            {
                RemoveNodes(cpSet, set);
            }
        }

        private static void RemoveNodes(Set cpSet, IRecSet set)
        {
            foreach (Set childSet in cpSet.Sets)
            {
                if (childSet.IsVirtual)
                {
                    VirtualCPNodeCreator.RemoveSetForDefRecAndRecs(childSet.Name, set);
                    continue;
                }

                foreach (IRecord record in set)
                {
                    IRecSet child = record.GetRecSetFromSelf(childSet.Name);
                    if (child != null)
                    {
                        RemoveNodes(childSet, child);
                        VirtualCPNodeCreator.RemoveSetRecords(childSet.Name, record);
                    }
                }
            }

            foreach (CPField field in cpSet.Fields)
            {
                VirtualCPNodeCreator.RemoveFieldForDefRecAndRecs(field.Name, set);
            }
        }
    }
}
