using System.Linq;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Core.Interface;
using BL.RFHooks;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Gives the virtual reference fields of the map the choices that stand before the records
    /// they refer to (the compile manager's default virtual CP list of values).
    /// </summary>
    internal class InitVirtuslCPRefFldVisitor : Visitor
    {
        private VirtualCPFieldMap cpFieldMap;
        private CompileManager compileManager;

        public InitVirtuslCPRefFldVisitor(VirtualCPFieldMap cpFieldMap, CompileManager compileManager)
        {
            this.cpFieldMap = cpFieldMap;
            this.compileManager = compileManager;
        }

        public override void VisitField(IField field)
        {
            IRefField refField = field as IRefField;
            IRecSet set = field.Parent == null ? null : field.Parent.Parent as IRecSet;
            if (refField == null || set == null)
            {
                return;
            }

            bool isVirtualRef = VirtualCPFieldMapHelper.FindSets(cpFieldMap, set.Name)
                .Any(s => s.Fields.Any(f => f.Name == field.Name && f.FieldType == VirtualCPFieldType.REFERENCE));
            if (isVirtualRef)
            {
                refField.PrependKeyValueList = compileManager.GetValueChoiceMap(CompileUtility.Default_Virtual_CP_LOV);
            }
        }
    }
}
