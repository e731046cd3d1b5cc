/*
 * Attaches per-record minimum option collections to records during a node walk. The constructor
 * re-keys the supplied map by UUID string. Each visited record whose UUID is in that map gets the
 * matching collection as its extension's MinimumOptions.
 */
using System.Collections.Generic;
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations
{
    internal class AddOptionListDBNodeVisitor : DBNodeVisitor
    {
        /// <summary>
        /// Keyed by UUID string, so visited nodes are matched by identifier rather than by the
        /// IRecord instances used as the original keys.
        /// </summary>
        private Dictionary<string, OptionsCollection> dicRecordUuidOption;

        public AddOptionListDBNodeVisitor(Dictionary<IRecord, OptionsCollection> recordMinmumOption)
        {
            dicRecordUuidOption = new Dictionary<string, OptionsCollection>();
            foreach (KeyValuePair<IRecord, OptionsCollection> item in recordMinmumOption)
            {
                // Add throws if two input records share the same UUID.
                dicRecordUuidOption.Add(item.Key.UUID, item.Value);
            }
        }

        public override object VisitRecord(DBNode node, object context)
        {
            Record record = node as Record;
            if (dicRecordUuidOption.ContainsKey(record.UUID))
            {
                if (record.Extention == null)
                {
                    // The extension is created on demand, so a record without one can still take
                    // the options.
                    record.Extention = new RSExtentions();
                }
                record.Extention.MinimumOptions = dicRecordUuidOption[record.UUID];
            }

            return null;
        }
    }
}
