/*
 * Holds an ordered list of records plus a template record (defRecord) that carries the record
 * structure. It works out count limits (minimum, maximum, pool) from stored values that
 * constraints may adjust, and validates the current count against them. Records are appended,
 * inserted, deleted, moved and sorted with rules that depend on the document's operation mode:
 * structure changes only in Construct mode, and the edit entry points refuse it. Edit-time changes
 * take the document lock and either record an undo command or apply the change directly. In Edit
 * mode they then call OnRecSetChanged, which revalidates the nodes that the observer dictionaries
 * registered while constraints read this set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;
using System.Globalization;

namespace BL.Core
{
    /// <summary>
    /// Serialized through a data contract with IsReference, so shared object references (records
    /// pointing back at their parent set) survive serialization. The index of each record in
    /// recArray is kept equal to its RecNum by the renumbering helpers, and defRecord always
    /// carries DEFAULT_RECNUM.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLRecSet : BLNode, IRecSetInternal, IRecSetOperation
    {
        /// <summary>
        /// Returned by MaxNum for a top-level set whenever the document is in SetupUpdate mode,
        /// before the stored maximum or any constraint is consulted.
        /// </summary>
        private const int TopSetMaxNumUponSetMode = 5000;
        /// <summary>
        /// Used only for the error log in MaxNum: a larger result is still returned unchanged.
        /// </summary>
        private const int MaxNumThreshold = 20000;

        /// <summary>
        /// Record number of defRecord. GoToNextNodeByName maps the path segment "-1" to defRecord,
        /// whereas GetChild never returns it.
        /// </summary>
        internal const int DEFAULT_RECNUM = -1;

        /// <summary>
        /// Optional proxy created by AddProxyFieldIntoStructure. It is revalidated on load, on edit
        /// and after any record-set change, and Clone gives the copy its own proxy whose
        /// AssociateSet points at the copy.
        /// </summary>
        [DataMember]
        internal BLProxyNode proxyField = null;

        /// <summary>
        /// Template record created by the constructor with Parent set to this set. AddChild stores
        /// structure here, and structure lookups (IsNodeInStructure, GetAvailableWeakTypes,
        /// GetDistValueList) read it rather than the real records.
        /// </summary>
        [DataMember]
        internal BLRecord defRecord;

        /// <summary>
        /// Backing store for the limits and flags. MaxNum and MinNum return this data after
        /// constraint adjustment, while MinNumOriginal and MaxNumOriginal return it raw.
        /// </summary>
        [DataMember]
        public BLRecSet_ConstData blRecSetInternal = new BLRecSet_ConstData();

        /// <summary>
        /// Live record list. After every add, insert, delete, move or sort, the renumbering helpers
        /// make each record's RecNum equal its index again.
        /// </summary>
        [DataMember]
        internal List<BLRecord> recArray = new List<BLRecord>();

        /// <summary>
        /// Keys are reference fields registered by AttachRefField; the values are always null. It
        /// is created lazily by refFieldDic, cleared by Reset2InitStatus and set to null in a
        /// clone.
        /// </summary>
        private IDictionary<IRefField, object> _refFieldDic = null;

        /// <summary>
        /// Nodes that read this set while a constraint ran, mapped to the value a field held when
        /// it was observed (null for sets and records). TriggerNodesDependOnRecSet revalidates them
        /// after a change.
        /// </summary>
        private IDictionary<INode, object> _latNodeDic = null;

        /// <summary>
        /// Excluded from serialization and created again on first use by the RecSetOperation
        /// property.
        /// </summary>
        [NonSerialized]
        private RecSetOperation recSetOperation;

        /// <summary>
        /// Maps a record UUID string to the nodes that must be revalidated when
        /// TriggerRefRecordSenstiveField fires for that UUID.
        /// </summary>
        private IDictionary<String, HashSet<INode>> _latternRefRefRecord = null;

        /// <summary>
        /// Maps a record read through this[int] during validation to the nodes that read it.
        /// TriggerNodeDependOnRecord revalidates those nodes once the record is deleted or its
        /// order changes.
        /// </summary>
        private IDictionary<IRecord, HashSet<INode>> _latRecordByOrderDic = null;

        /// <summary>
        /// Records renumbered by UpdateRecNum outside Construct mode. The list is cleared at the
        /// end of OnRecSetChanged and queried by IsRecordOrderChangedDuringEdit.
        /// </summary>
        private List<IRecord> orderChangedRecords = null;

        /// <summary>
        /// Effective maximum, worked out in this order: the fixed top-set value in SetupUpdate
        /// mode, otherwise the stored maximum, which a MaxNum constraint may replace through the
        /// ref argument when the document is not constructing. For example, a stored value of 100
        /// with a constraint writing 30 yields 30, and a result above 20000 is logged but still
        /// returned.
        /// </summary>
        public int MaxNum
        {
            get
            {
                // do not consider per RO.
                if (Document.DocMode == DocMode.SetupUpdate)
                {
                    if (RecSetType == SetType.TopLevel)
                    {
                        return TopSetMaxNumUponSetMode;
                    }
                }


                int result = blRecSetInternal.maxNum;
                // While the document is constructing, constraints are not run, so the raw stored
                // maximum is used during loading.
                if (!DocumentHelper.IsInConstruct)
                {
                    if (ConMaxNumConstraint != null)
                    {
                        CallConstraint(ConMaxNumConstraint, "MaxNum", ref result);
                    }
                }

                if (result > MaxNumThreshold)
                {
                    LogManager.GetLogger("Core_Logger").Error(String.Format(CultureInfo.InvariantCulture, "[ElementChecking- BC2041] -{0}: {1}",
                        this.FullRelPath, result));
                }

                return result;
            }
            set
            {
                blRecSetInternal.maxNum = value;
            }
        }

        /// <summary>
        /// Effective minimum: the stored value, possibly replaced by the MinNum constraint. Unlike
        /// MaxNum, the constraint also runs during construction.
        /// </summary>
        public int MinNum
        {
            get
            {
                int result = blRecSetInternal.minNum;
                if (ConMinNumConstraint != null)
                {
                    CallConstraint(ConMinNumConstraint, "MinNum", ref result);
                }
                return result;
            }
            set
            {
                blRecSetInternal.minNum = value;
            }
        }

        /// <summary>
        /// For every set except a specific embedded one, reading the pool size is also a data
        /// check: CheckRecSetMaxPoolNum throws when the stored pool is below the raw stored maximum
        /// (pool 10 with maximum 20 throws). Specific embedded sets return the stored pool without
        /// the check.
        /// </summary>
        public int MaxPoolNum
        {
            get
            {
                if (RecSetType == SetType.SpecificEmbedded)
                {
                    return blRecSetInternal.maxPoolNum;
                }
                else
                {
                    CheckRecSetMaxPoolNum(this);
                    return blRecSetInternal.maxPoolNum;
                }
            }
            set
            {
                blRecSetInternal.maxPoolNum = value;
            }
        }

        /// <summary>
        /// Compares raw stored values only, so a MaxNum constraint that lowers the effective
        /// maximum does not influence the check.
        /// </summary>
        private static void CheckRecSetMaxPoolNum(BLRecSet recSet)
        {

            if (recSet.blRecSetInternal.maxPoolNum < recSet.blRecSetInternal.maxNum)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingDataIssue, String.Format(CultureInfo.InvariantCulture,
                    " [ElementChecking] {0} max pool number is not correct", recSet.Name));
            }
        }


        /// <summary>
        /// For a specific embedded set, the visitor is walked from this set upward through its
        /// parents. Its result replaces the stored pool only when the calculation succeeded and
        /// gives a smaller number: with a stored pool of 50, a result of 20 returns 20, while a
        /// result of 80 returns 50. Other set types always return the stored pool.
        /// </summary>
        public int PossbileMaxPoolNum
        {
            get
            {
                if (RecSetType == SetType.SpecificEmbedded)
                {
                    using (PossbileMaxPoolNumVisitor visitor = new PossbileMaxPoolNumVisitor())
                    {
                        AcceptFromLeaf2Top(visitor);
                        if (visitor.CalcuateSucess)
                        {
                            int calResult = visitor.Result;
                            if (calResult < blRecSetInternal.maxPoolNum)
                                return calResult;
                        }
                    }
                }

                return blRecSetInternal.maxPoolNum;
            }
        }

        /// <summary>
        /// Number of records currently counted against the pool. A specific embedded set asks the
        /// document (the instance number it reports is discarded), a shared top set sums all sets
        /// that share its count, and any other set returns its own TotalNum.
        /// </summary>
        public int CurrentPoolNum
        {
            get
            {

                if (RecSetType == SetType.SpecificEmbedded)
                {
                    int instanceNum = -1;
                    return (DocumentInternal.GetCurrentEmSetPoolNumber(this, out instanceNum));
                }
                else
                {
                    // all shared set has access to all the top avaiable records

                    if (IsSharedMaxTopSet)
                    {
                        return GetTotalNumOfSharedSet();
                    }
                    return TotalNum;
                }

            }
        }

        /// <summary>
        /// Public entry for the number of records that may still be added. The template record must
        /// have children, and a top-level set may not be asked in SetupUpdate mode; either case
        /// throws before GetNewNumThresOfSet runs.
        /// </summary>
        public int GetNewNumThres()
        {
            if (
                this.defRecord == null
                || defRecord.Children == null
                || defRecord.Children.Length == 0)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue,
                    "no default records, document error");
            }

            // top set shall not run this code upon set mode
            if (RecSetType == SetType.TopLevel && this.Document.DocMode == DocMode.SetupUpdate)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue,
                    "Shall not check top recset upon set mode.");
            }


            return GetNewNumThresOfSet();
        }


        /// <summary>
        /// Sums TotalNum over every name in ShareRecNumSetLst, using this set's own count for its
        /// own name and a top-level lookup for the others; a name with no matching set adds 0. For
        /// example, with the list {A, B, C}, this set A holding 3, B holding 4 and C missing, the
        /// result is 7. A name listed twice is counted twice.
        /// </summary>
        internal int GetTotalNumOfSharedSet()
        {
            // The preconditions throw rather than return 0: the set must be a shared top set, must
            // have no MaxNum constraint, and must list its own name.
            if (IsSharedMaxTopSet == false)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "not shared top set");
            }

            if (ConMaxNumConstraint != null)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "RecSet with shared set and max number cons");

            }

            if (!ShareRecNumSetLst.Contains(Name))
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Data error");
            }

            int totalNum = 0;
            // get total number for all shared set.

            IRecSet setFound;
            foreach (String setName in ShareRecNumSetLst)
            {
                if (setName == Name)
                {
                    totalNum += TotalNum;
                    continue;
                }

                setFound = GetRecSetOfTopLevel(setName);
                if (setFound != null)
                {
                    totalNum += setFound.TotalNum;
                }
            }

            return totalNum;
        }

        /// <summary>
        /// Valid only for an embedded weak-type pool, whose Parent must be a BLRecord. The count
        /// itself comes from that parent record.
        /// </summary>
        public int GetTotalNumOfEmWeakTypeSetOfOneRecord()
        {
            if (IsEmbeddedWeakTypePool == false)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "not wembedded weak type set, calling sequence error");
            }

            // The as-cast yields null when Parent is not a BLRecord, and the following call then
            // throws NullReferenceException.
            BLRecord rec = Parent as BLRecord;
            return rec.GetTotalNumOfEmWeakTypeSet();
        }

        /// <summary>
        /// Largest raw MaxNumOriginal among all record sets that are children of the parent record,
        /// this set included; 0 when none is found. For example, siblings with maxima 5, 8 and 3
        /// give 8.
        /// </summary>
        public int GetEmMaxNumOfEmWeakTypeSet()
        {
            if (IsEmbeddedWeakTypePool == false)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "not wembedded weak type set, calling sequence error");
            }

            BLRecord rec = Parent as BLRecord;

            int totalNum = 0;
            foreach (INode child in rec.Children)
            {
                if (child is IRecSet)
                {
                    totalNum = Math.Max(totalNum, ((child as IRecSet).MaxNumOriginal));
                }
            }
            return totalNum;
        }

        /// <summary>
        /// How many more records may be added: the smallest of up to three headrooms, each clamped
        /// at 0, and any headroom of 0 returns 0 at once. Trace: MaxNum 10 with 7 records gives 3;
        /// a weak-type cap of 8 with 6 records across the sibling sets gives 2, so 2 is kept; a
        /// pool of 100 with 99 used gives 1, so 1 is returned.
        /// </summary>
        internal int GetNewNumThresOfSet()
        {
            int maxNum = this.MaxNum;
            int totalNum = 0;

            totalNum = this.TotalNum;

            int ret = Math.Max(0, maxNum - totalNum);
            if (ret == 0)
            {
                return 0;
            }

            // The weak-type cap applies only to specific embedded sets flagged as weak-type pools.
            // It counts the records of all sibling sets under the same parent record.
            if (RecSetType == SetType.SpecificEmbedded && IsEmbeddedWeakTypePool)
            {
                int maxNumOfWeakSetType = GetEmMaxNumOfEmWeakTypeSet();
                int instanceTotalNum = GetTotalNumOfEmWeakTypeSetOfOneRecord();
                int retEm = Math.Max(0, maxNumOfWeakSetType - instanceTotalNum);
                if (retEm == 0)
                {
                    return 0;
                }
                ret = Math.Min(ret, retEm);
            }

            // Reading MaxPoolNum can throw for a non-specific-embedded set whose stored pool is
            // below its stored maximum.
            int maxPoolNum = this.MaxPoolNum;
            int currentPoolNum = this.CurrentPoolNum;

            int numPool = Math.Max(0, this.MaxPoolNum - currentPoolNum);
            if (numPool == 0)
            {
                return 0;
            }

            return Math.Min(numPool, ret);
        }

        /// <summary>
        /// Checks the minimum first and stops on failure. A per-fixed-type table is then accepted
        /// without any maximum check.
        /// </summary>
        private bool ValidateCountOfRecords(IRecSet recSet)
        {
            // validate total number
            bool ret = ValidateMinNum(recSet);
            if (ret == false)
                return false;

            // for fixed type, no need to check max, to avoid some error
            if (recSet.IsPerFixedTypeTable)
            {
            
                return true;
            }

            ret = ValidateMaxNum(recSet);

            return ret;
        }

        /// <summary>
        /// The minimum check passes without comparing counts in three cases: the set ignores
        /// minimum validation and the validation mode carries IgnoreValidateMinNumForSpecialSet;
        /// the set is tiered out by flag or property; or the count is short but the current
        /// configuration is WiMVO and the set's OriginalVersion compares greater than the
        /// document's original configuration version.
        /// </summary>
        private bool ValidateMinNum(IRecSet recSet)
        {
            if (recSet.IgnoreMinNumValidation && ConManager.ConsValidationMode.HasFlag(ValidationMode.IgnoreValidateMinNumForSpecialSet))
            {
                return true;
            }

            if (recSet.TieredOut || PropertyUtility.GetTieredOutPropertyFromRecSet(recSet))
            {
                return true;
            }

            if (recSet.TotalNum < recSet.MinNum)
            {
                if (recSet.DocumentInternal.IsCurConfiguationWiMVO
                    && GlobalUtility.CompareVersion(recSet.OriginalVersion, recSet.Document.OriginalConfigurationVersion) > 0)
                {
                    return true;
                }

                // The error arguments are the current count followed by the minimum, both
                // formatted with invariant culture.
                SetInvalidErrorForSetInternal(CPSErrorCodes.CPS_InvalidSetLessMinNum, true, new string[] { recSet.TotalNum.ToString(CultureInfo.InvariantCulture), recSet.MinNum.ToString(CultureInfo.InvariantCulture) });
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Three checks in order, returning at the first failure after recording its error: count
        /// above MaxNum; the weak-type total of the parent record above the largest sibling
        /// maximum; and, for sets other than specific embedded, the shared top-set total above
        /// MaxNum. The weak-type and shared checks test this set's own flags.
        /// </summary>
        private bool ValidateMaxNum(IRecSet recSet)
        {
            bool ret = true;

            // validate max number
            if (recSet.TotalNum > recSet.MaxNum)
            {
                ret = false;
                SetInvalidErrorForSetInternal(CPSErrorCodes.CPS_InvalidSetExceedMaxNum, false, new string[] { recSet.TotalNum.ToString(CultureInfo.InvariantCulture), recSet.MaxNum.ToString(CultureInfo.InvariantCulture) });
                return ret;
            }

            // validate type weak set
            if (IsEmbeddedWeakTypePool)
            {
                int maxNumOfEmWeakTypeSet = GetEmMaxNumOfEmWeakTypeSet();
                int totalNumOfEmWeakSetOneInstance = GetTotalNumOfEmWeakTypeSetOfOneRecord();
                if (totalNumOfEmWeakSetOneInstance > maxNumOfEmWeakTypeSet)
                {
                    SetInvalidErrorForSetInternal(CPSErrorCodes.CPS_InvalidWeakSetExceedMaxNum, false, new string[] { totalNumOfEmWeakSetOneInstance.ToString(CultureInfo.InvariantCulture), maxNumOfEmWeakTypeSet.ToString(CultureInfo.InvariantCulture) });
                    return false;
                }
            }

            // validate shared top set
            if (recSet.RecSetType != SetType.SpecificEmbedded)
            {
                if (IsSharedMaxTopSet)
                {
                    int totalNumOfShareSet = GetTotalNumOfSharedSet();
                    if (totalNumOfShareSet > recSet.MaxNum)
                    {
                        SetInvalidErrorForSetInternal(CPSErrorCodes.CPS_InvalidShareTopSetExceedMaxNum, false, new string[] { totalNumOfShareSet.ToString(CultureInfo.InvariantCulture), recSet.MaxNum.ToString(CultureInfo.InvariantCulture) });
                        return false;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// A stored pool of 0 disables the check. Only specific embedded sets are checked, and an
        /// overflow is reported only when the top record's RecNum is at least the instance number
        /// the document returns. For example, 12 used against a pool of 10 with top record 3 is
        /// reported for instance 2 but not for instance 5.
        /// </summary>
        private bool ValidateMaxPoolNum(IRecSet recSet)
        {
            // for testing data not have this attribute
            if (this.MaxPoolNum == 0)
            {
                return true;
            }

            if (recSet.RecSetType == SetType.SpecificEmbedded)
            {
                int curInstanceNum = -1;
                int currentPoolNum = this.DocumentInternal.GetCurrentEmSetPoolNumber(this, out curInstanceNum);
                if (currentPoolNum > recSet.MaxPoolNum)
                {
                    int topRecordNum = TopRecord.RecNum;
                    if (topRecordNum >= curInstanceNum)
                    {
                        SetInvalidErrorForSetInternal(CPSErrorCodes.CPS_InvalidSetExceedMaxPool, false, new string[] { currentPoolNum.ToString(CultureInfo.InvariantCulture), recSet.MaxPoolNum.ToString(CultureInfo.InvariantCulture) });
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Looks only at the keys of the template record's children map, so it answers for the
        /// structure even when the set holds no records. defRecord is null after Dispose.
        /// </summary>
        public bool IsNodeInStructure(String nodeName)
        {
            BLRecord defRecord = this.defRecord;
            return defRecord.ChildrenMap.Keys.Contains(nodeName);
        }

        /// <summary>
        /// Returns a new list copied from the field's original reference-set type list, or an empty
        /// list when the name is not in the structure. The name must denote a reference field,
        /// because the as-cast otherwise leaves null for the loop.
        /// </summary>
        public IList<String> GetConstAvaiRefSetTypeLstOfRefField(String fieldName)
        {
            IList<String> ret = new List<String>();

            if (IsNodeInStructure(fieldName))
            {
                IRefField field = defRecord[fieldName] as IRefField;
                foreach (String name in field.AvaiRefSetTypeLstOriginal)
                {
                    ret.Add(name);
                }
            }

            return ret;
        }

        /// <summary>
        /// Looked up from the document's key manager by this set's Name on every access; nothing is
        /// cached here.
        /// </summary>
        public KeyFieldSetManager SetKeyFieldsMgr
        {
            get
            {
                return DocumentHelper.DocKeyManager.GetKeyManagerOfSet(Name);
            }
        }

        public IList<Object> GetDupValueList(string keyFieldName, IRecSet curSet)
        {

            return SetKeyFieldsMgr.RetrieveDupData(keyFieldName, curSet);
        }

        /// <summary>
        /// Asks the key manager for the distinct values first. Only when that yields null in edit
        /// mode does it fall back: it then collects the distinct values of the named field across
        /// curSet's records, and only for a string field that is not a key field but is flagged
        /// IsValueKeyFieldDefault. In every other case null is returned. curSet must be a BLRecSet.
        /// </summary>
        public HashSet<Object> GetDistValueList(string keyFieldName, IRecSet curSet)
        {
            HashSet<Object> result = SetKeyFieldsMgr.RetrieveDistData(keyFieldName, curSet);

            // maybe de bug mode load old data
            if (result == null && this.Document.IsEditMode)
            {
                IField keyField = (curSet as BLRecSet).defRecord.GetField(keyFieldName);
                if (keyField == null)
                {
                    // do not break current process
                    return result;
                }

                if (keyField is IStrField && !keyField.IsKeyField)
                {
                    if (keyField.IsValueKeyFieldDefault)
                    {
                        // if the key name is RecordName
                        result = new HashSet<Object>(curSet.Select(record => ((record as INodeSet)[keyFieldName] as IStrField).Value).Distinct());
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Searches the structure only (the template record and below), so the answer does not
        /// depend on which records exist.
        /// </summary>
        public bool IsContainsRecset(String recsetName)
        {
            using (FindRecsetVisitor visitor = new FindRecsetVisitor(recsetName))
            {
                this.AcceptStructureOnly(visitor);
                if (visitor.FoundRecset == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// All-or-nothing: the first UUID with no record makes the whole result null. An empty UUID
        /// list gives an empty list.
        /// </summary>
        private IList<IRecord> GetRecordList(IList<String> uuidList)
        {
            IList<IRecord> recordLst = new List<IRecord>();
            IRecord rec;
            foreach (String uuid in uuidList)
            {
                rec = GetRecord(uuid);
                if (rec == null)
                {
                    return null;
                }

                recordLst.Add(rec);
            }

            return recordLst;
        }

        /// <summary>
        /// True only for a non-empty string made entirely of characters Char.IsDigit accepts, so
        /// "-1" and "+2" are rejected. A very long digit string still passes here and makes
        /// Convert.ToInt32 in GetChild throw OverflowException.
        /// </summary>
        private static bool IsDigital(string text)
        {
            if (String.IsNullOrEmpty(text)) return false;
            bool result = true;

            foreach (char C in text)
            {
                if (!Char.IsDigit(C))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// The four dictionary properties below share one pattern: each creates its backing
        /// dictionary on first read, so a fresh or cloned set allocates only what is used.
        /// </summary>
        internal IDictionary<IRefField, object> refFieldDic
        {
            get
            {
                if (_refFieldDic == null)
                {
                    _refFieldDic = new Dictionary<IRefField, object>();
                }
                return _refFieldDic;
            }
        }

        internal IDictionary<String, HashSet<INode>> latternRefRefRecord
        {
            get
            {
                if (_latternRefRefRecord == null)
                {
                    _latternRefRefRecord = new Dictionary<String, HashSet<INode>>();
                }

                return _latternRefRefRecord;
            }
        }


        public IDictionary<IRecord, HashSet<INode>> LatRecordByOrderDic
        {
            get
            {
                if (_latRecordByOrderDic == null)
                {
                    _latRecordByOrderDic = new Dictionary<IRecord, HashSet<INode>>();
                }

                return _latRecordByOrderDic;
            }
        }

        public IDictionary<INode, Object> LatNodeDic
        {
            get
            {
                if (_latNodeDic == null)
                {
                    _latNodeDic = new Dictionary<INode, Object>();
                }

                return _latNodeDic;
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no record has the UUID and throws
        /// InvalidOperationException when two records share it. GetRecord and IsExistingChild
        /// behave the same way.
        /// </summary>
        internal IRecord FindRecordByUuid(String uuid)
        {
            return recArray.SingleOrDefault(x => x.UUID == uuid);
        }

        /// <summary>
        /// Returns a new list each time, so callers can change or iterate it while records are
        /// being removed from the set; DelAllRecords depends on that.
        /// </summary>
        internal IList<IRecord> Records
        {
            get
            {
                List<IRecord> recInterfaces = new List<IRecord>();

                recInterfaces.AddRange(this.recArray);

                return recInterfaces;
            }
        }

        public IRecord DefRecord
        {
            get
            {
                return defRecord;
            }
        }

        /// <summary>
        /// Raw count of records, with no dependency registration. UITotalNum can report fewer.
        /// </summary>
        public int TotalNum
        {
            get
            {
                return recArray.Count;
            }
        }

        public IRecord FirstRecordInternal
        {
            get
            {
                if (recArray.Count > 0)
                {
                    return recArray[0];
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Stores the raw limits and creates the template record numbered DEFAULT_RECNUM with this
        /// set as its parent. Structure is added later through AddChild.
        /// </summary>
        public BLRecSet(String name, int minRec, int maxRec)
            : base(name)
        {
            this.blRecSetInternal.minNum = minRec;
            this.blRecSetInternal.maxNum = maxRec;

            defRecord = new BLRecord(DEFAULT_RECNUM);
            defRecord.Parent = this;
        }

        #region BLRecSet observer
        /// <summary>
        /// True only for a field that is already in LatNodeDic and whose current internal value
        /// Equals the value stored when it was observed. Sets, records and fields observed with a
        /// stored null all give false.
        /// </summary>
        public bool IsNodeAlreadyObserved(INode latNode)
        {
            if (!(latNode is IField))
            {
                return false;
            }

            IField latField = latNode as IField;
            if (LatNodeDic.Keys.Contains(latField))
            {
                Object latestObserveValue = (latField as IFieldHelper).GetFieldInternalValue();
                if (latestObserveValue.Equals(LatNodeDic[latField]))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Deep-copies the proxy and every record on top of the base clone. Each copied record gets
        /// a new sequential GUID, so UUID lookups in the copy never match the source, and is marked
        /// Append. The records are re-sorted by RecNum, and the three observer dictionaries are
        /// nulled, so the copy starts with no registered observers.
        /// </summary>
        public override object Clone()
        {
            BLRecSet recset = (BLRecSet)base.Clone();

            if (proxyField != null)
            {
                recset.proxyField = proxyField.Clone() as BLProxyNode;
                recset.proxyField.AssociateSet = recset;
            }

            recset.recArray = new List<BLRecord>();

            BLRecord newRec;
            foreach (var rec in recArray)
            {
                newRec = rec.Clone() as BLRecord;

                // rec uuid must have unique value in different recset.
                // However the KEY FIELD relationship shall consider this.
                newRec.UUID = UuidOP.NewSqeuentialGuid().ToString();

                newRec._createRelationship = CreateRelationship.Append;


                recset.recArray.Add(newRec);
                newRec.Parent = recset;
            }

            recset.SortRecordsByRecNum();
            recset._latNodeDic = null;
            recset._latRecordByOrderDic = null;
            recset._refFieldDic = null;

            return recset;
        }

        /// <summary>
        /// Construct mode only. The child's Parent becomes this set, but the child itself is stored
        /// in the template record. A nested record set is registered in the document's set
        /// dictionary. A key field must be a string, integer or reference field. A limited key
        /// field requires either a specific embedded set or an enclosing set whose raw maximum is
        /// at least 2. Key fields are then registered with the key manager under the child's name.
        /// </summary>
        public override void AddChild(INode child)
        {
            if (!DocumentHelper.IsInConstruct)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingAddChildIssue, "you could not add child if not in construct mode to recSet");
            }
            child.Parent = this;

            defRecord.AddChild(child);

            // add to dictionary for faster searching
            if (child is IRecSet)
            {
                DocumentHelper.UpdateDicSet((IRecSet)child);
            }


            if (child is IField)
            {
                IField keyField = (IField)child;
                if (keyField.IsKeyField)
                {
                    if (!(keyField is IStrField) && (!(keyField is IIntegerField)) && (!(keyField is IRefField)))
                    {
                        throw new CommonException(CommonErrorCode.ElemCheckingKeyFieldIssue, "not supported is key field is not string field");
                    }

                    if (keyField.IsLimitedKeyField)
                    {
                        if ((this.RecSetType != SetType.SpecificEmbedded) && this.RecSet.MaxNumOriginal < 2)
                        {
                            throw new CommonException(CommonErrorCode.ElemCheckingKeyFieldIssue, "Limited key fields shall only for multiple top set -> embedded set");
                        }
                    }

                    // for unique key field, add it into dictionary
                    this.SetKeyFieldsMgr.AddKey(this, child.Name, keyField.IsLimitedKeyField);
                }
            }
        }

        /// <summary>
        /// Post-order visit: the header comes first, then every record in list order, then
        /// VisitRecSet, so visitors see the set after all of its records.
        /// </summary>
        public override void Accept(Visitor v)
        {
            v.VisitRecSetHeader(this);

            foreach (var rec in recArray)
            {
                rec.Accept(v);
            }

            v.VisitRecSet(this);
        }

        /// <summary>
        /// Returns a new array of the records, excluding the template record. Before building it,
        /// the read is reported to constraint checking, which inspects whether the current
        /// constraint method may access it.
        /// </summary>
        public override INode[] Children
        {
            get
            {
                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, "Children");

                INode[] result = new INode[recArray.Count];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = recArray[i];
                }
                return result;
            }

        }

        /// <summary>
        /// Resolves a child by its position written as a decimal string: with three records, "2"
        /// returns the last one, while "3", "-1" or "a" return null. The template record is
        /// reachable only through GoToNextNodeByName.
        /// </summary>
        public override INode GetChild(String name)
        {
            if (!IsDigital(name))
            {
                return null;
            }

            int recNum = Convert.ToInt32(name, CultureInfo.InvariantCulture);
            if (recNum >= 0 && recNum < recArray.Count)
            {
                return recArray[recNum];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Matches on record UUID rather than on position, unlike GetChild.
        /// </summary>
        public override bool IsExistingChild(String name)
        {
            IRecord childRec = recArray.SingleOrDefault(rec => rec.UUID == name);
            if (childRec != null)
            {
                return true;
            }
            return false;
        }

        // uuid
        public IRecord GetRecord(String uuid)
        {
            return recArray.SingleOrDefault(record => record.UUID == uuid);
        }

        /// <summary>
        /// only return none default types
        /// </summary>
        /// <param name="num"></param>
        /// <param name="subPath"></param>
        /// <returns></returns>
        public IField this[Int32 num, String subPath]
        {
            // An index outside 0..TotalNum-1 is not thrown: it writes an error log with the
            // current stack trace and returns null.
            get
            {
                if (num >= 0 && num < recArray.Count)
                {
                    // A direct child lookup on the record is tried first. A null result falls
                    // through to GetField, so missing paths do not fail here.
                    INode result = recArray[num][subPath];
                    // shall not fail if access default value
                    if (result != null)
                    {
                        return result as IField;
                    }
                    else
                    {
                        // get and default value(from def record)
                        return recArray[num].GetField(subPath);
                    }
                }
                else
                {
                    StackTrace stackTrace = new StackTrace(true);
                    LogManager.GetLogger("Core_Logger").Error(String.Format(CultureInfo.InvariantCulture, "BC3000, record number is overflow when access field -{0}", stackTrace.ToString()));
                    return null;
                }

            }
        }

        /// <summary>
        /// Returns null for an out-of-range index. For a valid index it also registers the record
        /// as something the running constraint depends on, so reading records by position makes the
        /// caller sensitive to reordering.
        /// </summary>
        public IRecord this[Int32 num]
        {
            get
            {
                IRecord ret = null;
                if (num >= 0 && num < recArray.Count)
                {
                    ret = recArray[num];
                }

                if (ret != null)
                {
                    CheckAndAddDependencyForRecordOrderChange(ret);
                }

                return ret;
            }
        }

        /// <summary>
        /// Gives one entry per record in list order, so the count always equals TotalNum. A plain
        /// name uses the record's direct child lookup, where an entry is null if the child is
        /// missing or is not a field; a path containing the separator is resolved through GetField.
        /// </summary>
        public IList<IField> this[String subPath]
        {
            get
            {
                IList<IField> fields = new List<IField>();

                BLRecord record;
                INode node;
                if (!subPath.Contains(SpecialChar.PATH_SEP.ToString()))
                {
                    foreach (var rec in recArray)
                    {
                        record = rec;
                        node = record[subPath];
                        fields.Add(node as IField);
                    }
                }
                else
                {
                    foreach (var rec in recArray)
                    {
                        record = rec;
                        fields.Add(record.GetField(subPath));
                    }
                }


                return fields;
            }
        }
        #region core extension API interface
        /// <summary>
        /// Adds the record count under the key "TotalNum" to the properties of the base node.
        /// </summary>
        public override IDictionary<string, object> ComparablePropertyInfo()
        {
            IDictionary<string, object> properties = base.ComparablePropertyInfo();

            properties.Add("TotalNum", this.Count());
            return properties;
        }

        #endregion

        #region core extension

        /// <summary>
        /// Visits the template record instead of the real records, so visitors see the structure
        /// exactly once whatever the record count.
        /// </summary>
        public override void AcceptStructureOnly(Visitor v)
        {
            v.VisitRecSetHeader(this);

            defRecord.AcceptStructureOnly(v);

            v.VisitRecSet(this);
        }

        /// <summary>
        /// Climbs upward: the set is visited first, and only a specific embedded set continues into
        /// its parent. A top-level set ends the walk.
        /// </summary>
        public override void AcceptFromLeaf2Top(Visitor v)
        {
            v.VisitRecSet(this);

            if (this.RecSetType == SetType.SpecificEmbedded)
            {
                ((Parent as BLNode)).AcceptFromLeaf2Top(v);
            }

        }

        /// <summary>
        /// Only the reference-field and observed-node dictionaries are cleared, and only if they
        /// were ever created. The record-order and UUID observer maps keep their contents.
        /// </summary>
        internal override void Reset2InitStatus()
        {
            base.Reset2InitStatus();

            if (_refFieldDic != null)
            {
                _refFieldDic.Clear();
            }

            if (_latNodeDic != null)
            {
                _latNodeDic.Clear();
            }
        }

        /// <summary>
        /// Constraint hook read by MinNum; it is resolved through RetrieveSingleConsMethodInfo on
        /// every access.
        /// </summary>
        [Constraint("MinNum")]
        public ConsMethodInfo ConMinNumConstraint
        {
            get
            {
                return RetrieveSingleConsMethodInfo("MinNum");
            }
        }

        [Constraint("MaxNum")]
        // this constraint can be in every layer of data context, when current layer can't cover this, next will do.
        public ConsMethodInfo ConMaxNumConstraint
        {
            // Resolved through the per-data-context lookup on every read of MaxNum, so that getter
            // repeats the search each time.
            get
            {
                return RetrieveSingleConsMethodFromMultiplePerDataContext("MaxNum");
            }
        }

        [Constraint("ActiveValueSetter")]
        public ConsMethodInfo ConActiveValueSetter
        {
            get
            {
                return RetrieveSingleConsMethodInfo("ActiveValueSetter");
            }
        }
        /// <summary>
        /// The "Add..." and "Del..." hooks below return lists of constraint methods. The callers
        /// skip them when the list is null or empty.
        /// </summary>
        [Constraint("AddPrecheckByType")]
        public IList<ConsMethodInfo> ConAddPrecheckByType
        {
            get
            {
                return RetrieveMulitpleConsMethodInfo("AddPrecheckByType");
            }
        }

        [Constraint("AddPrecheck")]
        public IList<ConsMethodInfo> ConAddPrecheck
        {
            get
            {
                return RetrieveMulitpleConsMethodInfo("AddPrecheck");
            }
        }

        [Constraint("DelPrecheck")]
        public IList<ConsMethodInfo> ConDelPrecheck
        {
            get
            {
                return RetrieveMulitpleConsMethodInfo("DelPrecheck");
            }
        }

        [Constraint("DelMulPrecheck")]
        public IList<ConsMethodInfo> ConDelPreCheckOfMul
        {
            get
            {
                return RetrieveMulitpleConsMethodInfo("DelMulPrecheck");
            }
        }


        [Constraint("NewTopSetExtesion")]
        // this constraint can be in every layer of data context, when current layer can't cover this, next will do.
        public ConsMethodInfo ConNewTopSetExtension
        {
            get
            {
                return RetrieveSingleConsMethodFromMultiplePerDataContext("NewTopSetExtesion");
            }
        }

        [Constraint("NewFixupTopRecordExtension")]
        // this constraint can be in every layer of data context, when current layer can't cover this, next will do.
        public ConsMethodInfo ConNewFixup_TopRecordExtension
        {
            get
            {
                return RetrieveSingleConsMethodFromMultiplePerDataContext("NewFixupTopRecordExtension");
            }
        }

        [Constraint("NewFixupTopSetExtension")]
        // this constraint can be in every layer of data context, when current layer can't cover this, next will do.
        public ConsMethodInfo ConNewFixup_TopSetExtension
        {
            get
            {
                return RetrieveSingleConsMethodFromMultiplePerDataContext("NewFixupTopSetExtension");
            }
        }
        /// <summary>
        /// Set to true by the FixedTypeTableFieldName setter. A true value skips the maximum checks
        /// in ValidateCountOfRecords and the pool check in UIValid.
        /// </summary>
        public bool IsPerFixedTypeTable
        {
            get
            {
                return blRecSetInternal.isPerFixedTypeTable;
            }
        }

        /// <summary>
        /// Selects the extra weak-type caps in GetNewNumThresOfSet and ValidateMaxNum, and is
        /// required by the two weak-type count methods, which throw otherwise.
        /// </summary>
        public bool IsEmbeddedWeakTypePool
        {
            get
            {
                return blRecSetInternal._IsEmWeakTypePool;
            }

            set
            {
                blRecSetInternal._IsEmWeakTypePool = value;
            }
        }
        /// <summary>
        /// AlwaysInVisible takes precedence on read. The setter writes the base backing field
        /// directly, so setting true has no visible effect while AlwaysInVisible is set.
        /// </summary>
        public override bool Visible
        {
            get
            {
                if (AlwaysInVisible)
                {
                    return false;
                }
                else
                    return base.Visible;
            }

            set
            {
                _blNodeInternal._Visible = value;
            }
        }
        public bool IsWeakTypePool
        {
            get
            {
                return blRecSetInternal._WeakTypePool;
            }

            set
            {
                blRecSetInternal._WeakTypePool = value;
            }
        }

        /// <summary>
        /// Decision order: in SetupUpdate mode every set except a specific embedded one passes. An
        /// empty specific embedded set passes unless the configuration is WiMVO. An empty set of
        /// any other type fails if mandatory, passes if shareable, and otherwise only gets the
        /// minimum check. Everything else, including a non-empty set, goes through the full count
        /// validation.
        /// </summary>
        public override bool ValidateConsInternal(INode self)
        {

            BLRecSet recSet = self as BLRecSet;
            bool ret = true;

            if (recSet.Document.DocMode == DocMode.SetupUpdate && recSet.RecSetType != SetType.SpecificEmbedded)
            {
                ret = true;
                return ret;
            }
            // used to handle total 0 case,
            if (recSet.TotalNum == 0)
            {
                if (recSet.RecSetType == SetType.SpecificEmbedded)
                {
                    if (!recSet.DocumentInternal.IsCurConfiguationWiMVO)
                    {
                        return true;
                    }
                }
                else
                {
                    if (IsMandatory)
                    {
                        SetInvalidErrorForSetInternal(CPSErrorCodes.CPS_InvalidNotOptionalSet, false);
                        ret = false;
                        return ret;
                    }

                    if (IsShareableSet)
                    {
                        return true;
                    }

                    // top set, check min
                    return ValidateMinNum(this);
                }
            }


            // validate count of records
            ret = ValidateCountOfRecords(recSet);
            if (!ret)
                return false;

            return true;
        }

        /// <summary>
        /// The proxy field is queued for validation (in SetupDependency mode only) before the base
        /// external validation runs.
        /// </summary>
        public override bool ValidateConsExternal(INode self)
        {
            ValidateProxyFieldUponLoading();
            return base.ValidateConsExternal(self);
        }
        #endregion

        /// <summary>
        /// Disposes every record, the proxy and the template record, then nulls the proxy and
        /// template. Any method that reaches defRecord afterwards gets a null reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var rec in recArray)
                {
                    rec.Dispose();
                }
                recArray.Clear();


                if (proxyField != null)
                {
                    proxyField.Dispose();
                    proxyField = null;
                }

                if (defRecord != null)
                {
                    defRecord.Dispose();
                    defRecord = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Used for path walking. Int32.TryParse accepts signs, so "-1" resolves to the template
        /// record, other out-of-range numbers give null, and non-numeric names give null.
        /// </summary>
        protected override BLNode GoToNextNodeByName(string name)
        {
            int result;
            if (Int32.TryParse(name, out result))
            {
                if (result >= this.recArray.Count || result < 0)
                {
                    if (result == DEFAULT_RECNUM)
                    {
                        return this.defRecord;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return this.recArray[result];
                }
            }
            else
            {
                return null;
            }
        }

        #region MacReset add record

        /// <summary>
        /// Created on first use because the backing field is not serialized; after deserialization
        /// the helper is built again.
        /// </summary>
        private RecSetOperation RecSetOperation
        {
            get
            {
                if (recSetOperation == null)
                {
                    recSetOperation = new RecSetOperation();
                }
                return recSetOperation;
            }
        }

        // used to check out whether can add records.
        public bool CanAppendRecords(int num)
        {
            if (this.IsRadioSpecific)
            {
                return false;
            }

            MagResult result = RecSetOperation.CheckIfAllowToAdd(this, num);
            if (result.Success == true)
            {
                return CanAppendRecordsExtension();
            }
            else
            {
                return result.Success;
            }
        }

        // used for type control field
        public KeyValuePair<String, IList<string>> GetAvailableWeakTypes(bool bNeedPrecheck)
        {
            if (String.IsNullOrEmpty(WeakTypeFieldName))
            {
                throw new CommonException(CommonErrorCode.ElemCheckingDataIssue, " not weak type recset");
            }

            // get type field name.
            IListField listField = defRecord.GetField(WeakTypeFieldName) as IListField;
            if (listField == null)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingDataIssue, " type field could not found");
            }


            IEnumerable<string> weakTypes = (from x in listField.ValueChoiceMap
                                             where x.Value.Visibility
                                             select x.Value.Name);
            if (bNeedPrecheck)
            {
                weakTypes = weakTypes.Where(x => CanAppendRecordWithInput(new KeyValuePair<String, Object>(WeakTypeFieldName, x)));
            }

            return new KeyValuePair<String, IList<String>>(WeakTypeFieldName, weakTypes.ToList());
        }

        // used to check out whether can add records.
        public bool CanAppendRecordWithInput(KeyValuePair<String, Object> typeFieldValue)
        {
            MagResult result = RecSetOperation.CheckIfAllowToAdd(this, 1);
            if (result.Success == true)
            {
                bool allowed = true;
                if (ConAddPrecheckByType != null && (ConAddPrecheckByType.Count > 0))
                {
                    this.CallConstraintSetPerAndRelationship(ConAddPrecheckByType, "AddPrecheckByType", ref allowed, typeFieldValue);
                }
                return allowed;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// The record must be a newly appended one, or the check throws. The return value is
        /// whatever the NewTopSetExtesion constraint call reports.
        /// </summary>
        public bool SetNewTopRecordDataExtension(IRecord record)
        {
            if (CheckIfAllowRunNewTopRecordCons(record))
            {
                Object voidData = null;
                return CallConstraint(ConNewTopSetExtension, "NewTopSetExtesion", ref voidData, new object[] { record });
            }
            else
            {
                return false;
            }
        }

        public bool SetNewFixup_TopRecordExtension(IRecord record)
        {
            if (CheckIfAllowRunNewTopRecordCons(record))
            {
                Object voidData = null;
                return CallConstraint(ConNewFixup_TopRecordExtension, "NewFixupTopRecordExtension", ref voidData, new object[] { record });
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Throws for any set that is not top level before the constraint is called.
        /// </summary>
        public bool SetNewFixup_TopSetExtension()
        {
            // this method shall only be for normal top set
            CheckIfAllowRunNewTopSetCons();

            Object voidData = null;
            return CallConstraint(ConNewFixup_TopSetExtension, "NewFixupTopSetExtension", ref voidData);
        }

        /// <summary>
        /// SetupUpdate mode skips the add prechecks for every set except a specific embedded one,
        /// matching ValidateConsInternal.
        /// </summary>
        private bool CanAppendRecordsExtension()
        {
            if (Document.DocMode == DocMode.SetupUpdate && RecSetType != SetType.SpecificEmbedded)
            {
                return true;
            }

            bool result = true;
            if (ConAddPrecheck != null && (ConAddPrecheck.Count > 0))
            {
                CallConstraintSetPerAndRelationship(ConAddPrecheck, "AddPrecheck", ref result);
            }

            return result;
        }

        /// <summary>
        /// Never returns false: a record whose CreateRel is not Append makes it throw, so the false
        /// branches in its callers are not reached.
        /// </summary>
        private bool CheckIfAllowRunNewTopRecordCons(IRecord record)
        {
            if (record.CreateRel != CreateRelationship.Append)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingExtensionError, "only for new adding record");
            }

            return true;
        }

        private void CheckIfAllowRunNewTopSetCons()
        {
            if (this.RecSetType != SetType.TopLevel)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingExtensionError, "top set only, not for other set");
            }
        }

        /// <summary>
        /// Only Construct mode appends. Edit and SetupDependency modes throw, and any other mode
        /// does nothing.
        /// </summary>
        public void AppendRecordsWoChildSet(int num)
        {
            if (DocOperationMode == OperationMode.Edit)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Add record in edit mode without embedded set");
            }
            if (DocOperationMode == OperationMode.Construct)
            {
                AppendRecordsForConstruct(num);
            }
            else if (DocOperationMode == OperationMode.SetupDependency)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Add record in set up dependency mode without embedded set");
            }
        }

        // used in Bench test as default record.
        public void AppendRecordsWiChildSet(int num)
        {
            if (DocOperationMode == OperationMode.Edit)
            {
                AppendDefRecords(num);
            }
            else if (DocOperationMode == OperationMode.Construct)
            {
                AppendDeepRecordForConstruct(num);
            }
            else if (DocOperationMode == OperationMode.SetupDependency)
            {
                AppendDefRecords(num);
            }

        }

        /// <summary>
        /// Construct mode only, with at least one input pair. Pairs with an empty key are skipped.
        /// A key must resolve to a string, list or integer field; a missing field also fails that
        /// test and throws. The set values are protected from the default-value visitor by passing
        /// their names to it.
        /// </summary>
        public IRecord AppendRecordWoChildSetAndInputData(IList<KeyValuePair<string, object>> inputData)
        {
            if (DocOperationMode != OperationMode.Construct)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Add record in edit mode without embedded set");
            }

            if (inputData == null || inputData.Count == 0)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Add record in edit mode without embedded set");
            }

            // The new record comes from the operation helper with empty data. The input values are
            // written before the record joins the set.
            BLRecord newRecord = RecSetOperation.NewOneDefaultRecordEmptyData(this);
            IList<String> nodeWiInitInputData = new List<String>();
            IField inputField;
            foreach (KeyValuePair<string, object> pair in inputData)
            {
                if (String.IsNullOrEmpty(pair.Key))
                {
                    continue;
                }

                inputField = newRecord.GetField(pair.Key);

                if (!(inputField is IStrField || inputField is IListField || inputField is IIntegerField))
                {
                    throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "input data error, or input data is not string/list/refer field");
                }

                (inputField as IFieldHelper).SetFieldInternalValue(pair.Value);

                nodeWiInitInputData.Add(inputField.Name);
            }

            // the number assign need to be same as AppendDeepRecordForConstruct.
            newRecord.RecNum = recArray.Count;

            newRecord.Parent = this;

            recArray.Add(newRecord);

            // set data shall before validation, otherwise current value will be overwritten.
            using (Visitor v = new SetNewRecordDefaultValue(nodeWiInitInputData))
            {
                newRecord.Accept(v);
            }

            return newRecord;
        }

        /// <summary>
        /// Edit mode only. The record is built with full default data, the input values are written
        /// into it, and it then goes through the checked AppendRecordEntry path with
        /// ResetAllFields, except for the input fields.
        /// </summary>
        public IRecord AppendRecordWiChildSetAndInputData(IList<KeyValuePair<string, object>> inputData)
        {
            if (DocOperationMode != OperationMode.Edit)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "not supported upon current mode");
            }

            BLRecord[] newRecords = new BLRecord[] { RecSetOperation.NewOneDefaultRecordData(this) };
            BLRecord record = newRecords[0];
            IList<String> nodeWiInitInputData = new List<String>();
            IField inputField;
            foreach (KeyValuePair<string, object> pair in inputData)
            {
                if (String.IsNullOrEmpty(pair.Key))
                {
                    continue;
                }

                inputField = record.GetField(pair.Key);

                if (!(inputField is IStrField || inputField is IListField || inputField is IIntegerField))
                {
                    throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "input data error, or input data is not string/list/refer field");
                }

                (inputField as IFieldHelper).SetFieldInternalValue(pair.Value);

                nodeWiInitInputData.Add(inputField.Name);
            }

            AppendRecordEntry(newRecords, AppendResetOperation.ResetAllFields, nodeWiInitInputData);
            return newRecords[0];
        }

        // used in Api action.
        public IRecord AppendRecordWiChildSet()
        {
            if (DocOperationMode == OperationMode.Edit)
            {
                // it is the same for normal editing.
                return AppendOneDefaultRecord();
            }
            else if (DocOperationMode == OperationMode.Construct)
            {
                return AppendOneDeepRecordForConstruct();
            }
            else if (DocOperationMode == OperationMode.SetupDependency)
            {
                return AppendOneDefaultRecord();
            }

            throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Document Mode unknown");
        }

        /// <summary>
        /// appends one default record without running the add check in edit mode.
        /// </summary>
        /// <returns></returns>
        public IRecord AppendRecordWiChildSetForSpecial()
        {
            // Both Edit and SetupDependency modes pass false, which routes to
            // AppendRecordEntryNoCheck and skips both the capacity check and the AddPrecheck
            // constraints.
            if (DocOperationMode == OperationMode.Edit)
            {
                return AppendOneDefaultRecord(false);
            }
            else if (DocOperationMode == OperationMode.Construct)
            {
                return AppendOneDeepRecordForConstruct();
            }
            else if (DocOperationMode == OperationMode.SetupDependency)
            {
                return AppendOneDefaultRecord(false);
            }

            throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Document Mode unknown");
        }

        /// <summary>
        /// Only Construct mode appends. Every other mode throws, with its own message for Edit and
        /// SetupDependency modes.
        /// </summary>
        public IRecord AppendRecordWoChildSet()
        {
            if (DocOperationMode == OperationMode.Edit)
            {
                throw new CommonException(CommonErrorCode.ElMentCheckingRecordGeneralIssue, "Add record in edit mode without embedded set");
            }
            if (DocOperationMode == OperationMode.Construct)
            {
                return AppendOneRecordForConstruct();
            }
            else if (DocOperationMode == OperationMode.SetupDependency)
            {
                throw new CommonException(CommonErrorCode.ElMentCheckingRecordGeneralIssue, "Add record in set up dependency mode without embedded set");
            }

            throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Document error");
        }

        /// <summary>
        /// Edit mode only. Each source record is cloned, given a fresh sequential GUID and marked
        /// Append. The returned pairs map each source UUID to its clone, in input order, and are
        /// built before the clones are appended together with the reset options for copies.
        /// </summary>
        public List<KeyValuePair<String, IRecord>> BatchCopySpecifiedRecords(List<IRecord> records)
        {
            List<KeyValuePair<String, IRecord>> ret = new List<KeyValuePair<String, IRecord>>();
            if (DocOperationMode == OperationMode.Edit)
            {
                List<BLRecord> newRecords = new List<BLRecord>();
                BLRecord newRec;
                foreach (var rec in records)
                {
                    newRec = (rec as BLRecord).Clone() as BLRecord;

                    // rec uuid must have unique value in different recset.
                    // However the KEY FIELD relationship shall consider this.
                    newRec.UUID = UuidOP.NewSqeuentialGuid().ToString();

                    newRec._createRelationship = CreateRelationship.Append;

                    newRecords.Add(newRec);
                    ret.Add(new KeyValuePair<String, IRecord>(rec.UUID, newRec));
                }

                System.Diagnostics.Debug.Assert(newRecords.Count == records.Count, "Copy specified records failed");

                AppendRecordEntry(newRecords.ToArray(), AppendResetOperation.ResetVirtualAndRadioField | AppendResetOperation.ResetFixTableTypeField | AppendResetOperation.ResetKeyFieldIfValOutOfRangeAndModifyDate, null);

                return ret;
            }

            throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Document mode error");
        }

        public IRecord CopySpecifiedRecord(IRecord record)
        {
            if (DocOperationMode == OperationMode.Edit)
            {
                BLRecord newRec = (record as BLRecord).Clone() as BLRecord;

                // rec uuid must have unique value in different recset.
                // However the KEY FIELD relationship shall consider this.
                newRec.UUID = UuidOP.NewSqeuentialGuid().ToString();

                newRec._createRelationship = CreateRelationship.Append;

                // The resets clear virtual and radio fields and fixed-table type fields, and reset
                // a key field whose value is out of range, along with the modify date.
                AppendRecordEntry(new BLRecord[] { newRec }, AppendResetOperation.ResetVirtualAndRadioField | AppendResetOperation.ResetFixTableTypeField | AppendResetOperation.ResetKeyFieldIfValOutOfRangeAndModifyDate, null);

                // normally the new record add to recset is the last one
                return this.recArray[this.recArray.Count-1];
            }

            throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Document mode error");
        }

        /// <summary>
        /// for editing mode
        /// </summary>
        /// <param name="isCheck">whether the add check is run.</param>
        internal IRecord AppendOneDefaultRecord(bool isCheck = true)
        {
            AppendDefRecords(1, isCheck);
            return recArray[recArray.Count - 1];

        }

        /// <summary>
        /// A count below 1 does nothing. Otherwise num default records are built first and appended
        /// in one batch, so they pass the capacity check together; isCheck false selects the path
        /// with no capacity check or prechecks.
        /// </summary>
        internal void AppendDefRecords(int num, bool isCheck = true)
        {
            if (num < 1)
            {
                return;
            }

            BLRecord[] newRecords = new BLRecord[num];
            for (int i = 0; i < num; i++)
            {
                newRecords[i] = RecSetOperation.NewOneDefaultRecordData(this);
            }

            if (isCheck)
            {
                AppendRecordEntry(newRecords, AppendResetOperation.ResetAllFields);
            }
            else
            {
                AppendRecordEntryNoCheck(newRecords, AppendResetOperation.ResetAllFields);
            }
        }

        // newly added api to support top set record operation
        public IRecord GetNoParentTopRecordForOperation(bool bNew)
        {
            BLRecord newRecord = RecSetOperation.NewOneDefaultRecordEmptyData(this);

            if (this.IsVirtual || this.IsRadioSpecific)
            {
                newRecord._createRelationship = CreateRelationship.Undefined;
            }
            else
            {
                if (bNew)
                {
                    newRecord._createRelationship = CreateRelationship.Append;
                }
                else
                {
                    newRecord._createRelationship = CreateRelationship.Edit;
                }
            }

            return newRecord;
        }

        /// <summary>
        /// Adds records one at a time, each numbered with the count before it was added (with 3
        /// records, two new ones get 3 and 4), and fills in defaults. No mode check, capacity check
        /// or notification happens here.
        /// </summary>
        internal void AppendRecordsForConstruct(int num)
        {
            for (int i = 0; i < num; i++)
            {
                BLRecord record = this.RecSetOperation.NewOneDefaultRecordEmptyData(this);

                record.RecNum = recArray.Count;

                record.Parent = this;
                recArray.Add(record);

                using (Visitor v = new SetNewRecordDefaultValue())
                {
                    record.Accept(v);
                }
            }
        }

        /// <summary>
        /// Adds the record straight to the list, with no default-value visitor, capacity check,
        /// undo command or change notification. The create relationship follows the same rules as
        /// GetNoParentTopRecordForOperation.
        /// </summary>
        public IRecord AppendEmRecordForOperation(bool bNew)
        {
            BLRecord newRecord = this.RecSetOperation.NewOneDefaultRecordEmptyData(this);

            newRecord.RecNum = recArray.Count;

            newRecord.Parent = this;

            if (this.IsVirtual || this.IsRadioSpecific)
            {
                newRecord._createRelationship = CreateRelationship.Undefined;
            }
            else
            {
                if (bNew)
                {
                    newRecord._createRelationship = CreateRelationship.Append;
                }
                else
                {
                    newRecord._createRelationship = CreateRelationship.Edit;
                }
            }

            recArray.Add(newRecord);

            return recArray[recArray.Count - 1];
        }

        internal IRecord AppendOneRecordForConstruct()
        {
            AppendRecordsForConstruct(1);
            return recArray[recArray.Count - 1];
        }

        internal IRecord AppendOneDeepRecordForConstruct()
        {
            AppendDeepRecordForConstruct(1);
            return recArray[recArray.Count - 1];
        }

        /// <summary>
        /// A count below 1 does nothing. Otherwise fully built default records go through the
        /// Construct-mode entry.
        /// </summary>
        internal void AppendDeepRecordForConstruct(int num)
        {
            if (num < 1)
            {
                return;
            }

            BLRecord[] newRecords = new BLRecord[num];
            for (int i = 0; i < num; i++)
            {
                newRecords[i] = RecSetOperation.NewOneDefaultRecordData(this);
            }

            AppendRecordEntryForConstruct(newRecords);
        }

        // used for customize data, and test case.
        internal void AppendRecordEntryForConstruct(BLRecord[] newRecords)
        {
            if (IsInConstructMode == false)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "document error");
            }

            AddRecordInternal(newRecords, AppendResetOperation.ResetAllFields, null);
        }

        // for operation level top record adding
        public void AppendTopRecordsForOperation(IList<IRecord> newTopRecords)
        {
            IList<IRecord> notLocalCopyRecord = new List<IRecord>();

            foreach (var newRecord in newTopRecords)
            {
                // similar top level not support.
                if ((newRecord.RecSet as BLNode).Name != this.Name)
                {
                    throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "Document operation error");
                }

                BLRecord record = recArray.SingleOrDefault(T => (T.UUID == newRecord.UUID));

                if (record == null)
                {
                    // this method is only to support append the not exist top level.
                    notLocalCopyRecord.Add(newRecord);
                }
            }

            int actualCount = notLocalCopyRecord.Count;

            if (actualCount == 0)
            {
                return;
            }

            // Every record to be added is visited by the order backup visitor before it joins the
            // set. The visitor is disposed even if a visit throws.
            RecordOrderBackUpVisitor v = new RecordOrderBackUpVisitor();
            try
            {
                foreach (var initFakeRecord in notLocalCopyRecord)
                {
                    initFakeRecord.Accept(v);
                }
            }


            finally
            {
                v.Dispose();
            }

            BLRecord[] newRecordList = new BLRecord[actualCount];
            
            bool needRealignIndex = false;
            for (int offset = 0; offset < actualCount; offset++)
            {
                newRecordList[offset] = notLocalCopyRecord[offset] as BLRecord;
                // Every record here gets the same number, the current count. AddRecordInternal
                // later assigns each its final consecutive number.
                newRecordList[offset].RecNum = recArray.Count;
                newRecordList[offset].Parent = this;

                if (newRecordList[offset].CreateRel == CreateRelationship.Append)
                {
                    needRealignIndex = true;
                }
            }

            // check validation
            if (needRealignIndex)
            {
                AppendRecordEntry(newRecordList, AppendResetOperation.ResetVirtualAndRadioField | AppendResetOperation.ResetOutOfRangeField, null);
            }
            else
            {
                AppendRecordEntry(newRecordList, AppendResetOperation.ResetVirtualAndRadioField, null);
            }
        }

        /// <summary>
        /// Edit entry for appends. An empty or null array does nothing, and use in Construct mode
        /// throws. The capacity check runs unless the last constraint property was
        /// ActiveValueSetter. With MarkForUndo the records go into an AddRecordCommand recorded by
        /// the document; otherwise they are added directly. The lock is released in finally on
        /// every path.
        /// </summary>
        internal void AppendRecordEntry(BLRecord[] newRecords, AppendResetOperation resetActions, IList<String> IgnoreResetFieldList = null)
        {
            if (newRecords == null || newRecords.Length == 0)
            {
                // just return;
                return;
            }

            try
            {
                DocumentHelper.Lock();


                if (DocumentHelper.IsInConstruct)
                {
                    throw new CommonException(CommonErrorCode.ElMentCheckingRecordGeneralIssue,
                        "should use AppenddefaultRecordsForConstructor During loading, not edit  purpose interface.");
                }

                if (ConManager.LastConsMethodInfoCheckProperty != "ActiveValueSetter")
                {
                    MagResult result = RecSetOperation.CheckIfAllowToAdd(this, newRecords.Length);
                    if (result.Success == false)
                    {
                        result.ThrowException();
                    }
                }

                if (MarkForUndo == true)
                {
                    Command cmd = new AddRecordCommand(this, newRecords, resetActions, IgnoreResetFieldList);
                    DocumentHelper.RecordCmd(cmd);
                }
                else
                {
                    AddRecordInternal(newRecords, resetActions, IgnoreResetFieldList);
                }
            }
            finally
            {
                DocumentHelper.Unlock();
            }
        }

        /// <summary>
        /// Same flow as AppendRecordEntry without the capacity check.
        /// </summary>
        internal void AppendRecordEntryNoCheck(BLRecord[] newRecords, AppendResetOperation resetActions, IList<String> IgnoreResetFieldList = null)
        {
            if (newRecords == null || newRecords.Length == 0)
            {
                // just return;
                return;
            }

            try
            {
                DocumentHelper.Lock();


                if (DocumentHelper.IsInConstruct)
                {
                    throw new CommonException(CommonErrorCode.ElMentCheckingRecordGeneralIssue,
                        "should use AppenddefaultRecordsForConstructor During loading, not edit  purpose interface.");
                }

                if (MarkForUndo == true)
                {
                    Command cmd = new AddRecordCommand(this, newRecords, resetActions, IgnoreResetFieldList);
                    DocumentHelper.RecordCmd(cmd);
                }
                else
                {
                    AddRecordInternal(newRecords, resetActions, IgnoreResetFieldList);
                }
            }
            finally
            {
                DocumentHelper.Unlock();
            }
        }
        /// <summary>
        /// Core add. Each record is numbered with the current count, parented, appended and given
        /// defaults; fresh Append records also run the new-top-record extension. In Edit mode the
        /// inapplicable-reference fix, the key-field fix for local copies, OnRecSetChanged and the
        /// inner-data visitor then run in that order. Constraint checking is disabled for the whole
        /// operation and re-enabled in finally.
        /// </summary>
        internal void AddRecordInternal(IList<IRecord> newRecodList, AppendResetOperation resetActions, IList<String> ignoreFieldList)
        {
            RecSetOperationAction operationType = RecSetOperationAction.Add;
            // Marks the add as starting from an empty set, which makes OnRecSetChanged fire the
            // set-loaded notifications.
            if (TotalNum == 0)
            {
                operationType |= RecSetOperationAction.AddFromZero;
            }

            bool bUpdateHeader = OperationalAction_Start();

            try
            {
                ConManager.ConsChecking.DisableConsChecking();

                using (Visitor visitor = new SetNewRecordDefaultValue(ignoreFieldList, resetActions))
                {
                    foreach (IRecord record in newRecodList)
                    {
                        IRecord newRecord = record;
                        (newRecord as BLRecord).RecNum = recArray.Count;

                        newRecord.Parent = this;
                        recArray.Add(newRecord as BLRecord);

                        newRecord.Accept(visitor);

                        if (newRecord.CreateRel == CreateRelationship.Append)
                        {
                            SetNewTopRecordDataExtension(newRecord);
                        }
                    }
                }

                if (DocOperationMode == OperationMode.Edit)
                {
                    // reset the inapplicable data into default
                    using (Visitor visitorInapplicable = new FixValue_InapplicableRefField_Visitor(ignoreFieldList, resetActions))
                    {
                        foreach (IRecord record in newRecodList)
                        {
                            IRecord newRecord = record;
                            newRecord.Accept(visitorInapplicable);
                        }
                    }

                    // might change the unique key, has to run after step visitorInapplicable,
                    // since the traverse order(record base, short set name) will not work when two record swap.
                    using (Visitor speVisitor = new SetNewRecordKeyFieldValueForLocalCopy(resetActions))
                    {
                        foreach (IRecord record in newRecodList)
                        {
                            IRecord newRecord = record;
                            newRecord.Accept(speVisitor);
                        }
                    }

                    // The new records are the last newRecodList.Count entries, because this method
                    // appended them at the end of the list.
                    OnRecSetChanged(this.recArray.GetRange(this.recArray.Count - newRecodList.Count, newRecodList.Count), operationType);

                    using (AddOperationInnerDataVisitor recEnumerator = new AddOperationInnerDataVisitor())
                    {
                        {
                            foreach (IRecord record in newRecodList)
                            {
                                IRecord newRecord = record;
                                newRecord.Accept(recEnumerator);
                            }

                            recEnumerator.FinalRunRecSetChanged();
                        }
                    }
                }
            }
            finally
            {
                ConManager.ConsChecking.EnableConsChecking();

                OperationalAction_End(bUpdateHeader);
            }
        }
        #endregion

        #region macreset delete record

        /// <summary>
        /// Undo of a delete. Each record is inserted at its stored RecNum in the order given, so
        /// the array must be non-empty and in ascending RecNum order. For example, records 2 and 5
        /// taken from seven are restored by inserting at 2 and then at 5. Renumbering then starts
        /// at the first record's position, and the recover visitor runs on each record.
        /// </summary>
        internal void RecoverDelRecords(BLRecord[] records)
        {
            RecSetOperationAction operationType = RecSetOperationAction.Add;
            if (TotalNum == 0)
            {
                operationType |= RecSetOperationAction.AddFromZero;
            }

            bool bUpdateHeader = OperationalAction_Start();

            try
            {
                // all the record position add to original place
                // all the record number re-assign
                int startIdx = records[0].RecNum;

                foreach (BLRecord record in records)
                {
                    int idx = record.RecNum;
                    recArray.Insert(idx, record);
                }

                UpdateRecNum(startIdx);

                using (Visitor v = new RecoverVisitor())
                {
                    foreach (BLRecord @record in records)
                    {
                        @record.Accept(v);
                    }
                }

                if (DocOperationMode == OperationMode.Edit)
                {
                    OnRecSetChanged(records.ToList(), operationType);
                }
            }
            finally
            {
                OperationalAction_End(bUpdateHeader);
            }
        }

        /// <summary>
        /// Construct mode only. It removes the named node from the template record and then, by
        /// visiting from the top-level set, from the existing records. A removed top-level set is
        /// also dropped from the document's set dictionary. It returns false when the name is not
        /// in the structure.
        /// </summary>
        public bool RemoveNodeFromStructureAndRecords(String nodeName)
        {
            if (!DocumentHelper.IsInConstruct)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "do not allow remove node in edit mode");
            }

            if (IsNodeInStructure(nodeName) == false)
            {
                return false;
            }

            bool bTopSet = false;

            // remove from meta data
            BLRecord defRecord = (this.DefRecord as BLRecord);
            INode node = defRecord.GetChild(nodeName);
            if (node is IRecSet && (node as IRecSet).RecSetType == SetType.TopLevel)
            {
                bTopSet = true;
            }

            defRecord.ChildrenMap.Remove(nodeName);

            // remove from records
            using (Visitor v = new RemoveNodeFromStructVisitor(Name, nodeName))
            {
                TopRecSet.Accept(v);
            }

            if (bTopSet)
            {
                DocumentHelper.RemoveTopSetFromDicSet(nodeName);
            }

            return true;
        }

        /// <summary>
        /// Construct mode only. It returns false when a node of that name already exists; otherwise
        /// the node goes into the template record and then into the existing records by a visit
        /// from the top-level set.
        /// </summary>
        public bool AddNodeToStructureAndRecords(INode node)
        {
            if (!DocumentHelper.IsInConstruct)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "do not allow add node in edit mode");
            }

            if (IsNodeInStructure(node.Name))
            {
                return false;
            }

            // add to meta data
            BLRecord defRecord = (this.DefRecord as BLRecord);

            defRecord.AddChild(node);

            // add to records
            using (Visitor v = new AddNodeIntoStructVisitor(Name, node as BLNode))
            {
                TopRecSet.Accept(v);
            }

            return true;
        }
        #endregion

        #region CORE PUBLIC INTERFACE
        public SetType RecSetType
        {
            get
            {
                return blRecSetInternal._RecSetType;
            }

            set
            {
                blRecSetInternal._RecSetType = value;
            }
        }

        public NatureType RecSetNatureType
        {
            get
            {
                return blRecSetInternal._RecSetNatureType;
            }

            set
            {
                blRecSetInternal._RecSetNatureType = value;
            }
        }

        public Boolean IsWeakTypeTable
        {
            get
            {
                return blRecSetInternal.IsWeakTypeTable;
            }
        }

        /// <summary>
        /// The getter copies the stored string, and String.Copy throws ArgumentNullException when
        /// no name was ever set. The setter ignores null or empty values, so once set, the name and
        /// the weak-type flag cannot be cleared through it.
        /// </summary>
        public String WeakTypeFieldName
        {
            get
            {
                return String.Copy(blRecSetInternal.WeakTypeFieldName);
            }

            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    blRecSetInternal.IsWeakTypeTable = true;
                    blRecSetInternal.WeakTypeFieldName = value;
                }
            }
        }

        public Boolean AlwaysInVisible
        {
            get
            {
                return blRecSetInternal.alwaysInVisible;
            }

            set
            {
                blRecSetInternal.alwaysInVisible = value;
            }

        }
        /// <summary>
        /// Same rules as WeakTypeFieldName: an empty value is ignored, and a non-empty value also
        /// marks the table as per fixed type.
        /// </summary>
        public String FixedTypeTableFieldName
        {
            get
            {
                return String.Copy(blRecSetInternal.fixedTypeTableFieldName);
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    blRecSetInternal.fixedTypeTableFieldName = value;
                    blRecSetInternal.isPerFixedTypeTable = true;
                }
            }
        }

        public List<String> ShareRecNumSetLst
        {
            get
            {
                return blRecSetInternal.shareRecNumSetLst;
            }
            set
            {
                blRecSetInternal.shareRecNumSetLst = value;
            }
        }

        public Boolean IsMandatory
        {
            get
            {
                return blRecSetInternal.isMandatory;
            }
            set
            {
                blRecSetInternal.isMandatory = value;
            }
        }

        public Boolean IsShareableSet
        {
            get
            {
                return blRecSetInternal.isShareableSet;
            }
            set
            {
                blRecSetInternal.isShareableSet = value;
            }
        }

        public Boolean IgnoreMinNumValidation
        {
            get
            {
                return blRecSetInternal.ignoreMinNumValidation;
            }
            set
            {
                blRecSetInternal.ignoreMinNumValidation = value;
            }
        }

        public int MinNumOriginal
        {
            get { return blRecSetInternal.minNum; }
        }

        public int MaxNumOriginal
        {
            get { return blRecSetInternal.maxNum; }
        }

        /// <summary>
        /// True only for a top-level set whose share list is non-null and non-empty.
        /// </summary>
        public Boolean IsSharedMaxTopSet
        {
            get
            {
                // only top set, it can share set, otherwise not, 
                if (RecSetType != SetType.TopLevel)
                {
                    return false;
                }


                return (ShareRecNumSetLst != null
                    && ShareRecNumSetLst.Count > 0) ? true : false;
            }
        }


        #endregion
        #region record operation
        public int DefaultNum
        {

            get
            {
                return blRecSetInternal.defaultNum;
            }

            set
            {
                blRecSetInternal.defaultNum = value;
            }
        }

        /// <summary>
        /// Every UUID is resolved before anything is deleted, so one unknown UUID throws and no
        /// records are removed.
        /// </summary>
        public void DelRecords(IList<String> uuidLst)
        {
            IList<IRecord> recordLst = new List<IRecord>();
            IRecord record;
            foreach (var uuid in uuidLst)
            {
                record = GetRecord(uuid);
                if (record == null)
                {
                    throw new CommonException(CommonErrorCode.InvalidRecordUUID, String.Format(CultureInfo.InvariantCulture,
                        "Invalid uuuid when deleted  try delete {0} ", uuid));
                }

                recordLst.Add(record);
            }

            DelRecordEntry(recordLst.ToRecordsArray());
        }

        /// <summary>
        /// Construct mode only. It removes len records starting at start. For example, start 2 and
        /// len 3 remove the records at positions 2, 3 and 4, each step removing whatever has moved
        /// into position start.
        /// </summary>
        public void DelRecordsInConstructMode(int start, int len)
        {
            if (IsInConstructMode == false)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue,
                    "Document mode error, del records for constructor, but not in edit mode");
            }

            if (start + len > TotalNum)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue,
                    String.Format(CultureInfo.InvariantCulture, "Invalid recnum when  try delete {0}: {1}, but totoal number is {2}", start, len, TotalNum));
            }

            for (int i = 0; i < len; i++)
            {
                recArray.Remove(recArray[start]);
            }
        }

        /// <summary>
        /// Outside construct it goes through the checked delete entry. During construct it removes
        /// the records directly and renumbers the whole list from 0.
        /// </summary>
        public void DelRecords(IList<IRecord> recordLst)
        {
            if (!DocumentHelper.IsInConstruct)
            {
                DelRecordEntry(recordLst.ToRecordsArray());
            }
            else  // construct
            {
                foreach (IRecord rec in recordLst)
                {
                    recArray.Remove(rec as BLRecord);
                }

                UpdateRecNum(0);
            }
        }

        /// <summary>
        /// A count of 0 returns at once. The range is clamped to the end of the list: with 10
        /// records, start 8 and num 5 delete 2 records. A negative value or a start past the end
        /// throws.
        /// </summary>
        public void DelRecords(Int32 start, Int32 num)
        {

            if (num == 0)
            {
                return;
            }

            List<BLRecord> records = new List<BLRecord>();

            int totalNum = recArray.Count;
            if (start < 0 || num < 0 || start >= totalNum)
            {
                throw new CommonException(CommonErrorCode.ElMentCheckingRecordRangeIssue, "Can't delete record by speficied start/number");
            }

            int count = Math.Min(num, recArray.Count - start);

            records = recArray.GetRange(start, count);

            DelRecordEntry(records.ToArray());
        }

        /// <summary>
        /// Radio-specific sets and unknown UUIDs give false with a general record error code.
        /// Otherwise it defers to the record-list overload.
        /// </summary>
        public bool CanDelRecords(IList<String> uuidList, out CommonErrorCode errorCode)
        {
            errorCode = CommonErrorCode.NoError;
            if (this.IsRadioSpecific)
            {
                errorCode = CommonErrorCode.ElmentCheckingRecordGeneralIssue;
                return false;
            }
            IList<IRecord> recordList = GetRecordList(uuidList);
            if (recordList == null)
            {
                errorCode = CommonErrorCode.ElmentCheckingRecordGeneralIssue;
                return false;
            }

            return CanDelRecords(recordList, out errorCode);
        }

        public bool CanDelRecords(IList<IRecord> recordList)
        {
            CommonErrorCode errorCode = CommonErrorCode.NoError;
            return CanDelRecords(recordList, out errorCode);
        }


        /// <summary>
        /// The delete precondition check runs first, and its error code is returned on failure. On
        /// success, the constraint prechecks decide, and their error code (NoError when they allow
        /// it) is passed out.
        /// </summary>
        public bool CanDelRecords(IList<IRecord> recordList, out CommonErrorCode errorCode)
        {
            MagResult result = RecSetOperation.CheckIfAllowToDelete(this, recordList.ToArray());
            if (result.Success == true)
            {
                result = CanDelRecordsExtension(recordList);

                errorCode = result.ErrorID;

                return result.Success;
            }
            else
            {
                errorCode = result.ErrorID;
                return false;
            }

        }

        /// <summary>
        /// runs the delete precheck constraints of the set.
        /// </summary>
        /// <param name="recordList"></param>
        /// <returns></returns>
        private MagResult CanDelRecordsExtension(IList<IRecord> recordList)
        {
            MagResult result = new MagResult();
            result.Success = true;

            if (Document.DocMode == DocMode.SetupUpdate && RecSetType != SetType.SpecificEmbedded)
            {
                return result;
            }

            bool outputResult = true;

            if (ConDelPrecheck != null && (ConDelPreCheckOfMul != null))
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingConstraintConflict, "only allow one constraint type for one set");
            }

            if (ConDelPrecheck != null && ConDelPrecheck.Count > 0)
            {
                foreach (IRecord currRec in recordList)
                {
                    CallConstraintSetPerAndRelationship(ConDelPrecheck, "DelPrecheck", ref outputResult, currRec);
                    if (!outputResult)
                    {
                        result.Success = false;
                        result.ErrorID = CommonErrorCode.AM_DeleteNotAllow;
                        return result;
                    }
                }
            }
            else if ((ConDelPreCheckOfMul != null) && (ConDelPreCheckOfMul.Count > 0))
            {
                // should consider every record.
                CallConstraintSetPerAndRelationship(ConDelPreCheckOfMul, "DelMulPrecheck", ref outputResult, recordList);

                if (!outputResult)
                {
                    result.Success = false;
                    result.ErrorID = CommonErrorCode.AM_DeleteNotAllow;
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes from a snapshot taken by Records, so the list being removed from is not the one
        /// being iterated.
        /// </summary>
        public void DelAllRecords()
        {
            IList<IRecord> recordList = this.Records;

            if (!DocumentHelper.IsInConstruct)
            {
                DelRecords(recordList);
            }
            else
            {
                this.DelRecordsInConstructMode(0, this.TotalNum);
            }
        }

        public void DelRecord(IRecord record)
        {
            DelRecords(new List<IRecord>() { record });
        }

        // derived class call this method
        internal void DelRecordEntry(BLRecord[] delRecords)
        {
            if (null == delRecords || delRecords.Length == 0)
            {
                // do nothing
                return;
            }

            if (IsNodesValidatingOngoing && IsInConstructMode)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, String.Format(CultureInfo.InvariantCulture,
                    "[ConsChecking -BC1008], Constraint try to add/delele records during loading -{0}", this.FullRelPath));
            }

            if (DocumentHelper.IsInConstruct)
            {
                throw new CommonException(CommonErrorCode.ElMentCheckingRecordGeneralIssue,
                 "should not delete record During loading, not edit  purpose interface.");
            }

            try
            {
                DocumentHelper.Lock();

                // newly added to check validation
                if (RecSetType == SetType.SpecificEmbedded)
                {
                    MagResult result = RecSetOperation.CheckIfAllowToDelete(this, delRecords);
                    if (result.Success == false)
                    {
                        result.ThrowException();
                    }
                }

                if (MarkForUndo == true)
                {
                    Command cmd = new DelRecordCommand(this, delRecords);
                    DocumentHelper.RecordCmd(cmd);
                }
                else
                {
                    DelRecordInternal(delRecords);
                }
            }
            finally
            {
                DocumentHelper.Unlock();
            }

        }

        /// <summary>
        /// Constraints are checked before and after when no validation is under way. Records are
        /// removed and flagged deleted, and the remaining list is renumbered from 0. In Edit mode,
        /// reference fields inside each deleted record that point within the same top record are
        /// reset. OnRecSetChanged and the delete inner-data visitor then run. The removed records
        /// are returned in the order given.
        /// </summary>
        internal BLRecord[] DelRecordInternal(BLRecord[] delRecods)
        {
            // it is similar with UpdateFieldValue
            if (IsNodesValidatingOngoing == false)
            {
                this.CheckConstraints();
            }

            if (delRecods.Length == 0)
            {
                return new BLRecord[0];
            }

            List<BLRecord> deletedRecord = new List<BLRecord>();
            bool bUpdateHeader = OperationalAction_Start();

            try
            {
                int recLen = recArray.Count;
                int recordArr = delRecods.Length;

                foreach (BLRecord record in delRecods)
                {
                    BLRecord delRecord = record;
                    recArray.Remove(delRecord);

                    delRecord.IsDeleted = true;
                    deletedRecord.Add(delRecord);
                }

                // consecutive remove issue
                UpdateRecNum(0);

                if (DocOperationMode == OperationMode.Edit)
                {
                    // reset pre data record relationship
                    foreach (BLRecord delRecord in deletedRecord)
                    {
                        BLRecord tempoRecord = delRecord;
                        IRecord refTopRec = tempoRecord.TopRecord;
                        var recWiChaRefFlag = tempoRecord.ListAllReferFieldsInternal();
                        foreach (BLRefField refField in recWiChaRefFlag)
                        {
                            if (refField.TopRecord == refTopRec)
                            {
                                // null is special values!
                                refField.DefaultValueSetterForReferRecordDelete(tempoRecord.UUID);
                            }
                        }
                    }

                    OnRecSetChanged(null, RecSetOperationAction.Del);

                    // update data internal realtion ship only in edit mode.
                    using (DeleteOperationInnerDataVisitor v = new DeleteOperationInnerDataVisitor())
                    {
                        foreach (BLRecord delRecord in deletedRecord)
                        {
                            delRecord.Accept(v);
                        }

                        v.FinalRunRecSetChanged();
                    }
                }
            }
            finally
            {
                OperationalAction_End(bUpdateHeader);


                if (IsNodesValidatingOngoing == false)
                {
                    this.CheckConstraints();
                }
            }

            return deletedRecord.ToArray();
        }
        #endregion

        #region edit & lod process
        // handle for BLRefField
        internal void AttachRefField(BLRefField refField)
        {
            // A reference field may not attach to a set acting as the default node while the
            // document is in edit mode; that throws.
            if (this.IsDefaultNode)
            {
                if (Document.IsEditMode)
                {
                    throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Refer Field access default record");
                }
            }

            // Adding twice is ignored, so the sensitivity trigger fires only for a new attachment.
            // Detaching always fires it.
            if (!refFieldDic.ContainsKey(refField))
            {
                refFieldDic.Add(refField, null);

                TriggerRefRecordSenstiveField(refField, refField.InternalValue);
            }
        }

        internal void DettachRefField(BLRefField refField)
        {
            refFieldDic.Remove(refField);
            TriggerRefRecordSenstiveField(refField, refField.InternalValue);
        }


        /// <summary>
        ///  no expection
        /// </summary>
        /// <param name="triggerNode"></param>
        /// <param name="recordUUID"></param>
        internal void TriggerRefRecordSenstiveField(INode triggerNode, String recordUUID)
        {
            if (this.DocOperationMode != OperationMode.Edit)
            {
                return;
            }

            // must be UUID format
            if (ElementValueExtensions.IsUnqiueRecordIdentifier(recordUUID) == false)
            {
                return;
            }

            if (latternRefRefRecord.Keys.Contains(recordUUID) == false)
            {
                return;
            }

            var observers = latternRefRefRecord[recordUUID];

            foreach (var observer in observers)
            {
                ConManager.WillValidCheck(observer as BLNode, triggerNode as BLNode);
            }
        }

        /// <summary>
        /// Creates the observer set for a UUID on first use. The HashSet keeps each node at most
        /// once per UUID.
        /// </summary>
        internal void AddRefRecordSensitiveField(String recordUUID, INode node)
        {
            HashSet<INode> observers = null;
            if (latternRefRefRecord.Keys.Contains(recordUUID) == false)
            {
                observers = new HashSet<INode>();
                latternRefRefRecord.Add(new KeyValuePair<string, HashSet<INode>>(recordUUID, observers));
            }
            else
            {
                observers = latternRefRefRecord[recordUUID];
            }


            if (observers.Contains(node) == false)
            {
                observers.Add(node);
            }
        }

        // designer interface in API.
        internal IList<IRefField> GetSpecifiedRecordReferences(IRecord record, String setName = null)
        {
            IList<IRefField> referenceFields = new List<IRefField>();
            String recSetName;
            foreach (IRefField p in refFieldDic.Keys)
            {
                recSetName = ((p.Parent.Parent) as IRecSet).Name;

                if (String.IsNullOrEmpty(setName)
                    || String.Equals(setName, recSetName, StringComparison.Ordinal))
                {
                    if ((p as BLNode).IsDeleted == true)
                    {
                        continue;
                    }

                    if ((p as BLRefField).selRecord == record)
                    {
                        referenceFields.Add(p);
                    }
                }
            }

            return referenceFields;
        }
        #endregion

        /// <summary>
        /// Called whenever a record is read by position. Constraint checking first inspects whether
        /// the current method may depend on it, and a value setter constraint marks this set as
        /// sensitive. Nothing more is registered unless validation is under way with dependency
        /// registration enabled and the validating object is a field, record or set.
        /// </summary>
        internal void CheckAndAddDependencyForRecordOrderChange(IRecord record)
        {
            ConManager.ConsChecking.CheckIfDependsSetCorrect(record as BLNode, ConsCheckType.Record, ConManager.LastConsMethodInfo, ConManager.checkNode);

            if (this.IsNodesValidatingOngoing && !IsDisableDepReg)
            {
                if (ConManager.LastConsMethodInfoCheckProperty == "PassiveValueSetter"
                  || ConManager.LastConsMethodInfoCheckProperty == "ActiveValueSetter")
                {
                    // active value setter can't be depended by anyone
                    CurrentValidatingObj.AddValueSetterSensitiveNode(this);
                }
            }

            if (IsNodesValidatingOngoing == false
                || IsDisableDepReg)
            {
                return;
            }

            if (!(CurrentValidatingObj is IField
                || CurrentValidatingObj is IRecord
                || CurrentValidatingObj is IRecSet))
            {
                return;
            }

            INode validateNode = CurrentValidatingObj;

            // A node already observing the whole set is not registered per record, since set
            // changes already revalidate it.
            if (LatNodeDic.ContainsKey(validateNode))
            {
                // aggreated dependency, the observer interface handles it.
                return;
            }

            // A field that lies inside the record it reads is not registered against that record.
            if (validateNode is IField)
            {
                if (IfParentChildRelationship(record, validateNode as IField))
                {
                    return;
                }
            }


            if (!LatRecordByOrderDic.Keys.Contains(record))
            {
                // normally there are few observer for one record or recset
                LatRecordByOrderDic.Add(record, new HashSet<INode>());
            }

            if (!LatRecordByOrderDic[record].Contains(validateNode))
            {
                LatRecordByOrderDic[record].Add(validateNode);
            }


            // A node inside the same top-level set that depends on one of its records is passed to
            // constraint checking, which inspects whether that dependency on another instance is
            // allowed.
            if (IfDependSameMultipleTopRecord(record, validateNode))
            {
                ConManager.ConsChecking.CheckIfAllowToDependsOnSameTopSetTypeOtherInstance(validateNode, record, ConManager.LastConsMethodInfo);
            }

            return;
        }

        // it denote it is just obtained, not changed!
        internal void CheckAndAddDependencyForRecSetChange()
        {
            ConManager.ConsChecking.CheckIfDependsSetCorrect(this, ConsCheckType.RecSet, ConManager.LastConsMethodInfo, ConManager.checkNode);

            if (this.IsNodesValidatingOngoing && !IsDisableDepReg)
            {
                switch (ConManager.LastConsMethodInfoCheckProperty)
                {
                    case "PassiveValueSetter":
                    case "ActiveValueSetter":
                        this.CurrentValidatingObj.AddValueSetterSensitiveNode(this);
                        break;
                    default:
                        break;
                }
            }

            // only exit
            if (this.IsNodesValidatingOngoing == false || IsDisableDepReg)
            {
                return;
            }

            if (CurrentValidatingObj is IRecSet)
            {
                // attach recordSet because of order.
                IRecSet obtainedSet = CurrentValidatingObj as IRecSet;
                AttachLattenRecSetChange(obtainedSet, null);
            }
            else if (CurrentValidatingObj is IRecord)
            {
                // attach recordSet because of reorder.
                IRecord recValidate = CurrentValidatingObj as IRecord;

                // for RSET level only.
                if (recValidate.Parent == this)
                {
                    if ((recValidate.Parent as IRecSet).RecSetType != SetType.SpecificEmbedded)
                    {
                        ConManager.ConsChecking.CheckIfAllowToDependsOnSelfMultipleTopRecords(recValidate, this, ConManager.LastConsMethodInfo);
                    }
                }

                AttachLattenRecSetChange(recValidate, null);
            }
            else if (CurrentValidatingObj is IField)
            {
                IField validatingField = CurrentValidatingObj as IField;
                if (validatingField != null)
                {
                    if (validatingField is BLRefField)
                    {
                        if ((validatingField as BLRefField).CheckIfAccessRecSetCorrect(this) == true)
                        {
                            return;
                        }

                        if ((validatingField as BLRefField).CurReferSetType == this.Name)
                        {
                            throw new CommonException(CommonErrorCode.ElemCheckingDataIssue,
                                "Contraints logic issue");
                        }
                    }

                    Object latestValue = null;
                    if ((ConManager.LastConsMethodInfoCheckProperty != "PassiveValueSetter")
                        && (ConManager.LastConsMethodInfoCheckProperty != "ActiveValueSetter"))
                    {
                        Object currentValue = (validatingField as IFieldHelper).GetFieldInternalValue();
                    }
                    AttachLattenRecSetChange(validatingField, latestValue);

                    if (IfDependSameMultipleTopRecord(this, validatingField))
                    {
                        ConManager.ConsChecking.CheckIfAllowToDependsOnSelfMultipleTopRecords(validatingField, this, ConManager.LastConsMethodInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Constraint checking inspects first whether the node may depend on this set. Sets and
        /// records are added once. A field already present has its stored observed value replaced,
        /// so the latest observation wins.
        /// </summary>
        private void AttachLattenRecSetChange(INode node, Object value)
        {
            ConManager.ConsChecking.CheckIfAllowToDependsOnLargeSet(node, this, ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);

            if (node is IRecSet || node is IRecord)
            {
                if (!LatNodeDic.ContainsKey(node))
                {
                    LatNodeDic.Add(node, value);
                }
            }
            else if (node is IField)
            {
                // field may change the value which it checks the constraint
                if (!LatNodeDic.ContainsKey(node))
                {
                    LatNodeDic.Add(node, value);
                }
                else
                {
                    // observed in previous, update observed value
                    LatNodeDic[node] = value;
                }
            }

        }

        /// <summary>
        /// Walks the child's parent chain upward and reports whether the given parent node appears
        /// in it.
        /// </summary>
        private bool IfParentChildRelationship(INode parentNode, INode childNode)
        {
            INode innerNode = childNode;
            while ((childNode.Parent != Document.Root) 
                && (innerNode.Parent != null))
            {
                innerNode = innerNode.Parent;
                if (innerNode == parentNode)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// True when the depended-on set (or the set of a depended-on record) is top level and the
        /// validating node belongs to that same top-level set.
        /// </summary>
        private bool IfDependSameMultipleTopRecord(INode depNode, INode validateNode)
        {
            IRecSet recSet = null;
            if (depNode is IRecSet)
            {
                recSet = depNode as IRecSet;
            }
            else
            {
                recSet = depNode.RecSet;
            }

            if (recSet.RecSetType == SetType.TopLevel)
            {
                if ((validateNode as BLNode).TopRecSet == recSet)
                {
                    return true;
                }
            }

            return false;
        }


        // used in swap record
        internal static void TriggerNodeDependOnSpeRecordIfEmSetLoad(BLRecSet topRecSet, IRecord speRecord, IList<string> emSet)
        {
            IList<IRefField> fields = topRecSet.GetSpecifiedRecordReferences(speRecord);
            if (fields != null)
            {
                foreach (IField field in fields)
                {
                    CheckIfNeedToValidate(field, emSet);
                }
            }

            HashSet<INode> visibleRefNodes;
            if (topRecSet.LatRecordByOrderDic.Keys.Contains(speRecord))
            {
                visibleRefNodes = topRecSet.LatRecordByOrderDic[speRecord];
                if (visibleRefNodes != null)
                {
                    foreach (INode node in visibleRefNodes)
                    {
                        CheckIfNeedToValidate(node, emSet);
                    }
                }
            }
        }

        /// <summary>
        /// A node with no sensitive-set list, or none of whose names appear in emSet, is left
        /// alone. A node without a ConManager is also skipped.
        /// </summary>
        private static void CheckIfNeedToValidate(INode node, IList<string> emSet)
        {

            BLNode bNode = node as BLNode;
            if (bNode.SensitiveSet == null)
            {
                // nothing dependency observed.
                return;
            }

            bool ret = false;

            foreach (String curEmSet in emSet)
            {
                if (bNode.SensitiveSet.Contains(curEmSet))
                {
                    ret = true;
                    break;
                }
            }

            if (ret == false)
            {
                return;
            }

            if (bNode.ConManager != null)
            {
                bNode.ConManager.WillValidCheck(bNode);
            }

        }

        #region For proxy Field
        /// <summary>
        /// An empty name throws. The proxy wraps the given node data and points back at this set;
        /// any earlier proxy is replaced.
        /// </summary>
        public void AddProxyFieldIntoStructure(BLNodeConstData realBLNode, String nodeName)
        {
            if (String.IsNullOrEmpty(nodeName))
            {
                throw new InvalidOperationException("Not supported yet");
            }

            proxyField = new BLProxyNode(realBLNode);

            proxyField.Name = nodeName;

            proxyField.AssociateSet = this;
        }

        /// <summary>
        /// Queues the proxy for validation only while the document is in SetupDependency mode.
        /// ValidateProxyFieldUponEdit does the same only in Edit mode and passes the trigger node.
        /// </summary>
        public void ValidateProxyFieldUponLoading()
        {
            if (proxyField == null)
            {
                return;
            }

            if (this.DocOperationMode != OperationMode.SetupDependency)
            {
                return;
            }

            ConManager.WillValidCheck(proxyField);
        }


        public void ValidateProxyFieldUponEdit(BLNode trigger)
        {
            if (proxyField == null)
            {
                return;
            }

            if (this.DocOperationMode != OperationMode.Edit)
            {
                return;
            }

            ConManager.WillValidCheck(proxyField, trigger);
        }
        #endregion

        /// <summary>
        /// Central change notification. It throws in Construct mode and, in SetupDependency mode,
        /// requires a current constraint method and logs that it changed the set. It then
        /// revalidates reference fields, set observers and record observers, the set itself, the
        /// key fields, the changed records and the proxy. Adds and deletes recalculate pools; adds
        /// recheck unloaded references. Adding from zero fires the set-loaded logic, and a delete
        /// leaving zero fires the set-unload logic. Finally, the order-change list is cleared.
        /// </summary>
        internal void OnRecSetChanged(List<BLRecord> changedRecordList, RecSetOperationAction action)
        {
            if (IsInConstructMode)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Error in edit mode");
            }
            if (DocOperationMode == OperationMode.SetupDependency)
            {
                if (ConManager.LastConsMethodInfo == null)
                {
                    throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Document error");
                }
                
                LogManager.GetLogger("Core_Logger").Error(String.Format(CultureInfo.InvariantCulture, " [ElementChecking - BC3007 ]  Constraints {0} is do recset: {1} change during loading",
                    ConManager.LastConsMethodInfo.MethodName, this.FullRelPath));
            }

            bool hasOriginalResetState = OperationalAction_Start();

            // onrecsetchange trigger the dependency:
            // update observed node, once anchor change, validate it.
            try
            {
                TriggerReferFieldDependency();
                TriggerNodesDependOnRecSet();
                TriggerNodeDependOnRecord();

                if (!IsDeleted)
                {
                    ConManager.WillValidCheck(this);
                }

                SetKeyFieldsMgr.ValidateRecSetShallCheckKeyFields(this);

                TriggerChangedRecords(changedRecordList);

                // only need to care recordset size changed for proxy node
                if (proxyField != null)
                {
                    ConManager.WillValidCheck(proxyField, this);
                }

                // A pure ChangeOrder action leaves pool numbers untouched. Any action containing
                // Add or Del recalculates them.
                if ((action & (RecSetOperationAction.Add | RecSetOperationAction.Del)) != 0)
                {
                    ReCalucatePoolNumIncludingInnerData();
                }

                if ((action & RecSetOperationAction.Add) == RecSetOperationAction.Add)
                {
                    UnloadReferRecordReChecking();
                }

                if ((action & RecSetOperationAction.AddFromZero) == RecSetOperationAction.AddFromZero)
                {
                    this.TriggerSetLoadedSensitiveNode();
                }
                else if ((action & RecSetOperationAction.Del) == RecSetOperationAction.Del)
                {
                    if (this.TotalNum == 0)
                    {
                        this.TriggerSetUnloadSensitiveNode();
                    }
                }

                if (orderChangedRecords != null)
                {
                    orderChangedRecords.Clear();
                }


            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                OperationalAction_End(hasOriginalResetState);
            }

        }

        
        // accesss each instance of other same type set!
        private void UnloadReferRecordReChecking()
        {
            IList<String> appGlobalGroupSetLst = new List<String>();

            using (GetAvaiableSetNameVisitor v = new GetAvaiableSetNameVisitor(appGlobalGroupSetLst))
            {
                this.Accept(v);
            }

            // add self
            appGlobalGroupSetLst.Add(this.Name);

            using (Visitor v = new UnloadReferVisitor(appGlobalGroupSetLst))
            {
                Document.Root.Accept(v);
            }
        }

        /// <summary>
        /// A specific embedded set recalculates its own pool number. The inner specific embedded
        /// sets found in its records are collected once each by the visitor and then recalculated
        /// too.
        /// </summary>
        private void ReCalucatePoolNumIncludingInnerData()
        {
            // need calcualte after records changed
            if (this.RecSetType == SetType.SpecificEmbedded)
            {
                DocumentHelper.ReCalCulateSpeEmSetCurrentPoolNumber(this);
            }

            // for inner data class instance.
            IList<IRecord> allRecords = null;
            if (allRecords == null)
            {
                allRecords = this.Records;
            }



            // uniqueness
            IList<IRecSet> recSet = new List<IRecSet>();
            using (GetUniqueSetTypeInnerSetDataVisitor v = new GetUniqueSetTypeInnerSetDataVisitor(recSet))
            {
                foreach (IRecord record in allRecords)
                {
                    (record as BLNode).Accept(v);
                }
            }


            foreach (IRecSet curRecSet in recSet)
            {
                DocumentHelper.ReCalCulateSpeEmSetCurrentPoolNumber(curRecSet);
            }
        }

        /// <summary>
        ///  record constriant should decide whether it shold invoke or not, as some record is not the top one in other recordsets.
        ///  no need to care re-order
        /// </summary>
        /// <param name="changedRecordList"></param>
        private static void TriggerChangedRecords(List<BLRecord> changedRecordList)
        {
            if (changedRecordList != null)
            {
                // it is bottle neck for performance
                using (Visitor v = new ValidateVisitor(false))
                {
                    foreach (IRecord record in changedRecordList)
                    {
                        record.Accept(v);
                    }
                }
            }
        }

        // unless record empty, top/embedded trigger by rec observers
        private void TriggerSetUnloadSensitiveNode()
        {

            bool ret = false;
            if (this.TotalNum != 0)
            {
                throw new CommonException(CommonErrorCode.ElmentCheckingExtensionError, "Calling sequence rror");
            }

            if (this.RecSetType == SetType.SpecificEmbedded)
            {
                IRecord recTop = this.TopRecord;
                if (DocumentHelper.IfEmbeddedSetNotFoundInOtherTopSet(this.Name, recTop))
                {
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }


            if (ret)
            {
                using (var v = new DepSetLUnoadValidateVisitor(this))
                {
                    Document.Root.Accept(v);
                }
            }
        }


        // record prior to set operation - in instance level!, operation level!
        private void TriggerSetLoadedSensitiveNode()
        {

            IList<String> normalSetLst = new List<String>();
            IList<String> genSetLst = new List<String>();
            IList<String> targetSetLst = new List<String>();

            using (Visitor v = new GetAvaiableSetNameVisitor(genSetLst))
            {
                this.Accept(v);
            }

            if (this.RecSetType == SetType.SpecificEmbedded)
            {
                IRecord recTop;
                foreach (var setName in genSetLst)
                {
                    recTop = this.TopRecord;
                    if (DocumentHelper.IfEmbeddedSetNotFoundInOtherTopSet(setName, recTop))
                    {
                        normalSetLst.Add(setName);
                    }
                    else
                    {
                        targetSetLst.Add(setName);
                    }
                }

                genSetLst.Clear();
            }
            else
            {
                normalSetLst = genSetLst;
            }


            // UPDATE SET BY HIGHER SET.
            if (normalSetLst.Count > 0)
            {
                // update higher observed value
                using (Visitor v = new DepSetLoadValidateVisitor(this, normalSetLst))
                {
                    Document.Root.Accept(v);
                }
            }


            if (targetSetLst.Count > 0)
            {
                TriggerNodeDependOnSpeRecordIfEmSetLoad(this.TopRecSet as BLRecSet, this.TopRecord, targetSetLst);
            }

        }


        #region SET OBSERVER INTERFACE

        /// <summary>
        ///  trigger put it into sep flow
        /// </summary>
        private void TriggerReferFieldDependency()
        {
            if (this.refFieldDic == null)
            {
                return;
            }

            if (this.refFieldDic.Count == 0)
            {
                return;
            }


            var refFields = this.refFieldDic.Keys.Where(f => (f is BLRefField) && !(((BLRefField)f).IsDeleted)).ToList();

            foreach (BLRefField refField in refFields)
            {
                refField.OnRecsetChanged();
            }

            refFields.Clear();
        }

        /// <summary>
        /// record prior to set.  record -> set - record path.
        /// </summary>
        private void TriggerNodeDependOnRecord()
        {
            BLRecord blRecord;
            foreach (var record in this.LatRecordByOrderDic.Keys)
            {
                blRecord = record as BLRecord;
                if (blRecord.IsDeleted || blRecord.IfOrderChangedDuringEdit())
                {
                    if (ConManager != null)
                    {
                        foreach (var node in this.LatRecordByOrderDic[record])
                        {
                            ConManager.WillValidCheck(node as BLNode, this);
                        }


                        this.LatRecordByOrderDic[record].Clear();
                    }
                }
            }
        }


        /// <summary>
        /// set/record prior to node.
        /// </summary>
        private void TriggerNodesDependOnRecSet()
        {
            object latestObservedValue;

            foreach (var node in this.LatNodeDic.Keys)
            {


                if (((BLNode)node).IsDeleted)
                {
                    continue;
                }

                if (node is IRecSet || node is IRecord)
                {
                    if (ConManager != null)
                    {
                        ConManager.WillValidCheck(node as BLNode, this);
                    }
                }
                else if (node is IField)
                {
                    IField observedField = node as IField;

                    latestObservedValue = (observedField as IFieldHelper).GetFieldInternalValue();
                    var prevObservedValue = this.LatNodeDic[observedField];
                    if (prevObservedValue != null && !latestObservedValue.Equals(this.LatNodeDic[observedField]))
                    {
                        continue;
                    }

                    if (ConManager != null)
                    {
                        ConManager.WillValidCheck(node as BLNode, this);
                    }
                }
            }
        }
        #endregion

        #region record operation
        #region insert record

        /// <summary>
        /// Edit mode inserts through the checked path, Construct mode inserts a fully built record,
        /// and SetupDependency mode or an unknown mode throws.
        /// </summary>
        public IRecord InsertRecordWiChildSet(int before)
        {
            if (DocOperationMode == OperationMode.Edit)
            {
                return InsertOneRecordWithChildSet(before);
            }
            else if (DocOperationMode == OperationMode.Construct)
            {
                return InsertOneDeepRecordForConstruct(before);
            }
            else if (DocOperationMode == OperationMode.SetupDependency)
            {
                throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "insert record in set up dependency mode without embedded set");
            }

            throw new CommonException(CommonErrorCode.ElemCheckingGeneralIssue, "Document Operation Error");
        }


        /// <summary>
        /// Inserts at before with defaults and renumbers the records after it. Since List.Insert
        /// accepts the index equal to the count, this path can also add at the end. Renumbering
        /// here does not record order changes.
        /// </summary>
        internal IRecord InsertOneDeepRecordForConstruct(int before)
        {

            BLRecord record = RecSetOperation.NewOneDefaultRecordData(this);
            record.Parent = this;
            record.RecNum = before;
            recArray.Insert(before, record);

            // set field to default value, description should not be null
            using (Visitor v = new SetNewRecordDefaultValue())
            {
                record.Accept(v);
            }

            for (int i = before + 1; i < recArray.Count; i++)
            {
                IRecord refRec = recArray[i];
                if (refRec.RecNum != i)
                {
                    (refRec as BLRecord).RecNum = i;
                }
            }

            return record;

        }



        /// <summary>
        /// The insert goes either into an undo command or directly. OnRecSetChanged then runs with
        /// Add and ChangeOrder on the record at that position. The result is read through
        /// this[before], which also registers a dependency when a constraint is running.
        /// </summary>
        internal IRecord InsertOneRecordWithChildSet(int before)
        {
            BLRecord record = RecSetOperation.NewOneDefaultRecordData(this);

            if (MarkForUndo == true)
            {
                Command cmd = new InsertRecordCommand(this, before, record);
                DocumentHelper.RecordCmd(cmd);
            }
            else
            {
                InsertRecordInternal(before, record);
            }

            OnRecSetChanged(this.recArray.GetRange(before, 1), RecSetOperationAction.Add | RecSetOperationAction.ChangeOrder);

            return this[before];
        }

        /// <summary>
        /// before must name an existing position: with 5 records, only 0..4 are accepted. Inserting
        /// also throws when the set already holds MaxNum records. The new record shifts the later
        /// ones, which are then renumbered with their order changes recorded.
        /// </summary>
        internal BLRecord[] InsertRecordInternal(int before, BLRecord newRecord)
        {
            //checking constraint outside constraint checking method
            if (this.IsNodesValidatingOngoing == false)
            {
                this.CheckConstraints();
            }

            if ((before < 0) || (before >= recArray.Count) || (TotalNum == MaxNum))
            {
                throw new CommonException(CommonErrorCode.ElMentCheckingRecordRangeIssue, "Can't insert record");
            }

            // record number shall be re-positioned
            newRecord.RecNum = before;

            newRecord.Parent = this;

            recArray.Insert(before, newRecord);


            // record number shall be re-psoitioned after add a record
            UpdateRecNum(before + 1);


            return BLElementExtension.ToRecordsArray(newRecord);
        }

        #endregion


        #region record enumeration
        /// <summary>
        /// Registers the set as a dependency of any running constraint before enumerating. The
        /// enumerator walks the live list, so adding or removing records during the walk makes the
        /// List enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerator<IRecord> GetEnumerator()
        {
            CheckAndAddDependencyForRecSetChange();
            return new RecordsEnumerator(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            CheckAndAddDependencyForRecSetChange();
            return new RecordsEnumerator(this);
        }

        /// <summary>
        /// In a WiMVO configuration, a per-fixed-type table counts only the records that are not
        /// tiered out. Otherwise it equals TotalNum.
        /// </summary>
        public int UITotalNum
        {
            get
            {
                if (Document.IsCurConfiguationWiMVO)
                {
                    if (this.IsPerFixedTypeTable)
                    {
                        return recArray.Where(record => record.TieredOut == false).Count();
                    }
                }

                return this.TotalNum;
            }
        }

        /// <summary>
        /// A valid set is still reported invalid when it holds records, is not a fixed-type table
        /// and fails the pool check; the pool error then moves into the UI error slot. An invalid
        /// set is shown as valid when the document does not use it, or in Manufacturing mode when
        /// the inherited data is unused. A tiered-out set stays invalid, and otherwise the result
        /// is the inverse of Applicable.
        /// </summary>
        public override bool UIValid
        {
            get
            {
                _uiInvalidError = null;

                if (Valid)
                {
                    if (IsPerFixedTypeTable != true)
                    {
                        if (TotalNum > 0)
                        {
                            bool ret = ValidateMaxPoolNum(this);
                            if (ret == false)
                            {
                                _uiInvalidError = _tempInvalidError;
                                _tempInvalidError = null;
                                return false;
                            }
                        }
                    }

                    return true;
                }

                if (this.IsCurDocumentUsed == false)
                {
                    return true;
                }

                if (Document.DocMode == DocMode.Manufacturing)
                {
                    if (IsInheritedPBAUsed == false)
                    {
                        // not error reported.
                        return true;
                    }
                }

                if (TieredOut)
                {
                    return false;
                }

                return !Applicable;
            }
        }


        #endregion


        #region record movement
        /// <summary>
        ///  WARNING: This will trigger constraint!
        /// </summary>
        /// <param name="recNum"></param>
        /// <param name="offset"></param>
        public void MoveRecord(int recNum, int offset)
        {
            MoveRecord(recNum, 1, offset);
        }
        /// <summary>
        ///  WARNING: This will trigger constraint!
        /// </summary>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <param name="offset"></param>
        public void MoveRecord(int index, int count, int offset)
        {

            try
            {
                DocumentHelper.Lock();

                // check whether out of range
                int startIndex = 0;
                int endIndex = 0;
                if (offset > 0)
                {
                    startIndex = index;
                    endIndex = count + offset;
                }
                else
                {
                    startIndex = index + offset;
                    endIndex = count - offset;
                }
                if (startIndex >= 0 && startIndex + endIndex > TotalNum)
                {
                    throw new CommonException(CommonErrorCode.ElmentCheckingRecordGeneralIssue, "move records, error");
                }

                if (MarkForUndo == true)
                {
                    Command cmd = new MoveRecordCommand(this, index, count, offset);
                    DocumentHelper.RecordCmd(cmd);
                }
                else
                {
                    MoveRecordInternal(index, count, offset);
                }

                if (!(DocOperationMode == OperationMode.Construct))
                {
                    // Radio Specific can also order changed.
                    OnRecSetChanged(null, RecSetOperationAction.ChangeOrder);

                    if (this.IsNodesValidatingOngoing == false)
                    {
                        this.CheckConstraints();
                    }
                }
            }
            finally
            {
                DocumentHelper.Unlock();
            }
        }

        /// <summary>
        /// Silently ignores a zero offset, an invalid start, a block running past the end or a
        /// target out of range. The offset is applied to the list after the block is removed: in
        /// [A,B,C,D,E], index 1, count 2 and offset 2 remove B,C (leaving A,D,E) and insert them at
        /// 3, giving A,D,E,B,C, with renumbering from 1.
        /// </summary>
        internal void MoveRecordInternal(int index, int count, int offset)
        {
            if (this.IsNodesValidatingOngoing == false)
            {
                this.CheckConstraints();
            }

            if (index < 0 || index >= recArray.Count
                || offset == 0)  // not move
            {
                return;
            }

            //check whether out of range
            if (index + count > recArray.Count)
            {
                return;
            }

            // check target position
            int newIndex = index + offset;
            if (newIndex < 0 || newIndex + count > recArray.Count)
            {
                return;
            }

            // get set to move
            List<BLRecord> recordTemp;
            recordTemp = recArray.GetRange(index, count);

            // remove set from old position
            recArray.RemoveRange(index, count);

            // insert record in new position
            recArray.InsertRange(newIndex, recordTemp);

            // record number shall be re-positioned
            UpdateRecNum(Math.Min(index, newIndex));

        }
        #endregion

        /// <summary>
        /// Compares by reference against the records renumbered since the last OnRecSetChanged.
        /// When none are recorded, it is false.
        /// </summary>
        public bool IsRecordOrderChangedDuringEdit(IRecord spRecord)
        {
            if (orderChangedRecords == null || orderChangedRecords.Count == 0)
            {
                return false;
            }

            IRecord queryRecord = orderChangedRecords.SingleOrDefault(T => T == spRecord);

            return queryRecord == spRecord;
        }

        /// <summary>
        /// Fewer than two records never need sorting. Otherwise it returns true at the first
        /// adjacent pair the comparer puts out of order.
        /// </summary>
        public bool NeedSort(IComparer<IRecord> comparer)
        {
            if (this.recArray.Count < 2)
            {
                return false;
            }

            for (int i = 0; i < this.recArray.Count - 1; i++)
            {
                if (comparer.Compare(this.recArray[i], this.recArray[i + 1]) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks constraints when no validation is under way, then either records a
        /// SortRecordCommand or sorts directly.
        /// </summary>
        public void Sort(IComparer<IRecord> comparer)
        {
            // it is similar with UpdateFieldValue
            if (this.IsNodesValidatingOngoing == false)
            {
                this.CheckConstraints();
            }

            if (MarkForUndo == true)
            {
                Command cmd = new SortRecordCommand(this, comparer);
                DocumentHelper.RecordCmd(cmd);
            }
            else
            {
                SortInternal(comparer);
            }

        }

        /// <summary>
        /// Restores list order from the stored record numbers; Clone uses it after copying.
        /// List.Sort is not stable, so records sharing a number may end up in any order.
        /// </summary>
        internal void SortRecordsByRecNum()
        {
            this.recArray.Sort(new SortByRecNumComparer());
        }

        /// <summary>
        /// Makes each RecNum equal its index and returns only the records whose number changed. For
        /// example, [r2,r0,r1] renumbers all three, while an already ordered list returns an empty
        /// list.
        /// </summary>
        internal List<BLRecord> SetRecNumByIdxNum()
        {
            List<BLRecord> changedRecords = new List<BLRecord>();
            for (int i = 0; i < this.recArray.Count; i++)
            {
                if (this.recArray[i].RecNum != i)
                {
                    changedRecords.Add(this.recArray[i]);
                    this.recArray[i].RecNum = i;
                }
            }

            return changedRecords;
        }

        internal void SortInternal(IComparer<IRecord> comparer)
        {
            List<IRecord> list = GetSortResult(comparer);
            SortByResult(list);
        }

        /// <summary>
        /// Writes the given order into the first list.Count slots, so the list should hold the same
        /// records as the set. Only the renumbered records are reported to OnRecSetChanged, and
        /// only in Edit mode.
        /// </summary>
        internal List<BLRecord> SortByResult(IList<IRecord> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                recArray[i] = list[i] as BLRecord;
            }

            List<BLRecord> changedRecords = SetRecNumByIdxNum();
            if (DocOperationMode == OperationMode.Edit)
            {
                OnRecSetChanged(changedRecords, RecSetOperationAction.ChangeOrder);
            }

            return changedRecords;
        }

        /// <summary>
        /// Sorts a copy, so the set itself is unchanged until SortByResult applies the result.
        /// </summary>
        internal List<IRecord> GetSortResult(IComparer<IRecord> comparer)
        {
            Converter<BLRecord, IRecord> converter = new Converter<BLRecord, IRecord>(ConvertRecord);
            List<IRecord> list = this.recArray.ConvertAll(converter);
            list.Sort(comparer);
            return list;
        }

        internal List<IRecord> GetPreSortResult()
        {
            Converter<BLRecord, IRecord> converter = new Converter<BLRecord, IRecord>(ConvertRecord);
            return this.recArray.ConvertAll(converter);
        }

        private static IRecord ConvertRecord(BLRecord rec)
        {
            return rec;
        }

        /// <summary>
        /// Renumbers from pos to the end. Outside Construct mode, every record whose number changes
        /// is appended to orderChangedRecords, which TriggerNodeDependOnRecord and
        /// IsRecordOrderChangedDuringEdit consult.
        /// </summary>
        private void UpdateRecNum(int pos)
        {
            for (int i = pos; i < recArray.Count; i++)
            {
                IRecord rec = recArray[i];
                if (rec.RecNum != i)
                {
                    if (!(DocOperationMode == OperationMode.Construct))
                    {
                        // remember records whose order changed during edit
                        if (orderChangedRecords == null)
                        {
                            orderChangedRecords = new List<IRecord>();
                        }

                        orderChangedRecords.Add(rec);
                    }

                    (rec as BLRecord).RecNum = i;
                }
            }
        }

        #endregion

        /// <summary>
        /// Thin wrapper over the List enumerator of recArray, exposing the records as IRecord.
        /// Reset and Dispose are forwarded to the wrapped enumerator.
        /// </summary>
        private class RecordsEnumerator : IEnumerator<IRecord>
        {
            private IEnumerator<BLRecord> ie;

            public RecordsEnumerator(BLRecSet reset)
            {
                ie = reset.recArray.GetEnumerator();
            }

            public IRecord Current
            {
                get
                {
                    return ie.Current;
                }
            }

            public void Dispose()
            {
                ie.Dispose();
                GC.SuppressFinalize(this);
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return ie.Current;
                }
            }

            public bool MoveNext()
            {
                return ie.MoveNext();
            }

            public void Reset()
            {
                ie.Reset();
            }
        }

        /// <summary>
        /// Orders by RecNum through subtraction, giving a negative, zero or positive result; the
        /// template record's -1 sorts before every real record.
        /// </summary>
        private class SortByRecNumComparer : IComparer<BLRecord>
        {
            public int Compare(BLRecord x, BLRecord y)
            {
                return x.RecNum - y.RecNum;
            }
        }
    }
}
