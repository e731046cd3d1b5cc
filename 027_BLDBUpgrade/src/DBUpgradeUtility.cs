using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BL.DBUpgrade
{
    public delegate void DBNodeTreeNodeAction(DBNodeTreeNode node);

    public static class DBUpgradeUtility
    {
        public static BLVersion Trim(this BLVersion version)
        {
            // Throws if the version has fewer than two components or if the version field is null.
            return new BLVersion(version.version.ToString(2));
        }

    }

    /// <summary>
    /// Field and set access for one record, kept apart from how the record is stored.
    /// </summary>
    public interface IRecordAccessor
    {
        string UUID { get; }
        /// <summary>
        /// Position of the record within its parent set, counted from zero.
        /// </summary>
        int Index { get;}

        string Name { get; }

        List<string> GetFieldNamesList();


        List<string> GetRefSetsList();

        bool IsFieldExist(string fieldId);

        /// <summary>
        /// Check if the specified set exists
        /// </summary>
        bool IsRecSetExist(string setName);

        /// <summary>
        /// Get node type of specified field ID
        /// </summary>
        Type GetNodeType(string fieldId);

        /// <summary>
        /// Get value of specified field ID
        /// </summary>
        string GetFieldValue(string fieldId);

        int GetFieldIntValue(string fieldId);

        bool GetFieldBoolValue(string fieldId);

        decimal GetFieldDecimalValue(string fieldId);

        ReferRecordInfo GetFieldReferValue(string field);

        /// <summary>
        /// Set value to UI node
        /// </summary>
        void UpdateFieldValue(string fieldId, bool value);

        void UpdateFieldValue(string fieldId, int value);

        void UpdateFieldValue(string fieldId, decimal value);
        void UpdateFieldValue(string fieldId, string value);

        void UpdateFieldValue(string fieldId, ReferRecordInfo value);

        /// <summary>
        /// Get the record referred from the refer field
        /// Return only the first record of the field
        /// </summary>
        IRecordAccessor GetFieldReferRecord(string fieldId);

        /// <summary>
        /// Get all child records
        /// Index is the sequence in the set
        /// </summary>
        List<IRecordAccessor> GetEmbeddedSets(string setName);

        /// <summary>
        /// Create a new Node in memory, or add a node in config file
        /// </summary>
        IRecordAccessor CreateNewChildRecord(string setName);

        /// <summary>
        /// Add to last position
        /// </summary>
        void AddChildRecord(IRecordAccessor childRecord);

        /// <summary>
        /// Index = 0 is the first position
        /// </summary>
        void InsertChildRecord(IRecordAccessor childRecord, int index);

        /// <summary>
        /// Only delete the record from the config file
        /// </summary>
        void RemoveChildRecord(IRecordAccessor childRecord);

        /// <summary>
        /// These two add or remove a top-level record in the config without deleting it.
        /// </summary>
        void RemoveTopFromConfig();
        void AddTopInConfig();

        /// <summary>
        /// Delete the record from the config file, always delete last.
        /// </summary>
        void Delete();

        /// <summary>
        /// Reorders the records of one child set in place using the given comparison.
        /// </summary>
        void SortChildRecords(string setName, Comparison<IRecordAccessor> comparison);
    }

    //Represent phisycal structure.
    public interface IResolverConext
    {

        IRecordAccessor Master
        {
            get;
        }

        /// <summary>
        /// Lookups across the whole structure, not limited to the master record's children.
        /// </summary>
        IRecordAccessor FindRecordByUUID(string uuid);

        List<IRecordAccessor> FindRecordByName(string name);

        IRecordAccessor CreateTopRecord(string name);

        List<IRecordAccessor> FindRecordReferToUUID(string hostSetName, string hostFieldName,
            IRecordAccessor referToRecord);
    }

    /// <summary>
    /// Values are distinct powers of two, so several kinds of change can be combined on one record.
    /// </summary>
    [Flags]
    enum UpdateType:long
    {
        None = 0,
        Modify = 1,
        Create = 2,
        Add = 4,
        Remove = 8,
        Delete = 16,
        Order = 32,
    }

    delegate void ProcessDBNode(Record record, string parentName);
}
