/*
 * Applies model-tiering data to document nodes. For each recordset or structure field, the shared
 * engine `mte` first loads the matching tiering entry into `mte.ModelTieringData`; the code then
 * reshapes record counts, decides tiered-out state, and sets defaults, value-choice visibility,
 * ranges and string lengths. Every `GetFieldTieringData`/`GetRecsetTieringData` call overwrites
 * that one shared entry, so each step reads whatever was loaded last, and the load must come
 * before the reads. `actionType`, `isNoMVO` and `ProductFamily` choose which branches run, and
 * subclasses supply `CurPac`, per-record defaults and optional virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Constructor.Attribute;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Constructor.Interface;

namespace BL.Constructor.ModelTiering
{
    /// <summary>
    /// Base for per-PAC tiering processors. Its processing methods read `mte.ModelTieringData`, so
    /// it is not meant to handle two nodes at the same time on one instance.
    /// </summary>
    public abstract class ModelTieringBase
    {
        /// <summary>
        /// When true, `ProcessFieldTieredOut` skips the tiering visibility check, and
        /// `ProcessRecset` skips topping up `VirtualExtendsSingle` recordsets.
        /// </summary>
        protected bool isNoMVO = false;
        /// <summary>
        /// Engine that holds the tiered field and recordset key sets, plus the single
        /// `ModelTieringData` entry most recently loaded by a `Get...TieringData` call.
        /// </summary>
        protected CModelTieringEngine mte;
        /// <summary>
        /// Chooses behaviour in `ProcessFieldAttributes`, `HandleNewAndResetFieldValueToDefault`
        /// and `AppendDefaultRecords`; `None` matches none of the action checks there.
        /// </summary>
        protected ActionTypes actionType = ActionTypes.None;
        /// <summary>
        /// Bit mask that is ANDed with a node's `ResideProductFamily`; a result of `None` means the
        /// node is family tiered out.
        /// </summary>
        private ProductFamily productFamily;

        #region Abstract Members
        /// <summary>
        /// Picks the attribute service instance and the `MVOHandler`. With `PACType.BL`, a field
        /// keyed both by bare name and by recset.field raises an error in `GetFieldMTFData`.
        /// </summary>
        protected abstract PACType CurPac { get; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="blField"></param>
        protected abstract void ProcessDefaultValuesPerRecord(IField blField);
        #endregion Abstract Members
        /// <summary>
        /// Must be set for each document before processing, because the family checks in
        /// `ProcessFieldTieredOut`, `ProcessRecset` and `GetMTFDataInCurrentMVO` compare against
        /// it.
        /// </summary>
        protected ProductFamily ProductFamily
        {
            get
            {
                return productFamily;
            }

            set
            {
                productFamily = value;
            }
        }
        /// <summary>
        /// Every per-field tiering step, per-record defaults, and the default-record append all
        /// depend on this check.
        /// </summary>
        protected bool IsStructureNode(INode blNode)
        {
            return blNode.FullName.Contains("%d"); //incdicates this field is in a recordset of a radio structure
        }

        #region Version
        /// <summary>
        /// A bound equal to `BLVersion.DefaultVersion` counts as open, and set bounds are
        /// inclusive. Example: start default and end 5 accepts any version up to 5; start 3 and end
        /// 5 accepts 3 through 5; both default accepts every version.
        /// </summary>
        protected bool CheckVerionInRange(BLVersion version, BLVersion startVer, BLVersion endVer)
        {
            if (startVer.version == BLVersion.DefaultVersion && endVer.version != BLVersion.DefaultVersion
                && version <= endVer)
            {
                return true;
            }
            else if (startVer.version != BLVersion.DefaultVersion && endVer.version == BLVersion.DefaultVersion
                && version >= startVer)
            {
                return true;
            }
            else if (startVer.version == BLVersion.DefaultVersion && endVer.version == BLVersion.DefaultVersion)
            {
                return true;
            }
            else if (startVer.version != BLVersion.DefaultVersion && endVer.version != BLVersion.DefaultVersion
                && version >= startVer && version <= endVer)
            {
                return true;
            }
            // Reached only when a set bound excludes the version, for example start 3 with an open
            // end and version 2.
            return false;
        }
        #endregion Version

        #region Process Field

        /// <summary>
        /// Writes `strValue` to the field's `Value` and/or `Default`, as the two flags choose,
        /// parsing it with `TryParseEx` for bool, int and decimal fields. A field that matches
        /// several interfaces takes only the first matching branch, in the order bool, list,
        /// numeric, ref, string.
        /// </summary>
        protected void SetFieldValue(IField blField, string strValue, bool bSetValue, bool bSetDefaultValue)
        {
            bool isInStructure = IsStructureNode(blField);
            // Fields inside a structure recordset can only receive a `Default`; their `Value` is
            // never written here.
            bSetValue = bSetValue && !isInStructure; //ignore set value when field is in Structure recordset

            //get formatted key field value
            if (blField.IsKeyField && !isInStructure && bSetValue)
            {
                // For key fields, the formatted key value replaces whatever `strValue` was passed
                // in. This only happens when `Value` is being set.
                if (blField is IStrField)
                {
                    strValue = (blField as IStrField).GetFormattedKeyFieldValue();
                }
                else if (blField is IIntegerField)
                {
                    strValue = (blField as IIntegerField).GetFormattedKeyFieldValue().ToString(CultureInfo.InvariantCulture);
                }
            }

            if (blField is IBoolField) //bool field
            {
                var field = blField as IBoolField;
                if (bSetValue)
                {
                    field.Value = strValue.TryParseEx<bool>();
                }
                if (bSetDefaultValue)
                {
                    field.Default = strValue.TryParseEx<bool>();
                }
            }
            else if (blField is IListField) //list field
            {
                var field = blField as IListField;
                if (bSetValue)
                {
                    field.Value = strValue;
                }
                if (bSetDefaultValue)
                {
                    field.Default = strValue;
                }
            }
            else if (blField is INumericField)
            {
                if (blField is IIntegerField) //int field
                {
                    var field = blField as IIntegerField;
                    if (bSetValue)
                    {
                        field.Value = strValue.TryParseEx<int>();
                    }
                    if (bSetDefaultValue)
                    {
                        field.Default = strValue.TryParseEx<int>();
                    }
                }
                else if (blField is IDecimalField) //decimal field
                {
                    var field = blField as IDecimalField;
                    if (bSetValue)
                    {
                        field.Value = strValue.TryParseEx<decimal>();
                    }
                    if (bSetDefaultValue)
                    {
                        field.Default = strValue.TryParseEx<decimal>();
                    }
                }
            }
            else if (blField is IRefField)// ref field

            {
                var field = blField as IRefField;
                // Global-reference fields keep both their `Value` and their `Default`; nothing is
                // written.
                if (field.GlobalRefer)
                {
                    return;
                }
                if (bSetValue)
                {
                    field.Value = strValue;
                }
                if (bSetDefaultValue)
                {
                    field.Default = strValue;
                }
            }
            else if (blField is IStrField) //str field
            {
                var field = blField as IStrField;
                if (bSetValue)
                {
                    field.Value = strValue;
                }
                if (bSetDefaultValue)
                {
                    field.Default = strValue;
                }
            }
        }

        /// <summary>
        /// Hook for subclasses, run as step 5 of `ProcessStructureField` after `IsMVODynamic` and
        /// `IsForceMVODynamic` are already set from tiering data; by default it does nothing.
        /// </summary>
        protected virtual void SetFieldIsMVODynamic(IField blField)
        {
        }

        /// <summary>
        /// Converts tiering per-record defaults into `DefaultValuePerRecordObj` items. The outer
        /// key is a 1-based top-record number and the inner key is a 1-based record index; both are
        /// shifted to 0-based. Example: {2: {1:"5", 3:"7"}} in a Configuration document,
        /// non-embedded set, gives TopRecordNumber 1 with DefaultValues {0:"5", 2:"7"}. The result
        /// replaces the field's existing list.
        /// </summary>
        protected void SetDefaultValuePerRecords(IField blField, Dictionary<int, Dictionary<int, string>> defaultValuesPerRecords)
        {
            if (defaultValuesPerRecords == null || !IsStructureNode(blField))
            {
                return;
            }

            //single record radio has no per record, while all single record radios/codeplugs are mvo. if we do not skip it, it will get all value from top.
            if (blField.Document.DocMode == DocMode.SingleRecord && blField.Parent.RecSet.RecSetType == SetType.SingleRecordSet)
            {
                return;
            }

            DocMode docMode = blField.Document.DocMode;
            SetType recsetType = blField.Parent.RecSet.RecSetType;
            List<DefaultValuePerRecordObj> defaultValuePerRecordsObj = new List<DefaultValuePerRecordObj>();
            foreach (KeyValuePair<int, Dictionary<int, string>> item in defaultValuesPerRecords)
            {
                DefaultValuePerRecordObj valueRecordObj = new DefaultValuePerRecordObj();
                valueRecordObj.DefaultValues = new Dictionary<int, string>();
                // Only Configuration documents with non-embedded sets keep a top-record number;
                // every other case stores -1.
                if (docMode == DocMode.Configuration && (blField.Parent.RecSet.RecSetType != SetType.EmbededSet))
                {
                    valueRecordObj.TopRecordNumber = item.Key - 1;
                }
                else
                {
                    valueRecordObj.TopRecordNumber = -1;
                }
                foreach (KeyValuePair<int, string> valueItem in item.Value)
                {
                    // Inner keys are unique, so they stay unique after the shift, and `Add` cannot
                    // meet a duplicate.
                    valueRecordObj.DefaultValues.Add(valueItem.Key - 1, valueItem.Value.ToString());
                }
                defaultValuePerRecordsObj.Add(valueRecordObj);
            }
            blField.DefaultValuePerRecords = defaultValuePerRecordsObj;
        }

        /// <summary>
        /// List fields use `ValueChoiceMap` and ref fields use `PrependKeyValueList`; other field
        /// types leave the map null and nothing changes. The choices are edited in place: all are
        /// made visible, then `ValueList` name flags apply, then `ValueListCPValue` swaps the
        /// integer keys of named choices.
        /// </summary>
        protected virtual void ProcessFieldValueList(IField blField)
        {
            //ValueChoiceMap during IsTieredOut methods, need to load valuelist tier and cpvalue tier.
            //Warning: get modelTieringEngine returned in CModelTieringEngine.GetTiering() will overwrite tiering information.
            IList<KeyValuePair<int, ValueChoiceInfo>> valueChoiceMap = null;
            if (blField is IListField)
            {
                valueChoiceMap = (blField as IListField).ValueChoiceMap;
            }
            else if (blField is IRefField)
            {
                valueChoiceMap = (blField as IRefField).PrependKeyValueList;
            }

            //Should reset all itmes in ValueChoice to visible
            if (valueChoiceMap != null && valueChoiceMap.Count > 0)
            {
                foreach (KeyValuePair<int, ValueChoiceInfo> kv in valueChoiceMap)
                {
                    // Resetting first means a choice hidden by an earlier tiering entry does not
                    // stay hidden when the current entry has no flag for it.
                    kv.Value.Visibility = true;
                }

                //Process valueList
                if (blField.Document.DocMode != DocMode.SingleRecord && mte.ModelTieringData.ValueList.Count > 0)
                {
                    foreach (KeyValuePair<int, ValueChoiceInfo> kv in valueChoiceMap)
                    {
                        if (mte.ModelTieringData.ValueList.ContainsKey(kv.Value.Name))
                        {
                            // Choice names missing from `ValueList` keep the visibility set by the
                            // reset above.
                            kv.Value.Visibility = mte.ModelTieringData.ValueList[kv.Value.Name];
                        }
                    }
                }

                //Process cpValue 

                //No matter MVO or SVO, if cpValue is tiered out, reset the default value
                foreach (KeyValuePair<string, int> item in mte.ModelTieringData.ValueListCPValue)
                {
                    // Finds the choice by name and replaces only its integer key, keeping its
                    // position and its `ValueChoiceInfo`. Example: entry ("High", 4) with "High"
                    // at position 2 and key 1 makes position 2 hold (4, same info).
                    int index = valueChoiceMap.ToList().FindIndex(delegate(KeyValuePair<int, ValueChoiceInfo> t) { return t.Value.Name == item.Key; });
                    valueChoiceMap[index] = new KeyValuePair<int, ValueChoiceInfo>(item.Value, valueChoiceMap[index].Value);
                }
            }
        }

        /// <summary>
        /// Sets only defaults (`bSetValue` is false), then numeric ranges and step, or string
        /// `MaxLength`. The whole method is skipped for single-record documents.
        /// </summary>
        protected void ProcessFieldAttributes(IField blField, bool processVirtual)
        {
            if (blField.Document.DocMode == DocMode.SingleRecord)
            {
                return;
            }

            // Fields of the two virtual recordsets are skipped unless `processVirtual` is set, the
            // tiering data contains a reset-to-default node, or a new document is being built.
            if (processVirtual == false && mte.ModelTieringData.IsContainResetToDefaultNode == false && actionType != ActionTypes.NewDocument)
            {
                //VirtualRecordSets includes VirtualRadioModel,VirtualRadioOptions.
                if (blField.RecSet.Name == "VirtualRadioModel" || blField.RecSet.Name == "VirtualRadioOptions")
                {
                    return;
                }
            }

            // May be null. The default branch then sets nothing, and string lengths come only from
            // tiering data.
            var fieldAttribute = BLAttrService.Instance(CurPac).GetFieldAttribute(blField.RecSet.Name, blField.Name);

            //1. MTF first priority
            if (mte.ModelTieringData.DefaultValue != null)
            {
                SetFieldValue(blField, mte.ModelTieringData.DefaultValue, false, true);
            }
            else
            {
                //2. field attribute second priority
                if (fieldAttribute != null)
                {
                    string defaultValue = fieldAttribute.DefaultValue;
                    // The default becomes the number of prepend items, computed for the highest
                    // supported release; for example, three prepend strings give "3".
                    if (fieldAttribute.ForceReferToFirst)
                    {
                        string maxReleaseVer = (new MVOHandler(CurPac)).GetMaxSupportedReleaseVersion();
                        defaultValue = string.IsNullOrEmpty(fieldAttribute.PrependStrings) ? "0" //no prepend, then we should use 0 instead, or will fail DataValidation.
                            : ChoiceMapHelper<int>.GetInstance(maxReleaseVer).
                                GetPrependItems(CurPac, fieldAttribute.PrependStrings).Count.ToString(CultureInfo.InvariantCulture);
                    }
                    SetFieldValue(blField, defaultValue, false, true);
                }
            }

            //3. FieldRange,  FieldRange may be empty in some specific document type, eg, PCR
            if (blField is IIntegerField)
            {
                //some field has multiple sections
                var sections = this.GetRangeFieldSection<int>(fieldAttribute);
                // A non-empty tiering step overrides the attribute's step.
                var step = this.GetRangeFieldStep<int>(fieldAttribute);
                (blField as IIntegerField).SetFieldRange(sections, step);
            }
            else if (blField is IDecimalField)
            {
                var sections = this.GetRangeFieldSection<decimal>(fieldAttribute);
                var step = this.GetRangeFieldStep<decimal>(fieldAttribute);
                (blField as IDecimalField).SetFieldRange(sections, step);
            }
            else if (blField is IStrField)
            {
                var stbField = blField as IStrField;
                // A negative tiering `MaxLength` means none was given, so the attribute's length
                // is used instead.
                if (mte.ModelTieringData.MaxLength >= 0)
                {
                    stbField.MaxLength = mte.ModelTieringData.MaxLength;
                }
                else
                {
                    if (fieldAttribute != null)
                    {
                        stbField.MaxLength = fieldAttribute.MaxLength;
                    }
                }
            }
        }

        /// <summary>
        /// Tiering `StepValue` wins when it is non-empty. Otherwise the attribute's `Step` is used,
        /// and with no attribute an exception is raised.
        /// </summary>
        private T GetRangeFieldStep<T>(CPField fieldAttribute) where T : struct
        {
            if (string.IsNullOrEmpty(mte.ModelTieringData.StepValue) == false)
            {
                return mte.ModelTieringData.StepValue.TryParseEx<T>();
            }
            else
            {
                if (fieldAttribute != null)
                {
                    return fieldAttribute.Step.TryParseEx<T>();
                }
                else
                {
                    throw new Exception("Field attribute definition error.");
                }
            }
        }

        /// <summary>
        /// If tiering gives `RangeSections`, each (min, max) pair becomes a two-element array in
        /// dictionary order. Otherwise the attribute's sections are used, and `MinValue`/`MaxValue`
        /// override only the first section. Example: attribute [[0,100],[200,300]] with MinValue
        /// "10" gives [[10,100],[200,300]].
        /// </summary>
        private T[][] GetRangeFieldSection<T>(CPField fieldAttribute) where T : struct
        {
            if (mte.ModelTieringData.RangeSections.Count > 0)
            {
                T[][] sections = new T[mte.ModelTieringData.RangeSections.Count][];
                int count = 0;
                foreach (KeyValuePair<double, double> section in mte.ModelTieringData.RangeSections)
                {
                    // Double bounds are converted to `T` with `TryParseEx`.
                    T[] value = new T[2] { section.Key.TryParseEx<T>(), section.Value.TryParseEx<T>() };
                    sections[count] = value;
                    count++;
                }
                return sections;
            }
            else
            {
                var sections = fieldAttribute.GetRangeSection<T>();
                if (string.IsNullOrEmpty(mte.ModelTieringData.MinValue) == false)
                {
                    sections[0][0] = mte.ModelTieringData.MinValue.TryParseEx<T>();
                }
                if (string.IsNullOrEmpty(mte.ModelTieringData.MaxValue) == false)
                {
                    sections[0][1] = mte.ModelTieringData.MaxValue.TryParseEx<T>();
                }
                return sections;
            }
        }
        #endregion


        #region Process RecordSet

        /// <summary>
        /// A negative tiering count means "keep the current value". `MaxNum` is applied before the
        /// pool size is worked out, because the fallback pool calculation reads `MaxNum`.
        /// </summary>
        private void ProcessRecsetNumber(IRecSet blRecset)
        {
            //1. Max 
            if (mte.ModelTieringData.MaxRecords >= 0)
            {
                blRecset.MaxNum = mte.ModelTieringData.MaxRecords;
            }

            if (mte.ModelTieringData.MaxPoolRecords >= 0)
            {
                blRecset.MaxPoolNum = mte.ModelTieringData.MaxPoolRecords;
            }
            else
            {
                // A single-record set's pool equals its own maximum. Other sets multiply their
                // maximum through their ancestors.
                if (blRecset.RecSetType == SetType.SingleRecordSet)
                {
                    blRecset.MaxPoolNum = blRecset.MaxNum;
                }
                else
                {
                    blRecset.MaxPoolNum = CalculateMaxPoolNumberByParents(blRecset);
                }
            }

            //2. Min
            if (mte.ModelTieringData.MinRecords >= 0)
            {
                blRecset.MinNum = mte.ModelTieringData.MinRecords;
            }

            //3. Default
            if (mte.ModelTieringData.DefaultRecords >= 0)
            {
                blRecset.DefaultNum = mte.ModelTieringData.DefaultRecords;
            }
        }

        /// <summary>
        /// Multiplies `MaxNum` over this recordset and each ancestor recordset. It stops at a null
        /// recordset or at the one named "Configs", which is not counted. Example: max 8 inside a
        /// recordset with max 16 directly under Configs gives 128.
        /// </summary>
        private int CalculateMaxPoolNumberByParents(IRecSet blRecset)
        {
            int parentNumGroup = 1;
            IRecSet currentRecSet = blRecset;
            while (currentRecSet != null && currentRecSet.Name != "Configs")
            {
                parentNumGroup = parentNumGroup * currentRecSet.MaxNum;
                // Climbs to the recordset that owns the parent record.
                currentRecSet = currentRecSet.Parent.RecSet;
            }
            return parentNumGroup;
        }

        /// <summary>
        /// Key may be fieldName, or recsetname.fieldname
        /// </summary>
        /// <param name="recsetName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        protected bool GetFieldMTFData(string recsetName, string fieldName)
        {
            // Tries the bare field name first, then "recset.field". A successful lookup loads the
            // entry into `mte.ModelTieringData` as a side effect. On false, that shared entry
            // still describes whatever was loaded before.
            var keyOfRecsetPlusField = recsetName + "." + fieldName;
            if (mte.TieredFields.Contains(fieldName) == false &&
                mte.TieredFields.Contains(keyOfRecsetPlusField) == false)
            {
                return false;
            }
            else
            {
                // With both keys present, BL raises an error, and other PACs use the bare-name
                // entry.
                if (mte.TieredFields.Contains(fieldName) && mte.TieredFields.Contains(keyOfRecsetPlusField))
                {
                    if (this.CurPac == PACType.BL)
                    {
                        throw new Exception("MTF Definition Error.");
                    }
                }
                if (mte.TieredFields.Contains(fieldName))
                {
                    mte.GetFieldTieringData(fieldName);
                }
                else
                {
                    mte.GetFieldTieringData(keyOfRecsetPlusField);
                }

                return true; //tiering data is got. Even if Options is 0 and can be ignored.
            }
        }
        #endregion

        /// <summary>
        /// MTF will call ProcessFieldValueList after visibility processing, but prepend list appends all XXX model type. 
        /// So specific bk's prepend string items are visible according to MTF.
        /// </summary>
        /// <param name="blField"></param>
        /// <param name="processVirtual"></param>
        protected void ProcessStructureField(IField blField, bool processVirtual)
        {
            // Only structure-recordset fields are tiered here; other fields return untouched.
            if (IsStructureNode(blField) == false)
            {
                return;
            }

            //1. Possible Family tiered out
            (blField as INodeInternal).PossibleFamilyTieredOut = blField.ResideProductFamily != blField.Parent.Parent.ResideProductFamily;

            //2. Get MTF data
            bool gotMTF = GetFieldMTFData(blField.Parent.RecSet.Name, blField.Name);
            // Without a tiering entry, the field keeps its own tiered-out state or takes its
            // recordset's, and every later step is skipped, so none of them reads stale data.
            if (gotMTF == false)
            {
                blField.TieredOut = blField.TieredOut || blField.Parent.RecSet.TieredOut; //inherit from its parent recordset
                return;
            }

            //3. IsDefaultValueMVODynamic
            ProcessResourceStringField(blField);
            // `Force` sets both flags; `Yes` sets only `IsMVODynamic`.
            blField.IsForceMVODynamic = mte.ModelTieringData.IsDefaultValueMVODynamic == MVODynamicType.Force;
            blField.IsMVODynamic = mte.ModelTieringData.IsDefaultValueMVODynamic == MVODynamicType.Yes
                        || mte.ModelTieringData.IsDefaultValueMVODynamic == MVODynamicType.Force;

            //4. PossibleMVOTieredOut
            (blField as INodeInternal).IsPotentialMVOStaticTieredOut = mte.ModelTieringData.HasVisiblity;
            (blField as INodeInternal).PossibleMVOTieredOutOnlyByOptions = mte.ModelTieringData.IsTieredByOptions;

            CheckIsDefaultSensitiveIfTiredOut(blField);

            //5. IsMVODynamic
            SetFieldIsMVODynamic(blField);

            //6. Default value per record
            SetDefaultValuePerRecords(blField, mte.ModelTieringData.DefaultValuesPerRecords);

            //7. Tiered out
            ProcessFieldTieredOut(blField);

            //8. 
            ProcessFieldValueList(blField);

            //9. 
            ProcessFieldAttributes(blField, processVirtual);

            //10. Calculate PossibleMVODefualtValueLst. eg, ensure lowersubaudible must contains two default values
            SetPossibleMVODefualtValueLst(blField);

            //11.
            StructureFieldFixup(blField);
        }

        private void CheckIsDefaultSensitiveIfTiredOut(IField blField)
        {
            if ((blField as INodeInternal).PossibleMVOTieredOutOnlyByOptions && blField.IsDefaultSensitiveIfTieredOut)
            {
            }

            if ((blField as INodeInternal).PossibleMVOTieredOutOnlyByOptions == false
                && blField.IsDefaultSensitiveIfTieredOut == false
                && mte.ModelTieringData.FieldDefinition.Visibility != null
                && mte.ModelTieringData.FieldDefinition.Visibility.IsVisible.Count > 0)
            {
            }
        }

        /// <summary>
        /// Builds the distinct possible MVO defaults in first-seen order. It takes the definition's
        /// default list (plus the attribute default, only when that list exists), then the values
        /// of each record's embedded records, then the record's own values. Example: defaults
        /// "1","1","2", attribute "0", record values "2","3" give ["1","2","0","3"].
        /// </summary>
        protected void SetPossibleMVODefualtValueLst(IField blField)
        {
            if (blField.IsMVODynamic == false)
            {
                return;
            }

            var fieldDefinition = mte.ModelTieringData.FieldDefinition;
            if (fieldDefinition == null)
            {
                return;
            }

            List<string> possibleValueList = new List<string>();
            if (fieldDefinition.DefaultValues != null && fieldDefinition.DefaultValues.DefaultValue != null
                && fieldDefinition.DefaultValues.DefaultValue.Count > 0)
            {
                // `Distinct` in LINQ to Objects keeps the first occurrence of each value in order.
                possibleValueList = fieldDefinition.DefaultValues.DefaultValue
                    .Select(t => t.Value).Distinct().ToList();

                //Get default values from field attribute and add to possibleValueList
                var fieldAttribute = BLAttrService.Instance(CurPac).GetFieldAttribute(blField.RecSet.Name, blField.Name);
                if (fieldAttribute != null && !possibleValueList.Contains(fieldAttribute.DefaultValue))
                {
                    possibleValueList.Add(fieldAttribute.DefaultValue);
                }
            }

            if (fieldDefinition.DefaultValuePerRecords != null
                    && fieldDefinition.DefaultValuePerRecords.DefaultValuePerRecord != null
                    && fieldDefinition.DefaultValuePerRecords.DefaultValuePerRecord.Record != null
                    && fieldDefinition.DefaultValuePerRecords.DefaultValuePerRecord.Record.Count > 0)
            {
                foreach (var item in fieldDefinition.DefaultValuePerRecords.DefaultValuePerRecord.Record)
                {
                    foreach (var embededRecord in item.EmbeddedRecord)
                    {
                        foreach (var dvItem in embededRecord.DefaultValueEmbeddedRecord)
                        {
                            if (!possibleValueList.Contains(dvItem.Value))
                            {
                                possibleValueList.Add(dvItem.Value);
                            }
                        }
                    }

                    foreach (var dvItem in item.DefaultValueRecord)
                    {
                        if (!possibleValueList.Contains(dvItem.Value))
                        {
                            possibleValueList.Add(dvItem.Value);
                        }
                    }
                }
            }

            // Replaces any earlier list; it is empty when the definition has neither default
            // source.
            blField.PossibleMVODefaultValueList = possibleValueList;
        }

        /// <summary>
        /// Runs only for new-document, reset and rebuild-PVS actions. New documents and virtual
        /// fields reload their tiering entry; persistent fields in reset or rebuild use the entry
        /// that `ProcessStructureField` already loaded.
        /// </summary>
        protected void HandleNewAndResetFieldValueToDefault(IField blField)
        {
            if (actionType != ActionTypes.NewDocument && actionType != ActionTypes.Reset && actionType != ActionTypes.RebuildPVS)
            {
                return;
            }

            if (actionType == ActionTypes.NewDocument || blField.IsVirtual)
            {
                // No entry means nothing to apply, and stale shared data must not be used.
                if (GetFieldMTFData(blField.Parent.RecSet.Name, blField.Name) == false)
                {
                    return;
                }
            }

            if (blField.IsVirtual && this.CurPac == PACType.CPS)
            {
                // `ResetToDefault` values 1 and 3 trigger the reset for CPS virtual fields: both
                // `Value` and `Default` are set, then the per-record hook runs.
                if (mte.ModelTieringData.ResetToDefault == 1 || mte.ModelTieringData.ResetToDefault == 3)
                {
                    //detail: has code copy default value from persistant node for CPS BL in recordset constructor
                    if (mte.ModelTieringData.DefaultValue != null)
                    {
                        SetFieldValue(blField, mte.ModelTieringData.DefaultValue, true, true);
                    }
                    ProcessDefaultValuesPerRecord(blField);
                }
            }

            //SingleProduct should set default value for both persistent node and virtual node
            if (actionType == ActionTypes.NewDocument)
            {
                // For a new document the per-record hook runs for every field that reaches here,
                // so a CPS virtual field with reset 1 or 3 gets it twice.
                ProcessDefaultValuesPerRecord(blField);
            }
        }

        /// <summary>
        /// Structure processing must come first, because it loads the tiering entry that the
        /// default handling may reuse.
        /// </summary>
        protected void ProcessFieldInternal(IField blField, bool processVirtual)
        {
            try
            {
                ProcessStructureField(blField, processVirtual);
                this.HandleNewAndResetFieldValueToDefault(blField);
            }
            catch (Exception ex)
            {
                // Adds the field name to the message and keeps the original exception as the inner
                // exception.
                string strMsg = string.Format(CultureInfo.InvariantCulture, "MTF field [{0}] process failed. {1}", blField.Name, ex.Message);
                Exception exception = new Exception(strMsg, ex);
                throw exception;
            }
        }

        /// <summary>
        /// some extra operations after threir standard operations.
        /// </summary>
        protected virtual void StructureFieldFixup(IField blField)
        {
        }

        /// <summary>
        /// Hook called after the field's tiering entry is loaded and before its MVO-dynamic flags
        /// are set; by default it does nothing.
        /// </summary>
        protected virtual void ProcessResourceStringField(IField blField)
        {
        }

        #region Process TieredOut
        /// <summary>
        /// 1. Parent TieredOut
        /// 2. Family TieredOut
        /// 3. MVOTieredOut
        /// </summary>
        /// <param name="blField"></param>
        private void ProcessFieldTieredOut(IField blField)
        {
            // Cleared first so an earlier result never carries over. Precedence: a tiered-out node
            // two levels up, then family mismatch, then tiering visibility (unless `isNoMVO`).
            blField.TieredOut = false;

            if (blField.Parent.Parent != null && blField.Parent.Parent.TieredOut)
            {
                blField.TieredOut = true;
            }
            // Check whether recordset is family tiered out
            else if ((blField.ResideProductFamily & this.ProductFamily) == ProductFamily.None) //ProductFamily should be re-assigned for each document when reusing a isntance of ModelTieringEngine
            {
                blField.TieredOut = true;
            }
            else if (this.isNoMVO == false)
            {
                blField.TieredOut = !mte.ModelTieringData.IsVisible;
            }

            // The master-field hook runs in every case, after the field's own state is settled.
            ProcessMasterFieldTieredOut(blField);
        }

        /// <summary>
        /// Hook for subclasses, run after each structure field's tiered-out state is decided; by
        /// default it does nothing.
        /// </summary>
        protected virtual void ProcessMasterFieldTieredOut(IField blField)
        {
        }

        /// <summary>
        /// Applies MTF record numbers, tiered out state and default records to a recordset.
        /// </summary>
        /// <param name="blRecset"></param>
        protected void ProcessRecset(IRecSet blRecset)
        {
            try
            {
                // The family check needs no tiering entry, so it is computed before the lookup.
                bool bForceTieredOut = (blRecset.ResideProductFamily & this.ProductFamily) == ProductFamily.None;
                // Recordsets missing from the tiering keys are skipped silently when they are
                // virtual, sit directly under the root, or are radio specific; any other missing
                // recordset is reported as a definition error.
                if (mte.TieredRecordsets.Contains(blRecset.Name) == false)
                {
                    //Not all recordsets have MTF data.
                    if (blRecset.IsVirtual || blRecset.Parent.IsTheRootNode() || blRecset.IsRadioSpecific == true)
                    {
                        return;
                    }
                    else
                    {
                        throw new Exception(string.Format(CultureInfo.InvariantCulture, "================Recset {0} MTF definition missing.", blRecset.Name));
                    }
                }
                else
                {
                    mte.GetRecsetTieringData(blRecset.Name);
                }

                //1. Re-shape recordset record number
                ProcessRecsetNumber(blRecset);

                //2. Tiered out
                ProcessRecordsetTieredOut(blRecset, bForceTieredOut);

                //3. Add default record
                if (bForceTieredOut == false)
                {
                    // Family tiered-out recordsets get no default records.
                    AppendDefaultRecords(blRecset);
                }

                //if has no default, even it has no parent, append one record.
                if (blRecset.RecSetNatureType == NatureType.VirtualExtendsSingle && this.isNoMVO == false)
                {
                    // Tops the recordset up to `DefaultRecords`, counting existing records.
                    // Example: DefaultRecords 3 with 1 record appends 2, marked
                    // `CreateRelationship.New`. A negative or already reached target appends none.
                    int leftCount = blRecset.TotalNum;
                    for (int i = 0; i < mte.ModelTieringData.DefaultRecords - leftCount; i++)
                    {
                        var record = blRecset.AppendRecordWoChildSet();
                        record.CreateRel = CreateRelationship.New;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        //Can be overrideen
        protected virtual void ProcessRecordsetTieredOut(IRecSet blRecset, bool familyTieredOut)
        {
            if (familyTieredOut == true)
            {
                blRecset.TieredOut = true;
            }
            else
            {
                blRecset.TieredOut = !mte.ModelTieringData.IsVisible;
                ProcessEmbeddedSetTieredOutbyParent(blRecset);
            }
        }

        /// <summary>
        /// Only a visible embedded set is changed: it becomes tiered out when the node two levels
        /// up (the parent record's own parent) is tiered out.
        /// </summary>
        protected void ProcessEmbeddedSetTieredOutbyParent(IRecSet blRecset)
        {
            if (blRecset.TieredOut == false && blRecset.RecSetType == SetType.EmbededSet)
            {
                //put forward from persistant node logic. if parent is not null and parent tiered out. set this as tiered out
                if (blRecset.Parent.Parent != null && blRecset.Parent.Parent.TieredOut == true)
                {
                    blRecset.TieredOut = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Appends records until the set holds the target count. It skips structure recordsets and
        /// those whose `RecordsetVisibility` condition already appends default numbers, and runs
        /// only for new documents, data edits, or `ResetToDefault` 1 or 3.
        /// </summary>
        private void AppendDefaultRecords(IRecSet blRecset)
        {
            if (IsStructureNode(blRecset))
            {
                return;
            }

            if (mte.ModelTieringData.ConditionTypes.ContainsKey("RecordsetVisibility"))
            {
                if (mte.ModelTieringData.ConditionTypes["RecordsetVisibility"] == ConditionType.DefaultNumAppend
                    || mte.ModelTieringData.ConditionTypes["RecordsetVisibility"] == ConditionType.VisibleDefaultNumAppend)
                {
                    return;
                }
            }

            if (actionType == ActionTypes.NewDocument || actionType == ActionTypes.EditData || mte.ModelTieringData.ResetToDefault == 1 || mte.ModelTieringData.ResetToDefault == 3)
            {
                int newRecords = -1;
                if (mte.ModelTieringData.NewRecordPerRecord.Count > 0)
                {
                    var record = blRecset.Parent as IRecord;
                    // Per-record counts are keyed by the parent's 1-based record number. Example:
                    // {2:4} with parent RecNum 1 targets 4 records, so 1 existing record gets 3
                    // appended.
                    if (record != null && mte.ModelTieringData.NewRecordPerRecord.ContainsKey(record.RecNum + 1))
                    {
                        newRecords = mte.ModelTieringData.NewRecordPerRecord[record.RecNum + 1];
                    }
                }

                if (newRecords < 0)
                {
                    // Data edits always use `DefaultRecords`; other actions prefer a non-negative
                    // `NewRecords`.
                    newRecords = actionType == ActionTypes.EditData ? mte.ModelTieringData.DefaultRecords
                        : (mte.ModelTieringData.NewRecords >= 0 ? mte.ModelTieringData.NewRecords
                        : mte.ModelTieringData.DefaultRecords);
                }

                // A target of -1 (nothing defined) appends exactly one record; the loop below then
                // adds none, since `left` is negative or zero.
                if (newRecords == -1)
                {
                    var firstRecord = blRecset.AppendRecordWoChildSet();
                    firstRecord.CreateRel = CreateRelationship.None;
                }

                int left = newRecords - blRecset.TotalNum;
                if (left > 0)
                {
                    for (int i = 0; i < left; i++)
                    {
                        var record = blRecset.AppendRecordWoChildSet();
                        record.CreateRel = CreateRelationship.None;
                    }
                }
            }
        }
        #region PVS Utilities

        /// <summary>
        /// Buid an alias dictionary for EmbedMappingObjModelVisibility.
        /// </summary>
        /// <param name="aliasDic"></param>
        /// <param name="productFamily"></param>
        protected void BuildCommonAliasDic(Dictionary<string, bool> aliasDic, ProductFamily productFamily)
        {
            // Adds three fixed alias keys, each true only for its matching family. `Add` throws if
            // a key already exists, so the dictionary must not hold them.
            aliasDic.Add("APX", productFamily == ProductFamily.APX);
            aliasDic.Add("a_Phoneix", productFamily == ProductFamily.MOTOTRBO);
            aliasDic.Add("DENALI", productFamily == ProductFamily.DMR);
        }

        /// <summary>
        /// Return the init dat based on current MVO.
        /// This method is invoked by PVS
        /// </summary>
        /// <param name="fieldsName"></param>
        /// <returns></returns>
        protected Dictionary<string, MTFData> GetMTFDataInCurrentMVO(Dictionary<string, string> fieldsName)
        {
            // Input keys are recordset names and values are field names, so each recordset gives
            // at most one field; results are keyed "recset.field". The default comes from tiering
            // when an entry loads with a non-empty value, otherwise from the field attribute.
            Dictionary<string, MTFData> initData = new Dictionary<string, MTFData>();
            foreach (var item in fieldsName)
            {
                MTFData mtfData = new MTFData();
                var fieldAttribute = BLAttrService.Instance(CurPac).GetFieldAttribute(item.Key, item.Value);
                bool gotMTF = GetFieldMTFData(item.Key, item.Value);
                if (gotMTF == false || string.IsNullOrEmpty(mte.ModelTieringData.DefaultValue))
                {
                    mtfData.DefaultValue = fieldAttribute.DefaultValue;
                }
                else
                {
                    mtfData.DefaultValue = mte.ModelTieringData.DefaultValue;
                }
                //visibility should apply to Options first. family is included in Options file.
                if (fieldAttribute.ProductFamily != 0 && ((fieldAttribute.ProductFamily & (int)ProductFamily) == 0))
                {
                    mtfData.TieredOut = true;
                    mtfData.Visibility = false;
                }
                else
                {
                    // Without tiering data, visibility comes from the attribute and `TieredOut` is
                    // left unset.
                    if (gotMTF == false)
                    {
                        mtfData.Visibility = fieldAttribute.Visible;
                    }
                    else
                    {
                        mtfData.TieredOut = !mte.ModelTieringData.IsVisible;
                        mtfData.Visibility = mte.ModelTieringData.IsVisible;
                    }
                }
                initData.Add(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", item.Key, item.Value), mtfData);
            }
            return initData;
        }

        /// <summary>
        /// Loads each named recordset's entry and records its `MinRecords` (negative when tiering
        /// gives none). A name repeated in the list makes `Add` throw.
        /// </summary>
        public Dictionary<string, int> GetRecsetNumber(List<string> recsetName)
        {
            Dictionary<string, int> recsetNumber = new Dictionary<string, int>();
            foreach (var item in recsetName)
            {
                mte.GetRecsetTieringData(item);
                recsetNumber.Add(item, mte.ModelTieringData.MinRecords);
            }
            return recsetNumber;
        }
        #endregion PVS Utilities
    }

}
