/*
 * Populates a record set with DefaultNum records cloned from its template record, each given
 * cleared string and list values, a new sequential UUID, INTERNAL creation and the set as its
 * parent.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Core
{
    internal class InternalSetAddVisitor : Visitor
    {
        public override void VisitRecSet(IRecSet set)
        {
            BLRecSet thisSet = set as BLRecSet;
            for (int i = 0, count = thisSet.DefaultNum; i < count; i++)
            {

                BLRecord newRecord = ((set as BLRecSet).defRecord.Clone() as BLRecord);

                RecSetOperation.ClearValueOfNewRecord(newRecord);                

                newRecord.UUID = UuidOP.NewSqeuentialGuid().ToString();

                newRecord._createRelationship = CreateRelationship.INTERNAL;

                newRecord.RecNum = thisSet.TotalNum;

                newRecord.Parent = thisSet;

                thisSet.recArray.Add(newRecord);

                // Visiting the new record gives any sets nested in it their own default records in
                // the same way.
                using (Visitor visitor = new InternalSetAddVisitor())
                {
                    newRecord.Accept(visitor);
                }
            }
        }
    }
}
