/*
 * Models a reference field whose string value is one of three things: a record UUID, a prepend key
 * name, or the no-valid-selection key. The field works out which record sets it may refer to from
 * its relationship type. A non-null master path makes it Master, several configured set types make
 * it MultipleTable, and anything else makes it Fixed. UpdateRecSet attaches the field to the
 * current record set through the internalCurRefSet setter, which also detaches it from the
 * previous set. UpdateSelRecord then finds the selected record and caches it in selRecord and
 * _curRefSetType, which the validation and choice code read afterwards. Choice arrays put prepend
 * keys first and record UUIDs after them, so the absolute index and digit-only default values are
 * positions in that order. Validation refreshes the set and the record, runs ValidateInternal,
 * then checks tiered-out records and key-field uniqueness.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Globalization;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;

namespace BL.Core
{
    /// <summary>
    /// 该类对应引用字段
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLRefField : BLField<string>, IRefField 
    {
        #region public or static property

        private static readonly string[] EmptyChoices = new string[]
		{
		};

        /// <summary>
        /// 是否引用公共表
        /// </summary>
        /// <value> <c>true</c> if this instance is rerfer pool; otherwise, <c>false</c>.</value>
        public bool IsRerferPool
        {
            get
            {
                // A global reference always counts as a pool reference. In Validation mode the
                // field counts as one unless exactly one constrained set type remains and the top
                // record set contains it. In any other mode, without the global setting, the
                // result is false.
                if (GlobalRefer)
                {
                    return true;
                }

                if (Document.DocMode == DocMode.Validation)
                {
                    // One Fixed refset 
                    if (AvaiRefSetTypeLst != null && AvaiRefSetTypeLst.Count == 1)
                    {
                        // Reads the constrained list AvaiRefSetTypeLst, so a RefeSetTypeList
                        // constraint can change which branch is taken here.
                        if (((IRecSetInternal)TopRecSet).IsContainsRecset(AvaiRefSetTypeLst[0]))
                            return false;
                    }

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 更新后的选中记录集类型字符串, LoadUssBF后该属性为空值，<br/>
        /// 除IsCurValueSelRecordUnloadBefore为true外
        /// </summary>
        /// <value> Cur refer set type</value>
        // Init Status： ""
        public string CurReferSetType
        {
            get
            {
                BLRefField refField = this;

                // A value that is not a UUID (a prepend key or the no-valid-selection key) has no
                // set type, so the result is empty.
                if (!InternalValue.IsUnqiueRecordIdentifier())
                {
                    return String.Empty;
                }

                // This runs before the single-type shortcut, so even a single-type field throws
                // when it holds a UUID but its cached set type is empty.
                CheckPropertyOfCurReferSetTypeUponSelRecordReady(refField, _curRefSetType);
                // With exactly one original set type, that type wins over the cache. For example,
                // original list ["A"] returns "A" even if _curRefSetType holds another name.
                if (AvaiRefSetTypeLstOriginal.Count == 1)
                    return AvaiRefSetTypeLstOriginal[0];

                return _curRefSetType;
            }
            set
            {
                // Stored without any check; the getter only reads it when the value is a UUID.
                _curRefSetType = value;
            }
        }

        /// <summary>
        /// Throws InvalidData naming the field path when the cached set type is null or empty;
        /// otherwise it has no effect.
        /// </summary>
        private static void CheckPropertyOfCurReferSetTypeUponSelRecordReady(IRefField refField, string curRefSetType)
        {
            if (String.IsNullOrEmpty(curRefSetType))
            {
                throw new CommonException(
                    CommonErrorCode.InvalidData,
                    String.Format(
                        CultureInfo.InvariantCulture, " [ConsChecking - BC3005]  {0} Cur refer set type is null",
                        refField.FullRelPath));
            }
        }

        /// <summary>
        /// 引用的记录集路径，对于引用定公共表的对象，该路径为参照集的全路径<br/>
        /// 参照集约束类型为Fixed，返回约束参照集路径；<br/>
        /// 参照集约束类型为Master，返回参照引用字段的参照集路径；
        /// </summary>
        /// <value> </value>
        public string RecSetPath
        {
            // Fixed returns the default refer path for the chosen set type. Master delegates to
            // MasterReferRecSetPath. MultipleTable returns the path of the first original set type
            // that yields a non-empty path, scanning in list order.
            get
            {
                // !important
                if (RelationshipType == ReferRelationshipType.Fixed)
                {
                    string strReferSetName = null;
                    // Only the path is used here; the set-type name returned through the out
                    // parameter is dropped.
                    return GetFixedReferRecSetPath(out strReferSetName);
                }

                if (RelationshipType == ReferRelationshipType.Master)
                {
                    // use master-slave
                    return MasterReferRecSetPath;
                }

                // The unconstrained list is scanned, so a RefeSetTypeList constraint does not
                // narrow the path returned here.
                if (RelationshipType == ReferRelationshipType.MultipleTable)
                {
                    // use AvaiRefSetTypeLstOriginal instead of AvaiRefSetTypeLst
                    IList<string> avaiRefSetTypes = AvaiRefSetTypeLstOriginal;
                    string path;
                    foreach (string referRecSetType in avaiRefSetTypes)
                    {
                        path = GetReferSetPath(referRecSetType);
                        if (!string.IsNullOrEmpty(path))
                        {
                            return path;
                        }
                    }
                }

                // Also reached when every MultipleTable set type yields an empty path.
                return string.Empty;
            }
        }

        /// <summary>
        /// 主记录集类型
        /// </summary>
        /// <value> </value>
        public string MasterReferRecSetPath // MasterSlaveRecord SetType
        {
            get
            {
                // Resolves the fixed path first. With several set types, this also picks the
                // set-type name that sits under the master's current set type.
                string strReferSetName = string.Empty;

                string path = GetFixedReferRecSetPath(out strReferSetName);

                // An empty fixed path ends in an empty result without walking the master chain.
                if (!string.IsNullOrEmpty(path))
                {
                    if (MasterFieldPath != null)
                    {
                        // Follows the master chain to the record selected by the last master
                        // field. If there is no such record, the bare set-type name is returned
                        // rather than a full path.
                        IRecord record = GetMasterFieldReferRecord();
                        if (record == null)
                        {
                            return strReferSetName;
                        }

                        // Looks for a child record set of that name under the master's selected
                        // record, so a slave field chooses from records nested under the chosen
                        // master.
                        IRecSet setType = record.GetRecSetFromSelf(strReferSetName);
                        if (setType != null)
                        {
                            return ((BLNode)setType).FullPath;
                        }

                        return strReferSetName;
                    }

                    // Reached with a non-empty fixed path but no master path; the helper always
                    // throws.
                    CheckReferField_IfMasterFieldPath();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Always throws InvalidData; called where a master path is required but absent.
        /// </summary>
        private static void CheckReferField_IfMasterFieldPath()
        {
            throw new CommonException(
                CommonErrorCode.InvalidData, "miss master field");
        }

        /// <summary>
        /// 引用字段的可选范围(包括引用集判断和前缀选择可用性判断）
        /// </summary>
        /// <value> <c>true</c> if ref set available; otherwise, <c>false</c>.</value>
        public bool RefSetAvailable
        {
            // Recomputed on each read. The check can also attach the field to the record set it
            // resolves.
            get
            {
                return CheckReferSetAvailable();
            }
        }

        /// <summary>
        /// Decides whether the field's reference range exists. For MultipleTable it is true as soon
        /// as any original set type's path resolves to a node. Otherwise the node at RecSetPath
        /// must exist and be a record set, and an empty set counts as unavailable unless it is a
        /// Dictionary set. When the range is available, the field is attached to that set through
        /// internalCurRefSet.
        /// </summary>
        private bool CheckReferSetAvailable()
        {
            if (RelationshipType == ReferRelationshipType.MultipleTable)
            {
                IList<string> avaiRefSetTypes = AvaiRefSetTypeLstOriginal;
                string path;
                INode node;
                foreach (string referRecSetType in avaiRefSetTypes)
                {
                    path = GetReferSetPath(referRecSetType);
                    node = GetNode(path);
                    if (node != null)
                    {
                        return true;
                    }
                }

                return false;
            }

            // 参照范围是否可用，以判定是否可合法彻底释放
            INode checkSelRefSet = GetNode(RecSetPath);
            if (checkSelRefSet == null)
            {
                return false;
            }

            if (checkSelRefSet is IRecSet)
            {
                // For example, a non-dictionary set with TotalNum 0 gives false, while an empty
                // Dictionary set still gives true.
                if ((checkSelRefSet as BLRecSet).TotalNum == 0)
                {
                    if ((checkSelRefSet as BLRecSet).RecSetType != SetType.Dictionary)
                    {
                        return false;
                    }
                }

                // Assigning through the property moves the field's registration from the old set
                // to this one.
                if (!ReferenceEquals(internalCurRefSet, checkSelRefSet))
                {
                    internalCurRefSet = checkSelRefSet as BLRecSet;
                }

                return true;
            }

            // A node that exists but is not a record set is logged as a wrong refer path and
            // treated as unavailable.
            LogManager.GetLogger("Core_Logger").Error(
                String.Format(
                    CultureInfo.InvariantCulture,
                    " [ElementChecking 3020]   field {0} refer incorrect refer path {1}",
                    FullPath,
                    (checkSelRefSet as BLNode).FullPath));

            return false;
        }

        /// <summary>
        /// 引用的记录集（在合法使用环境下
        /// UpdateRecSet先于 validate execution
        /// 这是对  EI AddRecord can not cusmonize answer &difference bt access and update rec set
        /// </summary>
        /// <returns></returns>
        private void AttachToRecSet()
        {
            // !important
            if (RelationshipType == ReferRelationshipType.Fixed)
            {
                // Fixed: attach to whatever sits at the fixed path. A missing node or one that is
                // not a record set leaves the field detached with null.
                string strReferSetName = null;
                BLRecSet curRefSet = GetNode(GetFixedReferRecSetPath(out strReferSetName)) as BLRecSet;

                internalCurRefSet = curRefSet;
                return;
            }

            // Master: the path depends on the master's current selection, so it is resolved again
            // on every call.
            if (RelationshipType == ReferRelationshipType.Master)
            {
                // when there is no selRecord. refSet is only for triggering dependency
                BLRecSet curRefSet = GetNode(RecSetPath) as BLRecSet;

                // Acts when the resolved set differs from the attached one, or when no set
                // resolved at all.
                if (!ReferenceEquals(curRefSet, internalCurRefSet) || curRefSet == null)
                {
                    // Reset the dependency for default value - DefaultValueSetter
                    if (curRefSet == null) 
                    {
                        // With no reachable set, the cached selection no longer belongs to any
                        // range, so it is dropped before defaults are considered.
                        selRecord = null;

                        IRefField masterField = MasterField;

                        // There are 2 Refer Targets for Slave. 
                        // When master Field selection = PrendKey or Leagecy RTM2.2 is called by refer set, curRefSet == null
                        if (masterField != null
                           && (masterField.IsCurValuePrependValue
                               || (AvaiRefSetTypeLstOriginal.Count > 1
                                   && !AvaiRefSetTypeLst.Contains(_curRefSetType))))
                        {
                            // The slave default applies when the master holds a prepend key, or
                            // when this field has several original set types and its cached set
                            // type is missing from its constrained list.
                            DefaultValueSetterForSlaveField();
                        }
                    }

                    // Assigned after the default handling. In the unresolved case it is null,
                    // which detaches the field.
                    internalCurRefSet = curRefSet;
                }
                return;
            }

            if (RelationshipType == ReferRelationshipType.MultipleTable)
            {
                // AvaiRefSetTypeLst updated by 约束
                BLRecSet curRefSet = null;

                // MultipleTable: the set comes from the cached selected record. When none is
                // cached, it comes from whichever original set contains the current value. With no
                // match the field detaches.
                if (selRecord == null)
                {
                    IRecord refRecord = FindReferRecordFromOrignalRecords(Value);
                    if (refRecord != null)
                    {
                        curRefSet = refRecord.RecSet as BLRecSet;
                    }
                }
                else
                {
                    curRefSet = selRecord.RecSet as BLRecSet;
                }

                internalCurRefSet = curRefSet;
                return;
            }
        }

        /// <summary>
        /// Called with the UUID of a deleted record, and acts only when the field holds exactly
        /// that UUID. The field is reset, and if Reset still leaves the same UUID in place, the
        /// no-valid-selection key is forced so the field stops pointing at the deleted record.
        /// </summary>
        public void DefaultValueSetterForReferRecordDelete(string recordUUID)
        {
            if (InternalValue.IsUnqiueRecordIdentifier())
            {
                if (InternalValue == recordUUID)
                {
                    this.Reset();

                    // may reset back to current value if it is valid by that time ,refer RTM2.2
                    if (InternalValue == recordUUID)
                    {
                        Value = BLElementsConst.NoValidSelection.Key;
                    }
                }
            }
        }

        // _curRefSetType is auto set as empty String in initial status
        private void DefaultValueSetterForSlaveField()
        {
            // Does nothing when the current value is already a prepend key or there are no prepend
            // keys. Otherwise the configured default is applied only if it equals a prepend key
            // name; any other default is logged as an error and the value stays unchanged.
            if (!IsCurValuePrependValue)
            {
                if (prependKeyValueList.Count > 0)
                {
                    if (PrependKeys.Contains(_blFieldInternal.DefaultValue))
                    {
                        // default value of master field may be initial value.
                        Value = _blFieldInternal.DefaultValue;
                    }
                    else
                    {
                        LogManager.GetLogger("Core_Logger").Error(
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "[Element Checking - BC3010] {0}: Default value setting error", FullPath));
                    }
                }
            }
        }

        /// <summary>
        /// A Fixed field attaches once and keeps its set, so only a missing set triggers an update.
        /// Master and MultipleTable fields always resolve again, because their set depends on the
        /// master selection or on the current value.
        /// </summary>
        private bool IfNeedToUpdateRecSet()
        {
            if (RelationshipType == ReferRelationshipType.Fixed)
            {
                if (internalCurRefSet == null)
                {
                    return true;
                }
            }

            if (RelationshipType == ReferRelationshipType.Master)
            {
                return true;
            }

            if (RelationshipType == ReferRelationshipType.MultipleTable)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Bsp_property
        /// <summary>
        /// 检查引用字段的RecSet与字段数据的RecSet是否一样，决定字段是否可根据当前数据进行初始化
        /// 初始化 NRT变异调用, called by Revmodel BLInit
        /// </summary>
        /// <param name="dlRecSet">字段数据的recset</param>
        /// <returns>是否可初始化</returns>

        public bool CheckIfAccessRecSetCorrect(IRecSet dlRecSet)
        {
            // For Fixed and Master, the given set must be the same instance the field is attached
            // to, compared by reference. MultipleTable accepts any set. The result is false only
            // for a Fixed or Master field that is attached elsewhere or not attached at all.
            if (RelationshipType == ReferRelationshipType.Fixed || RelationshipType == ReferRelationshipType.Master)
            {
                if (ReferenceEquals(internalCurRefSet, dlRecSet))
                {
                    return true;
                }
            }
            else if (RelationshipType == ReferRelationshipType.MultipleTable)
            {
                return true;
            }

            return false;
        }

        private ReferRelationshipType RelationshipType
        {
            // !important
            get
            {
                // Derived on each read, not stored. A non-null master path wins and makes the
                // field Master even when it has several set types. Otherwise more than one
                // original set type means MultipleTable, and zero or one means Fixed.
                if (MasterFieldPath != null)
                {
                    return ReferRelationshipType.Master;
                }

                if (AvaiRefSetTypeLstOriginal != null && AvaiRefSetTypeLstOriginal.Count > 1)
                {
                    return ReferRelationshipType.MultipleTable;
                }

                return ReferRelationshipType.Fixed;
            }
        }

        /// <summary>
        /// Collects the records the field may choose from; the list is empty when the range is
        /// unavailable. Fixed and Master return the attached set's records, which
        /// CheckReferSetAvailable has just attached. MultipleTable joins the records of each
        /// constrained set type in list order and skips types whose path has no record set. For
        /// example, constrained types [A, B] with 2 and 3 records give 5 records, with A's first.
        /// </summary>
        private IList<IRecord> GetAllAvaiRecords()
        {
            List<IRecord> records = new List<IRecord>();

            if (!CheckReferSetAvailable())
            {
                return records;
            }

            if (RelationshipType != ReferRelationshipType.MultipleTable)
            {
                if (internalCurRefSet == null)
                {
                    return records;
                }

                // The order of these records sets the choice positions that follow the prepend
                // keys.
                return internalCurRefSet.Records;
            }

            // AvaiRefSetTypeLst 被 约束 / SLMem 约束 限制
            foreach (string referRecSetType in AvaiRefSetTypeLst) // !important
            {
                // Uses the constrained list, unlike FindReferRecordFromOrignalRecords. A record
                // can therefore be found by UUID and still not be offered as a choice.
                string path = GetReferSetPath(referRecSetType);
                BLRecSet recordSet = GetNode(path) as BLRecSet;
                if (recordSet != null)
                {
                    records.AddRange(recordSet.Records);
                }
            }

            return records;
        }

        /// <summary>
        /// Looks up a record by UUID within the reference range. Fixed and Master search only the
        /// attached set. MultipleTable searches every original set type in order, returns the first
        /// hit and ignores the RefeSetTypeList constraint. Returns null when the range is
        /// unavailable or nothing matches.
        /// </summary>
        private IRecord FindReferRecordFromOrignalRecords(string uuid)
        {
            if (!CheckReferSetAvailable())
            {
                return null;
            }

            if (RelationshipType != ReferRelationshipType.MultipleTable)
            {
                if (internalCurRefSet == null)
                {
                    return null;
                }

                return internalCurRefSet.FindRecordByUuid(uuid);
            }

            // AvaiRefSetTypeLst 被 约束 / SLMem 约束 限制
            foreach (string referRecSetType in AvaiRefSetTypeLstOriginal) // !important
            {
                string path = GetReferSetPath(referRecSetType);
                BLRecSet recordSet = GetNode(path) as BLRecSet;
                if (recordSet != null)
                {
                    IRecord record = recordSet.FindRecordByUuid(uuid);
                    if (record != null)
                    {
                        return record;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 引用字段的参照集类型列表
        /// </summary>
        /// <value> </value>
        // Init Status： empty List
        public IList<string> AvaiRefSetTypeLst
        {
            get
            {
                // Starts from the configured list. When a RefeSetTypeList constraint exists, it
                // may rewrite the list through the ref argument, and a null result becomes a new
                // empty list. Without a constraint, the configured list object itself is returned.
                IList<string> result = BLReferFieldInternal._AvaiRefSetTypeList;

                if (ConReferSetTypeList != null)
                {
                    CallConstraint(ConReferSetTypeList, "RefeSetTypeList", ref result);
                    if (result == null)
                        return new List<string>();
                }
                
                return result;
            }
        }

        /// <summary>
        /// 引用字段的参照集类型列表
        /// </summary>
        /// <value> </value>
        // Init Status： empty List
        public IList<string> AvaiRefSetTypeLstOriginal
        {
            get
            {
                // Raw configured list kept in the shared const data, with no constraint applied.
                // The relationship type and the Fixed path are decided from this list.
                return BLReferFieldInternal._AvaiRefSetTypeList;
            }
            set
            {
                BLReferFieldInternal._AvaiRefSetTypeList = value;
            }
        }

        /// <summary>
        /// whether from Global reference pool(new Ufunction step based, suedo global) ?com pool, or global?com pool
        /// </summary>
        /// <value> <c>true</c> if this instance is on com pool; otherwise, <c>false</c>.</value>
        public bool GlobalRefer
        {
            get
            {
                // When true, IsRerferPool reports true in every document mode.
                return BLReferFieldInternal._GlobalRefer;
            }
            set
            {
                BLReferFieldInternal._GlobalRefer = value;
            }
        }

        [Constraint("Valid_Record")]
        public IList<ConsMethodInfo> ConValidSelRecord
        {
            get
            {
                // Constraint methods registered under Valid_Record. IsValidRecord runs them
                // against a candidate record, and ValidRecords filters only when this is non-null.
                return RetrieveMulitpleConsMethodInfo("Valid_Record");
            }
        }

        [Constraint("Valid_PrependValue")]
        public IList<ConsMethodInfo> ConValidPrependValue
        {
            get
            {
                // Constraint methods registered under Valid_PrependValue; IsValidPrependValue runs
                // them against a prepend key name.
                return RetrieveMulitpleConsMethodInfo("Valid_PrependValue");
            }
        }

        public IList<string> MasterFieldPath
        {
            get
            {
                // Ordered field names walked from the parent record. Each name is looked up on the
                // current record, and the next step starts from that field's selected record. Any
                // non-null list, even an empty one, makes the relationship Master.
                return BLReferFieldInternal._masterFieldPath;
            }
            set
            {
                BLReferFieldInternal._masterFieldPath = value;
            }
        }

        [Constraint("RefeSetTypeList")]
        public ConsMethodInfo ConReferSetTypeList
        {
            get
            {
                // Single constraint method for RefeSetTypeList, resolved per data context. When
                // present, it narrows AvaiRefSetTypeLst.
                return RetrieveSingleConsMethodFromMultiplePerDataContext("RefeSetTypeList");
            }
        }
        
        public override bool CheckIfInFixedRangeForInvalidField()
        {
            // A field holding the no-valid-selection key is accepted when the document is in
            // Validation mode and the field is not applicable. Every other case goes to
            // ValidateInternal, which may record an error code on the field.
            if (IsCurValueIsInvalidIndex)
            {
                if (Document.DocMode == DocMode.Validation && !Applicable)
                {
                    return true;
                }
            }

            return ValidateInternal();
        }

        #endregion

        #region Bsp_method

        /// <summary>
        /// 获取可选范围
        /// </summary>
        /// <returns> </returns>
        public IList<IRecord> AllUISelectableRecords
        {
            get
            {
                // Available records kept only when UIVisible is true, in their original order.
                return GetAllUISelectableRecords();
            }
        }

        /// <summary>
        /// 根据UI界面的验证逻辑验证预置前缀集的前缀项
        /// </summary>
        /// <returns> [判断当前值是否为预置前缀集的前缀项，<br/>
        /// 如果不是，返回参照集约束的ValidPrependItem的结果<br/>
        /// 否则，返回当前值的VALIDATE结果</returns>
        public bool UIValidatePrependItem(string prependValue)
        {
            // For the current value, the field's UIValid state is reused so its error shows
            // consistently. Any other key is valid when the field is not applicable; otherwise it
            // must be a known prepend key that passes the visibility check and the prepend
            // constraints.
            if (prependValue == InternalValue)
            {
                return UIValid; // includes error
            }

            return !Applicable || ValidatePrependItem(prependValue);
        }

        /// <summary>
        /// 根据UI界面的验证逻辑验证可选范围内的记录
        /// </summary>
        /// <param name="record"> </param>
        /// <returns> [判断选中记录时候为空，<br/>
        /// 否则，返回参照集约束的ValidAvaiRecord的结果<br/>
        /// 判断record是否为当前选中记录，<br/>
        /// 否则，返回当前值的VALIDATE结果</returns>
        public bool UIValidateAvailableRecord(IRecord record)
        {
            // Null is never valid. The currently selected record reuses UIValid. Any other record
            // is valid when the field is not applicable; otherwise its set must be the current or
            // a constrained set type, and it must pass Valid_Record.
            if (record == null)
            {
                return false;
            }

            if (record.UUID == InternalValue)
            {
                return UIValid; // includes error
            }

            return !Applicable || ValidateAvailableRecord(record);
        }

        /// <summary>
        /// 生成选项Uuid， 如果参照集不可用，同时获取引用选项</br>
        /// 无记录时+当前值，否则只返回当前值 (CPS prerequisit ) 
        /// </summary>
        /// <returns> </returns>
        private string[] GenerateChoicesIfRefUnav()
        {
            // Builds choices when there is no reference range, so no record UUIDs can be listed.
            // With prepend keys, the list holds those keys plus the current value unless that
            // value is an unavailable UUID. Because the range is unavailable here, a UUID value is
            // left out, while a prepend key or the no-valid-selection key is appended.
            List<string> choiceList = new List<string>();

            // 前缀有效性认为有效
            if (prependKeyValueList.Count > 0)
            {
                choiceList.AddRange(PrependKeys);

                if (!isCurValueSelRecodUnAvailable)
                {
                    choiceList.Add(Value);
                }
            }
            else
            {
                // Without prepend keys only a non-empty current value is listed. For example,
                // value "x" gives ["x"], and an empty value gives an empty array.
                if (!string.IsNullOrEmpty(Value)) // "" is an invalid UUID
                {
                    // currently this is for running/validating legacy doc such like eval doc which has non-exist destination path
                    // it will always display uuid in such case
                    choiceList.Add(Value);
                }
            }

            return choiceList.ToArray();
        }

        /// <summary>
        /// 生成可选范围Uuid列表 + 前缀量
        /// GetValidChoiceOptionForXmlTree / 目标对象 UNLOADBF/GetTemporaryFileChoices  用于界面显示全集
        /// unloadbf用不到appl以及valid?
        /// GetValidChoiceOption 1. Decision Tree / 2. generate error 
        /// </summary>
        /// <returns> </returns>
        private IList<string> GenerateAllChoiceItemPlusValue()
        {
            // record set ready
            IList<IRecord> records = GetAllAvaiRecords();

            // 实时取值，前缀改变后外界对choices的记录缓存失效
            IList<string> prependLst = PrependKeys;

            // Order is: the current value (only when its record is unavailable or it is the
            // no-valid-selection key), then prepend keys, then record UUIDs. For example, the
            // no-valid-selection value with keys [K1] and records r1, r2 gives [value, K1, r1,
            // r2]. The leading value means these positions do not match AbsIndex, which uses
            // AllChoices.
            var ret = new List<string>();
            if (isCurValueSelRecodUnAvailable || IsCurValueIsInvalidIndex)
            {
                ret.Add(Value);
            }

            if (prependLst.Count > 0)
            {
                ret.AddRange(prependLst);
            }

            ret.AddRange(records.Select(T => T.UUID));

            return ret;
        }

        /// <summary>
        /// 指定记录集和预置前缀集，生成Uuid数组
        /// </summary>
        /// <param name="selRecords"> </param>
        /// <param name="selprependList"> </param>
        /// <returns> </returns>
        private string[] GenerateChoices4RecordsPerInput(IList<IRecord> selRecords, IList<string> selprependList)
        {
            // Allocates exactly one slot per key and per record. Prepend keys fill the front and
            // record UUIDs follow from offset pos. For example, keys [K1, K2] and records r1, r2,
            // r3 give [K1, K2, r1, r2, r3], length 5.
            var Records = new string[selRecords.Count + selprependList.Count];
            int pos = 0;
            # region step.1 set prepend values

            if (selprependList.Count > 0)
            {
                selprependList.CopyTo(Records, pos);
                pos += selprependList.Count;
            }
            # endregion

            # region step.2 set available records
            for (int i = 0; i < selRecords.Count; ++i)
            {
                Records[i + pos] = selRecords[i].UUID;
            }

            # endregion
            return Records;
        }

        /// <summary>
        /// 所有有效选项
        /// </summary>
        /// <value> The valid choices.</value>
        /// AvailableChoices 
        private string[] AllChoices
        {
            get
            {
                #region based on availability of reference pool
                // When the range is unavailable, the current-value list is used instead. Otherwise
                // the result is every prepend key plus every constrained available record, with no
                // validity filtering. AbsIndex and TryParseStringValueToValue both search this
                // array.
                if (!CheckReferSetAvailable())
                {
                    return GenerateChoicesIfRefUnav();
                }
                #endregion

                #region based on records available
                return GenerateChoices4RecordsPerInput(AllAvailableRecords, PrependKeys);
                #endregion
            }
        }

        /// <summary>
        /// 获取前缀值数组
        /// </summary>
        /// <value> </value>
        /// AvailableChoices 
        private IList<string> ValidPrependKeys
        {
            get
            {
                // Keeps the prepend key names that pass IsValidPrependValue, in list order.
                // Evaluating this can record a hidden-prepend-value error on the field, because
                // that check sets the error when it rejects a key.
                return (from item in prependKeyValueList
                        where IsValidPrependValue(item.Value.Name)
                        select item.Value.Name).ToList<string>();
            }
        }

        /// <summary>
        /// 获取可选范围界面可选的记录
        /// </summary>
        /// <returns> </returns>
        private IList<IRecord> GetAllUISelectableRecords()
        {
            var records = GetAllAvaiRecords();

            // Filters the same list that AllAvailableRecords returns, so the RefeSetTypeList
            // constraint applies here too.
            return (from item in records
                    where item.UIVisible
                    select item).ToList<IRecord>();
        }

        private BLRecSet internalCurRefSet
        {
            get
            {
                return _internalCurRefSet;
            }
            set
            {
                // Dettach from toprec's reference field collection
                BLRecSet newValue = value; 
                // Keeps each record set's registry of reference fields in step with this field.
                // Assigning the same instance does nothing. Otherwise the old set detaches this
                // field and the new set attaches it before the backing field changes. Writing
                // _internalCurRefSet directly, as Clone does, skips this step.
                BLRecSet preValue = _internalCurRefSet;

                if (ReferenceEquals(newValue, preValue))
                {
                    return;
                }

                if (preValue != null)
                {
                    // automatically dettached if reference is changed 
                    preValue.DettachRefField(this);
                }

                // DTS00740586 IsValid 0->-1 Dep unreset bug
                if (newValue != null)
                {
                    newValue.AttachRefField(this);
                }

                _internalCurRefSet = newValue;
            }
        }

        #endregion

        #region Reverse Processing
        /// <summary>
        /// get Fixed Refer Rec Set Path - return referSetName by reference
        /// </summary>
        public string GetFixedReferRecSetPath(out string referSetName) // 引擎调用的时候referSetName已经没有用处了
        {
            // !important
            referSetName = string.Empty;

            #region The relationship code is copied from above - maintainable/reusable
            // Chooses the set-type name. With one original type it is that type. With several
            // types and a Master relationship, it is the first original type that the document
            // places under the master's current set type. In every other case it stays empty. For
            // example, original [A, B] with master type M gives B when only B is under M.
            if (AvaiRefSetTypeLstOriginal != null && AvaiRefSetTypeLstOriginal.Count > 0)
            {
                if (AvaiRefSetTypeLstOriginal.Count == 1)
                {
                    referSetName = AvaiRefSetTypeLstOriginal[0];
                }
                else
                {
                    // found master by dependency
                    if (RelationshipType == ReferRelationshipType.Master)
                    {
                        // Reading the master's CurReferSetType throws when the master holds a UUID
                        // without a cached set type.
                        string curMasterRefSetType = MasterField.CurReferSetType;

                        if (!string.IsNullOrEmpty(curMasterRefSetType)) // master is refer slave
                        {
                            foreach (var currAvaiType in AvaiRefSetTypeLstOriginal)
                            {
                                if (DocumentInternal.IsEmSetUnderMasterSet(curMasterRefSetType, currAvaiType))
                                {
                                    referSetName = currAvaiType;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            // The chosen name, which may still be empty when no type matched, is passed to the
            // helper that builds the default refer path.
            string fixedRefPath = DocumentHelper.GetReferFieldDefaultReferPath(this, referSetName);

            return fixedRefPath;
        }

        /// <summary>
        /// 获取有效的可选范围
        /// on behalf of GetValidChoiceOptionForDecisionTree
        /// 主要用于 UnLoadBF中的SelectMentor
        /// B Split now by app
        /// </summary>
        /// <value> The valid choices.</value>
        public string[] ValidChoices
        {
            get
            {
                // based on availability of reference pool
                if (!CheckReferSetAvailable())
                {
                    // Uses the same fallback as AllChoices when the range is unavailable.
                    return GenerateChoicesIfRefUnav();
                }

                // Available records filtered through Valid_Record, combined with the prepend keys
                // that pass their own checks, keys first.
                IList<IRecord> recordList = ValidRecords;

                return GenerateChoices4RecordsPerInput(recordList, ValidPrependKeys);
            }
        }

        /// <summary>
        /// called by GetValidChoiceOption/GetValidChoiceOptionForXmlTree to display all choice item + current value + prepend value (validation edit page only) - 
        /// not include current value for  UI logic  -UnLoadBF/GetTemporaryFileChoices 
        /// </summary>
        /// <value> <para>[判断可选范围是否可用，否则返回GenerateChoicesIfRefUnav方法的结果，<br/></para>
        ///  否则，返回所有前缀值及可选范围的记录<br/></value>
        public string[] AllChoicesPlusValue
        {
            get
            {
                // based on availability of reference pool
                if (!CheckReferSetAvailable())
                {
                    // Same fallback as the other choice lists. Otherwise the current value may
                    // lead the list, as GenerateAllChoiceItemPlusValue describes.
                    return GenerateChoicesIfRefUnav();
                }

                return GenerateAllChoiceItemPlusValue().ToArray();
            }
        }

        /// <summary>
        /// Default value
        /// </summary>
        /// <value> </value>
        public override string Default
        {
            // some constraints on base.default
            get
            {
                // meta object has key "referTable:ID" and real uuid as value
                if (_blFieldInternal.DefaultValue == null) // no defaultValue
                {
                    // A missing configured default means no selection. Otherwise the base default
                    // string is resolved: a prepend key name stays as it is, a digit string
                    // becomes a position in prepend keys then records, and anything else becomes
                    // the no-valid-selection key. For example, keys [K1, K2], default "3" and
                    // records r0, r1 give r1's UUID.
                    return BLElementsConst.NoValidSelection.Key;
                }

                var tempDefaultValue = base.Default;

                HandleDefaultValueExtension(ref tempDefaultValue);

                return tempDefaultValue;
            }
            set
            {
                base.Default = value;
            }
        }

        public bool IsCurDefaultValuePrependValue()
        {
            // False when there are no prepend keys or when the resolved default is a UUID. True
            // only when the resolved default equals a prepend key name.
            if (prependKeyValueList == null || !prependKeyValueList.Any())
            {
                return false;
            }

            var defaultvalue = Default;
            if (defaultvalue.IsUnqiueRecordIdentifier())
            {
                return false;
            }

            if (prependKeyValueList.Any(T => T.Value.Name == defaultvalue))
            {
                return true;
            }
            
            return false;
        }

        private void HandleDefaultValueExtension(ref string tempDefaultValue)
        {
            // Overwrites the default in place with the value TryParseDefValueToValue writes to its
            // out parameter.
            var parsedValue = BLElementsConst.NoValidSelection.Key;
            TryParseDefValueToValue(tempDefaultValue, out parsedValue);
            tempDefaultValue = parsedValue;
        }

        /// <summary>
        /// 主引用字段
        /// </summary>
        /// <value> </value>
        public IRefField MasterField
        {
            get
            {
                // Recomputed from the master path on each read, and null when there is no path or
                // a middle step cannot be resolved.
                return GetMasterField();
            }
        }

        /// <summary>
        /// Perpend key - value list 
        /// index- -2 -3 
        /// 
        /// </summary>
        /// <value> </value>
        public IList<KeyValuePair<int, ValueChoiceInfo>> PrependKeyValueList
        {
            // generated from Author
            get
            {
                return prependKeyValueList;
            }
            set
            {
                // Only a List instance is kept. Any other IList is turned into null by the cast,
                // and after that the getter returns a new empty list.
                prependKeyValueList = value as List<KeyValuePair<int, ValueChoiceInfo>>;
            }
        }

        /// <summary>
        /// Generate target by prependKeyLst or BindingListView
        /// </summary>
        public IList<string> PrependKeys
        {
            get
            {
                // Names of the prepend entries in list order. The list is rebuilt on each read, so
                // callers always see the current keys.
                return (from t in prependKeyValueList select t.Value.Name).ToList<string>();
            }
        }

        /// <summary>
        /// called by ValidatePrependItem, ValidAvaiRecord(setType)
        /// </summary>
        /// <param name="setValue"></param>
        /// <returns></returns>
        protected override bool DoPreCheckByElement(ref string setValue)
        {
            // A null value is logged together with the caller's stack trace, then replaced by the
            // no-valid-selection key before any other check.
            if (setValue == null)
            {
                var trace = new StackTrace(true);
                LogManager.GetLogger("Core_Logger").Debug(string.Format(
                    CultureInfo.InvariantCulture,
                    " [ElementChecking] set refer field {0} null value by  {1}",
                    FullRelPath,
                    trace));

                setValue = BLElementsConst.NoValidSelection.Key;
            }

            var value = setValue;
            if (value.IsUnqiueRecordIdentifier())
            {
                // Only in test mode during construction, while a constraint other than a value
                // setter is running, does an unknown UUID throw DocContentCorrupted. The lookup
                // searches the original reference range. Every other value passes, and the method
                // returns true.
                if (Document.IsTestMode && Document.DocMode == DocMode.Construct)
                {
                    if (ConManager.LastConsMethodInfo != null && (ConManager.LastConsMethodInfoCheckProperty != "PassiveValueSetter" && ConManager.LastConsMethodInfoCheckProperty != "ActiveValueSetter"))
                    {
                        IRecord targetRecord = FindReferRecordFromOrignalRecords(value);
                        if (targetRecord == null)
                        {
                            var trace = new StackTrace(true);
                            throw new CommonException(CommonErrorCode.DocContentCorrupted, String.Format(
                                CultureInfo.InvariantCulture,
                                " [ElementChecking - BC3005 ] set refer field {0}   to unknown UUID, {1} value by  {2} - StackTrace {3}",
                                FullRelPath,
                                value,
                                Document.IsTestMode.ToString(),
                                trace));
                        }
                    }
                } 
            }

            return true;
        }

        #endregion


        #region Bsp_method

        /// <summary>
        /// Gets all available records.
        /// </summary>
        /// <value> Name= AvailableRecords </value>
        public IList<IRecord> AllAvailableRecords // All Available records - OK
        {
            get
            {
                // 需要考虑服务器端约束未执行
                return GetAllAvaiRecords();
            }
        }

        /// <summary>
        /// 当前选中记录，如果仅通过约束确定参照集时，返回的记录可能与通过引用值文件解析出来的
        /// 记录不一致
        /// <para>
        /// Part 1.1-KEPT
        /// </para>
        /// </summary>
        /// <value> The sel record.</value>
        /// 
        public IRecord SelRecord
        {
            get
            {
                // The constraint checker first decides whether the running constraint may read
                // this field. GetSelRecord then registers the dependency and resolves the record.
                ConManager.ConsChecking.CheckIfAllowToAccessValue(this, ConManager.checkNode,
                                                                             ConManager.LastConsMethodInfo,
                                                                             ConManager.LastConsMethodInfoCheckProperty);
                return GetSelRecord();
            }
        }

        /// <summary>
        /// 获取参照集的全路径 - if query its own refer path, better to use  RecSetPath
        /// </summary>
        /// <param name="selSetType">选中记录集类型</param>
        /// <returns></returns>
        public string GetReferSetPath(string selSetType)
        {
            // Builds the default refer path for a given set type. RecSetPath,
            // CheckReferSetAvailable and the multi-table lookups all go through this method.
            string path = DocumentHelper.GetReferFieldDefaultReferPath(this, selSetType);

            return path;
        }

        /// <summary>
        /// 取得引用字段的绝对索引号,增加IsCurValueIsInvalidIndex和IsCurValuePrependValue
        /// 其系索引始终为-1
        /// Access? via AllChoices
        ///  MaSeg mess messed up with UnLoadBF
        ///  - Refer > RecSetPath > substituteFor > EIMetaProcessor
        /// </summary>
        /// <returns> The item index of field.</returns>
        public int GetItemIndexOfField()
        {
            // The value's position in AllChoices, or the no-valid-selection index when the value
            // is absent or the range is unavailable.
            return AbsIndex;
        }

        /// <summary>
        /// 能否对当前引用字段赋值<br/>
        /// 判断依据:前后缀及参照集约束
        /// </summary>
        /// <param name="newValue"> </param>
        /// <returns></returns>
        public bool CanSetValueAccordingToCurContext(string newValue)
        {
            // A UUID can be set only if it exists in the original reference range; set-type
            // constraints are not applied. Any other string must exactly match one of the prepend
            // key names.
            if (newValue.IsUnqiueRecordIdentifier())
            {
                IRecord checkRecord = FindReferRecordFromOrignalRecords(newValue);
                if (checkRecord == null)
                {
                    return false;
                }

                return true;
            }

            return IsCheckablePrependValue(newValue);
        }

        /// <summary>
        /// For internal function used inside BLM by some legacy algo code, can be used as conditional setter (with dep check?)
        /// 强制设定引用记录信息
        /// </summary>
        /// <param name="newCurReferSetType"> </param>
        /// <param name="newValue">被强制设定到的值</param>
        /// <returns> </returns>
        public void ForceSetValue(string newCurReferSetType, string newValue)
        {
            // Enforces the pairing of set type and value. An empty set type must come with a
            // non-UUID value, and a non-empty set type must come with a UUID. During construction
            // the type is checked against the original list, and otherwise against the constrained
            // list, so a type removed by RefeSetTypeList is rejected after construction.
            if (string.IsNullOrEmpty(newCurReferSetType))
            {
                if (newValue.IsUnqiueRecordIdentifier())
                {
                    throw new ArgumentException("Miss Correct Set type, but value is UUID");
                }
            }
            else
            {
                if (!newValue.IsUnqiueRecordIdentifier())
                {
                    throw new ArgumentException("value is not UUID");
                }

                if (DocumentHelper.OperationMode == OperationMode.Construct)
                {
                    if (!this.AvaiRefSetTypeLstOriginal.Contains(newCurReferSetType))
                    {
                        throw new ArgumentException("refer set type error");
                    }
                }
                else if (!this.AvaiRefSetTypeLst.Contains(newCurReferSetType))
                {
                    throw new ArgumentException("refer set type error");
                }
            }

            ForceSetValueInternal(newCurReferSetType, newValue);
        }

        /// <summary>
        /// 将字符串值转化为字段对应类型的值（供选单使用）
        /// </summary>
        /// <param name="strValue">要转化的字符串</param>
        /// <param name="tValue">存储转化后的值</param>
        /// <returns> 是否转化成功</returns>
        public override bool TryParseStringValueToValue(string strValue, out string tValue)
        {
            // Succeeds only when the string is exactly one of AllChoices. The output is then the
            // input unchanged; on failure it is empty.
            tValue = String.Empty;
            string[] choices = AllChoices;
            if (choices == null)
            {
                return false;
            }

            string check = choices.FirstOrDefault(item => item == strValue);
            if (check != null)
            {
                tValue = strValue;
                return true;
            }
            
            return false;
        }

        #endregion
        #region Bsp private property and method

        /// <summary>
        /// 返回时不会为空值，属性内会根据选择的记录判断结果）
        /// </summary>
        /// <returns> </returns>
        internal IRecord GetSelRecord()
        {
            // Registers this field as a dependency of the running constraint first, then resolves
            // the record lazily when none is cached.
            CheckAndAddDependency();

            if (selRecord == null)
            {
                UpdateSelRecord();
            }

            if (selRecord != null)
            {
                // During node validation, the checker verifies that the running constraint
                // declared a dependency on the selected record.
                if (IsNodesValidatingOngoing)
                {
                    ConManager.ConsChecking.CheckIfDependsSetCorrect(selRecord as BLNode, ConsCheckType.SelRecord, 
                                                                         ConManager.LastConsMethodInfo, 
                                                                         ConManager.checkNode);
                }
            } 

            // A cached record that has since been deleted is hidden from callers, but selRecord
            // keeps it until OnRecsetChanged clears it.
            if (selRecord != null && IsDeletedRecord(selRecord))
            {
                return null;
            }

            return selRecord;
        }

        /// <summary>
        /// 验证某个记录是否满足参照集约束（下载时判断引用，界面操作时操作参照到的记录）
        /// </summary>
        /// <param name="record"> </param>
        /// <returns> </returns>
        public bool ValidateAvailableRecord(IRecord record)
        {
            // The record's set must be the current set type or appear in the constrained list, and
            // the Valid_Record constraints then decide.
            if (!IsCheckableRecord(record))
            {
                return false;
            }                

            return IsValidRecord(record.RecSet.Name, record);
        }

        /// <summary>
        /// 验证某个前缀值是否有效
        /// </summary>
        /// <param name="prependValue"> </param>
        /// <returns> </returns>
        public bool ValidatePrependItem(string prependValue)
        {
            // The value must be a known prepend key name, and the visibility check and
            // Valid_PrependValue then decide.
            if (!IsCheckablePrependValue(prependValue))
            {
                return false;
            }
            return IsValidPrependValue(prependValue);
        }

        public bool IsCurValueIsInvalidIndex
        {
            get
            {
                // True only for an exact ordinal match with the no-valid-selection key; null and
                // empty values give false.
                if (string.IsNullOrEmpty(Value))
                {
                    return false;
                }

                if (Value.Equals(BLElementsConst.NoValidSelection.Key, StringComparison.Ordinal))
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsCurValuePrependValue
        {
            get
            {
                return IsCheckablePrependValue(Value);
            }
        }

        /// <summary>
        /// 当前选中记录被卸载过吗？
        /// </summary>
        /// <value> <c>true</c> if this instance is loaded; otherwise, <c>false</c>.</value>
        public bool IsCurValueSelRecordUnloadBefore
        {
            get 
            {
                // via prerequisite condition
                if (selRecord == null)
                {
                    if (InternalValue.IsUnqiueRecordIdentifier())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 选择了可选择的前缀
        /// </summary>
        /// <value> <c>true</c> if this instance is bf self defined; otherwise, <c>false</c>.</value>
        public bool isCurValueSelRecodUnAvailable //Legacy SelectRecordUnloadBefore deprecated; Authentic 11134,  AvaiRefSetTypeLst@CreateRecord might not fit into any refSet
        {
            get
            {
                #region condition check
                // Only a UUID value can be unavailable. It is unavailable when the range is
                // unavailable or when the UUID is in none of the original sets.
                if (string.IsNullOrEmpty(Value))
                {
                    return false;
                }
                
                if (!InternalValue.IsUnqiueRecordIdentifier())
                {
                    return false;
                }

                if (!CheckReferSetAvailable())
                {
                    return true;
                }
                #endregion

                #region Release Checking
                IRecord target = FindReferRecordFromOrignalRecords(Value);
                if (target == null)
                {
                    return true;
                }
                #endregion

                return false;
            }
        }

        /// <summary>
        /// 以参照集、选中的记录为基础，按引用参照集约束计算所有合规的记录。
        /// 另，单前缀Fixed
        /// 函数用于向XML树节点提供Validate节点
        /// </summary>
        /// <value> </value>
        private IList<IRecord> ValidRecords 
        {
            get
            {
                // 初步确定可用的记录集
                IList<IRecord> records;

                // critical for substituted reference
                records = GetAllAvaiRecords();

                #region 获通过参照集对引用对象有效状态约束的记录集 - 调用前端约束 
                // Without Valid_Record constraints every available record counts. With them, each
                // record is checked by IsValidRecord using the name of its own record set.
                if (ConValidSelRecord != null)
                {
                    return records.Where(rec =>
                                         IsValidRecord(rec.RecSet.Name, rec)).ToList();
                }
                #endregion
                else
                {
                    return records;
                }
            }
        }

        /// <summary>
        /// Resolves a default string. A matching prepend key name wins first. A digit-only string,
        /// when the range is available, is read as a position: below the prepend count it selects
        /// that key, and otherwise the remainder indexes the available records. Every other case
        /// gives the no-valid-selection key, and true is returned on every path.
        /// </summary>
        internal bool TryParseDefValueToValue(string defValue, out string sValue)
        {
            // checking prepend key first
            if (PrependKeyValueList.Count > 0)
            {

                foreach (KeyValuePair<int, ValueChoiceInfo> item in PrependKeyValueList)
                {
                    if (item.Value.Name == defValue)
                    {
                        sValue = item.Value.Name;
                        return true;
                    }
                }
            }

            // For example, with 2 prepend keys and records r0, r1, r2: default "1" gives the
            // second key, "4" gives r2's UUID, and "5" falls through to the no-valid-selection
            // key.
            if (CheckReferSetAvailable() && regex.IsMatch(defValue))
            {
                var index = int.Parse(defValue, CultureInfo.InvariantCulture);
                if (index < prependKeyValueList.Count)
                {
                    sValue = prependKeyValueList[index].Value.Name;
                    return true;
                }
                else
                {
                    var missMatchedIndex = index - prependKeyValueList.Count;
                    if (missMatchedIndex >= 0)
                    {
                        IList<IRecord> records = AllAvailableRecords;
                        if (missMatchedIndex < records.Count)
                        {
                            sValue = records[missMatchedIndex].UUID;
                            return true;
                        }
                    }
                }
            }
 
            sValue = BLElementsConst.NoValidSelection.Key;
            return true; // No longer defaultValue dependend field
        }
        #endregion


        #region Valid - Validation

        public override bool ValidateConsInternal(INode self)
        {
            // bug of constraint for master slave refField(master field is valid, but refer is invalid, IsValid(after add) is true)
            var refField = self as BLRefField;

            // Refreshes the set and then the selected record, so the checks below see the current
            // master selection and value.
            refField.UpdateRecSet();
            refField.UpdateSelRecord();

            bool ret = ValidateInternal();
            if (ret)
            {
                if (refField.selRecord != null)
                {
                    var refRecord = refField.selRecord;
                    // A selected record that is tiered out, either itself or through its record
                    // set, makes the field invalid even when the value is otherwise valid.
                    if (refRecord.TieredOut || PropertyUtility.GetTieredOutPropertyFromRecSet(refRecord))
                    {
                        // Refer to TiedOut record is forbidden
                        SetInvalidErrorInternal(CPSErrorCodes.ReferToTieredOutRecordError, null);
                        ret = false;
                    }
                }
            }

            if (ret)
            {
                // Key-field uniqueness is checked only after every other check has passed.
                ret = ValidateIfKeyField();
            }

            return ret;
        }

        internal void OnRecsetChanged()
        {
            // Reacts to changes in the attached record set. A deleted field ignores them. A
            // deleted cached record is dropped, together with the set if that was deleted too, and
            // dependents are revalidated and triggered. A live cached record brings Value back in
            // line with its UUID.
            if (IsDeleted) // DTS00740586 - validate in dep before disposing
            {
                return;
            }
            if (selRecord != null)
            { 
                // If record is deleted?
                if ((selRecord as BLRecord).IsDeleted)
                {
                    // redundant code - reset the deleted record 
                    selRecord = null;

                    if (internalCurRefSet.IsDeleted)
                    {
                        internalCurRefSet = null;
                    }

                    // dependency value check and not reset
                    ConManager.WillValidCheck(this, this);

                    TriggerDependency();
                }
                else
                {
                    // Special handling for invalid index avoiding full UIU - Add record, Delete record, Add record (prerequisite–choice from invalid to valid) 
                    if (Value != selRecord.UUID)
                    {
                        // Keeps the stored value equal to the selected record's UUID when the two
                        // have drifted apart.
                        Value = selRecord.UUID;
                    }
                }
            }
            else
            {
                // Invalid index selection does not comply current refSet Add record, Delete record, Add record - setting invalid by DependencyService
                // Normal invalid uuid will be set when checking encounter deleted.
                if (InternalValue.IsUnqiueRecordIdentifier()) // selRecord == null
                {
                    // add check to avoid unnecessary dep triggering;
                    UpdateSelRecord(); // might encounter deleted record in destination folder!!
                    
                    if (selRecord != null)
                    {
                        ConManager.WillValidCheck(this, this);

                        TriggerDependency();
                    }
                }
            }
        }

        /// <summary>
        /// 判断某个记录是否符合约束
        /// </summary>
        /// <param name="recSetType"> </param>
        /// <param name="record"></param>
        /// <returns> </returns>
        private bool IsValidRecord(string recSetType, IRecord record)
        {
            // Starts from true and lets the Valid_Record constraints combine into the result. No
            // constraints, or a null record, leaves it valid.
            bool result = true;
    
            if (ConValidSelRecord != null)
            {
                if (record != null)
                {
                    CallConstraintSetPerAndRelationship(ConValidSelRecord, "Valid_Record", ref result, record);
                }
               
            }
            return result;
        }

        /// <summary>
        /// 判断某个前缀值是否有效
        /// </summary>
        /// <param name="prependKey"> </param>
        /// <returns> </returns>
        private bool IsValidPrependValue(string prependKey)
        {
            // FirstOrDefault on KeyValuePair returns a default pair whose Value is null when
            // nothing matches, so an unknown key skips the visibility check.
            KeyValuePair<int, ValueChoiceInfo> pair =
                    prependKeyValueList.FirstOrDefault(T => T.Value.Name == prependKey);

            #region Base on condition

            // When values must stay in range, a hidden prepend key records a hidden-value error
            // and is rejected before the constraints run.
            if (pair.Value != null && ForceValueInRange && !pair.Value.Visibility)
            {
                SetInvalidErrorInternal(CPSErrorCodes.ReferToHiddenPrependValueError, null);

                return false;
            }

            #endregion


            bool result = true;
            // Valid_PrependValue constraints receive the key name and combine into the result.
            if (ConValidPrependValue != null)
            {
                CallConstraintSetPerAndRelationship(ConValidPrependValue, "Valid_PrependValue", ref result, prependKey);
            }
            return result;
        }

        /// <summary>
        /// 如果recordSet错误，调用此方法，当攻击方继续调用获得Values等方法时，抛异常
        /// </summary>
        /// <returns></returns>
        private void UpdateRecSet()
        {
            // fromly CheckAndAddRefDependency - when KAO interchange its BF in deleteing and replacing

            if (Document == null)
            {
                // DeleteChildAndReplace 
                return;
            }
            // 当Value改变的时候，selrecord刷新
            if (IfNeedToUpdateRecSet())
            {
                // Attaching can switch sets and detach the field from the old one, so it runs only
                // when IfNeedToUpdateRecSet says the set may have changed.
                AttachToRecSet();
            }
        }

        /// <summary>
        /// 根据当前UUID,更新引用记录
        /// 如果当前UUID为无，那么设置引用集为不可用
        /// </summary>
        internal void UpdateSelRecord()
        {
            //Create Mode 自动赋初值引起的调用需要被忽略
            // base.CreateMode 调用时需要判断是否更新了相关节点并做出相应触发动作
            try
            {
                // deal with deleted record
                if (IsCurValuePrependValue)
                {
                    // A prepend key never selects a record, so the cached set type is cleared to
                    // match.
                    selRecord = null;

                    // IsCurValueSelRecordUnloadBefore
                    _curRefSetType = string.Empty;

                    return;
                }

                if (string.IsNullOrEmpty(Value))
                {
                    // An empty value is stored as the no-valid-selection key.
                    this.InternalValue = BLElementsConst.NoValidSelection.Key;

                    selRecord = null;

                    _curRefSetType = string.Empty;

                    return;
                }

                if (Value == BLElementsConst.NoValidSelection.Key)
                {
                    selRecord = null;

                    _curRefSetType = string.Empty;

                    return;
                }
                # region fixed refer to 
                // 先在已经明确的参照集里找
                IRecord record;

                // The attached set is searched first; a hit sets both the record and its set type.
                // SingleOrDefault throws if the UUID occurs twice, and the catch below handles
                // that.
                if (internalCurRefSet != null && InternalValue.IsUnqiueRecordIdentifier())
                { 
                    var checkValue = Value;
                    record =
                        internalCurRefSet.recArray.SingleOrDefault(rec => rec.UUID == checkValue);

                    if (record != null)
                    {
                        selRecord = record;
                        _curRefSetType = record.RecSet.Name;

                        return;
                    }
                }

                #endregion


                #region multiple refer to
                // 在参照集类型列表里找
                // 原来的参照集类型当RefToMultiSets发生变化时可能会失效（原来引用的表可能不在参照列表中）
                if (RelationshipType == ReferRelationshipType.MultipleTable)
                {
                    // For MultipleTable, the previously cached set type is tried next. On a hit
                    // only selRecord changes, because the set type is already correct.
                    if (!string.IsNullOrEmpty(_curRefSetType))
                    {
                        string path = GetReferSetPath(_curRefSetType);
                        BLRecSet recordSet = GetNode(path) as BLRecSet;
                        if (recordSet != null)
                        {
                            var checkValue = Value;
                            record =
                                recordSet.recArray.SingleOrDefault(rec => rec.UUID == checkValue);

                            if (record != null)
                            {
                                selRecord = record;
                                return;
                            }
                        }
                    }
                }
                #endregion

                // Without a reference range the cached record and set type are left as they are.
                if (!CheckReferSetAvailable())
                {
                    return;
                }


                #region Based on reference foot print
                // 到所有的参照路径里查找
                IRecord foundRecord = FindReferRecordFromOrignalRecords(Value);

                // A UUID found nowhere clears the record but keeps the value and set type, and
                // ValidateInternal later reports the value as unavailable.
                if (foundRecord == null)
                {
                    selRecord = null; //当值为-1 And Meta-Data disagree, Reset(The difference between UUID and ABS index)
                }
                else
                {
                    selRecord = foundRecord;
                    // On a hit, the stored value and set type are rewritten from the record that
                    // was found.
                    this.InternalValue = foundRecord.UUID;
                    _curRefSetType = foundRecord.RecSet.Name;
                }
                #endregion
            }
            // B - DTS00763684 messed by Context->MaSeg->...
            catch (Exception ex)
            {
                // Exceptions are logged with the running constraint's class when there is one.
                // They are rethrown in test mode and otherwise swallowed, leaving the cache as far
                // as the steps got.
                if (ConManager.LastConsMethodInfo != null)
                {
                    LogManager.GetLogger("Core_Logger").Error(ex, "BC2014 {0}:{1}, error", FullRelPath, ConManager.LastConsMethodInfo.ClassName);
                }

                if (Document.IsTestMode)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reruns only the constraint checks, without the structural checks that ValidateInternal
        /// performs.
        /// </summary>
        public override bool ValidateConsExternal(INode self)
        {
            // ConDoValidate is used to validate general records, this is to validate master record only
            return ValidateConsOnly();
        }

        private bool ValidateConsOnly()
        {
            # region 检查约束
            // A prepend value is judged only by the visibility check and Valid_PrependValue.
            if (IsCurValuePrependValue)
            {
                return IsValidPrependValue(Value);
            }

            if (InternalValue.IsUnqiueRecordIdentifier())
            {
                // With a RefeSetTypeList constraint, the current set type must still be in the
                // constrained list. Reading CurReferSetType throws if the cache is empty.
                if (ConReferSetTypeList != null)
                {
                    IList<string> avaiRefSetTypes = AvaiRefSetTypeLst;
                    if (!avaiRefSetTypes.Contains(CurReferSetType)) //AvailableRefSetTypes
                    {
                        SetInvalidErrorInternal(CPSErrorCodes.RecordNotFitIntoRefRangeError, null);
                        return false;
                    }
                }

                // A cached selected record must also pass Valid_Record; without a cached record
                // this check is skipped.
                if (selRecord != null)
                {
                    if (!IsValidRecord(selRecord.RecSet.Name, selRecord))
                    {
                        return false;
                    }
                }
            }
            #endregion

            return true;
        }

        private bool ValidateInternal()// ( 调用MasterFieldAviable的本质，父引用字段的参照集与有效性)
        {
            // Checks the kind of value in order: no-valid-selection key, prepend key, then UUID.
            // The first two must never come with a cached record, and that combination throws. The
            // no-valid-selection key is invalid with NotSelectRecordError, while a prepend key is
            // valid.
            if (IsCurValueIsInvalidIndex)
            {
                if (selRecord != null)
                {
                    throw new CommonException(CommonErrorCode.UnexpectedError,
                                                    "document error, reload document");
                }
                SetInvalidErrorInternal(CPSErrorCodes.NotSelectRecordError, null);
                return false;
            }

            if (IsCurValuePrependValue)
            {
                if (selRecord != null)
                {
                    throw new CommonException(CommonErrorCode.UnexpectedError,
                                                    "documen error, reload document");
                }
                return true;
            }

            // Internalvalue is not Uuid and not index -2, -3
            if (InternalValue.IsUnqiueRecordIdentifier())
            {
                // A UUID needs a configured set-type list and a cached set type inside that list.
                if (!CheckIfCurReferSetCorrect())
                {
                    return false;
                }
                // Release check
                if (!CheckReferSetAvailable())
                {
                    // Without a reference range, construction mode reports a missing key for a
                    // plain field or a forward-reference error for a slave field. Other modes
                    // accept the value.
                    if (Document.DocMode == DocMode.Construct)
                    {
                        if (MasterFieldPath == null || MasterFieldPath.Count == 0)
                        {
                            SetInvalidErrorInternal(CPSErrorCodes.CanNotFindReferKeyError, null);
                        }
                        else
                        {
                            SetInvalidErrorInternal(CPSErrorCodes.ReferForwardCheckingError, null);
                        }
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else if (CheckReferSetAvailable() && isCurValueSelRecodUnAvailable)
                {
                    // The range exists but the UUID was not found: the error is split between
                    // plain and slave fields in the same way.
                    if (MasterFieldPath == null || MasterFieldPath.Count == 0)
                    {
                        SetInvalidErrorInternal(CPSErrorCodes.CanNotFindReferKeyError, null);
                    }
                    else
                    {
                        SetInvalidErrorInternal(CPSErrorCodes.SlaveFieldError, null);
                    }

                    return false;
                }
                else
                {
                    // Internalvalue <> 0
                    if (selRecord == null)
                    {
                        // For a found UUID, selRecord must be cached and match the value exactly;
                        // either mismatch throws as an internal inconsistency.
                        throw new CommonException(CommonErrorCode.UnexpectedError, "sel record is null");
                    }

                    // InternalValue <> selRecord.UUID && selRecord <> NullRec
                    if (selRecord.UUID != InternalValue)
                    {
                        throw new CommonException(CommonErrorCode.UnexpectedError, "invalid sel record");
                    }
                }

                return true;
            }
            // Both Internalvalue = 0 and Internalvalue is not Uuid
            return true;
        }

        private bool CheckIfCurReferSetCorrect()
        {
            // An empty or missing list of configured set types is reported as
            // ReferNoInvokedReferSetError.
            if (AvaiRefSetTypeLstOriginal == null || AvaiRefSetTypeLstOriginal.Count == 0)
            {
                SetInvalidErrorInternal(CPSErrorCodes.ReferNoInvokedReferSetError, null);
                return false;
            }

            if (InternalValue.IsUnqiueRecordIdentifier()) // Invalid field, doesnt count
            {
                // An empty cached set type for a UUID value throws, with the call stack included
                // in the message.
                if (string.IsNullOrEmpty(_curRefSetType))
                {
                    var builder = new StringBuilder();
                    builder.AppendLine(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            " [Element Checking BC3005]  {0}:  _cur refer set type is null {1}",
                            FullRelPath, Document.DocMode));
                    builder.AppendLine(DiagnosticsHelper.OutputCallStack());

                    throw new CommonException(CommonErrorCode.InvalidData, builder.ToString());
                }

                // For a single-type field, CurReferSetType returns that type even when the cache
                // holds something else.
                if (string.IsNullOrEmpty(CurReferSetType))
                {
                    throw new CommonException(CommonErrorCode.InvalidData, String.Format(
                        CultureInfo.InvariantCulture,
                        " [Element Checking - BC3005]  Constructor error, {0}: cur refer  set type is null",
                        FullRelPath));
                }
                
                // The cached type, not the derived one, must be among the original types; any
                // other name gives RecordNotFitIntoRefRangeError.
                if (!AvaiRefSetTypeLstOriginal.Any(Item => Item == _curRefSetType))
                {
                    SetInvalidErrorInternal(CPSErrorCodes.RecordNotFitIntoRefRangeError, null);
                    return false;
                }
            }

            return true;
        }

        public bool IsValuePrepend
        {
            get
            {
                // True for the no-valid-selection key or for a prepend key name.
                return IsCurValueIsInvalidIndex || IsCurValuePrependValue;
            }
        }

        private bool MasterFieldAvaiable
        {
            get
            {
                // Walks the master path from the parent record and returns false as soon as a step
                // names no reference field or that field has no selected record. For example, path
                // [a, b] needs a selected record on the parent's field a, and then on field b
                // under that record.
                IRecord masterRecord = Parent as IRecord;
                foreach (string targetField in MasterFieldPath)
                {
                    IRefField masterField = masterRecord.GetNode(targetField) as IRefField;
                    if (masterField == null)
                    {
                        return false;
                    }

                    masterRecord = (masterField as BLRefField).GetSelRecord();
                    if (masterRecord == null)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// existence is guaranteed by MasterFieldAvaiable
        /// </summary>
        /// <returns>(master field)</returns>
        private IRefField GetMasterField()
        {
            // Walks the same chain but returns a field rather than a record. A missing record at
            // the last step still returns that last field, because an unselected master is still
            // the master. A missing record at an earlier step returns null. For example, with path
            // [a, b], a selected and b unselected gives b, while a unselected gives null.
            IRecord record = Parent as IRecord;
            IRefField refField = null;
            if (MasterFieldPath == null || MasterFieldPath.Count == 0)
            {
                return null;
            }

            string lastMasterField = MasterFieldPath[MasterFieldPath.Count - 1];
            foreach (string masterFieldPath in MasterFieldPath)
            {
                refField = (record).GetNode(masterFieldPath) as IRefField;
                if (refField == null)
                {
                    return null;
                }

                record = (refField as BLRefField).GetSelRecord();
                if (record == null)
                {
                    if (lastMasterField == masterFieldPath)
                    {
                        return refField;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            return refField;
        }

        /// <summary>
        /// 返回引用的记录，如果从记录集本身能取到参照的记录则根据选中记录集
        /// 本身取继续引用（层次中最后一个引用字段参照到的记录）
        /// 如果记录集为空，而层次准确则返回参照路径
        /// </summary>
        /// <returns> </returns>
        private IRecord GetMasterFieldReferRecord()
        {
            // Walks the chain only after MasterFieldAvaiable has confirmed that every step
            // resolves, so the loop below needs no null checks. The result is the last master's
            // selected record.
            if (!MasterFieldAvaiable)//RT8.0 的检查方法:返回主参照字段的层次中该字段前一层次的记录，如果比该字段还深1级，则返回空
            {
                return null;
            }
            IRecord record = Parent as IRecord;
            IRefField refField;
            foreach (string masterFieldPath in MasterFieldPath)
            {
                refField = (record).GetNode(masterFieldPath) as IRefField;
                record = (refField as BLRefField).GetSelRecord();
            }

            return record;
        }

        #endregion

        #region Compare support
                 

        public override IDictionary<string, Object> ComparablePropertyInfo()
        {
            // Adds the value, its choice position and its set type to the base properties. Reading
            // CurReferSetType can throw for a UUID value with no cached set type.
            IDictionary<string, Object> properties = base.ComparablePropertyInfo();
            properties.Add("Value", Value);
            properties.Add("AbsIndex", AbsIndex);
            properties.Add("CurReferSetType", CurReferSetType);
            return properties;
        }

        #endregion

        #region Undo methods
        internal override ArrayList GetUndoAdditionalInfor()
        {
            // Order matters: RestoreUndoAdditionalInfor and ParseUndoAddtionalInfo read positions
            // 0 to 3 as set, record, value and set type.
            return new ArrayList { internalCurRefSet, selRecord, InternalValue, _curRefSetType };
        }

        internal ReferFieldValueData ParseUndoAddtionalInfo(ArrayList infos)
        {
            return new ReferFieldValueData
                        {
                            ReferRecordUUID = infos[2] as string,
                            ReferSetType = infos[3] as string
                        };
        }

        internal override void RestoreUndoAdditionalInfor(ArrayList infors)
        {
            // The set is restored through the property so the field's registration moves back. The
            // value is restored through InternalValue rather than Value.
            internalCurRefSet = infors[0] as BLRecSet;
            selRecord = infors[1] as IRecord;
            InternalValue = infors[2] as string;
            _curRefSetType = infors[3] as string;
        }

        #endregion
        #region reset

        internal override void Reset2InitStatus() 
        { 
            base.Reset2InitStatus();
            selRecord = null;
            // Clearing through the property detaches the field from its record set.
            internalCurRefSet = null;
        }

        #endregion

        /// <summary>
        /// Selected record resolved from the value. It is null for prepend keys, the
        /// no-valid-selection key and unresolved UUIDs.
        /// </summary>
        internal IRecord selRecord = null;
        /// <summary>
        /// Backing field for internalCurRefSet; write to it through the property so that record-set
        /// registration stays in step.
        /// </summary>
        [DataMember]
        private BLRecSet _internalCurRefSet = null; // previous status contains unrelated info
        /// <summary>
        /// Name of the record set the selected record came from. It is empty initially and for
        /// non-record values.
        /// </summary>
        [DataMember]
        private string _curRefSetType = string.Empty;

        #region Priviate Method
        private static bool IsDeletedRecord(IRecord record)
        {
            return (record as BLNode).IsDeleted;
        }
            
        /// <summary>
        /// Make（）
        /// </summary>
        /// <returns></returns>
        public override IField Make()
        {
            BLRefField refField = null;
            try
            {
                refField = new BLRefField();
                return refField;
            }
            catch
            {
                if (refField != null)
                {
                    refField.Dispose();
                }

                throw;
            }
        }

        private bool IsCheckableRecord(IRecord record)
        {
            // Accepts a record whose set name equals the current set type or appears in the
            // constrained list. Reading CurReferSetType throws when the field holds a UUID without
            // a cached set type.
            string checkSetType = record.RecSet.Name;
            if (CurReferSetType == checkSetType)
            {
                return true;
            }

            IList<string> type = AvaiRefSetTypeLst;
            if (type != null)
            {
                string checkType = type.FirstOrDefault(t => t == checkSetType);
                if (checkType != null)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsCheckablePrependValue(string prependValue)
        {
            // True only when the prepend list is non-empty and contains an entry with exactly this
            // name. This is how prepend keys are told apart from other values.
            if (prependKeyValueList == null || prependKeyValueList.Count == 0)
            {
                return false;
            }
            KeyValuePair<int, ValueChoiceInfo> pair =
                    prependKeyValueList.FirstOrDefault(T => T.Value.Name == prependValue);

            if (pair.Value == null)
            {
                return false;
            }

            return true;
        }
            
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region validation of key field -s6
        private bool ValidateIfKeyField()
        {
            bool ret = true;
            // Non-key fields pass. For a key field, the record set's duplicate-value list for this
            // field name is fetched, and if it contains this value the field is marked as
            // duplicated.
            if (!IsKeyField)
            {
                return ret;
            }

            IList<object> dupItems = ((BLRecSet) RecSet).GetDupValueList(Name, RecSet); 
            if (dupItems != null)
            {
                if (dupItems.Contains(Value))
                {
                    SetInvalidErrorInternal(CPSErrorCodes.KeyFieldValueDuplicatedError, null);
                    ret = false;
                }
            }

            return ret;
        }
        #endregion
        #endregion

        /// <summary>
        /// 复制引用字段
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            var refField = base.Clone() as BLRefField;
            // The clone starts detached. The backing field is cleared directly, so the original
            // field's registration in its record set is left untouched.
            refField._internalCurRefSet = null;

            if (IsDefaultNode)
            {
                // A clone of the default node also starts with no selection.
                refField.InternalValue = BLElementsConst.NoValidSelection.Key;
            }
             

            return refField;
        }

        private int AbsIndex//Also called to GetValidChoiceOption 
        {
            get
            {
                // Without a reference range, a prepend value maps to 0 and every other value to
                // the no-valid-selection index. Otherwise the result is the first position in
                // AllChoices that matches the value after trimming. For example, keys [K1, K2] and
                // records r1, r2 put r2's UUID at position 3.
                string[] choices = AllChoices;
                string strValue = Value;
                if (!CheckReferSetAvailable())
                {
                    if (IsCurValueIsInvalidIndex)
                    {
                        return BLElementsConst.NoValidSelection.Value;
                    }
                    if (IsCurValuePrependValue)
                    {
                        return 0;
                    }
                    return BLElementsConst.NoValidSelection.Value;
                }

                if (choices == null || choices.Length == 0)
                {
                    return BLElementsConst.NoValidSelection.Value;
                }

                int pos = Array.FindIndex(choices, choice => (choice.Trim() == strValue.Trim()));
                if (pos >= 0)
                {
                    return pos;
                }

                return BLElementsConst.NoValidSelection.Value;
            }
        }

        /// <summary>
        ///  强制设定引用记录信息
        /// </summary>
        /// <param name="newCurReferSetType"> </param>
        /// <param name="newValue">被强制设定到的值</param>
        /// <returns> </returns>
        private void ForceSetValueInternal(string newCurReferSetType, string newValue)
        {
            // During construction the value is written to InternalValue and the record is resolved
            // at once. Otherwise the set type is stored first and the value assigned through
            // Value, so whatever the setter triggers already sees the new set type.
            if (DocumentHelper.OperationMode == OperationMode.Construct)
            {
                _curRefSetType = newCurReferSetType;
                InternalValue = newValue;
                UpdateSelRecord();
            }
            else
            {
                this._curRefSetType = newCurReferSetType;
                Value = newValue;
            }
        }

        private IList<KeyValuePair<int, ValueChoiceInfo>> prependKeyValueList
        {
            get
            {
                // Never returns null. A missing map yields a new empty list, so anything added to
                // that list is not kept in the field data.
                if (_blFieldInternal._valueChoiceMap == null)
                    return new List<KeyValuePair<int, ValueChoiceInfo>>();
                else
                    return _blFieldInternal._valueChoiceMap;
            }
            set
            {
                _blFieldInternal._valueChoiceMap = value;
            }
        }

        /// <summary>
        /// For convenient legacy _blrecordset 
        /// </summary>
        [DataMember]
        protected BLReferFieldConstData BLReferFieldInternal = new BLReferFieldConstData();
        /// <summary>
        /// Matches strings made only of ASCII digits; used to read a default value as a choice
        /// position.
        /// </summary>
        private static Regex regex = new Regex("^[0-9]\\d*$");
    }
}
