using BL.Compile.Metadata;
using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Sets each virtual CP field of the map in every record to the default value the map gives
    /// it.
    /// </summary>
    internal class SetDefValue4VirtualCPFldVisitor : Visitor
    {
        private VirtualCPFieldMap cpFieldMap;

        public SetDefValue4VirtualCPFldVisitor(VirtualCPFieldMap cpFieldMap)
        {
            this.cpFieldMap = cpFieldMap;
        }

        public override void VisitField(IField field)
        {
            IRecSet set = field.Parent == null ? null : field.Parent.Parent as IRecSet;
            if (set == null)
            {
                return;
            }

            foreach (Set cpSet in VirtualCPFieldMapHelper.FindSets(cpFieldMap, set.Name))
            {
                CPField cpField = cpSet.Fields.Find(f => f.Name == field.Name);
                if (cpField != null && cpField.DefaultValue != null)
                {
                    VirtualCPNodeCreator.SetVirtualFieldValue(field, cpField.DefaultValue);
                }
            }
        }
    }
}
