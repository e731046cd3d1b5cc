using System;
using System.Collections.Generic;
using BL.Core.Interface;
using RMCBLL;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The ASTRO rules of the configuration editor: a reference refers to a pool when its BL field
    /// says so, any set may be referred to, added records depend on no other record, commands may
    /// edit every record and the set types of a weak type record set do not depend on the top
    /// record.
    /// </summary>
    public class ASTROConfigSpecialOperation : IConfigSpecialOperation, IWeakTypeListOperation
    {
        public bool IsReferPool(IRecSet recSet, string refFieldName)
        {
            if (recSet == null || recSet.TotalNum == 0)
            {
                return false;
            }
            IRefField refField = recSet[0][refFieldName] as IRefField;
            return refField != null && refField.IsRerferPool;
        }

        /// <summary>
        /// ASTRO records hold no such IDs.
        /// </summary>
        public string GetIDs(IBLDocument doc)
        {
            return string.Empty;
        }

        public bool CanAddReferenceInConfig(IRecSet recSet, string refFieldName, IRecord refRecord)
        {
            return refRecord != null;
        }

        public bool CanAddReferenceInTeleport(IRecSet recSet, string refFieldName, Guid setUUID)
        {
            return setUUID != Guid.Empty;
        }

        public IList<IRecord> GetConditionMaps(IRecord parentRecord)
        {
            return new List<IRecord>();
        }

        public void PostOnFinishedAddRecord(IRecord record, IList<IRecord> conditionMaps)
        {
        }

        public bool IsEditable(IRecord record, string commandName)
        {
            return record != null;
        }

        public KeyValuePair<string, IList<string>> GetTypesOfSetBaseOnDependRecord(IBLDocument doc, IRecord topRecord, IRecSet recSet)
        {
            return RMCBLLFactory.Get_EditorOperations_SingleInstance().GetTypesOfSet(recSet);
        }
    }
}
