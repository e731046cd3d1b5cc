/*
 * Two visitors that detect record reordering. RecordOrderBackUpVisitor saves each record's RecNum
 * into _LoadRecNum. RecordOrderChangeVisitor, run later, collects records whose RecNum no longer
 * matches that saved value.
 */
using System.Collections.Generic ;
using  BL.Core.Interface;
namespace BL.Core
{
     class RecordOrderBackUpVisitor:BL.Core.Interface.Visitor
	{
		 
		public override void VisitRecord(IRecord set)
		{
			((BLRecord)set)._LoadRecNum=set.RecNum;
		}
	}
     class RecordOrderChangeVisitor : BL.Core.Interface.Visitor
     {
         IList<IRecord> _orderChangedRecords = new List<IRecord>();
        public IList<IRecord> OrderChangedRecords { get { return _orderChangedRecords; } set { _orderChangedRecords = value; } }
        public override void VisitRecord(IRecord set)
        {
            BLRecord curRecord = set as BLRecord;
            // In LOAD mode only records of FillInRS sets are examined; in other modes every set
            // type passes this test.
            if (curRecord.Document.DocMode == DocMode.LOAD)
            {
                if (curRecord.RecSet.RecSetType != SetType.FillInRS)
                {
                    return;
                }
            }
            // Only Inner or DefInner records outside ReferSet and ParallelSet sets are compared,
            // e.g. a record saved at 3 and now at 5 is collected.
            if (curRecord.CreateRel == CreateRelationship.Inner || curRecord.CreateRel == CreateRelationship.DefInner)
            {
                if ((curRecord.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ReferSet) && (curRecord.RecSet.RecSetNatureType != Pritatro.CommonCPS.Server.EntityModel.NatureType.ParallelSet) )
                {
                    if (curRecord._LoadRecNum != curRecord.RecNum)
                        _orderChangedRecords.Add(curRecord);
                }
            }
        }
     }
}
