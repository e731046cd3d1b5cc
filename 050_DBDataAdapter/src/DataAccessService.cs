/*
 * Wraps one data provider and exposes set-level reads and writes on it. Read methods pass the set
 * name and its UI type, taken from GlobalConst.GetUiType, to the provider. When isRecursion is
 * true, they walk the returned tree with a LoadRefSetVisitor, which fills reference fields with
 * the records they point to. Write and summary methods forward straight to the provider.
 * GetConfigurationFieldesValue builds on the read methods to follow set paths outward from one
 * config record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BL.Utility;
using BL.Constructor.Interface;
using DB.Service;
using DB.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.DataAdapter
{
    /// <summary>
    /// Each instance keeps the provider and pac type it was created for.
    /// </summary>
    public class DataAccessService : IDataAccessService
    {
        /// <summary>
        /// Handed to each LoadRefSetVisitor so that referenced sets are read through a provider for
        /// the same pac type.
        /// </summary>
        private PACType curPac;
        /// <summary>
        /// Set by Instance; every method forwards its work to this provider.
        /// </summary>
        IDataProvider DBService = null;
        /// <summary>
        /// Builds a new provider on each call; callers such as LoadRefSetVisitor call this
        /// repeatedly.
        /// </summary>
        public static IDataAccessService Instance(PACType pacType)
        {
            return new DataAccessService() { curPac = pacType, DBService = DataAccessServiceCreator.CreateLowDAL(pacType) };
        }
        public DBNode RetriveOneSet(string setName, bool isRecursion)
        {
            // Stays null, and is returned as null, when setName is null or empty; recursion is
            // then skipped as well.
            DBNode dbNode = null;
            if (!string.IsNullOrEmpty(setName))
            {
                dbNode = DBService.RetriveRecords(setName, GlobalConst.GetUiType(setName), false);
                if (isRecursion)
                {
                    // A fresh visitor per call, so its reference cache lives only for this one
                    // tree and each referenced set is read at most once for it.
                    using (LoadRefSetVisitor visitor = new LoadRefSetVisitor(curPac))
                    {
                        dbNode.AcceptInternal(visitor);
                    }  
                }
            }
            return dbNode;
        }

        /// <summary>
        /// retrieve one set's records,the set's records must be relative with one of the records from the another set 
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="parentSetName"></param>
        /// <param name="parentSetUuid"></param>
        /// <returns></returns>
        public DBNode RetrieveRecordsFromOneSet(string setName, string parentSetName, string parentSetUuid, bool isRecursion)
        {
            string uiType = GlobalConst.GetUiType(setName);
            // Returns the records of setName that are related to record parentSetUuid of
            // parentSetName, as resolved by the provider.
            DBNode pdt = DBService.RetrieveRecordsFromOneSet(setName, parentSetName, parentSetUuid, uiType);
            if (isRecursion)
            {
                using (LoadRefSetVisitor visitor = new LoadRefSetVisitor(curPac))
                {
                    pdt.AcceptInternal(visitor);
                }
            }
            return pdt;
        }

        public DBNode RetriveOneSetRecords(string setName, List<string> uuids, bool isRecursion)
        {
            DBNode dbNode = null;
            if (!string.IsNullOrEmpty(setName))
            {
                // Same flow as RetriveOneSet, but the provider returns only the records whose
                // UUIDs are listed.
                dbNode = DBService.RetriveRecords(setName, uuids, GlobalConst.GetUiType(setName), false);
                if (isRecursion)
                {
                    using (LoadRefSetVisitor visitor = new LoadRefSetVisitor(curPac))
                    {
                        dbNode.AcceptInternal(visitor);
                    }
                }
            }
            return dbNode;
        }
        public void ModifyRecords(List<DBUpdate> modifiedRecord, List<RelationshipMap> relationshipChanges)
        {
            DBService.ModifyRecords(modifiedRecord, relationshipChanges);
        }

        public void AddRecords(List<DBNode> nodes, string setName, string uiType)
        {
            DBService.AddRecords(nodes, setName, uiType);
        }

        public void DeleteRecords(List<RecordSummary> records)
        {
            DBService.DeleteRecords(records);
        }

        public DBNode RetrieveStructure(string setName)
        {
            DBNode structureNode = DBService.RetriveRecordStructure(setName, GlobalConst.GetUiType(setName));
            return structureNode;
        }

        public List<ConfigurationSummary> RetreiveConfigsList()
        {
            return DBService.RetreiveConfigNameList();
        }

        public List<SetSummary> GetRecordUuidsFormSetPool(string setName)
        {
            return DBService.GetSummaryFormSetPool(setName);
        }

        public List<SetSummary> RetrieveRecordsSummaryFromOneSet(string setName, string parentSetname, string recordUuid)
        {
            return DBService.GetSummaryFormSetBySlaveUuid(setName, parentSetname, recordUuid);
        }

        public Dictionary<string, object> GetConfigurationFieldesValue(Dictionary<string, List<string>> virtualFields, string configUUID)
        {
            Dictionary<string, object> fieldsValue = new Dictionary<string, object>();
            List<string> uuids = new List<string>() { configUUID };
            DBNode configStub = RetriveOneSetRecords("Configs", uuids, false);
            foreach (KeyValuePair<string, List<string>> pair in virtualFields)
            {
                // Each path starts from the config record.
                string currentUUID = configUUID;
                string parentSetName = "Configs";
                // A key such as "A/B" gives ["A","B"]: first the A records related to the config
                // are read, then the B records related to the chosen A record, so each step
                // narrows from the record picked in the previous one.
                string[] setNames = pair.Key.Split('/');

                foreach (string setName in setNames)
                {
                    if (setName == "/")
                    {
                    }
                    else
                    {
                        DBNode tempNode = RetrieveRecordsFromOneSet(setName, parentSetName, currentUUID, false);
                        // Only the first related record is followed; if no record is related, the
                        // index throws.
                        currentUUID = (tempNode.ChildNodesList[0] as Record).UUID;
                        parentSetName = setName;
                    }
                }
                // Loads the record at the end of the path, such as the chosen B record, whose
                // child Field nodes hold the values to read.
                DBNode configStubPool = RetriveOneSetRecords(setNames[setNames.Length - 1], new List<string> { currentUUID }, false);

                foreach (string field in pair.Value)
                {
                    // Searches only the direct children of that single record for a Field whose
                    // Name equals the requested field.
                    DBNode target = configStubPool.ChildNodesList[0].ChildNodesList.FirstOrDefault(t => ((t is Field) && (t.Name == field))); ;
                    if (target == null)
                    {
                        // A missing field aborts the whole lookup, and values already gathered for
                        // other paths are not returned.
                        throw new Exception("Field Not Found.");
                    }
                    else
                    {
                        // Keys are bare field names across all paths, so a name listed under two
                        // paths makes Dictionary.Add throw ArgumentException.
                        fieldsValue.Add(field, (target as Field).Value);
                    }
                }
            }
            return fieldsValue;
        }
    }
}
