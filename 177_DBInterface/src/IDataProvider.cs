using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.Interface
{
    /// <summary>
    /// A local store of set pools: the records of each set, the links between records, and the
    /// structure of each set.
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// A set node holding every record of the set.
        /// </summary>
        DBNode RetriveRecords(string setName, string uiType, bool isRecursion);

        /// <summary>
        /// A set node holding the records of the set whose UUIDs are listed.
        /// </summary>
        DBNode RetriveRecords(string setName, List<string> uuids, string uiType, bool isRecursion);

        /// <summary>
        /// A set node holding the records of the set that are linked to the given parent record,
        /// in their order.
        /// </summary>
        DBNode RetrieveRecordsFromOneSet(string setName, string parentSetName, string parentSetUuid, string uiType);

        void ModifyRecords(List<DBUpdate> modifiedRecord, List<RelationshipMap> relationshipChanges);

        void AddRecords(List<DBNode> nodes, string setName, string uiType);

        void DeleteRecords(List<RecordSummary> records);

        /// <summary>
        /// The layout of the set: a set node with one record holding its fields and embedded sets.
        /// </summary>
        DBNode RetriveRecordStructure(string setName, string uiType);

        List<ConfigurationSummary> RetreiveConfigNameList();

        List<SetSummary> GetSummaryFormSetPool(string setName);

        List<SetSummary> GetSummaryFormSetBySlaveUuid(string setName, string parentSetname, string recordUuid);
    }
}
