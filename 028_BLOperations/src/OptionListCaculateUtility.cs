/*
 * Gives each sync entry the minimum option set that MVOProvider computes for its top record, then
 * visits that record so the data reaches referenced children. The change-log overload also flags
 * entries whose option set did not change. The document overload evaluates every top record of the
 * current configuration except those in two virtual record sets. The change-log helpers map each
 * changed record to its top record by climbing parents, keeping each top record once.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;

namespace BL.Operations
{
    internal class OptionListCaculateUtility
    {
        public static void FillHoptionDataIntoRecords<T>(PACType curPac, Dictionary<System.Guid, T> syncRecords, DocChangedLog changedLog) where T : SyncDataSourceOfRecord
        {
            var kvPairs =
                MVOProvider.SingleInstance.EvalutationMinimumOptionPerRecord(curPac, changedLog);

            foreach (var recordOption in kvPairs)
            {
                // Records are matched to entries by parsing the UUID as a Guid, so a UUID that is
                // not a valid Guid throws here.
                var guid = new System.Guid(recordOption.Key.UUID);
                T curRootEntry = default(T);
                if (syncRecords.ContainsKey(guid))
                {
                    curRootEntry = syncRecords[guid];
                }
                // Every evaluated record is expected to have an entry in syncRecords; the
                // assertion checks this only in debug builds.
                Debug.Assert(curRootEntry != null, "sync data, top record calculate error");
                curRootEntry.HOptionData = recordOption.Value;

                using (FillHOptionReferChildVisitor vistor = new FillHOptionReferChildVisitor(curRootEntry, changedLog))
                {
                    recordOption.Key.Accept(vistor);
                }

                // A missing original option set counts as empty, so every current option counts as
                // added.
                if (null == recordOption.Key.OrignalMinimumOption)
                {
                    recordOption.Key.OrignalMinimumOption = new OptionsCollection();
                }

                // Set differences between the current and the original minimum options; both lazy
                // queries are run by Count() below.
                var modifedAddOptions = from option in recordOption.Value.OptionsList
                                        where
                                            !recordOption.Key.OrignalMinimumOption.ContainOption(option)
                                        select option;

                var modifedRemoveOption = from option in recordOption.Key.OrignalMinimumOption.OptionsList
                                          where
                                              !recordOption.Value.ContainOption(option)
                                          select option;

                // Flagged only when the record was not unselected and neither difference has
                // members; for example, original {A,B} and current {B,A} give zero adds and zero
                // removes.
                if (!changedLog.UnSelectRecords.Contains(recordOption.Key) && (0 == modifedAddOptions.Count())
                    && (0 == modifedRemoveOption.Count()))
                {
                    if (curRootEntry is SyncDataSourceRecordDataCarrier)
                    {
                        (curRootEntry as SyncDataSourceRecordDataCarrier).IsNeedSyncHOptionData = true;
                    }
                }
            }
        }


        internal static void FillHoptionDataIntoRecords<T>(PACType curPac, Dictionary<System.Guid, T> syncRecords, IBLDocument doc)
            where T : SyncDataSourceOfRecord
        {
            var changedRecords = GetTopRecordsOfConfiguration(doc);

            var kvPairs = MVOProvider.SingleInstance.EvalutationMinimumOptionPerRecord(curPac, changedRecords);

            foreach (var recordOption in kvPairs)
            {
                // Compares the Guid key's default string form (lowercase, hyphenated) with the
                // UUID text, so the UUID must be in that form to match.
                var curRootEntry =
                    syncRecords.FirstOrDefault(
                        kv => kv.Key.ToString() == recordOption.Key.UUID);

                Debug.Assert(true, "sync data, top record calculate error");

                curRootEntry.Value.HOptionData = recordOption.Value;

                // This overload uses the top-record visitor, which gets no change log.
                using (FillHOptionReferChildVisitor_TopRecord vistor = new FillHOptionReferChildVisitor_TopRecord(curRootEntry.Value))
                {
                    recordOption.Key.Accept(vistor);
                }

                if (null == recordOption.Key.OrignalMinimumOption)
                {
                    recordOption.Key.OrignalMinimumOption = new OptionsCollection();
                }
            }
        }

        private static IList<IRecord> GetTopRecordsOfConfiguration(IBLDocument doc)
        {
            IList<IRecord> records = new List<IRecord>();
            foreach (INode node in doc.CurConfiguration.Children)
            {
                IRecSet recSet = node as IRecSet;
                if (recSet is null)
                {
                    continue;
                }
                if (recSet.Name == "VirtualRadioOptions"
                    || recSet.Name == "VirtualRadioModel")
                {
                    continue;
                }
                foreach (IRecord record in recSet)
                {
                    records.Add(record);
                }
            }
            return records;
        }

        public static List<IRecord> GetTopRecordFromChangeLog(DocChangedLog changedLog)
        {
            var topRecords = new List<IRecord>();
            // Lists are scanned in this order, so a top record keeps the position of its first
            // appearance; one reached through an added record comes before the same one reached
            // through a deletion.
            AddTopRecords(changedLog.AddRecods, topRecords);
            AddTopRecords(changedLog.UnSelectRecords, topRecords);
            AddTopRecords(changedLog.SelectRecords, topRecords);
            AddTopRecords(changedLog.ValueChangeRecords, topRecords);
            AddTopRecords(changedLog.DelRecords, topRecords);
            return topRecords;
        }

        private static void AddTopRecords(IList<IRecord> changedRecords, List<IRecord> topReocrdsRes)
        {
            foreach (IRecord record in changedRecords)
            {
                var topRecordOfChangedRecord = FindTopRecord(record);
                if (topRecordOfChangedRecord is null)
                {
                    continue;
                }
                // if exist, continue;
                if (topReocrdsRes.Contains(topRecordOfChangedRecord))
                {
                    continue;
                }
                topReocrdsRes.Add(topRecordOfChangedRecord);
            }
        }

        private static IRecord FindTopRecord(IRecord record)
        {
            // Climbing stops with null at the Configs set, so records under it have no top record
            // and AddTopRecords skips them.
            if (record.RecSet.Name == "Configs" )
            {
                return null;
            }

            if (record.RecSet.RecSetType == SetType.TOP_RECORD)
            {
                return record;
            }
            // Recurses on the grandparent node until a top-record set or Configs is reached; a
            // grandparent that is not an IRecord makes the next call receive null.
            return FindTopRecord(record.Parent.Parent as IRecord);
        }
    }
}
