using System.Collections.Generic;
using System.Linq;

using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.DataAdapter
{
    /// <summary>
    /// Implementations return DBNode trees; isRecursion asks for referenced sets to be loaded into
    /// those trees.
    /// </summary>
    public interface IDataAccessService
    {
        /// <summary>
        /// Returns only records whose UUIDs are listed; returns null for an empty set name.
        /// </summary>
        DBNode RetriveOneSetRecords(string setName, List<string> uuids, bool isRecursion);

        /// <summary>
        /// retrieve all records in one set
        /// </summary>
        /// <param name="setName">set name</param>
        /// <param name="isRecursion">if need to load reference set data</param>
        /// <returns></returns>
        DBNode RetriveOneSet(string setName, bool isRecursion);

        /// <summary>
        /// retrieve one set's records,the set's records must be relative with one of the records from the another set 
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="parentSetName"></param>
        /// <param name="parentSetUuid"></param>
        /// <param name="isRecursion">if need to load reference set data</param>
        /// <returns></returns>
        DBNode RetrieveRecordsFromOneSet(string setName, string parentSetName, string parentSetUuid, bool isRecursion);

        /// <summary>
        /// modify records
        /// </summary>
        /// <param name="modifiedRecord">the modified record</param>
        /// <param name="relationshipChanges">the record relationship with other sets</param>
        void ModifyRecords(List<DBUpdate> modifiedRecord, List<RelationshipMap> relationshipChanges);

        /// <summary>
        /// uiType is passed through as given rather than derived from setName as the retrieval
        /// methods do.
        /// </summary>
        void AddRecords(List<DBNode> nodes, string setName, string uiType);

        /// <summary>
        /// Each summary identifies one record to delete.
        /// </summary>
        void DeleteRecords(List<RecordSummary> records);

        /// <summary>
        /// Returns the record layout of the set rather than its data.
        /// </summary>
        DBNode RetrieveStructure(string setName);

        /// <summary>
        /// retrieve Config's virtual field value
        /// </summary>
        /// <param name="configUUID"> configs UUID</param>
        /// <param name="virtualFields"> virtual fields path mapping fields list</param>
        /// <returns></returns>
        Dictionary<string, object> GetConfigurationFieldesValue(Dictionary<string, List<string>> virtualFields, string configUUID);

        /// <summary>
        /// retreive configs name list for edit 
        /// </summary>
        /// <returns></returns>
        List<ConfigurationSummary> RetreiveConfigsList();

        /// <summary>
        /// return all record's name(field:Name value) and uuid that in the setpool
        /// </summary>
        /// <param name="setName"></param>
        /// <returns></returns>
        List<SetSummary> GetRecordUuidsFormSetPool(string setName);

        /// <summary>
        /// return all record's name(field:Name value) and uuid that compose with the reocrd(uuid) in setname 
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="recordUuid"></param>
        /// <returns></returns>
        List<SetSummary> RetrieveRecordsSummaryFromOneSet(string setName, string parentSetname, string recordUuid);

       
    }
}
