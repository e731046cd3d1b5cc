using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum RecordModifier
    {
        CREATED_RECORD,
        MODIFIED_RECORD,
        DELETED_RECORD,
        DataModified,
        AddRecord
    }

    /// <summary>
    /// One record to save: a set node holding the record, and what happened to it.
    /// </summary>
    [Serializable]
    public class DBUpdate
    {
        public RecordModifier recordModifier;

        public DBNode node;

        /// <summary>
        /// True when only the set name or comments changed.
        /// </summary>
        public bool IsSetNameModified { get; set; }

        /// <summary>
        /// The lowest data-model version per product family that the change touches.
        /// </summary>
        public Dictionary<ProductFamily, string> ImpactedProductFamilyAndVersion { get; set; }
    }

    public enum RelationshipModifier
    {
        ADDED_RELATIONSHIP,
        REMOVED_RELATIONSHIP,
        ORDER_CHANGED,
        REF_CHANGED,
        GLOBAL_REF_CHANGED
    }

    /// <summary>
    /// A change of the link between a parent record and a child record (an embedded or selected
    /// record, or the record a reference field names).
    /// </summary>
    [Serializable]
    public class RelationshipMap
    {
        public RecordSummary Parent { get; set; }

        public RecordSummary Child { get; set; }

        public RelationshipModifier RelationshipChange { get; set; }

        /// <summary>
        /// The child's set, or the reference field's name.
        /// </summary>
        public string RelationshipName { get; set; }

        public int Order { get; set; }

        public bool IsNeedCheckRelationShip { get; set; }

        /// <summary>
        /// True when the child's set carries synced data, so the link change is synced too.
        /// </summary>
        public bool IsNeedSyncBLLData { get; set; }
    }

    /// <summary>
    /// A record of a set pool: its UUID and the value of its Name field.
    /// </summary>
    [Serializable]
    public class SetSummary
    {
        public string UUID { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// A configuration that can be opened for editing.
    /// </summary>
    [Serializable]
    public class ConfigurationSummary
    {
        public string UUID { get; set; }

        public string Name { get; set; }
    }
}
