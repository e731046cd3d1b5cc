using System.Linq;
using BL.Compile.Metadata;
using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Adds the fields and sets of the virtual CP field map to the record sets it names, in their
    /// definition record and in every record, so the compile can fill them.
    /// </summary>
    internal class AddVirtualCPNodeVisitor : Visitor
    {
        private VirtualCPFieldMap cpFieldMap;

        public AddVirtualCPNodeVisitor(VirtualCPFieldMap cpFieldMap)
        {
            this.cpFieldMap = cpFieldMap;
        }

        public override void VisitRecSetHeader(IRecSet set)
        {
            foreach (Set cpSet in cpFieldMap.SETs.Where(s => s.Name == set.Name))
            {
                AddNodes(cpSet, set);
            }
        }

        private static void AddNodes(Set cpSet, IRecSet set)
        {
            foreach (CPField field in cpSet.Fields)
            {
                VirtualCPNodeCreator.CreateFieldForDefRecAndRecs(field, set);
            }

            foreach (Set childSet in cpSet.Sets)
            {
                AddNodes(childSet, VirtualCPNodeCreator.CreateSetForDefRecAndRecs(childSet, set));
            }
        }
    }
}
