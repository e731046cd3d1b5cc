using System;
using System.Collections.Generic;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The product's rules of the configuration editor for references between sets, records added
    /// under a parent and set commands.
    /// </summary>
    public interface IConfigSpecialOperation
    {
        /// <summary>
        /// Whether the reference field of the record set refers to a pool of sets.
        /// </summary>
        bool IsReferPool(IRecSet recSet, string refFieldName);

        /// <summary>
        /// The IDs that the document's records hold, as one string.
        /// </summary>
        string GetIDs(IBLDocument doc);

        /// <summary>
        /// Whether the reference field may refer to the record of this configuration.
        /// </summary>
        bool CanAddReferenceInConfig(IRecSet recSet, string refFieldName, IRecord refRecord);

        /// <summary>
        /// Whether the reference field may refer to the set of this UUID, in teleport mode.
        /// </summary>
        bool CanAddReferenceInTeleport(IRecSet recSet, string refFieldName, Guid setUUID);

        /// <summary>
        /// The records of the parent record that a record added below it depends on.
        /// </summary>
        IList<IRecord> GetConditionMaps(IRecord parentRecord);

        /// <summary>
        /// Brings a record just added in step with the records that GetConditionMaps gave.
        /// </summary>
        void PostOnFinishedAddRecord(IRecord record, IList<IRecord> conditionMaps);

        /// <summary>
        /// Whether the command of this name may edit the record.
        /// </summary>
        bool IsEditable(IRecord record, string commandName);
    }

    /// <summary>
    /// The set types that a weak type record set may hold.
    /// </summary>
    public interface IWeakTypeListOperation
    {
        /// <summary>
        /// The weak type field name of the record set and the set types that it may hold below the
        /// top record.
        /// </summary>
        KeyValuePair<string, IList<string>> GetTypesOfSetBaseOnDependRecord(IBLDocument doc, IRecord topRecord, IRecSet recSet);
    }
}
