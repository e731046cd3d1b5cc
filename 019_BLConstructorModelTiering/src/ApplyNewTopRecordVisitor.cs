/*
 * For each table-type record set reached, applies the new-top-record data and fixup extensions to
 * each record whose CreateRel is createNew, then applies the set-level fixup extension once per
 * table, even when no record qualified.
 */
using BL.Core.Interface;

namespace BL.Constructor.ModelTiering
{
    public class ApplyNewTopRecordVisitor : Visitor
    {
        public override void VisitRecSet(IRecSet set)
        {
            if (set.RecSetType == SetType.table)
            {
                foreach (IRecord record in set)
                {
                    if (record.CreateRel != CreateRelationship.createNew)
                    {
                        continue;
                    }

                    (set as IRecSetInternal).SetNewTopRecordDataExtension(record);
                    (set as IRecSetInternal).SetNewFixup_TopRecordExtension(record);
                }

                (set as IRecSetInternal).SetNewFixup_TopSetExtension();
            }
        }
    }
}
