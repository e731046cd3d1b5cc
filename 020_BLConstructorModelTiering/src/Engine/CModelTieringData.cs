/*
 * Works out, for one recordset or field at a time, which conditional settings apply, by evaluating
 * each setting's condition against the option map given at construction. GetData clears all
 * per-target state through ResetData, finds the named node, and walks its child lists. In most
 * lists the first setting whose condition holds supplies the value, which is stored in private
 * fields and read back through the properties. A single parser and evaluator pair, built in the
 * constructor, serves every evaluation. Condition classification works on condition text instead,
 * splitting it into tokens after alias expansion; it needs the alias map and the supported option
 * and model sets set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Utility;
using System.Globalization;
using System.Text;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// Holds the resolved settings of the last GetData target, so a caller reads the properties
    /// after each GetData call and before the next one overwrites them.
    /// </summary>
    public class CModelTieringData : IAcpModelTieringData
    {
        /// <summary>
        /// Searched by exact name when GetData is called for a field; the constructor replaces this
        /// initial empty instance with the collection passed in.
        /// </summary>
        private Fields m_ModelTieringFields = new Fields();
        private Recordsets m_ModelTieringRecsets = new Recordsets();
        /// <summary>
        /// Option name to flag map that the shared parser reads when a condition is evaluated; the
        /// constructor refuses a null map.
        /// </summary>
        private Dictionary<string, bool> m_AllOptions;

        #region Model Tiering members
        //Entered by users
        private string m_DefaultValue;


        //From Exp
        private int m_MinRecords; // -1 = invaild
        /// <summary>
        /// Unlike MinRecords, DefaultRecords and NewRecords, this stays -1 when a MaxRecords list
        /// exists but none of its settings match, because ProcessRecordsetNodes has no fallback to
        /// 0 for it.
        /// </summary>
        private int m_MaxRecords; // -1 = invaild
        private int m_DefaultRecords; // -1 = invaild
        private int m_NewRecords; // -1 = invaild
        /// <summary>
        /// Result of the full-condition pass over the visibility settings; ResetData sets it to
        /// true before each target.
        /// </summary>
        private bool m_IsVisible;
        /// <summary>
        /// Result of the family-condition pass over a recordset's visibility settings; stays true
        /// after a field lookup, since fields never set it.
        /// </summary>
        private bool m_IsFamilyVisible;
        /// <summary>
        /// True only for a field whose visibility list has at least one setting with a condition
        /// other than DEFAULT.
        /// </summary>
        private bool m_hasVisiblity = false;
        /// <summary>
        /// Set by SetIsOnlyControlByOption, and only for fields whose visibility list passes the
        /// same DEFAULT check as m_hasVisiblity.
        /// </summary>
        private bool m_tieredoutByOptions = false;
        private int m_MaxPoolRecords; // -1 = invaild
        /// <summary>
        /// Stores the integer value of a ResetToDefaultType member, not the enum itself.
        /// </summary>
        private int m_ResetToDefault = (int)ResetToDefaultType.Unknown;
        private string m_MinValue;
        private string m_MaxValue;
        private string m_StepValue;
        private int m_MaxLength;
        /// <summary>
        /// Becomes true as soon as any top-level, per-record or embedded default list has at least
        /// one entry, whether or not any condition in it matches.
        /// </summary>
        private bool m_IsPossbileMVODynamic = false;
        private MVODynamicType m_IsDefaultValueMVODynamic;
        private bool m_IsContainResetToDefaultNode = false;
        /// <summary>
        /// Outer key is a record number; the inner key is 1 for the record's own default or an
        /// embedded record number for an embedded default.
        /// </summary>
        private Dictionary<int, Dictionary<int, string>> m_DefaultValuesPerRecords = new Dictionary<int, Dictionary<int, string>>();
        /// <summary>
        /// Keys are "Visibility", "RecordsetVisibility" or a value list item value. Entries go in
        /// through Add, so a second entry under the same key within one GetData call throws.
        /// </summary>
        private Dictionary<string, ConditionType> m_conditionTypes = new Dictionary<string, ConditionType>();
        /// <summary>
        /// Holds only records whose matched count came out at 0 or more; a record with no matching
        /// setting gets no entry.
        /// </summary>
        private Dictionary<int, int> m_NewRecordPerRecord = new Dictionary<int, int>();
        /// <summary>
        /// Value list item value mapped to whether it is shown; items with no matching setting are
        /// stored as true.
        /// </summary>
        private Dictionary<string, bool> m_ValueList = new Dictionary<string, bool>();

        /// <summary>
        /// Value list item value mapped to the integer parsed from the first matching CP setting;
        /// items with no match have no entry.
        /// </summary>
        private Dictionary<string, int> m_ValueListCPValue = new Dictionary<string, int>();
        /// <summary>
        /// Exclusion ranges as min to max. A matching range section replaces this with a fresh
        /// dictionary; otherwise it is left as ResetData cleared it.
        /// </summary>
        private Dictionary<double, double> m_rangeSections = new Dictionary<double, double>();

        /// <summary>
        /// Key -1 holds FPS-controlled top-level defaults; other keys are record or embedded record
        /// numbers. Null when the field has none.
        /// </summary>
        private Dictionary<int, List<string>> m_PossibleFPSDefaultValue;

        /// <summary>
        /// Members are matched by name against the operation text in ProcessResetToDefaultNodes, so
        /// renaming one changes which text is accepted.
        /// </summary>
        public enum ResetToDefaultType
        {
            Unknown = 0,
            OpenOnly = 1,
            OpenAndUpgrade = 3
        }

        #endregion
        /// <summary>
        /// Set only when GetData looks up a field. ResetData leaves it alone, so after a recordset
        /// lookup it still holds the last field found.
        /// </summary>
        private Field m_FieldDefinition;
        /// <summary>
        /// Created once in the constructor and wrapped by the evaluator below; it carries the
        /// option map used by every evaluation.
        /// </summary>
        private IParser m_OptionExpParser;
        /// <summary>
        /// Holds whichever expression was set last; EvaluateOptions and EvaluteAvailableVerRange
        /// each set their own expression before evaluating.
        /// </summary>
        private ExpEvaluator m_OptionExpEvaluator;

        /// <summary>
        /// Name passed to the most recent GetData that got past the empty-name check, even if the
        /// lookup then failed.
        /// </summary>
        private string m_CurrentRecordsetOrFieldName;

        /// <summary>
        /// Starts empty so IsFPSControl finds nothing until SetFPSOptions supplies a list.
        /// </summary>
        private HashSet<string> _fpsOptions = new HashSet<string>();

        public Field FieldDefinition
        {
            get
            {
                return m_FieldDefinition;
            }
        }

        /// <summary>
        /// Returns the live dictionary. ResetData swaps in a new instance, so a reference taken
        /// before the next GetData keeps the old entries and sees no new ones.
        /// </summary>
        public Dictionary<string, ConditionType> ConditionTypes
        {
            get
            {
                return m_conditionTypes;
            }
        }

        /// <summary>
        /// The only property with a setter; after ResetData it reads -1 unless a MaxLengthValues
        /// setting matches.
        /// </summary>
        public int MaxLength
        {
            get
            {
                return m_MaxLength;
            }
            set
            {
                m_MaxLength = value;
            }
        }

        public string CurrentRecordsetOrFieldName
        {
            get 
            {
                return m_CurrentRecordsetOrFieldName;
            }
        }
        /// <summary>
        /// Returns the same instance across calls; ResetData clears it in place, so a held
        /// reference is emptied and refilled by the next GetData.
        /// </summary>
        public Dictionary<int, Dictionary<int, string>> DefaultValuesPerRecords
        {
            get
            {
                return m_DefaultValuesPerRecords;
            }
        }

        public string MaxValue
        {
            get
            {
                return m_MaxValue;
            }
        }

        public string StepValue
        {
            get
            {
                return m_StepValue;
            }
        }

        /// <summary>
        /// Returns the current instance, which ProcessFieldRangeExcludeListsNodes may swap for a
        /// new one, so a reference taken earlier can go stale.
        /// </summary>
        public Dictionary<double, double> RangeSections
        {
            get
            {
                return m_rangeSections;
            }
        }

        public string MinValue
        {
            get
            {
                return m_MinValue;
            }
        }

        public bool IsPossbileMVODynamic
        {
            get
            {
                return m_IsPossbileMVODynamic;
            }
        }

        public MVODynamicType IsDefaultValueMVODynamic
        {
            get
            {
                return m_IsDefaultValueMVODynamic;
            }
        }

        public bool IsContainResetToDefaultNode
        {
            get
            {
                return m_IsContainResetToDefaultNode;
            }
        }

        public Dictionary<string, bool> ValueList
        {
            get
            {
                return m_ValueList;
            }
        }

        public Dictionary<string, int> ValueListCPValue
        {
            get
            {
                return m_ValueListCPValue;
            }
        }

        /// <summary>
        /// Compare against the integer values of ResetToDefaultType, for example
        /// (int)ResetToDefaultType.OpenOnly.
        /// </summary>
        public int ResetToDefault
        {
            get
            {
                return m_ResetToDefault;
            }
        }

        public string DefaultValue
        {
            get
            {
                return m_DefaultValue;
            }
        }

        /// <summary>
        /// Null unless at least one FPS-controlled default matched; check for null before reading
        /// keys.
        /// </summary>
        public Dictionary<int, List<string>> PossibleFPSDefaultValue
        {
            get
            {
                return m_PossibleFPSDefaultValue;
            }
        }

        public int MaxPoolRecords
        {
            get
            {
                return m_MaxPoolRecords;
            }
        }

        public bool IsVisible
        {
            get
            {
                return m_IsVisible;
            }
        }

        public bool IsFamilyVisible
        {
            get
            {
                return m_IsFamilyVisible;
            }
        }

        public bool HasVisiblity
        {
            get
            {
                return m_hasVisiblity;
            }
        }

        /// <summary>
        /// Meaningful only after a field lookup whose visibility list had a non-DEFAULT condition;
        /// otherwise it is false from ResetData.
        /// </summary>
        public bool IsTieredByOptions
        {
            get
            {
                return m_tieredoutByOptions;
            }
        }

        public int DefaultRecords
        {
            get
            {
                return m_DefaultRecords;
            }
        }

        public int NewRecords
        {
            get
            {
                return m_NewRecords;
            }
        }

        public Dictionary<int, int> NewRecordPerRecord
        {
            get
            {
                return m_NewRecordPerRecord;
            }
        }
        public int MaxRecords
        {
            get
            {
                return m_MaxRecords;
            }
        }

        public int MinRecords
        {
            get
            {
                return m_MinRecords;
            }
        }

        /// <summary>
        /// Filled once by the static constructor with the upper-cased names of ProductFamily
        /// members; IsProductFamily checks tokens against it.
        /// </summary>
        static HashSet<string> ProductFamilies = new HashSet<string>();

        /// <summary>
        /// Builds a predicate that matches a recordset whose name equals the given name with
        /// ordinal, case-sensitive comparison.
        /// </summary>
        private static Func<string, Func<Recordset, bool>> RecordsetComparer =
            name => (record => record.name.Equals(name));

        /// <summary>
        /// Builds a predicate that hands both the name and its precomputed hash code to
        /// Field.EqualsName for every candidate field.
        /// </summary>
        private static Func<string, int, Func<Field, bool>> FieldComparer =
            (name, hashcode) => (field => field.EqualsName(name, hashcode));

        /// <summary>
        /// Null until SetSupportedOptions runs; CalulateConditionTypes checks every non-empty token
        /// against it.
        /// </summary>
        private HashSet<string> _allSupportedOptions;
        /// <summary>
        /// Null until SetSupportedModels runs; CalulateConditionTypes reaches it for any token that
        /// is not a supported option.
        /// </summary>
        private HashSet<string> _allModels;
        /// <summary>
        /// Names are upper-cased with the invariant culture, and IsProductFamily compares tokens as
        /// written, so a family token in a condition must be upper case to be recognised.
        /// </summary>
        static CModelTieringData()
        {
            foreach (var item in Enum.GetValues(typeof(ProductFamily)))
            {
                ProductFamilies.Add(item.ToString().ToUpperInvariant());
            }
        }

        /// <summary>
        /// Only AllOptions is checked for null; a null field or recordset collection passes here
        /// and fails later inside GetData. The version string goes to the evaluator, and the option
        /// map is then assigned to the parser so conditions read it.
        /// </summary>
        public CModelTieringData(string version, Dictionary<string, bool> AllOptions, Fields modelTieringFields, Recordsets modelTieringRecsets)
        {
            if (AllOptions == null)
                throw new Exception("AllOptions is null, a null AllOptions is not allowed.");
            m_AllOptions = AllOptions;
            m_ModelTieringFields = modelTieringFields;
            m_ModelTieringRecsets = modelTieringRecsets;
            m_OptionExpParser = new ExpParser();
            m_OptionExpEvaluator = new ExpEvaluator(m_OptionExpParser, version);
            ((ExpParser)m_OptionExpEvaluator._exp_parser).AllOptions = m_AllOptions;
        }

        Dictionary<string, string> _expandAliasMaps;
        /// <summary>
        /// Keys are condition tokens beginning with a_ or ae_; ExpandCondition reads this map
        /// whenever a token has one of those prefixes, so it must be set before such conditions are
        /// classified.
        /// </summary>
        public void SetExpandAliasMap(Dictionary<string, string> val)
        {
            _expandAliasMaps = val;
        }

        /// <summary>
        /// Replaces the whole set on each call, so options from an earlier call do not carry over;
        /// duplicate names in the list collapse to one entry.
        /// </summary>
        public void SetSupportedOptions(List<string> allOptions)
        {
            _allSupportedOptions = new HashSet<string>();
            foreach (string op in allOptions)
            {
                _allSupportedOptions.Add(op);
            }
        }

        /// <summary>
        /// Replaces the whole set on each call; duplicates collapse. Model tokens are matched
        /// exactly as they appear in this list.
        /// </summary>
        public void SetSupportedModels(List<string> allModels)
        {
            _allModels = new HashSet<string>();
            foreach (string md in allModels)
            {
                _allModels.Add(md);
            }
        }

        /// <summary>
        /// A null list is ignored and keeps the current set; any other list replaces it entirely.
        /// </summary>
        public void SetFPSOptions(List<string> fpsOptions)
        {
            if (fpsOptions == null) return;
            _fpsOptions = new HashSet<string>();
            foreach (string op in fpsOptions)
            {
                _fpsOptions.Add(op);
            }
        }

        /// <summary>
        /// Entry point per target. An empty name throws before ResetData, so the previous target's
        /// results survive. A missing node throws after ResetData, leaving the reset defaults in
        /// place and CurrentRecordsetOrFieldName pointing at the name that was not found.
        /// </summary>
        public void GetData(string recordsetOrFieldName, bool isRecset)
        {
            if (string.IsNullOrEmpty(recordsetOrFieldName))
                throw new Exception("Recordset or Field name is empty, no empty recordset or field names are allowed.");
            ResetData();
            m_CurrentRecordsetOrFieldName = recordsetOrFieldName;
            //Get MT UI node info
            if (isRecset)
            {
                // The first recordset whose name matches exactly is used; later recordsets with
                // the same name are ignored.
                var recSet = m_ModelTieringRecsets.Recordset.FirstOrDefault(RecordsetComparer(recordsetOrFieldName));
                if(recSet == null)
                    throw new Exception("No Recordset nodes with name: "+ recordsetOrFieldName);
                ProcessRecordsetNodes(recSet);
            }
            else
            {
                // The hash is computed once so each field comparison can reuse it rather than
                // hashing the name again.
                int recHashCode = recordsetOrFieldName.GetHashCode();
                var fieldNode = m_ModelTieringFields.Field.FirstOrDefault(FieldComparer(recordsetOrFieldName, recHashCode));
                if (fieldNode == null)
                    throw new Exception("No Field nodes with name: " + recordsetOrFieldName);
                m_FieldDefinition = fieldNode;
                ProcessFieldNodes(fieldNode);
            }
        }

        /// <summary>
        /// Resolves each recordset list on its own. A list that is absent leaves the field at -1
        /// from ResetData. A present list with no matching setting gives 0 for MinRecords,
        /// DefaultRecords and NewRecords but leaves MaxRecords and MaxPoolRecords at -1. For
        /// example, a MinRecords list whose only condition is false gives MinRecords = 0, while no
        /// MinRecords list at all gives -1.
        /// </summary>
        private void ProcessRecordsetNodes(Recordset RecordsetNodes)
        {
            //Recordset-MaxList
            string maxRecords;
            if (RecordsetNodes.MaxRecords != null && RecordsetNodes.MaxRecords.MaxRecord != null)
            {
                // ProcessMTFNode throws when the matched setting has an empty value, so the check
                // below only sees null when nothing matched, or an empty string when the value was
                // all whitespace.
                maxRecords = ProcessMTFNode(RecordsetNodes.MaxRecords.MaxRecord, "MaxRecords");
                if (!string.IsNullOrEmpty(maxRecords))
                {
                    m_MaxRecords = maxRecords.TryParseEx<int>();    
                }
            }

            //Recordset-MinList
            string minRecords;
            if (RecordsetNodes.MinRecords != null && RecordsetNodes.MinRecords.MinRecord != null)
            {
                minRecords = ProcessMTFNode(RecordsetNodes.MinRecords.MinRecord, "MinRecords");
                if (!string.IsNullOrEmpty(minRecords))
                {
                    m_MinRecords = minRecords.TryParseEx<int>();    
                }
                else
                {
                    m_MinRecords = 0;
                }
            }

            //Recordset-DefaultList
            string defaultRecords;
            if (RecordsetNodes.DefaultRecords != null && RecordsetNodes.DefaultRecords.DefaultRecord != null)
            {
                defaultRecords = ProcessMTFNode(RecordsetNodes.DefaultRecords.DefaultRecord, "DefaultRecords");
                if (!string.IsNullOrEmpty(defaultRecords))
                {
                    m_DefaultRecords = defaultRecords.TryParseEx<int>();    
                }
                else
                {
                    m_DefaultRecords = 0;
                }
            }


            //Recordset-NewRecords
            string newRecords;
            if (RecordsetNodes.NewRecords != null && RecordsetNodes.NewRecords.NewRecordsNewRecord != null)
            {
                // The count comes from the first NewRecords setting whose condition holds; later
                // matching settings are not looked at.
                newRecords = ProcessMTFNode(RecordsetNodes.NewRecords.NewRecordsNewRecord, "NewRecords");
                if (!string.IsNullOrEmpty(newRecords))
                {
                    m_NewRecords = newRecords.TryParseEx<int>();
                }
                else
                {
                    m_NewRecords = 0;
                }
            }

            //Recordset-NewRecordPerRecords
            if (RecordsetNodes.NewRecordPerRecords != null && RecordsetNodes.NewRecordPerRecords.NewRecordPerRecord != null)
            {
                // Fills m_NewRecordPerRecord, which ResetData emptied, so only the current
                // recordset's entries are present.
                ProcessRecordsetNewRecordPerRecordsNodes(RecordsetNodes.NewRecordPerRecords.NewRecordPerRecord);
            }

            //Recordset-MaxPoolList
            string maxPoolRecords;
            if (RecordsetNodes.MaxpoolRecords != null && RecordsetNodes.MaxpoolRecords.MaxpoolRecord != null)
            {
                maxPoolRecords = ProcessMTFNode(RecordsetNodes.MaxpoolRecords.MaxpoolRecord, "MaxpoolRecords");
                if (!string.IsNullOrEmpty(maxPoolRecords))
                {
                    m_MaxPoolRecords = maxPoolRecords.TryParseEx<int>();
                }
            }

            //Recordset-Visibility
            if (RecordsetNodes.RecordsetVisibility != null && RecordsetNodes.RecordsetVisibility.RecordsetIsVisible != null)
            {           
                //Recordset-Visibility
                m_IsVisible = ProcessMTRecsetNodeForRecordsetVisibility(RecordsetNodes.RecordsetVisibility, false);
                // Uses only each setting's familycondition and skips settings without one; if none
                // match, the node's Default is returned.
                m_IsFamilyVisible = ProcessMTRecsetNodeForRecordsetVisibility(RecordsetNodes.RecordsetVisibility, true);
            }

            //TeamCenter-InitialValueToDefaultCondition
            if (RecordsetNodes.RecsetResetToDefaultRecords != null && RecordsetNodes.RecsetResetToDefaultRecords.RecsetResetToDefaultRecord != null)
            {
                //TeamCenter-InitialValueToDefaultCondition
                ProcessResetToDefaultNodes(RecordsetNodes.RecsetResetToDefaultRecords.RecsetResetToDefaultRecord);
            }
        }

        /// <summary>
        /// For each record number, the first setting whose condition holds gives that record's
        /// new-record count. For example, record 2 with settings [false, true with value "3"] adds
        /// {2: 3}. A repeated record number throws on Add.
        /// </summary>
        private void ProcessRecordsetNewRecordPerRecordsNodes(List<NewRecordPerRecord> NewRecordPerRecordsNodes)
        {
            foreach (NewRecordPerRecord item in NewRecordPerRecordsNodes)
            {
                if (string.IsNullOrEmpty(item.number.ToString(CultureInfo.InvariantCulture)))
                    throw new Exception("NewRecordPerRecord value attribute empty.");
                int number = item.number;
                int newRecord = -1;
                foreach (MTFSetting innerItem in item.NewRecordPerRecordNewRecord)
                {
                    try
                    {
                        if (EvaluateOptions(innerItem.FullCondition))
                        {
                            if (string.IsNullOrEmpty(innerItem.Value))
                                throw new Exception("NewRecords value attribute empty.");
                            newRecord = innerItem.Value.TryParseEx<int>();
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        // A null reference from a missing attribute is spotted by the exception's
                        // message text and rethrown with a message naming the tag. Any other
                        // exception is rethrown as a new Exception carrying only its message.
                        if (e.Message.Equals("Object reference not set to an instance of an object."))
                            throw new Exception("NewRecords tag, option or value attribute not found.");
                        else
                            throw new Exception(e.Message);
                    }
                }
                // newRecord stays -1 when no setting matched, so that record gets no entry.
                if (newRecord >= 0)
                {
                    m_NewRecordPerRecord.Add(number, newRecord);
                }
            }
        }

        /// <summary>
        /// Returns the trimmed value of the first setting whose condition holds, or null when none
        /// holds. An empty value throws for every list except DefaultValues, where it is returned
        /// as an empty string. Settings after the first match are not evaluated.
        /// </summary>
        private string ProcessMTFNode(List<MTFSetting> Nodes, string nodeName)
        {
            foreach (MTFSetting item in Nodes)
            {
                try
                {
                    if (EvaluateOptions(item.FullCondition))
                    {
                        if (string.IsNullOrEmpty(item.Value))
                        {
                            if (nodeName != "DefaultValues")
                            {
                                throw new Exception(string.Format(CultureInfo.InvariantCulture, "{0} value attribute empty.", nodeName));
                            }
                        }
                        // No call in this class passes this node name, so the condition type is
                        // recorded here only for callers that use it.
                        if (nodeName == "RecordsetVisibility")
                        {
                            m_conditionTypes.Add("RecordsetVisibility", item.ExpressType);
                        }
                        return item.Value.Trim();
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception(string.Format(CultureInfo.InvariantCulture, "{0} tag, option or value attribute not found.", nodeName));
                    else
                        throw new Exception(e.Message);
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike ProcessMTFNode, this collects every matching setting flagged IsFPSOptionControl,
        /// not just the first one, and returns an empty list rather than null when nothing
        /// qualifies.
        /// </summary>
        private List<string> ProcessPossibleFPSDefaultValue(List<MTFSetting> Nodes, string nodeName)
        {
            List<string> valuesList = new List<string>();
            foreach (MTFSetting item in Nodes)
            {
                try
                {
                    if (item.IsFPSOptionControl && EvaluateOptions(item.FullCondition))
                    {
                        if (string.IsNullOrEmpty(item.Value))
                        {
                            if (nodeName != "DefaultValues")
                            {
                                throw new Exception(string.Format(CultureInfo.InvariantCulture, "{0} value attribute empty.", nodeName));
                            }
                        }
                        
                        valuesList.Add(item.Value.Trim());
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception(string.Format(CultureInfo.InvariantCulture, "{0} tag, option or value attribute not found.", nodeName));
                    else
                        throw new Exception(e.Message);
                }
            }

            return valuesList;
        }

        /// <summary>
        /// A matching setting flips the node's Default; with no match the Default stands. For
        /// example, Default = false plus one matching setting gives visible = true. Only the first
        /// match is used, so "Visibility" is added to the condition types at most once per call.
        /// </summary>
        private bool ProcessMTFNodeForVisibility(Visibility node)
        {
            foreach (MTFSetting item in node.IsVisible)
            {
                try
                {
                    if (EvaluateOptions(item.FullCondition))
                    {
                        m_conditionTypes.Add("Visibility", item.ExpressType);
                        return !node.Default;
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception("Visibility tag, default or option attribute not found.");
                    else
                        throw new Exception(e.Message);
                }
            }
            return node.Default;
        }
        /// <summary>
        /// Called twice per recordset with the same node. The family pass looks only at non-empty
        /// familycondition values and records no condition type. Either pass returns !Default on
        /// its first match and Default otherwise.
        /// </summary>
        private bool ProcessMTRecsetNodeForRecordsetVisibility(RecordsetVisibility node, bool onlyFamilyCondition)
        {
            foreach (MTFSetting item in node.RecordsetIsVisible)
            {
                try
                {
                    if (onlyFamilyCondition)
                    {
                        if (!string.IsNullOrEmpty(item.familycondition) && EvaluateOptions(item.familycondition))
                        {
                            return !node.Default;
                        }
                    }
                    else
                    {
                        if (EvaluateOptions(item.FullCondition))
                        {
                            m_conditionTypes.Add("RecordsetVisibility", item.ExpressType);
                            return !node.Default;
                        }
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception("RecordsetVisibility tag, default or option attribute not found.");
                    else
                        throw new Exception(e.Message);
                }
            }
            return node.Default;
        }
        /// <summary>
        /// Sets m_tieredoutByOptions to true unless some setting has an ExpressType outside option
        /// alone, option with other, or option with product family. Settings whose familycondition
        /// is DENALI, in any case, are skipped. An empty list gives true, and an exception on one
        /// setting is swallowed, keeping the current result. For example, types [ControlByOption,
        /// ControlByModel] give false.
        /// </summary>
        private void SetIsOnlyControlByOption(List<MTFSetting> Nodes)
        {
            bool only = true;
            
            foreach (MTFSetting item in Nodes)
            {
                try
                {
                    if (item.familycondition != null && item.familycondition.ToUpperInvariant() == "DENALI")
                    {
                        //move family from control by option or other
                        continue;
                    }
                    if (item.ExpressType != ConditionType.ControlByOption
                        && item.ExpressType != (ConditionType.ControlByOption | ConditionType.ControlByOther)
                        && item.ExpressType != (ConditionType.ControlByOption | ConditionType.ControlByProductFamily)
                        && item.ExpressType != (ConditionType.ControlByOption | ConditionType.ControlByOther))
                    {
                        only = false;
                    }
                }
                catch (Exception)
                {
                }
            }
            m_tieredoutByOptions = only;
        }

        /// <summary>
        /// Turns parentheses and the ||, $$ and NOT! markers into spaces so that splitting on a
        /// space leaves operand tokens. For example, "(A||NOT!B)" becomes " A  B ", which splits
        /// into "", "A", "", "B", "".
        /// </summary>
        private string FormatCondition(string condition)
        {
            StringBuilder strBuilder = new StringBuilder(condition);
            strBuilder.Replace("(", " ").Replace(")", " ")
                .Replace("||", " ").Replace("$$", " ").Replace("NOT!", " ");
            return strBuilder.ToString();
        }
        /// <summary>
        /// True as soon as any token of the expanded condition is in the FPS option set. Each
        /// expanded entry can hold several tokens, so it is formatted and split again before
        /// checking.
        /// </summary>
        public bool IsFPSControl(string condition)
        {
            var conditions = ExpandCondition(condition);
            foreach (var con in conditions)
            {
                string[] subConditions = FormatCondition(con).Split(' ');
                foreach (string sub in subConditions)
                {
                    if (_fpsOptions.Contains(sub.Trim()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same token walk as IsFPSControl, but against the set passed in; a null set throws on the
        /// first token checked.
        /// </summary>
        public bool IsIgnoredOptionControl(string condition, HashSet<string> _ignoredOptions)
        {
            var conditions = ExpandCondition(condition);
            foreach (var con in conditions)
            {
                string[] subConditions = FormatCondition(con).Split(' ');
                foreach (string sub in subConditions)
                {
                    if (_ignoredOptions.Contains(sub.Trim()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// ORs one flag into the result for each non-empty token, tested in this order: supported
        /// option, model (including PORTABLE and MOBILE), version prefix, product family, then
        /// other for anything except DEFAULT. Because the version test comes first, a token
        /// starting with G or E is counted as a version even if it names a product family. For
        /// example, "A||G1" with A supported gives ControlByOption | ControlByVersion. An empty
        /// condition gives None.
        /// </summary>
        public ConditionType CalulateConditionTypes(string condition)
        {
            ConditionType type = ConditionType.None;
            var conditions = ExpandCondition(condition);
            foreach (var con in conditions)
            {
                string[] subConditions = FormatCondition(con).Split(' ');
                foreach (string sub in subConditions)
                {
                    if (string.IsNullOrEmpty(sub))
                    {
                        continue;
                    }
                    else if (_allSupportedOptions.Contains(sub))
                    {
                        type |= ConditionType.ControlByOption;
                    }
                    else if (_allModels.Contains(sub) || sub == "PORTABLE" || sub == "MOBILE")
                    {
                        type |= ConditionType.ControlByModel;
                    }
                    else if (sub.StartsWith("a_ver", StringComparison.Ordinal)
                        || sub.StartsWith("G", StringComparison.Ordinal)
                        || sub.StartsWith("E", StringComparison.Ordinal)
                        || sub.StartsWith("GE", StringComparison.Ordinal))
                    {
                        type |= ConditionType.ControlByVersion;
                    }
                    else if (IsProductFamily(sub))
                    {
                        type |= ConditionType.ControlByProductFamily;
                    }
                    else
                    {
                        // DEFAULT adds no flag, so a condition made only of DEFAULT gives None.
                        if (sub != "DEFAULT") type |= ConditionType.ControlByOther;
                    }
                }
            }

            return type;
        }

        private bool IsProductFamily(string name)
        {
            // Exact, case-sensitive lookup against the upper-cased enum names.
            return ProductFamilies.Contains(name);
        }

        /// <summary>
        /// Splits the condition into tokens and expands aliases one level deep. An a_ token becomes
        /// its mapped text, which may still hold operators and spaces, so callers format and split
        /// each entry again. An ae_ token is split into sub-tokens, each a_ sub-token is replaced
        /// by its formatted expansion, and the pieces are joined with spaces. The prefix test
        /// ignores case but the key lookup uses the map's own comparer.
        /// </summary>
        private String[] ExpandCondition(string condition)
        {
            String[] exprs = FormatCondition(condition).Split(' ');
            for (int i = 0; i < exprs.Length; i++)
            {
                if (exprs[i].StartsWith("a_", StringComparison.OrdinalIgnoreCase)
                    && _expandAliasMaps.ContainsKey(exprs[i]))
                {
                    exprs[i] = _expandAliasMaps[exprs[i]];
                }

                // This tests the entry after any a_ replacement above, so an a_ alias whose text
                // begins with ae_ and is itself a key is expanded again here.
                if (exprs[i].StartsWith("ae_", StringComparison.OrdinalIgnoreCase)
                    && _expandAliasMaps.ContainsKey(exprs[i]))
                {
                    // For example, with a map of {ae_X: "a_Y||B", a_Y: "(C)"}, the token ae_X
                    // splits into "a_Y" and "B" and ends up as "  C  B".
                    String[] subexprs = FormatCondition(_expandAliasMaps[exprs[i]]).Split(' ');
                    exprs[i] = string.Empty;
                    for (int j = 0; j < subexprs.Length; j++)
                    {
                        if (string.IsNullOrEmpty(subexprs[j]))
                        {
                            continue;
                        }
                        else if (FormatCondition(subexprs[j]).StartsWith("a_", StringComparison.OrdinalIgnoreCase)
                            && _expandAliasMaps.ContainsKey(subexprs[j]))
                        {
                            exprs[i] += " " + FormatCondition(_expandAliasMaps[subexprs[j]]);
                        }
                        else
                        {
                            exprs[i] += " " + subexprs[j];
                        }
                    }
                }
            }

            return exprs;
        }

        /// <summary>
        /// Resolves each field list independently: default values, visibility, reset-to-default,
        /// per-record defaults, min, max, value lists, step, range sections and max length. Absent
        /// lists leave the values ResetData set.
        /// </summary>
        private void ProcessFieldNodes(Field fieldNode)
        {
            string tmpString;
            //DefaultValues
            if (fieldNode.DefaultValues != null && fieldNode.DefaultValues.DefaultValue != null)
            {
                // Marks the field as possibly dynamic from the list's size alone, before and
                // regardless of any condition matching.
                if (fieldNode.DefaultValues.DefaultValue.Count > 0)
                    m_IsPossbileMVODynamic = true;
                m_IsDefaultValueMVODynamic = fieldNode.DefaultValues.IsDefaultValueMVODynamic;
                // The first matching default wins; with no match m_DefaultValue stays null. An
                // empty matched value is stored as an empty string.
                tmpString = ProcessMTFNode(fieldNode.DefaultValues.DefaultValue, "DefaultValues");
                if (tmpString != null)
                {
                    m_DefaultValue = tmpString;
                }
                //possibile fps default value, that is -1 record
                var values = ProcessPossibleFPSDefaultValue(fieldNode.DefaultValues.DefaultValue, "DefaultValues");
                if(values != null && values.Count > 0)
                {
                    m_PossibleFPSDefaultValue = new Dictionary<int, List<string>>();
                    m_PossibleFPSDefaultValue.Add(-1, values);
                }
            }

            //Visibility
            if (fieldNode.Visibility != null && fieldNode.Visibility.IsVisible != null)
            {
                //Visibility
                if (fieldNode.Visibility.IsVisible.Count > 0 
                    && fieldNode.Visibility.IsVisible.Where(t => t.FullCondition.ToUpperInvariant().Trim() == "DEFAULT").Count() != fieldNode.Visibility.IsVisible.Count)
                {
                    SetIsOnlyControlByOption(fieldNode.Visibility.IsVisible);
                    m_hasVisiblity = true;
                }
                m_IsVisible = ProcessMTFNodeForVisibility(fieldNode.Visibility);
            }

            //TeamCenter-InitialValueToDefaultCondition
            if (fieldNode.ResetToDefaultValues != null && fieldNode.ResetToDefaultValues.ResetToDefaultValue != null)
            {
                // Set from the list's size before the entries are evaluated, so it is true even if
                // no option matches.
                m_IsContainResetToDefaultNode = (fieldNode.ResetToDefaultValues.ResetToDefaultValue.Count > 0);
                //TeamCenter-InitialValueToDefaultCondition
                ProcessResetToDefaultNodes(fieldNode.ResetToDefaultValues.ResetToDefaultValue);
            }

            //DefaultPerRecord

            if (fieldNode.DefaultValuePerRecords != null && fieldNode.DefaultValuePerRecords.DefaultValuePerRecord != null
                && fieldNode.DefaultValuePerRecords.DefaultValuePerRecord.Record != null)
            {
                // Overrides the dynamic type taken from DefaultValues, since per-record defaults
                // are processed later.
                m_IsDefaultValueMVODynamic = fieldNode.DefaultValuePerRecords.IsDefaultValueMVODynamic;
                ProcessFieldDefaultValuePerRecordsNodes(fieldNode.DefaultValuePerRecords.DefaultValuePerRecord.Record);
                foreach (var rec in fieldNode.DefaultValuePerRecords.DefaultValuePerRecord.Record)
                {
                    if (rec.EmbeddedRecord != null)
                    {
                        foreach (var embedRec in rec.EmbeddedRecord)
                        {
                            if (embedRec.DefaultValueEmbeddedRecord != null && embedRec.DefaultValueEmbeddedRecord.Count > 0)
                                m_IsPossbileMVODynamic = true;
                        }
                    }
                    if (rec.DefaultValueRecord != null && rec.DefaultValueRecord.Count > 0)
                        m_IsPossbileMVODynamic = true;
                    
                }
                // Per-record FPS results are merged into the same dictionary as the top-level -1
                // entry; a key already present throws on Add.
                var results = GetFieldFPSDefaultValuePerRecordsNodes(fieldNode.DefaultValuePerRecords.DefaultValuePerRecord.Record);
                if (results != null && results.Count > 0)
                {
                    if (m_PossibleFPSDefaultValue == null)
                    {
                        m_PossibleFPSDefaultValue = new Dictionary<int, List<string>>();
                    }
                    foreach (var i in results.Keys)
                    {
                        m_PossibleFPSDefaultValue.Add(i, results[i]);
                    }
                }
            }

            //MinValues
            string minValue;
            // The min, max and step values are kept as trimmed strings and never parsed here; a
            // list with no match leaves them null.
            if (fieldNode.MinValues != null && fieldNode.MinValues.MinValue != null)
            {
                minValue = ProcessMTFNode(fieldNode.MinValues.MinValue, "MinValues");
                if (!string.IsNullOrEmpty(minValue))
                {
                    m_MinValue = minValue;
                }
            }

            //MaxValues
            string maxValue;
            if (fieldNode.MaxValues != null && fieldNode.MaxValues.MaxValue != null)
            {
                maxValue = ProcessMTFNode(fieldNode.MaxValues.MaxValue, "MaxValues");
                if (!string.IsNullOrEmpty(maxValue))
                {
                    m_MaxValue = maxValue;
                }
            }

            //ValueLists
            if (fieldNode.ValueLists != null && fieldNode.ValueLists.ValueList != null)
            {
                ProcessFieldValueListsNodes(fieldNode.ValueLists.ValueList);
            }

            string stepValue;
            if (fieldNode.StepValues != null && fieldNode.StepValues.StepValue != null)
            {
                stepValue = ProcessMTFNode(fieldNode.StepValues.StepValue, "StepValues");
                if (!string.IsNullOrEmpty(stepValue))
                {
                    m_StepValue = stepValue;
                }
            }

            //RangeSections
            if (fieldNode.RangeSectionLists != null && fieldNode.RangeSectionLists.RangeSection != null)
            {
                ProcessFieldRangeExcludeListsNodes(fieldNode.RangeSectionLists.RangeSection);
            }

            //MaxLength
            string maxLength;
            // MaxLength is parsed to an int; with no list or no match it stays -1 from ResetData.
            if (fieldNode.MaxLengthValues != null && fieldNode.MaxLengthValues.MaxLengthValue != null)
            {
                maxLength = ProcessMTFNode(fieldNode.MaxLengthValues.MaxLengthValue, "MaxLengthValues");
                if (!string.IsNullOrEmpty(maxLength))
                {
                    m_MaxLength = maxLength.TryParseEx<int>();
                    
                    
                }
            }
        }

        /// <summary>
        /// For each value list item, the first matching visibility setting gives its shown flag and
        /// records its condition type under the item's value; with no match the item is shown. Then
        /// the first matching CP setting gives its integer CP value. For example, item "X" with a
        /// matching visibility value "false" and a matching CP value "2" gives ValueList["X"] =
        /// false and ValueListCPValue["X"] = 2. A repeated item value throws on Add.
        /// </summary>
        private void ProcessFieldValueListsNodes(List<ValueList> ValueListsNodes)
        {
            bool matched;
            foreach (ValueList item in ValueListsNodes)
            {
                matched = false;
                foreach (MTFSetting innerItem in item.ValueListIsVisible)
                {
                    try
                    {
                        if (EvaluateOptions(innerItem.FullCondition))
                        {
                            if (string.IsNullOrEmpty(innerItem.Value))
                                throw new Exception("Field ValueList Value value attribute empty.");
                            if (string.IsNullOrEmpty(item.value))
                                throw new Exception("Field ValueList value attribute empty.");
                            m_conditionTypes.Add(item.value, innerItem.ExpressType);
                            m_ValueList.Add(item.value, innerItem.Value.TryParseEx<bool>());
                            matched = true;
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Equals("Object reference not set to an instance of an object."))
                            throw new Exception("Field ValueLists tag, option or value attribute not found.");
                        else
                            throw new Exception(e.Message);
                    }
                }
                //Alwasy show the values which not in the ValueLists
                if (!matched)
                    m_ValueList.Add(item.value, true);

                // Runs even for items whose visibility had no match, so an item can have a CP
                // value while being shown by default.
                foreach (MTFSetting innerItem in item.ValueListCPValue)
                {
                    try
                    {
                        if (EvaluateOptions(innerItem.FullCondition))
                        {
                            if (string.IsNullOrEmpty(innerItem.Value))
                                throw new Exception("Field ValueList CP Value value attribute empty.");
                            string value = item.value;
                            string CPValue = innerItem.Value;
                            m_ValueListCPValue.Add(value.ToString(CultureInfo.InvariantCulture),
                                CPValue.ToString(CultureInfo.InvariantCulture).TryParseEx<int>());
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Equals("Object reference not set to an instance of an object."))
                            throw new Exception("Field ValueLists tag, option or value attribute not found.");
                        else
                            throw new Exception(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The first range section whose condition holds supplies every exclusion sub-range; later
        /// sections are not evaluated. For example, sub-ranges (1,3) and (5,8) give {1: 3, 5: 8}. A
        /// min above its max throws, and two sub-ranges with the same min throw on Add.
        /// </summary>
        private void ProcessFieldRangeExcludeListsNodes(List<RangeSection> excludeListsValueNode)
        {
            double min, max;
            foreach (RangeSection item in excludeListsValueNode)
            {
                try
                {
                    if (EvaluateOptions(item.FullCondition))
                    {
                        // Enter the exclude range
                        m_rangeSections = new Dictionary<double, double>();
                        foreach (var subItem in item.SubRange)
                        {
                            if (string.IsNullOrEmpty(subItem.Min.Value.ToString(CultureInfo.InvariantCulture))
                                || string.IsNullOrEmpty(subItem.Max.Value.ToString(CultureInfo.InvariantCulture)))
                                throw new Exception("Exclude min or max value is empty.");
                            else
                            {
                                min = subItem.Min.Value;
                                max = subItem.Max.Value;
                                if (min > max)
                                {
                                    throw new Exception("Min value is great than max value.");
                                }
                                m_rangeSections.Add(min, max);
                            }
                        }

                        break;
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception("StepValues tag, option or value attribute not found.");
                    else
                        throw new Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// Fills m_DefaultValuesPerRecords. A record's own first matching default goes under inner
        /// key 1, and each embedded record's first matching default goes under its embedded number.
        /// A record with no matching own default still gets a dictionary when one of its embedded
        /// records matches. A repeated record number, or an embedded number of 1 alongside a
        /// matched own default, throws on Add.
        /// </summary>
        private void ProcessFieldDefaultValuePerRecordsNodes(List<Record> DefaultValuePerRecordsNodes)
        {
            int recordNum = 0;
            int emRecordNum = 0;
            foreach (Record item in DefaultValuePerRecordsNodes)
            {
                try
                {
                    if (string.IsNullOrEmpty(item.number.ToString(CultureInfo.InvariantCulture)))
                        throw new Exception("DefaultValuePerRecord number attribute empty.");
                    recordNum = item.number;
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception("DefaultPerRecord tag, number attribute not found.");
                    else
                        throw new Exception(e.Message);
                }
                foreach (MTFSetting innerItem in item.DefaultValueRecord)
                {
                    try
                    {
                        if (EvaluateOptions(innerItem.FullCondition))
                        {
                            if (string.IsNullOrEmpty(innerItem.Value))
                                throw new Exception("DefaultValueRecord value attribute empty.");
                            // Add is used rather than an existence check, so this must be the
                            // first entry for recordNum; the embedded loop below relies on it
                            // being created here or there.
                            m_DefaultValuesPerRecords.Add(recordNum, new Dictionary<int, string>());
                            // Only the first row to go to the default value
                            m_DefaultValuesPerRecords[recordNum].Add(1, innerItem.Value.ToString(CultureInfo.InvariantCulture));
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Equals("Object reference not set to an instance of an object."))
                            throw new Exception("DefaultValueRecord tag, option or value attribute not found.");
                        else
                            throw new Exception(e.Message);
                    }
                }
                foreach (EmbeddedRecord innerItem in item.EmbeddedRecord)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(innerItem.number.ToString(CultureInfo.InvariantCulture)))
                            throw new Exception("Embedded Record tag number attribute empty.");
                        emRecordNum = innerItem.number;
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Equals("Object reference not set to an instance of an object."))
                            throw new Exception("Embedded Record tag, number attribute not found.");
                        else
                            throw new Exception(e.Message);
                    }
                    foreach (MTFSetting innerInnerItem in innerItem.DefaultValueEmbeddedRecord)
                    {
                        try
                        {
                            if (EvaluateOptions(innerInnerItem.FullCondition))
                            {
                                if (string.IsNullOrEmpty(innerInnerItem.Value))
                                    throw new Exception("DefaultValuePerEmbeddedRecord value attribute empty.");
                                // Creates the record's dictionary when the record's own defaults
                                // had no match.
                                if (!m_DefaultValuesPerRecords.ContainsKey(recordNum))
                                    m_DefaultValuesPerRecords.Add(recordNum, new Dictionary<int, string>());
                                m_DefaultValuesPerRecords[recordNum].Add(emRecordNum,
                                    innerInnerItem.Value.ToString(CultureInfo.InvariantCulture));
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            if (e.Message.Equals("Object reference not set to an instance of an object."))
                                throw new Exception("DefaultValuePerEmbeddedRecord tag, option or value attribute not found.");
                            else
                                throw new Exception(e.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects every matching FPS-flagged default, not just the first. Embedded records are
        /// keyed by their own number in the same flat dictionary as the records, so an embedded
        /// number equal to another key throws on Add. Records or embedded records with no
        /// qualifying values get no key.
        /// </summary>
        private Dictionary<int, List<string>> GetFieldFPSDefaultValuePerRecordsNodes(List<Record> DefaultValuePerRecordsNodes)
        {
            int recordNum = 0;
            int emRecordNum = 0;
            Dictionary<int, List<string>> results = new Dictionary<int, List<string>>();
            foreach (Record item in DefaultValuePerRecordsNodes)
            {
                try
                {
                    // verify if it is fps record or embedded records
                    if (string.IsNullOrEmpty(item.number.ToString(CultureInfo.InvariantCulture)))
                        throw new Exception("DefaultValuePerRecord number attribute empty.");
                    recordNum = item.number;
                }
                catch (Exception)
                {
                    throw;
                }
                List<string> results_inner = new List<string>();
                foreach (MTFSetting innerItem in item.DefaultValueRecord)
                {
                    try
                    {
                        if (innerItem.IsFPSOptionControl && EvaluateOptions(innerItem.FullCondition))
                        {
                            if (string.IsNullOrEmpty(innerItem.Value))
                                throw new Exception("DefaultValueRecord value attribute empty.");
                            results_inner.Add(innerItem.Value);
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                if (results_inner.Count > 0)
                {
                    results.Add(recordNum, results_inner);
                }
                foreach (EmbeddedRecord innerItem in item.EmbeddedRecord)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(innerItem.number.ToString(CultureInfo.InvariantCulture)))
                            throw new Exception("Embedded Record tag number attribute empty.");
                        emRecordNum = innerItem.number;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    List<string> results_embedded_inner = new List<string>();
                    foreach (MTFSetting innerInnerItem in innerItem.DefaultValueEmbeddedRecord)
                    {
                        try
                        {
                            if (innerInnerItem.IsFPSOptionControl && EvaluateOptions(innerInnerItem.FullCondition))
                            {
                                if (string.IsNullOrEmpty(innerInnerItem.Value))
                                    throw new Exception("DefaultValuePerEmbeddedRecord value attribute empty.");
                                results_embedded_inner.Add(innerInnerItem.Value);
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    if (results_embedded_inner.Count > 0)
                    {
                        results.Add(emRecordNum, results_embedded_inner);
                    }
                }
            }
            return results;
        }
        /// <summary>
        /// Takes the first setting whose option expression holds. Its operation must equal a member
        /// name exactly, including case; any other text gives Unknown. With no match the current
        /// value, Unknown after ResetData, stays.
        /// </summary>
        private void ProcessResetToDefaultNodes(List<RecsetResetToDefaultRecord> ResetToDefaultNodes)
        {
            foreach (RecsetResetToDefaultRecord item in ResetToDefaultNodes)
            {
                try
                {
                    if (EvaluateOptions(item.option))
                    {
                        if (string.IsNullOrEmpty(item.operation))
                            throw new Exception("ResetToDefault operation attribute empty.");
                        if (item.operation.Equals(ResetToDefaultType.OpenOnly.ToString()))
                            m_ResetToDefault = (int)ResetToDefaultType.OpenOnly;
                        else if (item.operation.Equals(ResetToDefaultType.OpenAndUpgrade.ToString()))
                            m_ResetToDefault = (int)ResetToDefaultType.OpenAndUpgrade;
                        else
                            m_ResetToDefault = (int)ResetToDefaultType.Unknown;
                        break;
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.Equals("Object reference not set to an instance of an object."))
                        throw new Exception("ResetToDefault tag, option or operation attribute not found.");
                    else
                        throw new Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// Puts every per-target result back to its "not found" state: -1 for the counts and
        /// MaxLength, null for the strings, true for visibility. Most collections are cleared in
        /// place, but m_conditionTypes gets a new instance and m_PossibleFPSDefaultValue is nulled.
        /// m_FieldDefinition is left alone, and GetData sets the current name right after this.
        /// </summary>
        private void ResetData()
        {
            m_MinRecords = -1;
            m_MaxRecords = -1;
            m_MaxPoolRecords = -1;
            m_DefaultRecords = -1;
            m_NewRecords = -1;
            m_MaxLength = -1;
            m_StepValue = null;
            m_MinValue = null;
            m_MinValue = null;
            m_rangeSections.Clear();
            m_DefaultValue = null;
            m_ResetToDefault = (int)ResetToDefaultType.Unknown;
            m_IsVisible = true;
            m_IsFamilyVisible = true;
            m_hasVisiblity = false;
            m_tieredoutByOptions = false;
            m_NewRecordPerRecord.Clear();
            m_ValueList.Clear();
            m_ValueListCPValue.Clear();
            m_MinValue = null;
            m_MaxValue = null;
            m_DefaultValuesPerRecords.Clear();
            m_IsPossbileMVODynamic = false;
            m_IsDefaultValueMVODynamic = MVODynamicType.NotSupport;
            m_IsContainResetToDefaultNode = false;
            m_conditionTypes = new Dictionary<string, ConditionType>();
            m_PossibleFPSDefaultValue = null;
        }

        /// <summary>
        /// Replaces the shared evaluator's expression and evaluates it against the option map given
        /// at construction; every conditional setting in this class passes through here.
        /// </summary>
        public bool EvaluateOptions(string strOptions)
        {
            m_OptionExpEvaluator.SetExpression(strOptions);
            return m_OptionExpEvaluator.Evaluate();
        }

        /// <summary>
        /// Also replaces the shared evaluator's expression, so a later EvaluateOptions call sets
        /// its own expression first; the result comes straight from the evaluator.
        /// </summary>
        public List<String> EvaluteAvailableVerRange(string verCondition, List<String> supportedVers, Dictionary<string, string> expandAlias)
        {
            m_OptionExpEvaluator.SetExpression(verCondition);
            return m_OptionExpEvaluator.EvaluteAvailableVerRange(supportedVers, expandAlias);
        }
    }
}
