using BL.Core.Interface;
using BL.Core.ConstraintsBuilder;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;

namespace BL.Constructor.Service
{
    public class ApplyRefFieldValueVisitor : Visitor
    {
        public override void VisitField(IField field)
        {
            // Only reference fields in records created from a definition are touched.
            if (!(field is IRefField) || (field.Parent as IRecord).CreateRel != CreateRelationship.Definition) return;

            IRefField refField = field as IRefField;

            //no valid selection value is regarded as valid value
            if (refField.GlobalRefer)
            {
                return;
            }

            //too many non-unique key.
            if (!refField.Value.IsUnqiueRecordIdentifier() && !refField.PrependKeys.Contains(refField.Value))
            {//it is not unique and current user did not update it.
                IRefField orginalTop = refField;
                if (refField.MasterFieldPath != null)
                {
                    IRecord curRec = refField.Parent as IRecord;
                    // Master fields along the path are reset by the same rule before this field,
                    // so a dependent field does not keep a key chosen under an old master value.
                    foreach (var masterFieldPath in refField.MasterFieldPath)
                    {
                        orginalTop = curRec.GetNode(masterFieldPath) as IRefField;
                        if (orginalTop != null && //the ref field might not specifed in doc.
                            !orginalTop.Value.IsUnqiueRecordIdentifier()&& 
                            !orginalTop.PrependKeys.Contains(orginalTop.Value))
                        {
                            orginalTop.Value = orginalTop.Default;
                        }
                    }
                }

                refField.Value = refField.Default;
            }
        }
    }
}
