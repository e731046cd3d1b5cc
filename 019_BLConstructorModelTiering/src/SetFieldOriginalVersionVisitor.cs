/*
 * For each field reached, copies the original version and the tiered-out default-sensitivity flag
 * from that field's attribute definition for the current PAC, looked up by record-set name and
 * field name.
 */
using System;
using System.Linq;
using BL.Core.Interface;
using BL.Constructor.Attribute;

namespace BL.Constructor.ModelTiering
{
    public class SetFieldOriginalVersionVisitor : Visitor
    {
        private Pritatro.CommonCPS.Server.EntityModel.PACType curPac;
        public SetFieldOriginalVersionVisitor(Pritatro.CommonCPS.Server.EntityModel.PACType _curPac)
        {
            curPac = _curPac;
        }

        public override void VisitField(IField blField)
        {
            CPField field = BLAttrService.Instance(curPac).GetFieldAttribute(blField.Parent.RecSet.Name, blField.Name);
            if (field != null && field.OriginalVersions != null && field.OriginalVersions.Count > 0)
            {
                OriginalVersion ov = field.OriginalVersions.FirstOrDefault(t => (t.ProductFamily & blField.Document.ProductLine) == blField.Document.ProductLine);
                if (ov != null)
                {
                    blField.OriginalVersion = ov.Version;
                    blField.IsDefaultSensitiveIfTieredOut = ov.IsDefaultSensitiveIfTieredOut;
                }
            }
        }
    }
}
