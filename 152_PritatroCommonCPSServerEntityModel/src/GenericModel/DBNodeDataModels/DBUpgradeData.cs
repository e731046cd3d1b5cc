using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    /// <summary>
    /// What upgrading the stored configurations from a data-model version takes: the versions to
    /// go through, in order, and the sets that change.
    /// </summary>
    [Serializable]
    public class DBUpgradeInfo
    {
        public List<BLVersion> Versions { get; set; }

        public List<string> Sets { get; set; }
    }

    /// <summary>
    /// The top sets whose records are saved again once all versions are resolved.
    /// </summary>
    [Serializable]
    public class DBUpgradeFinalizeInfo
    {
        public List<string> TopSets { get; set; }
    }

    /// <summary>
    /// Asks the store for the records a resolver of a version works on: each record of the master
    /// set, with the records of the related sets.
    /// </summary>
    [Serializable]
    public class DBUpgradeResolverSetRequest
    {
        public string MasterSetType { get; set; }

        public List<DBResolverRelationship> Relationship { get; set; } = new List<DBResolverRelationship>();

        public BLVersion ToVersion { get; set; }
    }

    [Serializable]
    public abstract class DBResolverRelationship
    {
    }

    /// <summary>
    /// The records of these sets in the master record's configuration.
    /// </summary>
    [Serializable]
    public class ResolverSameConfigRelationship : DBResolverRelationship
    {
        public List<string> RelatedSets { get; set; }
    }

    /// <summary>
    /// The records that refer to the master record.
    /// </summary>
    [Serializable]
    public class ResolverReferRelationship : DBResolverRelationship
    {
        public List<ReferMapping> ReferMappings { get; set; } = new List<ReferMapping>();
    }

    /// <summary>
    /// A reference: the host top set and the embedded set holding the field, the field and the
    /// top set it refers to.
    /// </summary>
    [Serializable]
    public class ReferMapping
    {
        public KeyValuePair<string, string> HostSetType { get; set; }

        public string ReferTopSetType { get; set; }

        public string ReferField { get; set; }
    }

    /// <summary>
    /// A master record to resolve (in a set node of the master set), with its configuration and
    /// the set nodes of its related records.
    /// </summary>
    [Serializable]
    public class DBUpgradeSet
    {
        public DBNode MasterSet { get; set; }

        public BLVersion ToVersion { get; set; }

        public RecordSummary Configuration { get; set; }

        public List<DBNode> RelatedSets { get; set; } = new List<DBNode>();
    }

    /// <summary>
    /// What a resolver changed: the records to save and the links to change.
    /// </summary>
    [Serializable]
    public class DBResolverSaveData
    {
        public List<DBUpdate> UpdatedRecords { get; set; } = new List<DBUpdate>();

        public List<RelationshipMap> RelationshipChanges { get; set; } = new List<RelationshipMap>();
    }

    /// <summary>
    /// The stored records of a set whose sets the latest data model no longer has, read before the
    /// set is opened as a document (which leaves them out); they are deleted with their links.
    /// </summary>
    [Serializable]
    public class DBUpgradePreFinalizeData
    {
        public List<DBUpdate> RemovedRecords { get; set; } = new List<DBUpdate>();

        public List<RelationshipMap> RemovedRelationships { get; set; } = new List<RelationshipMap>();
    }

    /// <summary>
    /// The record a reference field names.
    /// </summary>
    [Serializable]
    public class ReferRecordInfo
    {
        public string SetName { get; set; }

        public string UUID { get; set; }
    }
}
