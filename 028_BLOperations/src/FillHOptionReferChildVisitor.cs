/*
 * Collects, for one synchronized top record, the UUIDs of records that its reference fields select
 * from ForceLoadTop or Embedded sets, adding each to HoptionReferChildUuids. When the sync object
 * is a SyncDataSourceRecordDataCarrier, it also sets IsNeedSyncHOptionData if such a reference
 * changed according to the change log: the field's name is among the record's value-changed
 * children, or its owning record was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.DBNodeOperation;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.Operations
{
    class FillHOptionReferChildVisitor : Visitor
    {
        SyncDataSourceOfRecord syncTopRecored = null;
        List<INode> currentRecordChangedField = null;
        IList<IRecord> addRecords = null;
        public FillHOptionReferChildVisitor(SyncDataSourceOfRecord syncTopRecored, DocChangedLog changedLog)
        {
            this.syncTopRecored = syncTopRecored;
            // FirstOrDefault yields a default pair when no key's UUID matches the sync record's
            // UUID, which leaves the list null; IsRefChanged checks for that.
            currentRecordChangedField = changedLog.ValueChangedChilds.FirstOrDefault(
                                    kv => kv.Key.UUID == syncTopRecored.Uuid.ToString()).Value;
            addRecords = changedLog.AddRecods;
        }
        public override void VisitField(IField blField)
        {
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
                // The selected record's UUID must parse as a Guid, otherwise the Guid constructor
                // throws FormatException.
                syncTopRecored.HoptionReferChildUuids.Add(new Guid(record.UUID));
                UpdateIsNeedSyncHOptionForTopSync(field);
            }

            base.VisitField(blField);
        }

        private bool NeedAddHOptionRefer(IRecSet recset)
        {
            return recset.RecSetNatureType == NatureType.ForceLoadTop ||
                   recset.RecSetNatureType == NatureType.Embedded;
        }

        private void UpdateIsNeedSyncHOptionForTopSync(IRefField referField)
        {
            var topSyncRecord = syncTopRecored as SyncDataSourceRecordDataCarrier;
            if (topSyncRecord != null)
            {
                if (IsRefChanged(referField))
                {
                    topSyncRecord.IsNeedSyncHOptionData = true;
                }
            }
        }

        private bool IsRefChanged(IRefField referField)
        {
            var parent = referField.Parent as IRecord;
            // Changed fields are matched by Name only, not by full path.
            return (currentRecordChangedField != null && currentRecordChangedField.Any(x => x.Name == referField.Name))||
                   (addRecords != null && addRecords.Any(x=>x.UUID == parent.UUID));
        }
    }
}
