/*
 * Gathers the values of one key field across records and splits them into a set of distinct values
 * and a list of repeats, in three variants chosen by subclass. The virtual-set variant walks the
 * whole tree from the top record set and counts every record whose parent set has the target set's
 * name. The single-set variant scans only the given set's records and skips deleted ones. The
 * multiple-set variant walks from the given set and keeps separate results for each parent set
 * instance. ConstructKeyData fills the collections the Get methods return, and WillValidateCheck
 * passes each key field node to the set's ConManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Pritatro.Common.CustomException;
using System.Runtime.Serialization;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Core
{
    /// <summary>
    /// The KnownType attributes let the data-contract serializer resolve the three concrete
    /// subclasses wherever a KeyFieldData is declared.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    [KnownType(typeof(KeyFieldDataVirtualSet))]
    [KnownType(typeof(KeyFieldDataMultipleSet))]
    [KnownType(typeof(KeyFieldDataSingleSet))]
    public abstract class KeyFieldData
    {
        [DataMember]
        public string KeyFieldName = string.Empty;

        public KeyFieldData(string fieldName)
        {
            KeyFieldName = fieldName;
        }

        /// <summary>
        /// Rebuilds the distinct and duplicate collections for the set; the Get methods only read
        /// what the last call produced.
        /// </summary>
        public abstract void ConstructKeyData(BLRecSet recSet);

        public abstract IList<object> GetDupValueList(IRecSet recSet);

        public abstract HashSet<object> GetDistValueList(IRecSet recSet);

        /// <summary>
        /// Walks the records the variant covers and passes each record's key field node to the
        /// set's ConManager.WillValidCheck.
        /// </summary>
        public abstract void WillValidateCheck(BLRecSet recSet);

    }

    [DataContract(IsReference = true)]
    [Serializable]
    public class KeyFieldDataVirtualSet : KeyFieldData
    {
        /// <summary>
        /// Neither list is marked DataMember, so data-contract serialization does not carry them;
        /// they are rebuilt by ConstructKeyData.
        /// </summary>
        List<Object> dupKeyValueList = null;

        HashSet<Object> distKeyValueList = null;

        public KeyFieldDataVirtualSet(string fieldName)
            : base(fieldName)
        {
        }

        /// <summary>
        /// Starting from TopRecSet means every set in the hierarchy that has this set's name
        /// contributes, such as one copy of a nested set under each record of an outer set, all
        /// pooled into one pair of collections.
        /// </summary>
        public override void ConstructKeyData(BLRecSet recSet)
        {
            IRecSet topRecSet = recSet.TopRecSet;

            // The collections are created once and then only cleared, so a reference handed out
            // earlier by a Get method stays the same object and shows the refilled contents.
            if (dupKeyValueList == null)
            {
                dupKeyValueList = new List<Object>();
            }
            dupKeyValueList.Clear();

            if (distKeyValueList == null)
            {
                distKeyValueList = new HashSet<Object>();
            }
            distKeyValueList.Clear();

            using (Visitor visitor = new KeyFieldVisitor(recSet.Name, KeyFieldName, distKeyValueList, dupKeyValueList))
            {
                topRecSet.Accept(visitor);
            }
        }

        /// <summary>
        /// The argument is not used; this returns null until ConstructKeyData has run once.
        /// </summary>
        public override IList<object> GetDupValueList(IRecSet recSet)
        {
            return dupKeyValueList;
        }

        public override HashSet<object> GetDistValueList(IRecSet recSet)
        {
            return distKeyValueList;
        }

        /// <summary>
        /// Validation also starts at the top set, so key fields in every same-named set are
        /// checked, all against the passed set's ConManager.
        /// </summary>
        public override void WillValidateCheck(BLRecSet recSet)
        {
            IRecSet topRecSet = recSet.TopRecSet;

            using (Visitor visitor = new KeyFieldValidateVisitor(recSet.Name, KeyFieldName, recSet))
            {
                topRecSet.Accept(visitor);
            }            
        }

        class KeyFieldVisitor : Visitor
        {
            private string _setName = string.Empty;

            private string _fieldName = string.Empty;

            private IList<Object> _dupKeyValueList = null;

            private HashSet<Object> _distKeyValueList = null;

            public KeyFieldVisitor(string setName, string fieldName, HashSet<Object> distKeyValueList, IList<Object> dupKeyValueList)
            {
                this._setName = setName;
                this._fieldName = fieldName;
                this._dupKeyValueList = dupKeyValueList;
                this._distKeyValueList = distKeyValueList;
            }

            public override void VisitRecord(IRecord record)
            {
                IRecSet recSet = record.Parent as IRecSet;
                // Only records directly inside a set with the target name are counted; the name
                // comparison is what selects them out of the whole walked tree.
                if (record.Parent.Name != _setName)
                {
                    return;
                }

                Object keyValue = GetKeyFieldValue(record);

                // The first occurrence of a value goes into the distinct set and each later one is
                // appended to the duplicate list. For keys A, B, A, A the result is distinct {A,
                // B} and duplicates [A, A].
                if(!_distKeyValueList.Contains(keyValue))
                {
                    _distKeyValueList.Add(keyValue);
                }
                else
                {
                    _dupKeyValueList.Add(keyValue);
                }
            }

            /// <summary>
            /// Returns the value of a string, integer or reference field. A missing field, or one
            /// of another type, yields the empty string, so all such records share one key.
            /// Integers are boxed, and the HashSet compares boxed values with Equals, so equal
            /// numbers match; the string "5" and the integer 5 stay different keys.
            /// </summary>
            private Object GetKeyFieldValue(IRecord record)
            {
                Object keyFieldValue = string.Empty;
                IField fd = ((INodePath)record).GetField(_fieldName);
                if (fd is IStrField)
                {
                    keyFieldValue = (fd as IStrField).Value;
                }
                else if (fd is IIntegerField)
                {
                    keyFieldValue = (fd as IIntegerField).Value;
                }
                else if (fd is IRefField)
                {
                    keyFieldValue = (fd as IRefField).Value;
                }

                return keyFieldValue;
            }
        }

        class KeyFieldValidateVisitor : Visitor
        {
            private string _setName = string.Empty;

            private string _fieldName = string.Empty;

            private BLRecSet _recSet = null; 

            public KeyFieldValidateVisitor(string setName, string fieldName, BLRecSet recSet)
            {
                this._setName = setName;
                this._fieldName = fieldName;
                this._recSet = recSet;
            }

            public override void VisitRecord(IRecord record)
            {
                IRecSet recSet = record.Parent as IRecSet;
                if (record.Parent.Name != _setName)
                {
                    return;
                }

                // The key field node is passed on as found; it is null if the field is missing or
                // is not a BLNode.
                BLNode node = ((INodePath)record).GetField(_fieldName) as BLNode;

                // Every matching record is checked against the ConManager of the set given to
                // WillValidateCheck, not the record's own parent.
                _recSet.ConManager.WillValidCheck(node, _recSet);
            }
        }
    }

    [DataContract(IsReference = true)]
    [Serializable]
    public class KeyFieldDataSingleSet : KeyFieldData
    {
        /// <summary>
        /// Unlike the virtual-set variant, both collections are DataMembers, so serialized copies
        /// keep the last computed keys.
        /// </summary>
        [DataMember]
        List<Object> dupKeyValueList = null;

        [DataMember]
        HashSet<Object> distKeyValueList = null;

        public KeyFieldDataSingleSet(string fieldName)
            : base(fieldName)
        {
        }

        public override void ConstructKeyData(BLRecSet recSet)
        {
            // Delegates to ConstructKeyDataPerGlobal, which only ensures the collections exist
            // before the shared static routine fills them.
            this.ConstructKeyDataPerGlobal(recSet);
        }

        private void ConstructKeyDataPerGlobal(BLRecSet recSet)
        {
            if (dupKeyValueList == null)
            {
                dupKeyValueList = new List<Object>();
            }
            dupKeyValueList.Clear();

            if (distKeyValueList == null)
            {
                distKeyValueList = new HashSet<Object>();
            }
            distKeyValueList.Clear();
            // The routine clears both collections again itself, because it is written so callers
            // can hand in reused collections.
            ConstructKeyDataForInputRecords(recSet, KeyFieldName, dupKeyValueList, distKeyValueList);
        }

        /// <summary>
        /// get the duplicated key list for the set "recSet"
        /// </summary>
        /// <param name="recSet"></param>
        /// <returns></returns>
        public override IList<Object> GetDupValueList(IRecSet recSet)
        {
            return dupKeyValueList;
        }

        /// <summary>
        /// get the disting key list for the set "recSet"
        /// </summary>
        /// <param name="recSet"></param>
        /// <returns></returns>
        public override HashSet<Object> GetDistValueList(IRecSet recSet)
        {
            return distKeyValueList;
        }

        /// <summary>
        /// This loop does not skip deleted records, unlike ConstructKeyDataForInputRecords.
        /// </summary>
        public override void WillValidateCheck(BLRecSet recSet)
        {
            BLNode walkThurNode;
            foreach (IRecord record in recSet.recArray)
            {
                walkThurNode = ((INodePath)record).GetField(KeyFieldName) as BLNode;

                recSet.ConManager.WillValidCheck(walkThurNode, recSet);
            }
        }

        /// <summary>
        /// 根据RecordSet中的Record收集关键字及重复关键字。
        /// </summary>
        /// <param name="recSet">已修改的RecordSet</param>
        /// <param name="keyField">Key字段的名字</param>
        /// <param name="dupValueList">重复关键字列表</param>
        /// <param name="distValueList">关键字列表</param>
        protected static void ConstructKeyDataForInputRecords(
            BLRecSet recSet,
            string keyField,
            IList<Object> dupValueList,
            HashSet<Object> distValueList)
        {
            dupValueList.Clear();
            distValueList.Clear();

            Object walkValue;
            IField fieldObj;
            foreach (BLRecord record in recSet.recArray)
            {
                // Deleted records are skipped, so their keys neither appear as distinct values nor
                // count as repeats of live records.
                if (record.IsDeleted)
                {
                    //该Record已被删除,不属于当前RecSet的逻辑构成
                    continue;
                }

                // Resetting to the empty string keeps a field of an unhandled type from reusing
                // the previous record's value.
                walkValue = string.Empty;
                fieldObj = ((INodePath)record).GetField(keyField);
                if (fieldObj is IStrField)
                {
                    walkValue = (fieldObj as IStrField).Value;
                }
                else if (fieldObj is IIntegerField)
                {
                    walkValue = (fieldObj as IIntegerField).Value;
                }
                else if (fieldObj is IRefField)
                {
                    walkValue = (fieldObj as IRefField).Value;
                }

                // Same rule as the visitors: a value seen before is appended to the duplicate
                // list, otherwise it is added to the distinct set.
                if (distValueList.Contains(walkValue))
                {
                    dupValueList.Add(walkValue);
                }
                else
                {
                    distValueList.Add(walkValue);
                }
            }
        }
    }

    /// <summary>
    /// Results are keyed by the IRecSet instance, so same-named sets under different parent records
    /// keep separate key collections. The dictionaries are not DataMembers.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class KeyFieldDataMultipleSet : KeyFieldData
    {
        //based on distinct recive set, record the duplicated keys
        IDictionary<IRecSet, IList<Object>> setDupKeyValueList = null;

        //based on distinct recive set, record the distinct keys
        IDictionary<IRecSet, HashSet<Object>> setDistKeyValueList = null;

        public KeyFieldDataMultipleSet(string fieldName)
            : base(fieldName)
        {
        }

        public override void ConstructKeyData(BLRecSet recSet)
        {
            //初始化
            if (setDistKeyValueList == null)
            {
                setDistKeyValueList = new Dictionary<IRecSet, HashSet<Object>>();
            }

            if (setDupKeyValueList == null)
            {
                setDupKeyValueList = new Dictionary<IRecSet, IList<Object>>();
            }

            // Only the entries for this set are cleared; entries recorded earlier for other set
            // instances stay as they were.
            if (setDistKeyValueList.Keys.Contains(recSet))
            {
                setDistKeyValueList[recSet].Clear();
            }

            if (setDupKeyValueList.Keys.Contains(recSet))
            {
                setDupKeyValueList[recSet].Clear();
            }

            // The walk starts at the given set itself, not at TopRecSet, so only records beneath
            // it are collected, grouped by their own parent set.
            using (Visitor visitor = new KeyFieldVisitor(recSet.Name, KeyFieldName, setDistKeyValueList, setDupKeyValueList))
            {
                recSet.Accept(visitor);
            }
        }

        public override void WillValidateCheck(BLRecSet recSet)
        {
            BLNode walkThurNode;
            foreach (IRecord record in recSet.recArray)
            {
                walkThurNode = ((INodePath)record).GetField(KeyFieldName) as BLNode;

                recSet.ConManager.WillValidCheck(walkThurNode, recSet);
            }
        }


        /// <summary>
        /// Returns null when this set has no entry, which happens when ConstructKeyData never ran
        /// or the visitor found no matching record in it.
        /// </summary>
        public override IList<Object> GetDupValueList(IRecSet recSet)
        {
            if (setDupKeyValueList == null || !setDupKeyValueList.Keys.Contains(recSet))
            {
                return null;
            }

            return setDupKeyValueList[recSet];
        }


        public override HashSet<Object> GetDistValueList(IRecSet recSet)
        {
            if (setDistKeyValueList == null || !setDistKeyValueList.Keys.Contains(recSet))
            {
                return null;
            }

            return setDistKeyValueList[recSet];
        }

        #region Vistor

        class KeyFieldVisitor : Visitor
        {
            private string _setName = string.Empty;

            private string _fieldName = string.Empty;

            private IDictionary<IRecSet, IList<Object>> _setDupKeyValueList = null;

            private IDictionary<IRecSet, HashSet<Object>> _setDistKeyValueList = null;

            public KeyFieldVisitor(string setName, string fieldName, IDictionary<IRecSet, HashSet<Object>> setDistKeyValueList, IDictionary<IRecSet, IList<Object>> setDupKeyValueList)
            {
                this._setName = setName;
                this._fieldName = fieldName;
                this._setDupKeyValueList = setDupKeyValueList;
                this._setDistKeyValueList = setDistKeyValueList;
            }

            public override void VisitRecord(IRecord record)
            {
                IRecSet recSet = record.Parent as IRecSet;
                if (record.Parent.Name != _setName)
                {
                    return;
                }

                // Entries are created on the first matching record of each parent set, so a set
                // with no matching records gets no entry at all.
                if (!_setDistKeyValueList.Keys.Contains(recSet))
                {
                    _setDistKeyValueList.Add(recSet, new HashSet<object>());
                }
                if (!_setDupKeyValueList.Keys.Contains(recSet))
                {
                    _setDupKeyValueList.Add(recSet, new List<object>());
                }

                Object keyValue = GetKeyFieldValue(record);

                if (!_setDistKeyValueList[recSet].Contains(keyValue))
                {
                    _setDistKeyValueList[recSet].Add(keyValue);
                }
                else
                {
                    _setDupKeyValueList[recSet].Add(keyValue);
                }                
            }

            private Object GetKeyFieldValue(IRecord record)
            {
                Object keyFieldValue = string.Empty;
                IField fd = ((INodePath)record).GetField(_fieldName);
                if (fd is IStrField)
                {
                    keyFieldValue = (fd as IStrField).Value;
                }
                else if (fd is IIntegerField)
                {
                    keyFieldValue = (fd as IIntegerField).Value;
                }
                else if (fd is IRefField)
                {
                    keyFieldValue = (fd as IRefField).Value;
                }

                return keyFieldValue;
            }
        }

        #endregion Visitor

    }
}
