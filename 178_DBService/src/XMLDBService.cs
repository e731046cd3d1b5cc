using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DB.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace DB.Service
{
    /// <summary>
    /// The local store kept in one XML file per PAC (XMLDB\{PAC}.xml beside this assembly): the
    /// set pools with their records, the links between records and the set structures.
    /// </summary>
    public class XMLDBService : IDataProvider
    {
        private static readonly object lockObj = new object();

        private readonly string dbFile;

        public XMLDBService(PACType pacType)
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(XMLDBService).Assembly.Location), "XMLDB");
            this.dbFile = Path.Combine(folder, pacType.ToString() + ".xml");
        }

        public DBNode RetriveRecords(string setName, string uiType, bool isRecursion)
        {
            return this.RetriveRecords(setName, null, uiType, isRecursion);
        }

        public DBNode RetriveRecords(string setName, List<string> uuids, string uiType, bool isRecursion)
        {
            lock (lockObj)
            {
                XMLDatabase db = this.Load();
                DBNode result = new DBNode(setName) { Type = uiType };
                result.ChildNodesList.AddRange(db.GetRecords(setName).Where(r => uuids == null || uuids.Contains(r.UUID)));
                return result;
            }
        }

        public DBNode RetrieveRecordsFromOneSet(string setName, string parentSetName, string parentSetUuid, string uiType)
        {
            lock (lockObj)
            {
                XMLDatabase db = this.Load();
                DBNode result = new DBNode(setName) { Type = uiType };
                result.ChildNodesList.AddRange(db.GetLinkedRecords(setName, parentSetUuid));
                return result;
            }
        }

        public void ModifyRecords(List<DBUpdate> modifiedRecord, List<RelationshipMap> relationshipChanges)
        {
            lock (lockObj)
            {
                XMLDatabase db = this.Load();
                foreach (DBUpdate update in modifiedRecord ?? new List<DBUpdate>())
                {
                    foreach (Record record in update.node.ChildNodesList.OfType<Record>())
                    {
                        if (update.recordModifier == RecordModifier.DELETED_RECORD)
                        {
                            db.Delete(update.node.Name, record.UUID);
                        }
                        else
                        {
                            db.Put(update.node.Name, null, record);
                        }
                    }
                }

                foreach (RelationshipMap change in relationshipChanges ?? new List<RelationshipMap>())
                {
                    db.ApplyRelationshipChange(change);
                }

                this.Save(db);
            }
        }

        public void AddRecords(List<DBNode> nodes, string setName, string uiType)
        {
            lock (lockObj)
            {
                XMLDatabase db = this.Load();
                foreach (DBNode node in nodes)
                {
                    // A set node brings its records; a record comes alone.
                    IEnumerable<Record> records = node is Record ? new[] { (Record)node } : node.ChildNodesList.OfType<Record>();
                    foreach (Record record in records)
                    {
                        db.Put(setName, uiType, record);
                    }
                }

                this.Save(db);
            }
        }

        public void DeleteRecords(List<RecordSummary> records)
        {
            lock (lockObj)
            {
                XMLDatabase db = this.Load();
                foreach (RecordSummary record in records)
                {
                    db.Delete(record.RecordType, record.UUID);
                }

                this.Save(db);
            }
        }

        public DBNode RetriveRecordStructure(string setName, string uiType)
        {
            lock (lockObj)
            {
                return this.Load().Structures.FirstOrDefault(s => s.Name == setName);
            }
        }

        public List<ConfigurationSummary> RetreiveConfigNameList()
        {
            lock (lockObj)
            {
                return this.Load().GetRecords("Configs").Select(r => new ConfigurationSummary { UUID = r.UUID, Name = XMLDatabase.GetName(r) }).ToList();
            }
        }

        public List<SetSummary> GetSummaryFormSetPool(string setName)
        {
            lock (lockObj)
            {
                return this.Load().GetRecords(setName).Select(r => new SetSummary { UUID = r.UUID, Name = XMLDatabase.GetName(r) }).ToList();
            }
        }

        public List<SetSummary> GetSummaryFormSetBySlaveUuid(string setName, string parentSetname, string recordUuid)
        {
            lock (lockObj)
            {
                return this.Load().GetLinkedRecords(setName, recordUuid).Select(r => new SetSummary { UUID = r.UUID, Name = XMLDatabase.GetName(r) }).ToList();
            }
        }

        private XMLDatabase Load()
        {
            if (!File.Exists(this.dbFile))
            {
                return new XMLDatabase();
            }

            using (FileStream stream = File.OpenRead(this.dbFile))
            {
                return (XMLDatabase)new XmlSerializer(typeof(XMLDatabase)).Deserialize(stream);
            }
        }

        private void Save(XMLDatabase db)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(this.dbFile));
            using (FileStream stream = File.Create(this.dbFile))
            {
                new XmlSerializer(typeof(XMLDatabase)).Serialize(stream, db);
            }
        }
    }
}
