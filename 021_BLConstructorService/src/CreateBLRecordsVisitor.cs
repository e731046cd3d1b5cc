/*
 * Fills an existing definition structure with the records and field values held in a tree of
 * database nodes. Set visits find the matching node under the context by name. Record visits reuse
 * a record with the same UUID or append a new one. Field visits write the node's text value into
 * the field, converted by the field's type. The constructor switches the current thread to the
 * invariant culture and Dispose switches it back, so the visitor must be disposed on the thread
 * that created it. While it lives, culture-dependent parsing reads "1.5" as one and a half on any
 * machine.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using BL.Constructor.Interface;
using BL.DBNodeOperation;
using BL.Utility;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    using Core = BL.Core.Interface;

    public class CreateBLRecordsVisitor:DBNodeVisitor
    {
        /// <summary>
        /// Culture in force before construction; Dispose puts it back.
        /// </summary>
        private CultureInfo backUpCurrentCulture;

        public CreateBLRecordsVisitor()
        {
            backUpCurrentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public override object VisitSRecSet(EntityModel.DBNode node, object context)
        {
            Core.INode cdeNode = context as Core.INode;

            // The context is returned as is when it already is this set, for example when the walk
            // starts at the set itself; otherwise the set is looked up by name among the context's
            // children.
            if (cdeNode.Name == node.Name)
            {
                return cdeNode;
            }

            return cdeNode.GetChild(node.Name);
        }

        public override object VisitRecSet(EntityModel.DBNode node, object context)
        {
            Core.INode block = context as Core.INode;

            Core.INode recSet = block.GetChild(node.Name);

            return recSet;
        }

        public override object VisitRecord(EntityModel.DBNode node, object context)
        {
            try {
                Core.IRecSet parentSet = context as Core.IRecSet;

                // No records are added when the context is not a set, or to sets whose nature type
                // is constructor.
                if (parentSet is null || parentSet.RecSetNatureType == EntityModel.NatureType.constructor)
                {
                    return null;
                }

                EntityModel.Record dbRecord = node as EntityModel.Record;

                // A record with the same UUID already in the set is reused, so a record seen twice
                // is not appended twice.
                Core.INode recordNode =
                   ((Core.INode)parentSet).Children.FirstOrDefault(p => p is Core.IRecord
                        && (p as Core.IRecord).UUID == dbRecord.UUID);

                if (recordNode != null)
                {
                    return recordNode;
                }

                // A new record is appended to the set without a child set.
                Core.IRecord record = ((Core.IRecSetOperation)parentSet).AppendRecordWoChildSet();

                // A data record with no UUID gets a new sequential GUID, so every appended record
                // has one.
                if (string.IsNullOrEmpty(dbRecord.UUID))
                {
                    record.UUID = UuidOP.NewSqeuentialGuid().ToString();
                }
                else
                {
                    record.UUID = dbRecord.UUID;
                }

				// Without an extension, the record's OrignalMinimumOption is left as it was.
				if (dbRecord.Extention != null)
				{
					record.OrignalMinimumOption = dbRecord.Extention.MinimumOptions;
				}
				CommonProperty.ApplyValue(dbRecord, record);
                return record;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override object VisitField(EntityModel.DBNode node, object context) {
            try {
                // The field is found by name in the current record; a name with no matching field
                // is skipped and its value is dropped.
                Core.INode curRecord = context as Core.INode;
                EntityModel.Field field = node as EntityModel.Field;
                Core.IField curField = curRecord.GetChild(node.Name) as Core.IField;

                if (curField is null)
                {
                    return null;
                }

                // A field marked to use the MVO default only gets that flag set; the stored value
                // is ignored.
                if (field.UseMVODefault)
                {
                    curField.UseMVODefault = true;
                    return null;
                }

                // The first interface that matches picks the conversion, so a field that
                // implements more than one is handled by the earliest branch.
                if (curField is Core.IBoolField)
                {
                    (curField as Core.IBoolField).Value = field.Value.TryParseEx<bool>();
                }
                else if (curField is Core.IIntegerField)
                {
                    (curField as Core.IIntegerField).Value = field.Value.TryParseEx<int>();
                }
                else if (curField is Core.IDecimalField)
                {
                    (curField as Core.IDecimalField).Value = field.Value.TryParseEx<decimal>();
                }
                else if (curField is Core.IListField)
                {
                    (curField as Core.IListField).Value = field.Value;
                }
                else if (curField is Core.IStrField)
                {
                    (curField as Core.IStrField).Value = field.Value;
                }
                else if (curField is Core.IRefField)
                {
                    (curField as Core.IRefField).CurReferSetType = (field as DBRefField).ReferSetName;
                    // A value that is a unique record identifier but has no refer set name is
                    // logged as an error, and the value is still assigned below.
                    if (Core.ElementValueExtensions.IsUnqiueRecordIdentifier(field.Value)
                    && string.IsNullOrEmpty((field as DBRefField).ReferSetName))
                    {
                        LogManager.GetLogger("Core_Logger").Error(string.Format(CultureInfo.InvariantCulture, 
                            " Constructor  error, {0}: refer set type is null loading do not set it", curField.FullName));
                    }
                    // An empty value is replaced by the NoValidSelection key, so the reference is
                    // never left blank.
                    if (!string.IsNullOrEmpty(field.Value))
                    {
                        (curField as Core.IRefField).Value = field.Value;
                    }
                    else
                    {
                        (curField as Core.IRefField).Value = Core.BLElementsConst.NoValidSelection.Key;
                    }
                }

                return null;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Restores the culture saved by the constructor on the current thread.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (backUpCurrentCulture != null)
            {
                Thread.CurrentThread.CurrentCulture = backUpCurrentCulture;
            }
        }
    }
}
