/*
 * Loads model-tiering definitions for a PAC type from repository resources, filters and
 * post-processes them, and keeps them in the static TieringDataCache. Every access to that cache
 * happens under lockObj, and each engine then copies its references from the cache entry. The
 * public constructor can go further. It adds every option and model name to the caller's options
 * dictionary, collects tiered recordset and field names and PCI field rows, evaluates alias
 * expressions into the same dictionary, and builds a CModelTieringData object for later condition
 * checks. FPS options are worked out once per PAC by a second, private constructor in which only
 * SupportedFPSOptions is set true. Query methods find Field definitions by bare or
 * recordset-qualified name and pass their conditions to CModelTieringData to be classified or
 * evaluated.
 */
using System;
using System.Collections.Generic;
using BL.Utility;
using System.IO;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Text;
using BL.RFHooks;
using System.Collections.Concurrent;
using System.Globalization;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// Implements IAcpModelTieringEngine. Most query methods call into m_modelTieringData, so they
    /// need an instance built by the public constructor with bolLoadTieringData set to true.
    /// </summary>
    public class CModelTieringEngine : IAcpModelTieringEngine
    {
        #region properties

        public SupportedHOptions ModelTieringHOptions
        {
            // The supported options and product identifiers copied from the cache entry for this
            // PAC.
            get { return m_ModelTieringHOption; }
        }

        public SupportedVersions ModelTieringSupportedVersions
        {
            get { return m_ModelTieringSupportedVersion; }
        }

        /// <summary>
        /// Stays null when the public constructor is called with bolLoadTieringData false.
        /// </summary>
        public CModelTieringData ModelTieringData => m_modelTieringData;

        public HashSet<string> TieredFields
        {
            // Holds trimmed field names added by GetFieldsWithTieringData. It is empty unless the
            // tiering data was loaded.
            get { return m_TieredFields; }
        }

        public Dictionary<string, List<string[]>> PCIFieldsAndUpdateCriteria
        {
            // Maps each PCI field name to rows of [option, parameter, value]. The last row of each
            // list is always [FIRMWARE_VERSION, minimum host version, default value].
            get { return m_dictPCIFields; }
        }

        public HashSet<string> TieredRecordsets
        {
            // Holds recordset names added by GetRecordsetsWithTieringData. It is empty unless the
            // tiering data was loaded.
            get { return m_TieredRecordsets; }
        }

        #endregion

        #region members

        /// <summary>
        /// The caller's dictionary is kept by reference and changed in place. Upper-case option and
        /// model keys are added with the value false, and alias results are written into it.
        /// </summary>
        protected Dictionary<string, bool> m_AllOptions;

        private HashSet<string> m_TieredRecordsets = new HashSet<string>();
        private HashSet<string> m_TieredFields = new HashSet<string>();
        protected Fields m_ModelTieringFieldes = new Fields();
        protected Recordsets m_ModelTieringRecset = new Recordsets();
        private SupportedHOptions m_ModelTieringHOption = new SupportedHOptions();
        private AliasMap m_ModelTieringAliasMap = new AliasMap();
        private SupportedVersions m_ModelTieringSupportedVersion = new SupportedVersions();
        /// <summary>
        /// The PCIFields XML document, read with comments stripped. GetPciFieldsWithTieringData
        /// queries it by XPath.
        /// </summary>
        private XmlDocument m_ModelTieringPCI = new XmlDocument();
        /// <summary>
        /// Filled by GetPciFieldsWithTieringData. Dictionary.Add throws if two PCI entries share a
        /// name.
        /// </summary>
        private Dictionary<string, List<string[]>> m_dictPCIFields = new Dictionary<string, List<string[]>>();

        /// <summary>
        /// Built only after alias results have been written into m_AllOptions, so its option table
        /// already holds the alias values.
        /// </summary>
        protected CModelTieringData m_modelTieringData;
        /// <summary>
        /// Holds the dictionary that BuildAliasEvaluations returns. Keys are alias names in their
        /// original case, and values are the combined conditions before nested aliases are
        /// substituted.
        /// </summary>
        protected Dictionary<string, string> _expandedAliasMaps = new Dictionary<string, string>();

        #endregion

        #region constructors

        /// <summary>
        /// The order of steps matters. InitTieringData must run first so the instance fields point
        /// at the cached definitions. Options and model names must be seeded before the aliases are
        /// evaluated. CalculateExpressAdditionalProperty needs m_modelTieringData, so it comes
        /// last.
        /// </summary>
        public CModelTieringEngine(PACType curPac, bool bolLoadTieringData, Dictionary<string, bool> dctAllOptions, string version)
        {
            try
            {
                if (dctAllOptions == null)
                    throw new Exception("AllOptions is null, a null AllOptions is not allowed.");

                // Loads or reuses the cached definitions for curPac and copies their references
                // into this instance.
                InitTieringData(curPac);

                // Stored as-is, so the caller later sees the keys and values this constructor
                // adds.
                m_AllOptions = dctAllOptions;

                if (bolLoadTieringData)
                {
                    // The four loaders fill the options dictionary, the recordset and field name
                    // sets, and the PCI dictionary. The recordset, field and PCI loaders throw
                    // when their source lists are empty.
                    GetAllModelNumbersAndSupportedOptions();
                    GetRecordsetsWithTieringData();
                    GetFieldsWithTieringData();
                    GetPciFieldsWithTieringData();

                    // Evaluates every alias against the seeded options and writes each boolean
                    // result into m_AllOptions under the upper-case alias name.
                    _expandedAliasMaps = BuildAliasEvaluations(version, m_ModelTieringAliasMap, m_AllOptions);
                    m_modelTieringData = new CModelTieringData(version,
                        m_AllOptions,
                        m_ModelTieringFieldes,
                        m_ModelTieringRecset);
                    m_modelTieringData.SetExpandAliasMap(_expandedAliasMaps);
                    m_modelTieringData.SetSupportedOptions(
                        ModelTieringHOptions.HOptions.Select(t => t.name)
                            .ToList());
                    // Passes the list of model names from non-FPS product identifiers.
                    m_modelTieringData.SetSupportedModels(GetAllModelNumber());
                    // May construct a second engine through the private constructor, but only the
                    // first time FPS options are asked for this PAC.
                    m_modelTieringData.SetFPSOptions(GetFPSOptions(curPac, version));

                    // Sets ExpressType and IsFPSOptionControl on the cached settings, at most once
                    // per PAC.
                    CalculateExpressAdditionalProperty(curPac);
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a new Exception that carries only the inner message,
                // so the original exception and its stack are not attached.
                Console.Write(e.Message);
                throw new Exception("Unable to create a CModelTieringEngine object: " + e.Message);
            }
        }

        /// <summary>
        /// This consturctor is used internal at this class, used to get SuppportedFpsOption tag value only
        /// </summary>
        /// <param name="curPac"></param>
        /// <param name="dctAllOptions"></param>
        private CModelTieringEngine(PACType curPac, Dictionary<string, bool> dctAllOptions, string version)
        {
            // Lightweight constructor used only by GetFPSOptions. It seeds options and evaluates
            // aliases, but loads no field, recordset or PCI lists.
            try
            {
                InitTieringData(curPac);
                m_AllOptions = dctAllOptions;
                GetAllModelNumbersAndSupportedOptions();

                // Here the aliases are evaluated against a dictionary in which only
                // SUPPORTEDFPSOPTIONS starts true. Every other seeded option and model starts
                // false.
                _expandedAliasMaps = BuildAliasEvaluations(version, m_ModelTieringAliasMap, m_AllOptions);
                // Passes null fields and recordsets. The result is only used to evaluate option
                // conditions in GetAvailableOptionForModel.
                m_modelTieringData = new CModelTieringData(version, m_AllOptions, null,null);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to create a CModelTieringEngine object: " + e.Message);
            }
        }

        protected List<string> GetFPSOptions(PACType curPac, string version)
        {
            // The lock is reentrant on the same thread. The nested constructor's InitTieringData
            // takes lockObj again inside this block without deadlocking.
            lock(lockObj)
            {
                if (!TieringDataCache.FPSOptions.ContainsKey(curPac))
                {

                    // Upper-case key to match how GetAllModelNumbersAndSupportedOptions and
                    // BuildAliasEvaluations store keys.
                    var allOptions = new Dictionary<string, bool>()
                    {
                        { "SupportedFPSOptions".ToUpperInvariant(),true},
                    };
                    var tieringEngineFPS = new CModelTieringEngine(curPac, allOptions, version);
                    // Returns the names of options whose FullCondition evaluates true when
                    // SupportedFPSOptions is the only option set.
                    List<string> fpsOptions = tieringEngineFPS.GetAvailableOptionForModel();

                    // Cached per PAC. Later calls for the same PAC return this list whatever
                    // version is passed.
                    TieringDataCache.FPSOptions.Add(curPac, fpsOptions);
                }

                return TieringDataCache.FPSOptions[curPac];
            }
        }

        /// <summary>
        /// Checks if the field is visible depending on if the supported option list contains the option the field
        /// visibility depends on. If other options and versions not in the ignored option list affect the visibility of
        /// the field, the function returns false thus allowing to run the default evaluator.
        /// </summary>
        /// <param name="ignoredOptions">List of options not participating in the field visilbility.</param>
        /// <param name="recsetName">Recordset name of the field. Required due to duplicate field names at field level.</param>
        /// <param name="fieldName">Field name.</param>
        /// <returns></returns>
        public bool FieldIsControlledByIgnoredOption(HashSet<string> ignoredOptions, string recsetName, string fieldName)
        {
            // A field matches by its bare name or by "recset.field". For example, recsetName
            // "Zone" and fieldName "Mode" match either "Mode" or "Zone.Mode".
            foreach (Field field in m_ModelTieringFieldes.Field)
            {
                if (field.name != fieldName && field.name != recsetName + "." + fieldName)
                {
                    continue;
                }
                else
                {
                    if (field.Visibility != null && field.Visibility.IsVisible != null)
                    {
                        foreach (MTFSetting showReleaseVer in field.Visibility.IsVisible)
                        {
                            // Classifies the condition and stores the result on the cached setting
                            // before the ignored-option check.
                            showReleaseVer.ExpressType = m_modelTieringData.CalulateConditionTypes(showReleaseVer.FullCondition);
                            // Returns from inside the loop, so only the first IsVisible setting of
                            // the first matching field with visibility is checked. The result is
                            // false when nothing matches.
                            return m_modelTieringData.IsIgnoredOptionControl(showReleaseVer.FullCondition, ignoredOptions);
                        }
                    }
                }
            }

            return false;
        }

        public ConditionType RetreiveFieldVisiblityConditionType(string recsetName, string fieldName)
        {
            // ORs the flags from every IsVisible setting of every matching field. For example, one
            // ControlByOption setting and one ControlByVersion setting give both flags. With no
            // match the result stays None.
            ConditionType conditionType = ConditionType.None;
            foreach (Field field in m_ModelTieringFieldes.Field)
            {
                if (field.name != fieldName && field.name != recsetName + "." + fieldName)
                {
                    continue;
                }
                else
                {
                    if (field.Visibility != null && field.Visibility.IsVisible != null)
                    {
                        foreach (MTFSetting showReleaseVer in field.Visibility.IsVisible)
                        {
                            showReleaseVer.ExpressType = m_modelTieringData.CalulateConditionTypes(showReleaseVer.FullCondition);
                            conditionType |= showReleaseVer.ExpressType; // a set flags
                        }
                    }
                }
            }

            return conditionType;
        }

        public bool FieldIsControlledVerAndOption(string recsetName, string fieldName)
        {
            // Returns true unless some matching setting has a type other than exactly
            // ControlByOption combined with ControlByVersion. That means true is also returned
            // when no field matches or no settings exist.
            foreach (Field field in m_ModelTieringFieldes.Field)
            {
                if (field.name != fieldName && field.name != recsetName + "." + fieldName)
                {
                    continue;
                }
                else
                {
                    if (field.Visibility != null && field.Visibility.IsVisible != null)
                    {
                        foreach (MTFSetting showReleaseVer in field.Visibility.IsVisible)
                        {
                            showReleaseVer.ExpressType = m_modelTieringData.CalulateConditionTypes(showReleaseVer.FullCondition);
                            // A setting with only ControlByOption fails this test and makes the
                            // method return false.
                            if (showReleaseVer.ExpressType != (ConditionType.ControlByOption | ConditionType.ControlByVersion))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Check where the certain option is contained in the field visibility condition
        /// </summary>
        /// <param name="recsetName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public bool FieldVisibilityIsControlledByPCIOption(string recsetName, string fieldName, string option)
        {
            foreach (Field field in m_ModelTieringFieldes.Field)
            {
                if (field.name != fieldName && field.name != recsetName + "." + fieldName)
                {
                    continue;
                }
                else
                {
                    if (field.Visibility != null && field.Visibility.IsVisible != null)
                    {
                        foreach (MTFSetting showReleaseVer in field.Visibility.IsVisible)
                        {
                            // Uses a plain substring test on the raw condition text, so an option
                            // name that is part of a longer name also counts as a match.
                            if (showReleaseVer.FullCondition.Contains(option))
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        private XmlDocument LoadXMLFormStream(StreamReader stream)
        {
            // Comments are skipped while reading, so they never appear as nodes in the loaded
            // document.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            using (var xr = XmlReader.Create(stream, settings))
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(xr);
                return xd;
            }
        }

        #endregion

        #region private functions


        private void InitTieringData(PACType curPac)
        {
            // Held for the whole load, so only one thread builds a given PAC's cache entry and
            // readers never see a half-built one.
            lock(lockObj)
            {
                // The resource-name prefix for this PAC. It is put in front of each XML resource
                // name below.
                var version = RFHandlerFactory.Instance().GetRepositoryManager(curPac).RetrieveModelTieringResPrefix();
                if (!TieringDataCache.MTFData.ContainsKey(curPac))
                {
                    TieringData tieringData = new TieringData();

                    tieringData.ModelTieringAliasMap = RFHandlerFactory.Instance().GetRepositoryManager(curPac).GetResourceData<AliasMap>(version + "AliasMap.xml");

                    var fieldsFiles = RFHandlerFactory.Instance().GetRepositoryManager(curPac).GetMTFFieldsResourceNames();
                    // Starts a fresh list, then merges the fields from every MTF field resource
                    // the repository lists.
                    tieringData.ModelTieringFieldes.Field = new List<Field>();
                    foreach (var each in fieldsFiles)
                    {
                        tieringData.ModelTieringFieldes.Field.AddRange(
                            RFHandlerFactory.Instance().GetRepositoryManager(curPac).GetResourceData<Fields>(each).Field);
                    }

                    tieringData.ModelTieringPCI = LoadXMLFormStream(RFHandlerFactory.Instance().GetRepositoryManager(curPac).GetResourceStream(version + "PCIFields.xml"));
                    tieringData.ModelTieringHOption = RFHandlerFactory.Instance().GetRepositoryManager(curPac).GetResourceData<SupportedHOptions>(version + "HOptions.xml");
                    tieringData.ModelTieringRecset = RFHandlerFactory.Instance().GetRepositoryManager(curPac).GetResourceData<Recordsets>(version + "RecordSets.xml");
                    // The supported versions for this PAC. Their RadioFamily list is passed to the
                    // filter below.
                    tieringData.ModelTieringSupportedVersion = SupportedVersionAccessor.GetSupportedVersions(version, curPac);

                    // Only these three platforms get the common repository's fields and recordsets
                    // added.
                    if (curPac == PACType.Bravo ||
                        curPac == PACType.BravoXTL ||
                        curPac == PACType.XTL5000)
                    {
                        AppendCommonModelTieringData(tieringData);
                    }

                    // Runs after the common data is appended, so common definitions are filtered
                    // too.
                    FilterNotSupportedMTFDefinition(curPac, tieringData, tieringData.ModelTieringSupportedVersion.RadioFamily);

                    //populate nomvo
                    if (curPac == PACType.Bravo ||
                        curPac == PACType.XTL5000 ||
                        curPac == PACType.Fennovik)
                    {
                        var nomvoCalculator = new NoMVOCalculator();
                        nomvoCalculator.CalcuateField(tieringData.ModelTieringFieldes);
                        nomvoCalculator.CalcuateRecset(tieringData.ModelTieringRecset);
                    }

                    // Added only once. Later engines for the same PAC reuse this entry without
                    // reloading any resources.
                    TieringDataCache.MTFData.Add(curPac, tieringData);
                }

                // These instance fields are assigned the same objects stored in the cache entry.
                m_ModelTieringFieldes = TieringDataCache.MTFData[curPac].ModelTieringFieldes;
                m_ModelTieringRecset = TieringDataCache.MTFData[curPac].ModelTieringRecset;
                m_ModelTieringHOption = TieringDataCache.MTFData[curPac].ModelTieringHOption;
                m_ModelTieringAliasMap = TieringDataCache.MTFData[curPac].ModelTieringAliasMap;
                m_ModelTieringSupportedVersion = TieringDataCache.MTFData[curPac].ModelTieringSupportedVersion;
                m_ModelTieringPCI = TieringDataCache.MTFData[curPac].ModelTieringPCI;
            }
        }

        private static void FilterNotSupportedMTFDefinition(PACType curPac, TieringData tieringData, IList<RadioFamily> currentSupportedVersion)
        {
            // These prefixes are fetched for all three platforms whichever PAC is being loaded,
            // because the filter below always uses the combined Bravo, XTL5000 and BravoXTL
            // versions.
            var bravoVersion = RFHandlerFactory.Instance().GetRepositoryManager(PACType.Bravo).RetrieveModelTieringResPrefix();
            var xtlVersion = RFHandlerFactory.Instance().GetRepositoryManager(PACType.BravoXTL).RetrieveModelTieringResPrefix();
            var xtlLAVersion = RFHandlerFactory.Instance().GetRepositoryManager(PACType.XTL5000).RetrieveModelTieringResPrefix();
            //Filter cross platform BravoXTx5000 BravoBravo aliases
            AliasMap alliaMap = new AliasMap
                                {
                                    Alias = new List<Alias>()
                                };
            // The aliases are copied into a new list, so the cross-platform aliases added below do
            // not go into the cached alias map's own list.
            alliaMap.Alias.AddRange(tieringData.ModelTieringAliasMap.Alias);

            // BravoXTL also takes in Bravo aliases, and Bravo and XTL5000 take in BravoXTL
            // aliases. This lets conditions that name the other platform's aliases be resolved by
            // the filter. Fennovik and other platforms use only their own aliases.
            if (curPac == PACType.BravoXTL)
            {
                alliaMap.Alias.AddRange(
                    RFHandlerFactory.Instance().GetRepositoryManager(PACType.Bravo).GetResourceData<AliasMap>(bravoVersion + "AliasMap.xml").
                        Alias);
            }
            else if (curPac == PACType.Bravo || curPac == PACType.XTL5000)
            {
                alliaMap.Alias.AddRange(
                    RFHandlerFactory.Instance().GetRepositoryManager(PACType.BravoXTL).GetResourceData<AliasMap>(xtlVersion + "AliasMap.xml").
                        Alias);
            }

            //Filter the model tiering default definition
            SupportedVersions model10Version = new SupportedVersions() { RadioFamily = new List<RadioFamily>() };
            // The combined version set is built the same way for every PAC, in this order: Bravo,
            // then XTL5000, then BravoXTL.
            SupportedVersions radioFamily = SupportedVersionAccessor.GetSupportedVersions(bravoVersion, PACType.Bravo);
            model10Version.RadioFamily.AddRange(radioFamily.RadioFamily);
            radioFamily = SupportedVersionAccessor.GetSupportedVersions(xtlLAVersion, PACType.XTL5000);
            model10Version.RadioFamily.AddRange(radioFamily.RadioFamily);
            radioFamily = SupportedVersionAccessor.GetSupportedVersions(xtlVersion,
                                                                        PACType.BravoXTL);
            model10Version.RadioFamily.AddRange(radioFamily.RadioFamily);

            FilterNotSupportedMTFDefinitionHelper filter =
                new FilterNotSupportedMTFDefinitionHelper(model10Version, alliaMap);
            // Removes the field and recordset definitions the helper finds unsupported, using the
            // combined versions and aliases.
            filter.FilterFields(tieringData.ModelTieringFieldes);
            filter.FilterRecset(tieringData.ModelTieringRecset);
        }

        protected void CalculateExpressAdditionalProperty(PACType curPac)
        {
            lock(lockObj)
            {
                // The per-PAC flag stops repeated passes from later engines over the same cached
                // settings.
                if (TieringDataCache.MTFData.ContainsKey(curPac) &&
                    TieringDataCache.MTFData[curPac].IsExpressAdditinalPropertyProcessed)
                {
                    return;
                }

                // Set before the pass starts. If the pass throws partway, it is not tried again
                // for this PAC.
                TieringDataCache.MTFData[curPac].IsExpressAdditinalPropertyProcessed = true;

                // Classifies the field visibility and value-list conditions, then marks which
                // default-value conditions are FPS-controlled.
                foreach (var field in m_ModelTieringFieldes.Field)
                {
                    if (field.Visibility != null && field.Visibility.IsVisible != null)
                    {
                        foreach (MTFSetting showReleaseVer in field.Visibility.IsVisible)
                        {
                            showReleaseVer.ExpressType =
                                m_modelTieringData.CalulateConditionTypes(showReleaseVer.FullCondition);
                        }
                    }

                    //-----calculate express type for value list
                    if (field.ValueLists != null && field.ValueLists.ValueList != null)
                    {
                        foreach (ValueList valueList in field.ValueLists.ValueList)
                        {
                            foreach (MTFSetting ValueListIsVisible in valueList.ValueListIsVisible)
                            {
                                ValueListIsVisible.ExpressType =
                                    m_modelTieringData.CalulateConditionTypes(ValueListIsVisible.FullCondition);
                            }
                        }
                    }

                    //-----var IsFPSOptionControl for Default values
                    if (field.DefaultValues != null && field.DefaultValues.DefaultValue != null)
                    {
                        // Default-value conditions get only IsFPSOptionControl, not ExpressType.
                        foreach (MTFSetting defaultValueCond in field.DefaultValues.DefaultValue)
                        {
                            defaultValueCond.IsFPSOptionControl =
                                m_modelTieringData.IsFPSControl(defaultValueCond.FullCondition);
                        }
                    }

                    //-----var IsFPSOptionControl for Default values Per Record
                    if (field.DefaultValuePerRecords != null && field.DefaultValuePerRecords.DefaultValuePerRecord != null &&
                        field.DefaultValuePerRecords.DefaultValuePerRecord.Record != null)
                    {
                        // Each record's own default-value conditions are marked, along with those
                        // of its embedded records.
                        foreach (Record record in field.DefaultValuePerRecords.DefaultValuePerRecord.Record)
                        {
                            if (record.DefaultValueRecord != null)
                            {
                                foreach (MTFSetting defaultValuePerRecordCond in record.DefaultValueRecord)
                                {
                                    defaultValuePerRecordCond.IsFPSOptionControl =
                                        m_modelTieringData.IsFPSControl(defaultValuePerRecordCond.FullCondition);
                                }
                            }

                            if (record.EmbeddedRecord != null)
                            {
                                foreach (EmbeddedRecord embeddedRecord in record.EmbeddedRecord)
                                {
                                    foreach (MTFSetting defaultValuePerRecordCond in embeddedRecord.DefaultValueEmbeddedRecord)
                                    {
                                        defaultValuePerRecordCond.IsFPSOptionControl =
                                            m_modelTieringData.IsFPSControl(defaultValuePerRecordCond.FullCondition);
                                    }
                                }
                            }
                        }
                    }
                }

                //-----calculate express type for recordset
                foreach (var recordset in m_ModelTieringRecset.Recordset)
                {
                    // Recordset visibility conditions are classified the same way as field
                    // visibility conditions.
                    if (recordset.RecordsetVisibility != null && recordset.RecordsetVisibility.RecordsetIsVisible != null)
                    {
                        foreach (MTFSetting recordsetIsVisibleCond in recordset.RecordsetVisibility.RecordsetIsVisible)
                        {
                            recordsetIsVisibleCond.ExpressType =
                                m_modelTieringData.CalulateConditionTypes(recordsetIsVisibleCond.FullCondition);
                        }
                    }
                }

            }

        }

        private void AppendCommonModelTieringData(TieringData tieringData)
        {
            // Uses the common repository's own prefix, which can differ from the platform prefix.
            var commonVersion = RFHandlerFactory.Instance().GetCommonRepositoryManager().RetrieveModelTieringResPrefix();
            var fieldsFiles = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetMTFFieldsResourceNames();

            foreach (var each in fieldsFiles)
            {
                tieringData.ModelTieringFieldes.Field.AddRange(
                    RFHandlerFactory.Instance().GetCommonRepositoryManager().GetResourceData<Fields>(each).Field);
            }

            Recordsets recordset = RFHandlerFactory.Instance().GetCommonRepositoryManager().GetResourceData<Recordsets>(commonVersion + "RecordSets.xml");
            // Appends to the platform recordset list already loaded from the platform resource.
            tieringData.ModelTieringRecset.Recordset.AddRange(recordset.Recordset);
        }

        /// <summary>
        /// Static lock shared by all instances. It guards every read and write of TieringDataCache
        /// in this class.
        /// </summary>
        private static object lockObj = new object();

        //It is fairly important we have a wider scope with this variable for now...we don't want to compute this 
        //over and over again for SO MANY items
        private static ConcurrentDictionary<AliasMap, System.Tuple<Dictionary<string, string>, Dictionary<string, string>>> AliasCache =
            new ConcurrentDictionary<AliasMap, System.Tuple<Dictionary<string, string>, Dictionary<string, string>>>();

        public bool IsModelNumberValid(string strModelNumber)
        {
            // Rebuilds the model list on every call. The match is exact and case-sensitive.
            List<string> modelNumbers = GetAllModelNumber();
            return modelNumbers.Contains(strModelNumber);
        }

        public List<string> GetAllModelNumber()
        {
            List<string> modelNumbers = new List<string>();
            // Models under any product identifier named SupportedFPSOptions are left out.
            // Duplicate model names are kept.
            foreach (ProductIdentifier curProduct in m_ModelTieringHOption.ProductIdentifiers)
            {
                // The following is added to skip all FPS option model. FPS Model numbers don't need to be set.
                // treat them as options.
                if (curProduct.ProductIdentifierNames.Any(x => x.name == "SupportedFPSOptions"))
                    continue;

                foreach (Model curModel in curProduct.Models)
                {
                    modelNumbers.Add(curModel.name);
                }
            }
            return modelNumbers;
        }

        /// <summary>
        /// Returns the type of the first non-FPS model with this exact name, or an empty string if
        /// there is none.
        /// </summary>
        public string GetModelNumberType(string strModelNumber)
        {
            foreach (ProductIdentifier curProduct in m_ModelTieringHOption.ProductIdentifiers)
            {
                // The following is added to skip all FPS option model. FPS Model numbers don't need to be set.
                // treat them as options.
                if (curProduct.ProductIdentifierNames.Any(x => x.name == "SupportedFPSOptions"))
                    continue;

                foreach (Model curModel in curProduct.Models)
                {
                    if (curModel.name == strModelNumber)
                        return curModel.type;
                }
            }
            return string.Empty;
        }

        public bool IsOptionAvailableForModel(string strOptionName)
        {
            // Re-evaluates every option condition on each call.
            List<string> options = GetAvailableOptionForModel();
            return options.Contains(strOptionName);
        }

        /// <summary>
        /// Tests all options if they are available using the CModelTierEngine (based on modelNumber). Returns all options
        /// available for the current model number.
        /// </summary>
        /// <returns></returns>
        public List<string> GetAvailableOptionForModel()
        {
            List<string> options = new List<string>();

            // An option with an empty FullCondition is never returned. If a name appears twice and
            // the first condition is false, the second entry is still evaluated. Once a name has
            // been added, later entries with that name are skipped.
            foreach (Option modelTieringOption in m_ModelTieringHOption.HOptions)
            {
                if (string.IsNullOrEmpty(modelTieringOption.FullCondition) || options.Contains(modelTieringOption.name))
                    continue;

                if (m_modelTieringData.EvaluateOptions(modelTieringOption.FullCondition))
                {
                    options.Add(modelTieringOption.name);
                }
            }

            return options;
        }

        public HashSet<string> GetAvailableOptionForSupportedVersion()
        {
            HashSet<string> options = new HashSet<string>();

            // An option with no vercondition is always included. Otherwise it is included only if
            // its vercondition evaluates true. A name that has already been added skips its later
            // entries.
            foreach (Option modelTieringOption in m_ModelTieringHOption.HOptions)
            {
                if (options.Contains(modelTieringOption.name))
                    continue;

                if (string.IsNullOrEmpty(modelTieringOption.vercondition))
                {
                    options.Add(modelTieringOption.name);
                }
                else
                {
                    if (m_modelTieringData.EvaluateOptions(modelTieringOption.vercondition))
                    {
                        options.Add(modelTieringOption.name);
                    }
                }
            }
            return options;
        }

        public void GetRecsetTieringData(string recordsetName)
        {
            try
            {
                // The second argument is true here for a recordset name and false in
                // GetFieldTieringData for a field name.
                m_modelTieringData.GetData(recordsetName, true);
            }
            catch (Exception ex)
            {
                // Rethrown as a new Exception that keeps the recordset name and message but drops
                // the original exception.
                Console.Write(recordsetName + ": " + ex.Message);
                throw new Exception(recordsetName + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Tells the provider to get the tiering data, sequentially, for fieldName, its model number and 
        /// its supported options.
        /// </summary>
        /// <param name="fieldName">A model tiering field.</param>
        public void GetFieldTieringData(string fieldName)
        {
            try
            {
                // Same wrapping as GetRecsetTieringData, with the field name in front of the
                // message.
                m_modelTieringData.GetData(fieldName, false);
            }
            catch (Exception ex)
            {
                Console.Write(fieldName + ": " + ex.Message);
                throw new Exception(fieldName + ": " + ex.Message);
            }
        }

        private void GetAllModelNumbersAndSupportedOptions()
        {
            // Keys are upper-case and existing values are kept. For example, a caller entry
            // "GPS"=true stays true, while a new option "Gps" is added as "GPS"=false.
            foreach (Option curOption in m_ModelTieringHOption.HOptions)
            {
                if (!m_AllOptions.ContainsKey(curOption.name.ToUpperInvariant()))
                {
                    m_AllOptions.Add(curOption.name.ToUpperInvariant(), false);
                }
            }

            // Model numbers are seeded as options too, so conditions can refer to them. FPS-only
            // models are not included.
            List<string> modelNumbers = GetAllModelNumber();

            foreach (var model in modelNumbers)
            {
                if (!m_AllOptions.ContainsKey(model.ToUpperInvariant()))
                {
                    m_AllOptions.Add(model.ToUpperInvariant(), false);
                }
            }
        }

        private void GetRecordsetsWithTieringData()
        {
            List<Recordset> recordsets = m_ModelTieringRecset.Recordset;
            // An empty recordset list is treated as a broken definition and stops the constructor.
            if (recordsets.Count == 0)
                throw new Exception("Recordsets node with no record tags.");

            foreach (Recordset curRecordset in recordsets)
            {
                try
                {
                    if (string.IsNullOrEmpty(curRecordset.name))
                        throw new Exception("Recordset name attribute empty.");

                    m_TieredRecordsets.Add(curRecordset.name);
                }
                catch (Exception ex)
                {
                    // Turns the runtime's null-reference message into a message about the missing
                    // name attribute. This works only by comparing the message text.
                    if (ex.Message.Equals(@"Object reference not set to an instance of an object."))
                        throw new Exception("Recordset tag, name attribute not found.");
                    throw new Exception(ex.Message);
                }
            }
        }

        private void GetFieldsWithTieringData()
        {
            List<Field> fields = m_ModelTieringFieldes.Field;
            if (fields.Count == 0)
                throw new Exception("Fields node with no field tags.");

            foreach (Field curField in fields)
            {
                try
                {
                    if (string.IsNullOrEmpty(curField.name))
                        throw new Exception("Field name attribute empty.");

                    // Names are trimmed before being stored, so lookups must use the trimmed form.
                    m_TieredFields.Add(curField.name.Trim());
                }
                catch (Exception ex)
                {
                    if (ex.Message.Equals(@"Object reference not set to an instance of an object."))
                        throw new Exception("Field tag, name attribute not found.");
                    throw new Exception(ex.Message);
                }
            }
        }

       private void GetPciFieldsWithTieringData()
       {
           // Each MinHostVersion node groups the PCI fields for one minimum host version.
           XmlNodeList pciFieldsList = m_ModelTieringPCI.SelectNodes("/root/ModelTieringFile/PCIFields/HostVersionPciFields/MinHostVersion");
            if (pciFieldsList.Count == 0)
                throw new Exception("PCIFields node with no PCIField tags.");

            if (pciFieldsList != null)
            {
                foreach (XmlNode xn in pciFieldsList)
                {
                    // A version node with no PCI fields is skipped and needs no version attribute.
                    if (xn.ChildNodes.Count == 0)
                        continue;
                    try
                    {
                        string versionBelow = string.Empty;
                        if (xn.Attributes["version"].Value == null || xn.Attributes["version"].Value.Trim().Length == 0)
                            throw new Exception("Min Host Version not found for pci");
                        versionBelow = xn.Attributes["version"].Value.Trim();

                        if (xn != null)
                        {
                            foreach (XmlNode xnPciField in xn)
                            {
                                // each defaultValue for the PCI fields                                
                                var curFieldVisiblity = new List<string[]>();

                                if (xnPciField.Attributes["name"].Value == null || xnPciField.Attributes["name"].Value.Trim().Length == 0)
                                    throw new Exception("Alias name attribute empty.");

                                if (xnPciField.Attributes["ui_name"].Value == null || xnPciField.Attributes["ui_name"].Value.Trim().Length == 0)
                                    throw new Exception("Alias map attribute empty.");

                                // A DefaultValues child is required. Each of its children becomes
                                // one condition row.
                                XmlNode xnLeaf = xnPciField.SelectSingleNode("DefaultValues");
                                // Used for the final FIRMWARE_VERSION row when no DefaultValue has
                                // option FIRMWARE_VERSION.
                                string defaultValue = "true";

                                foreach (XmlNode xnDefVal in xnLeaf)
                                {
                                    string[] pciFieldsCond = new string[3];

                                    if (xnDefVal.Attributes["option"].Value == null)
                                        throw new Exception("DefaultValue attribute option does not exist.");
                                    pciFieldsCond[0] = xnDefVal.Attributes["option"].Value.Trim();

                                    if (xnDefVal.Attributes["parameter"].Value == null)
                                        throw new Exception("DefaultValue attribute parameter does not exist.");
                                    pciFieldsCond[1] = xnDefVal.Attributes["parameter"].Value.Trim();

                                    if (xnDefVal.Attributes["value"].Value == null || xnDefVal.Attributes["value"].Value.Trim().Length == 0)
                                        throw new Exception("DefaultValue attribute value empty.");

                                    // A FIRMWARE_VERSION DefaultValue only sets the value of the
                                    // final row and is not added as its own row. For example, with
                                    // version "V2", one GPS row with parameter "P" and value "1",
                                    // and one FIRMWARE_VERSION row with value "false", the list
                                    // becomes [GPS, P, 1] then [FIRMWARE_VERSION, V2, false].
                                    if (pciFieldsCond[0] != "FIRMWARE_VERSION")
                                        pciFieldsCond[2] = xnDefVal.Attributes["value"].Value.Trim();
                                    else
                                        defaultValue = xnDefVal.Attributes["value"].Value.Trim();
                                    if (pciFieldsCond[0] != "FIRMWARE_VERSION")
                                        curFieldVisiblity.Add(pciFieldsCond);
                                }

                                // Always added last, so every PCI field list ends with its minimum
                                // host version row.
                                var fwVerCond = new string[] { "FIRMWARE_VERSION", versionBelow, defaultValue };
                                curFieldVisiblity.Add(fwVerCond);

                                string pciFieldName = xnPciField.Attributes["name"].Value.Trim();
                                m_dictPCIFields.Add(pciFieldName, curFieldVisiblity);
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
        }

        private static void RefineAliasMap(AliasMap aliasMap,
                                            out Dictionary<string, string> aliasMaps,
                                            out Dictionary<string, string> expandedAliasMaps)
        {
            Tuple<Dictionary<string, string>, Dictionary<string, string>> retrieved;
            // Results are cached per AliasMap object, so later calls with the same map skip all
            // parsing and expansion.
            if (AliasCache.TryGetValue(aliasMap, out retrieved))
            {
                aliasMaps = retrieved.Item1;
                expandedAliasMaps = retrieved.Item2;
                return;
            }

           aliasMaps = new Dictionary<string, string>();
            expandedAliasMaps = new Dictionary<string, string>();

            List<Alias> aliases = aliasMap.Alias;
            if (aliases.Count == 0)
                throw new Exception("No Alias nodes found.");

            foreach (Alias curAlias in aliases)
            {
                try
                {
                    if (string.IsNullOrEmpty(curAlias.name))
                        throw new Exception("Alias name attribute empty.");

                    // Each alias must have exactly one of a map string or a non-empty maps list.
                    // Having neither or both throws.
                    if (String.IsNullOrEmpty(curAlias.map) && (curAlias.maps == null || curAlias.maps.Count == 0))
                        throw new Exception("Alias map definition error.");

                    if (!String.IsNullOrEmpty(curAlias.map) && curAlias.maps != null && curAlias.maps.Count > 0)
                        throw new Exception("Alias map definition error.");

                    var condition = new StringBuilder();

                    if (curAlias.maps != null && curAlias.maps.Count > 0)
                    {
                        foreach (MapItem item in curAlias.maps)
                        {
                            // For example, maps with conditions A and B produce "(A) || (B)".
                            condition.Append(String.Format(CultureInfo.InvariantCulture, "({0}) || ", item.FullCondition));
                        }

                        condition.Remove(condition.Length - 4, 4); // remove the last " || "

                    }
                    else
                    {
                        condition.Append(curAlias.map);
                    }

                    // Add throws on a duplicate alias name, and the catch below rethrows that as a
                    // plain Exception.
                    aliasMaps.Add(curAlias.name, condition.ToString());
                }
                catch (Exception ex)
                {
                    if (ex.Message.Equals(@"Object reference not set to an instance of an object."))
                        throw new Exception("Alias tag, name or map attribute not found.");
                    throw new Exception(ex.Message);
                }
            }

            foreach (KeyValuePair<string, string> entry in aliasMaps)
            {
                // The expanded copy is keyed by upper-case name and starts as the raw condition.
                expandedAliasMaps.Add(entry.Key.ToUpperInvariant(), entry.Value);
            }

            // We have to handle nested aliases
            // Scan all Alias names that can be found in the map of other aliases, and replace them with the values calculated belong.
            foreach (KeyValuePair<string, string> innerAlias in aliasMaps)
            {
                foreach (KeyValuePair<string, string> outerAlias in aliasMaps)
                {
                    // The substring test is only a first filter. The regex below then replaces
                    // whole-word matches only, so an alias "US" is not replaced inside "USA".
                    if (innerAlias.Value.Contains(outerAlias.Key))
                    {
                       string wholeString = @"\b" + outerAlias.Key + @"\b";

                        // The other alias's raw value is wrapped in parentheses, and "$" is
                        // doubled so Regex.Replace inserts it literally. For example, if A is "B
                        // && X" and B is "Y || Z", A expands to "(Y || Z) && X".
                        string nameWrapped = "(" + outerAlias.Value.Replace("$", "$$") + ")";

                        string key = innerAlias.Key.ToUpperInvariant();
                        expandedAliasMaps[key] =
                            Regex.Replace(expandedAliasMaps[key], wholeString, nameWrapped, RegexOptions.ExplicitCapture);
                    }
                }
            }

            // If another thread has already cached this map, TryAdd leaves that entry in place,
            // but this call's out values are still returned.
            AliasCache.TryAdd(aliasMap, 
                              new Tuple
                                  <Dictionary<string, string>, Dictionary<string, string>>(aliasMaps,
                                                                                           expandedAliasMaps));
        }

        /// <summary>
        /// Create alias maps as a dictionary off all the alias names and their expanded values containing their nested values.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> BuildAliasEvaluations(string version, AliasMap aliasMap,
            Dictionary<string, bool> m_AllOptions)
        {

            // Receives the raw alias conditions and their upper-case expanded forms from
            // RefineAliasMap, which may come from AliasCache.
            Dictionary<string, string> aliasMaps;
            Dictionary<string, string> expandedAliasMaps;

            RefineAliasMap(aliasMap, out aliasMaps, out expandedAliasMaps);

            //  parse the expression (FrontPanel=(('GKL32=1') & Bluetooth != '1'))
            IParser parser = new ExpParser();
            // The parser reads option values straight from the caller's dictionary, so the seeded
            // options and any alias results already written are visible to each evaluation.
            ExpEvaluator evaluator = new ExpEvaluator(parser, version);
            ((ExpParser)evaluator._exp_parser).AllOptions = m_AllOptions;


            // Each expanded alias is evaluated and its result stored under the upper-case alias
            // name, overwriting any value already there.
            foreach (KeyValuePair<string, string> entry in expandedAliasMaps)
            {
                // for example, (UHF&&!NAVTEX) || USA || EUR || LTAM || ASIA || EMEA || ANZ || MEA
                evaluator.SetExpression(entry.Value);

                // add the name of alias("FrontPanel") as a option key into alloptions
                if (m_AllOptions.ContainsKey(entry.Key))
                    m_AllOptions[entry.Key] = evaluator.Evaluate();
                else
                    m_AllOptions.Add(entry.Key, evaluator.Evaluate());

            }

            // Returns the unexpanded map keyed by original alias names. The expanded forms are
            // used only for the evaluations above.
            return aliasMaps;
        }
        #endregion
    }
}
