/*
 * Runs the same collection as FillHOptionReferChildVisitor but without change tracking: for each
 * visited reference field whose selected record lives in a ForceLoadTop or Embedded set, it adds
 * that record's UUID to the sync record's HoptionReferChildUuids.
 */
using System;
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.DBNodeOperation;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.Operations
{
    class FillHOptionReferChildVisitor_TopRecord : Visitor
    {
        SyncDataSourceOfRecord syncTopRecored = null;
        public FillHOptionReferChildVisitor_TopRecord(SyncDataSourceOfRecord syncTopRecored)
        {
            this.syncTopRecored = syncTopRecored;
        }

        public override void VisitField(IField blField)
        {
            // Non-reference fields and references with no selected record add nothing.
            var field = blField as IRefField;
            if (field == null)
            {
                return;
            }
            var record = field.SelRecord;

            if (record == null)
            {
                return;
            }

            if (NeedAddHOptionRefer(record.RecSet))
            {
                // new Guid throws FormatException when the UUID is not in a Guid format.
                syncTopRecored.HoptionReferChildUuids.Add(new Guid(record.UUID));
            }

            base.VisitField(blField);
        }

        private bool NeedAddHOptionRefer(IRecSet recset)
        {
            return recset.RecSetNatureType == NatureType.ForceLoadTop ||
                   recset.RecSetNatureType == NatureType.Embedded;
        }
    }
}
