/*
 * Decides which options, fields and record sets of a radio configuration document apply to one
 * model, using the model entry's model number, option tags and flash code. The constructor's Init
 * normalizes the model number, builds a name-to-bool option dictionary from fixed keys, entry
 * options, flash code bits, virtual option record values and codeplug version tests, and hands it
 * to a tiering engine. Later calls go through that engine (mte) to tier record sets and fields,
 * validate the model number and flash code, and pick PCI fields and firmware versions. Init's
 * order matters: the model type flags must be set before alias and flash code work, and the flash
 * code table must be loaded before options are read by bit position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Engine;
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using BL.Constructor.ModelTiering.Engine;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CommonLib;
using Pritatro.Common.CustomException;
using RFResourceRepository;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// Holds the per-model option state built in Init; every public query relies on mte, so it
    /// needs Init to have finished.
    /// </summary>
    public class ModelTiering : ModelTieringBase, IModelTiering, IDisposable
    {
        /// <summary>
        /// Normalized model number (trimmed, upper case); empty when the entry has none or the
        /// number failed the pattern check.
        /// </summary>
        protected string m_strModelNumber = string.Empty;
        /// <summary>
        /// Option name to enabled flag, filled once by Init and passed to the engine; keys are
        /// added with Add, so each name may appear only once.
        /// </summary>
        protected Dictionary<string, bool> m_dictAllOptions;
        /// <summary>
        /// Maps band option names to the value a primary or secondary band field must hold for that
        /// option to count as enabled.
        /// </summary>
        protected Dictionary<string, int> m_dictFreqBand_FCVal;
        /// <summary>
        /// Flash code bit layout for the product family, loaded for the current model number;
        /// disposed in Dispose.
        /// </summary>
        protected FlashcodeTable m_FcodeTable;
        /// <summary>
        /// Document given to Init; read later for virtual option records and region checks.
        /// </summary>
        protected IBLDocument curDoc;

        /// <summary>
        /// Version text from the entry; AddDynamicOptions reads its characters 1 and 2 as a major
        /// number for compare and update actions.
        /// </summary>
        protected string m_strVersion;
        /// <summary>
        /// Flash code from an ASTRO entry, or one generated from option tags when the document has
        /// virtual option records and the entry gave none.
        /// </summary>
        protected string m_flashCode;

        /// <summary>
        /// Created anew by UpdateUtilityMackModelType; its IsMobile, IsPortable and IsFreon flags
        /// feed flash code generation and the virtual model record.
        /// </summary>
        private UtilityMack utilityMack;

        /// <summary>
        /// Criterion name in a PCI row that is checked against the document's regional governance
        /// field.
        /// </summary>
        private const string Region = "REGION";
        /// <summary>
        /// Criterion name in a PCI row that is checked against the host firmware version.
        /// </summary>
        private const string FirmwareVersion = "FIRMWARE_VERSION";
        /// <summary>
        /// PCI row result text compared case-insensitively, since the row value is upper-cased
        /// first.
        /// </summary>
        private const string MtfTrueValue = "TRUE";
        private const string MtfFalseValue = "FALSE";
        /// <summary>
        /// Always present as the first entry of GetPCIFirewareVersions.
        /// </summary>
        private const string MinimalCodeplugVersion = "R01.00.00";

        /// <summary>
        /// Entries at this version or later expect the longer flash code format.
        /// </summary>
        private const string ExtendedFcMvoVersion = "18.00.00";

        /// <summary>
        /// One decoder per instance, shared by SetVirtualOptionFieldsValue and
        /// ValidateModelNumberAndFlashcode.
        /// </summary>
        Pritatro.Common.CommonLib.FlashcodeDecoder flashcodeDecoder = new Pritatro.Common.CommonLib.FlashcodeDecoder();

        /// <summary>
        /// For a family's tiering built on this one: it sets its family, then calls Init.
        /// </summary>
        protected ModelTiering()
        {
        }

        /// <summary>
        /// A null entry or one with an undefined family falls back to the default family before
        /// Init runs, so the flash code table is always built for a concrete family.
        /// </summary>
        public ModelTiering(IBLDocument doc, MVOEntry mvo, ActionTypes action)
        {
            this.ProductFamily = mvo != null && mvo.Productfamily != ProductFamily.Undefined
                ? mvo.Productfamily
                : ProductFamily.Astro25;

            Init(PACType.ASTRO, doc, mvo, action);
        }

        /// <summary>
        /// Throws ID_NOTSUPPORTED for a model number that fails the pattern unless the action is
        /// upgrade or codeplug migration; those actions go on with an empty model number.
        /// </summary>
        protected void Init(PACType pacType, IBLDocument doc, MVOEntry mvo, ActionTypes Action)
        {
            // Computed first, since the option build below branches on it.
            isNoMVO = ModelTieringConsts.IsNoMVO(mvo);
            bool isModelNumberValid = SetModelNumber(mvo == null ? string.Empty : mvo.ModelNumber);
            if (Action != ActionTypes.ActionUpgrade && Action != ActionTypes.ActionCPMigration && !isModelNumberValid)
            {
                throw new CommonException(CommonErrorCode.ID_NOTSUPPORTED);
            }
            curDoc = doc;
            var virStructure = ModelTieringConsts.GetVirtualSets(doc);

            // A null entry gives a null version, which IsExtendedFc treats as not extended.
            var extendedFlashcodeExpected = IsExtendedFc(mvo?.Version);

            actionType = Action;
            m_strVersion = ModelTieringConsts.GetVersion(mvo);
            m_FcodeTable = new FlashcodeTable(this.ProductFamily);
            // Built before any option work because BuildHOptionList looks up band names in this
            // map.
            m_dictFreqBand_FCVal = GetFreqBandFlashCodeRelations();
            m_dictAllOptions = new Dictionary<string, bool>();
            // Only an ASTRO entry carries a flash code; every other case starts empty and may be
            // generated below.
            m_flashCode = mvo == null ? string.Empty : ((mvo is ASTROMVOEntry) ? ((ASTROMVOEntry) mvo).FlashCode : string.Empty);

            // Sets the model type and freon flags; the existing comment below depends on this
            // order.
            UpdateUtilityMackModelType();

            try
            {
                //Must call AFTER obtaining utilityMack.IsMobile property.
                BuildCommonAliasDic(m_dictAllOptions, ProductFamily);

                // Keeps the tags in their original case for flash code generation, while the
                // dictionary uses upper-case keys; a tag already present (for example from the
                // alias dictionary) is left out of both.
                List<string> optionStringList = new List<string>();
                if (mvo != null && mvo.Options != null)
                {
                    foreach (HOption option in mvo.Options)
                    {
                        if (!m_dictAllOptions.ContainsKey(option.OptionTag.ToUpperInvariant()))
                        {
                            m_dictAllOptions.Add(option.OptionTag.ToUpperInvariant(), true);
                            optionStringList.Add(option.OptionTag);
                        }
                    }
                }
                // With virtual option records present, a missing flash code is generated from the
                // entry's option tags; without them, only the table is loaded. Either way
                // InitTable runs before BuildAllOptions reads bit positions.
                if ((virStructure != null) && virStructure.ContainsKey("VirtualRadioOptions"))
                {
                    //get virtual element to fill data
                    m_FcodeTable.InitTable(m_strModelNumber);
                    if (string.IsNullOrEmpty(m_flashCode))
                    {
                        m_flashCode = FlashcodeGenerator.CalculateFlashcodeByHOption(m_FcodeTable, optionStringList, utilityMack.IsPortable, utilityMack.IsFreon, extendedFlashcodeExpected);
                    }
                }
                else
                {
                    m_FcodeTable.InitTable(m_strModelNumber);
                }

                // The two branches use different sets of fixed keys; NOMVO is true only on the
                // first branch.
                if (isNoMVO)
                {
                    BuildNoMVOOptions();
                }
                else
                {
                    m_dictAllOptions.Add("NOMVO", false);//mvo shouldn't be NOMVO
                    BuildAllOptions();
                }
                // Created last, so the engine sees the complete option dictionary.
                mte = new CModelTieringEngine(pacType, true, m_dictAllOptions, m_strVersion);
            }
            catch (Exception)
            {
                // On any failure the engine and table references are cleared before rethrowing,
                // leaving no half-built state behind; the finally block still runs.
                if (mte != null)
                    mte = null;
                if (m_FcodeTable != null)
                    m_FcodeTable = null;
                throw;
            }
            finally
            {
                // Runs whether or not the build succeeded, writing the flash code and model facts
                // into the document's virtual records.
                if ((virStructure != null) && virStructure.ContainsKey("VirtualRadioOptions"))
                {
                    //get virtual element to fill data
                    SetVirtualOptionFieldsValue(virStructure["VirtualRadioOptions"], m_flashCode, m_strModelNumber);
                }
                if ((virStructure != null) && virStructure.ContainsKey("VirtualRadioModel"))
                {
                    SetVirtualModelFieldsValue(virStructure["VirtualRadioModel"]);
                }
            }
        }

        /// <summary>
        /// Determines whether extended flashcode expected or not. Flashcode was extended in Astro25 UHP (18.00.00)
        /// </summary>
        /// <param name="mvoVersion">MVO version</param>
        /// <returns>True if extended flashcode is expected, otherwise False.</returns>
        private bool IsExtendedFc(BLVersion mvoVersion)
        {
            // Example: 18.00.00 or later gives true; 17.50.00 gives false; null gives false.
            if (mvoVersion == null)
            {
                return false;
            }

            var extendedFcMvoVersion = new BLVersion(ExtendedFcMvoVersion);

            return mvoVersion >= extendedFcMvoVersion;
        }

        // For Edit option check
        public void RemoveNodeFromStructureForPacking(IBLDocument doc)
        {
            // Queries the engine before the guard, so mte must exist even when nothing is removed.
            string strModelNumberType = mte.GetModelNumberType(m_strModelNumber).ToUpperInvariant();
            // Only packing of a real model entry prunes nodes: a mobile model loses the portable
            // control node and a portable model the mobile one; any other type throws
            // NotSupportedException.
            if (!isNoMVO && actionType == ActionTypes.Packing && doc != null)
            {
                if (strModelNumberType == "MOBILE".ToUpperInvariant())
                {
                    INode nodePortableControl = (doc.ConfigurationSet as IRecSetInternal).DefRecord.GetNode("PortableControl");
                    if (nodePortableControl != null)
                    {
                        nodePortableControl.Parent.RecSet.RemoveNodeFromStructureAndRecords(nodePortableControl.Name);
                    }
                }
                else if (strModelNumberType == "PORTABLE".ToUpperInvariant())
                {
                    INode nodeMobileControl = (doc.ConfigurationSet as IRecSetInternal).DefRecord.GetNode("MobileControl");
                    if (nodeMobileControl != null)
                    {
                        nodeMobileControl.Parent.RecSet.RemoveNodeFromStructureAndRecords(nodeMobileControl.Name);
                    }
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Writes the model number and the three model type flags into the virtual model record;
        /// the booleans go in as the text of bool.ToString, "True" or "False".
        /// </summary>
        protected void SetVirtualModelFieldsValue(IRecord virtualModelRecord)
        {
            IStrField strModelNumberField = virtualModelRecord.GetField("RadInfoGeneralModelNumber_A8539") as IStrField;
            SetFieldValue(strModelNumberField, m_strModelNumber, true, true);

            IBoolField isMobileField = virtualModelRecord.GetField("RadInfoGeneralIsMobile") as IBoolField;
            SetFieldValue(isMobileField, utilityMack.IsMobile.ToString(), true, true);

            IBoolField isPortableField = virtualModelRecord.GetField("RadInfoGeneralIsPortable") as IBoolField;
            SetFieldValue(isPortableField, utilityMack.IsPortable.ToString(), true, true);

            IBoolField isFreonField = virtualModelRecord.GetField("RadioInfoGeneralIsFreon") as IBoolField;
            SetFieldValue(isFreonField, utilityMack.IsFreon.ToString(), true, true);
        }

        /// <summary>
        /// Does nothing for NOMVO; otherwise stores the flash code and rewrites each option field
        /// so it matches the bits the flash code sets.
        /// </summary>
        protected void SetVirtualOptionFieldsValue(IRecord virtualOptionRecord, string flashcode, string modelNumber)
        {
            if (isNoMVO)
            {
                return;
            }
            IStrField flascdeField = virtualOptionRecord.GetField("RadInfoFLASHportFLASHcode_A8132") as IStrField;
            SetFieldValue(flascdeField, flashcode, true, true);

            bool isFlashcodeInvalid = false;
            byte[] flascdeBytes = new byte[0];

            // Codes of 15 characters or fewer use the standard decoder and longer ones the
            // expanded decoder; a null byte array after decoding means the code could not be read
            // and raises ID_INVALIDFLASHCODE.
            if (flashcode.Length <= 15)
            {
                flashcodeDecoder.Decode(flashcode, ref flascdeBytes);
            }
            else
            {
                flashcodeDecoder.DecodeExpandedFlashcode(flashcode, ref flascdeBytes);
            }

            if (flascdeBytes == null)
            {
                throw new CommonException(CommonErrorCode.ID_INVALIDFLASHCODE);
            }
            // A separate table, loaded for the given model number and disposed at the end of the
            // block, does the field reads and writes.
            using (FlashcodeTable flascdeTableConfirm = new FlashcodeTable(this.ProductFamily))
            {
                flascdeTableConfirm.InitTable(modelNumber);
                for (int i = 0; i < flascdeBytes.Length; ++i)
                {
                    int flashCodeValue = flascdeBytes[i];
                    for (int j = 0; j < 8 && !isFlashcodeInvalid; ++j)
                    {
                        // Bit positions are 1-based: byte i, bit j gives position i*8+j+1, so byte
                        // 0 covers positions 1 to 8 and byte 2 starts at 17.
                        int index = i * 8 + j + 1;
                        var options = flascdeTableConfirm.FLASHcode.GetOptionsByPosition(index);
                        if (options != null)
                        {
                            foreach (var option in options)
                            {
                                IField field = virtualOptionRecord.GetField(option.OptionFieldName);
                                int fcValueConfirm = flascdeTableConfirm.GetFieldValue(field);
                                // The option's mask extracts its value from the whole byte; the
                                // field is written only when it differs from that value.
                                int fcValue = option.Mask.Apply(flashCodeValue, MaskApplication.GetBitsValue);
                                if (fcValueConfirm != fcValue)
                                {
                                    IField flaghField = virtualOptionRecord.GetField(option.OptionFieldName);
                                    flascdeTableConfirm.SetFieldValue(flaghField, fcValue);
                                }
                            }
                        }
                    }
                }
            }
        }//end SetVirtualOPtionFieldsValue

        /// <summary>
        /// Fixed keys for parsing without a model entry: model type, deployment and version keys
        /// are all false and NOMVO is true. Add throws on an existing key, so none of these may
        /// already be in the dictionary except the guarded deployment pair.
        /// </summary>
        protected void BuildNoMVOOptions()
        {
            m_dictAllOptions.Add("ALWAYS", true);
            m_dictAllOptions.Add("NEVER", false);
            m_dictAllOptions.Add("DEFAULT", true);
            m_dictAllOptions.Add("PORTABLE", false);
            m_dictAllOptions.Add("MOBILE", false);
            if (!m_dictAllOptions.ContainsKey("DEPOT_DEPLOYMENT"))
            {
                m_dictAllOptions.Add("FPS_DEPLOYMENT", false);
                m_dictAllOptions.Add("DEPOT_DEPLOYMENT", false);
            }
            // The model number itself becomes an option key, false here and true in
            // BuildDictionaryOfAllOptionsFromFlashcode.
            m_dictAllOptions.Add(m_strModelNumber, false);

            m_dictAllOptions.Add("SOURCE_CPG_VERSION_LT_5", false);
            m_dictAllOptions.Add("SOURCE_CPG_VERSION_LT_6", false);
            m_dictAllOptions.Add("SOURCE_CPG_VERSION_LT_11", false);
            m_dictAllOptions.Add("SOURCE_CPG_VERSION_LT_17", false);

            m_dictAllOptions.Add("NOMVO", true);

            m_dictAllOptions.Add("INTERNATIONAL", false);
        }

        /// <summary>
        /// Adds four version keys that are true when the compared major version is below 5, 6, 11
        /// or 17.
        /// </summary>
        protected void AddDynamicOptions(ref Dictionary<string, bool> optList, bool forComparedCodeplug)
        {
            // With the default texts the majors are 5, 6, 11 and 17, so all four keys come out
            // false; only compare and update actions replace them with the entry's version.
            string sourceCPGVersion = "R05";
            string sourceCPGVersion2 = "R06";
            string sourceCPGVersion3 = "R11";
            string sourceCPGVersion4 = "R17";
            bool farEarlier = false;
            bool earlier = false;
            bool other = false;
           
            try
            {
                if (actionType == ActionTypes.CPCompare || actionType == ActionTypes.CPUpdate)
                {
                    sourceCPGVersion = m_strVersion;
                    sourceCPGVersion2 = m_strVersion;
                    sourceCPGVersion3 = m_strVersion;
                    sourceCPGVersion4 = m_strVersion;
                }

                // Characters 1 and 2 are the major number: "R10.00.00" gives 10, so for a compare
                // LT_5 and LT_6 are false while LT_11 and LT_17 are true. A version shorter than
                // three characters makes Substring throw and takes the catch path.
                int majorVersion = sourceCPGVersion.Substring(1, 2).TryParseEx<int>();
                int majorVersion2 = sourceCPGVersion2.Substring(1, 2).TryParseEx<int>();
                int majorVersion3 = sourceCPGVersion3.Substring(1, 2).TryParseEx<int>();
                int majorVersion4 = sourceCPGVersion4.Substring(1, 2).TryParseEx<int>();

                farEarlier = majorVersion < 5;
                earlier = majorVersion2 < 6;
                // The LT_11 key follows the test against 11, and the LT_17 key is tested against 17;
                // like the others, it is false unless a compared source version is below it.
                other = majorVersion3 < 11;

                // Add throws if any of these keys is already present in the dictionary.
                optList.Add("SOURCE_CPG_VERSION_LT_5", farEarlier);
                optList.Add("SOURCE_CPG_VERSION_LT_6", earlier);
                optList.Add("SOURCE_CPG_VERSION_LT_11", other);
                optList.Add("SOURCE_CPG_VERSION_LT_17", majorVersion4 < 17);
            }
            catch
            {
                // On any exception the first three version keys are added as false.
                if (optList != null)
                {
                    optList.Add("SOURCE_CPG_VERSION_LT_5", false);
                    optList.Add("SOURCE_CPG_VERSION_LT_6", false);
                    optList.Add("SOURCE_CPG_VERSION_LT_11", false);
                }
            }
        }

        /// <summary>
        /// Scans 25 bytes of 8 bit positions (positions 1 to 200); each option not yet in the list
        /// gets a flag taken from the first virtual option record. Options are added only when that
        /// record set exists and has records.
        /// </summary>
        protected void BuildHOptionList(ref Dictionary<string, bool> optList)
        {
            bool defaultTrue = false; 

            for (int i = 0; i < 25; ++i)
            {
                for (int j = 0; j < 8; ++j)
                {
                    int index = i * 8 + j + 1;
                    var opList = m_FcodeTable.FLASHcode.GetOptionsByPosition(index);
                    if (opList != null)
                    {
                        foreach (var option in opList)
                        {
                            if (!optList.ContainsKey(option.Name))
                            {
                                // The record set is looked up on every option; with no document or
                                // an empty set, the option is skipped, not added as false.
                                if ((curDoc != null) && (curDoc.Root.GetRecSetOfTopLevel("VirtualRadioOptions") != null) && (curDoc.Root.GetRecSetOfTopLevel("VirtualRadioOptions").TotalNum != 0))
                                {
                                    var virOptionRecordSet = curDoc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
                                    var fld = virOptionRecordSet[0].GetField(option.OptionFieldName);
                                    int value = m_FcodeTable.GetFieldValue(fld);

                                    //if Short Integrated DVRS Portable then workaround is used
                                    if (option.OptionFieldName == "RadInfoLabtoolQA00569_7800MHZ_A42596" && value == 3)
                                    {
                                        defaultTrue = true;
                                    }
                                    // Band fields hold a band number rather than a bit: the option
                                    // is enabled only if the map lists its name and the field
                                    // holds that value. For example, if a band option maps to 4
                                    // and the primary band field reads 4, the option is true.
                                    if (option.OptionFieldName == "RadInfoLabtoolPrimaryBands_A23987" ||
                                        option.OptionFieldName == "RadInfoLabtoolSecondaryBands_A23988")
                                    {
                                        int flashValue = 0;
                                        if (m_dictFreqBand_FCVal.TryGetValue(option.Name, out flashValue) && value == flashValue)
                                        {
                                            defaultTrue = true;
                                        }
                                    }
                                    else if (value == 1)
                                    {
                                        defaultTrue = true;
                                    }

                                    if (defaultTrue)
                                    {
                                        optList.Add(option.Name, true);
                                    }
                                    else
                                    {
                                        optList.Add(option.Name, false);
                                    }
                                    // Reset so the next option starts from false.
                                    defaultTrue = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: fixed keys and flash code options first, then options from the virtual
        /// record, then version keys; BuildHOptionList skips names already present, so earlier
        /// sources win.
        /// </summary>
        protected void BuildAllOptions(bool forComparedCodeplug = false)
        {
            BuildDictionaryOfAllOptionsFromFlashcode(m_flashCode);
            BuildHOptionList(ref m_dictAllOptions);
            AddDynamicOptions(ref m_dictAllOptions, forComparedCodeplug);
        }

        internal bool IsOptionAvailableForModel(string strHOption)
        {
            return mte.IsOptionAvailableForModel(strHOption);
        }

        /// <summary>
        /// Adds fixed keys for a real model entry, then options decoded from the flash code. An
        /// empty flash code adds no flash code options; a non-empty one that fails the format check
        /// throws ID_INVALIDFLASHCODE.
        /// </summary>
        protected void BuildDictionaryOfAllOptionsFromFlashcode(string strFLASHcode)
        {
            m_dictAllOptions.Add("ALWAYS", true);
            m_dictAllOptions.Add("NEVER", false);
            m_dictAllOptions.Add("DEFAULT", true);
            // Follows IsModelMobile, so a model number not starting with "H" is marked mobile
            // here.
            m_dictAllOptions.Add("PORTABLE", !IsModelMobile);
            m_dictAllOptions.Add("MOBILE", IsModelMobile);
            if (!m_dictAllOptions.ContainsKey("FPS_DEPLOYMENT"))
            {
                m_dictAllOptions.Add("FPS_DEPLOYMENT", false);
                m_dictAllOptions.Add("DEPOT_DEPLOYMENT", false);
            }
            m_dictAllOptions.Add(m_strModelNumber, true);

            if (!string.IsNullOrEmpty(strFLASHcode))
            {
                // validate format
                if (!FlashcodeValidator.Validate(strFLASHcode))
                {
                    throw new CommonException(CommonErrorCode.ID_INVALIDFLASHCODE);
                }

                AddHoptionsBasedOnFlashCode(strFLASHcode);
            }
        }

        protected void AddHoptionsBasedOnFlashCode(string flashCode)
        {
            // Keeps the first value for a tag; tags already added from the entry or the fixed keys
            // are not overwritten.
            foreach (var hOptionState in FlashCodeUtility.GetHoptionsBasedOnFlashCode(m_FcodeTable, flashCode))
            {
                if (!m_dictAllOptions.ContainsKey(hOptionState.Key.OptionTag))
                {
                    m_dictAllOptions.Add(hOptionState.Key.OptionTag, hOptionState.Value);
                }
            }
        }

        /// <summary>
        /// Creates a new flag holder and sets its model type from the engine when one exists,
        /// otherwise from the model number's first letter; any failure is raised as a plain
        /// Exception with the message ID_UNABLETODETERMINERADIOMODELTYPE.
        /// </summary>
        protected void UpdateUtilityMackModelType()
        {
            try
            {
                utilityMack = new UtilityMack();

                string modelType = string.Empty;

                // With no model number (no MVO, or one rejected for upgrade) the type stays
                // empty, as the engine answers for a model it does not know: ANY below.
                if (mte != null)
                {
                    modelType = mte.GetModelNumberType(m_strModelNumber);
                }
                else if (!string.IsNullOrEmpty(m_strModelNumber))
                {
                    if (IsModelMobile)
                    {
                        modelType = "MOBILE";
                    }   
                    else
                    {
                        modelType = "PORTABLE";
                    }
                }

                // Comparison is case-insensitive through upper-casing; any text other than MOBILE
                // or PORTABLE, including empty, sets the ANY type.
                if (modelType.ToUpperInvariant() == "MOBILE")
                {
                    this.utilityMack.ReinitializeAndSetFlagsBasedOnModel(ModelTypes.MOBILE);
                }
                else if (modelType.ToUpperInvariant() == "PORTABLE")
                {
                    this.utilityMack.ReinitializeAndSetFlagsBasedOnModel(ModelTypes.PORTABLE);
                }
                else
                {
                    this.utilityMack.ReinitializeAndSetFlagsBasedOnModel(ModelTypes.ANY);
                }
                
                // The freon flag is false without a model number; otherwise the cache lookup
                // decides.
                if (string.IsNullOrEmpty(m_strModelNumber))
                {
                    this.utilityMack.IsFreon = false;
                }
                else
                {
                    this.utilityMack.IsFreon = ASTRO.ModelTiering.Special.Utility.Cache.IsFronModel(m_strModelNumber);
                }
            }
            catch
            {
                throw new Exception("ID_UNABLETODETERMINERADIOMODELTYPE");
            }
        }

        /// <summary>
        /// Built once per Init; keys are band option names and values the band field value that
        /// selects each option.
        /// </summary>
        protected Dictionary<string, int> GetFreqBandFlashCodeRelations()
        {
            return new Dictionary<string, int>()
            {
                { "QA03056", 6 }, { "GA00969", 6 }, { "QA04832", 7 }, { "QA00572", 8 },
                { "QA00576", 8 }, { "GA00345", 8 }, { "GA00346", 8 }, { "GA00342", 5 },
                { "GA00341", 4 }, { "QA00571", 4 }, { "GA00344", 5 }, { "GA00343", 4 },
                { "QA00575", 4 }, { "GA00307", 3 }, { "GA00306", 2 }, { "QA00570", 2 },
                { "GA00309", 3 }, { "GA00308", 2 }, { "QA00574", 2 }, { "QA00569", 1 },
                { "GA00244", 1 }, { "QA00573", 1 }, { "GA00225", 1 }
            };
        }

        /// <summary>
        /// Returns true for an empty number (leaving the field unchanged) and for the two special
        /// values; returns false when the pattern fails and throws ID_NOTSUPPORTED when the cleaned
        /// number is shorter than 12 characters.
        /// </summary>
        protected bool SetModelNumber(string strModelNumber)
        {
            bool isValid = true;
            if (string.IsNullOrEmpty(strModelNumber))
            {
                return true;
            }
            // Matched exactly before any trimming or upper-casing, and it also refreshes the model
            // type flags at once.
            if (strModelNumber.Equals("HK2060A"))
            {
                m_strModelNumber = strModelNumber;
                UpdateUtilityMackModelType();
            }
            else
            {
                // trim model numbers. some how model numbers create headline (first field of the first node) with new line at the end
                strModelNumber = strModelNumber.Trim();
                strModelNumber = strModelNumber.ToUpperInvariant();
                // Also strips NUL characters and any trailing whitespace, spaces, carriage returns
                // or line feeds left after Trim.
                char[] modelcharArray = new char[4] { '\0', ' ', '\r', '\n' };
                strModelNumber = strModelNumber.TrimEnd(modelcharArray);

                // This keyword is accepted in upper case without the length and pattern checks.
                if (strModelNumber == "SupportedFPSOptions".ToUpperInvariant())
                {
                    m_strModelNumber = strModelNumber;
                }
                else
                {
                    if (strModelNumber.Length < 12)
                    {
                        throw new CommonException(CommonErrorCode.ID_NOTSUPPORTED);
                    }
                    // Requires a letter, two digits and a letter at the start. Example: "
                    // m01abc1234567\r\n" becomes "M01ABC1234567", 13 characters, which passes and
                    // is stored; "12ABC1234567X" fails the pattern and returns false.
                    Regex reg = new Regex(@"\A[A-Z]{1}\d{2}[A-Z]{1}.*");
                    if ((reg.Matches(strModelNumber, 0)).Count != 1)
                    {
                        isValid = false;
                    }
                    else
                    {
                        m_strModelNumber = strModelNumber;
                    }
                }
            }
            return isValid;
        }

        protected bool IsModelMobile
        {
            get
            {
                // Ordinal test on the first letter: "H..." is portable and anything else,
                // including an empty number, counts as mobile.
                return !m_strModelNumber.StartsWith("H", StringComparison.Ordinal);
            }
        }

        // strFWVersion = XY.ZW => XYZW => [XY, ZW, 0, 0]
        protected int[] NormalizeSoftwareVersion(string strFWVersion)
        {
            // Example: "R17.50" becomes "R1750", the leading letter is dropped to give "1750", and
            // pairs are read as [17, 50, 0, 0]; a lone trailing digit fills a field by itself, so
            // "R5" gives [5, 0, 0, 0].
            int[] fields = new int[4] { 0, 0, 0, 0 };
            string strFwVersionWithoutDot = strFWVersion.Trim().Replace(".", "");

            // Drops leading non-digits one by one; a text with no digits ends as "0" and returns
            // all zeros.
            while (!Char.IsDigit(strFwVersionWithoutDot, 0))
            {
                if (strFwVersionWithoutDot.Length > 1)
                {
                    strFwVersionWithoutDot = strFwVersionWithoutDot.Substring(1);
                }
                else
                {
                    strFwVersionWithoutDot = "0";
                }
            }

            if (strFwVersionWithoutDot != "0")
            {
                // Reads at most four two-digit groups; digits past the eighth are ignored.
                for (int i = 0; (strFwVersionWithoutDot.Length > 0) && (i < fields.Length); ++i)
                {
                    if (strFwVersionWithoutDot.Length == 1)
                    {
                        int.TryParse(strFwVersionWithoutDot.Substring(0, 1), out fields[i]);
                    }
                    else
                    {
                        int.TryParse(strFwVersionWithoutDot.Substring(0, 2), out fields[i]);
                    }

                    if (strFwVersionWithoutDot.Length >= 2)
                    {
                        strFwVersionWithoutDot = strFwVersionWithoutDot.Substring(2);
                    }
                    else
                    {
                        strFwVersionWithoutDot = string.Empty;
                    }
                }
            }

            return fields;
        }

        public List<string> GetPCIFields()
        {
            // Lists every PCI field the engine knows, whatever its criteria.
            return mte.PCIFieldsAndUpdateCriteria.Keys.ToList();
        }

        public List<KeyValuePair<string, bool>> GetPCIBitsToBeSet(string strHostVersion)
        {
            return this.GetPCIBitsInternal(strHostVersion, false);
        }

        public List<KeyValuePair<string, bool>> GetPCIBitsForDepotCPCreation(string strHostVersion)
        {
            return this.GetPCIBitsInternal(strHostVersion, true);
        }

        /// <summary>
        /// A field whose criteria are met is reported true when its row value is TRUE. When
        /// addValueOnFalse is set, an unmet field is also reported, true only when the row value
        /// read is FALSE; otherwise unmet fields are left out.
        /// </summary>
        private List<KeyValuePair<string, bool>> GetPCIBitsInternal(string strHostVersion, Boolean addValueOnFalse)
        {
            List<KeyValuePair<string, bool>> retVal = new List<KeyValuePair<string, bool>>();
            foreach (var kvp in mte.PCIFieldsAndUpdateCriteria)
            {
                string strFieldName = kvp.Key;
                List<string[]> vDefaultValues = kvp.Value;

                string value = String.Empty;
                if (this.ValidatePciOptions(strHostVersion, vDefaultValues, ref value))
                {
                    bool blValue = false;
                    if (value.ToUpperInvariant() == ModelTiering.MtfTrueValue)
                    {
                        blValue = true;
                    }

                    retVal.Add(new KeyValuePair<string, bool>(strFieldName, blValue));
                }
                else if (addValueOnFalse)
                {
                    bool blValue = false;
                    if (value.ToUpperInvariant() == ModelTiering.MtfFalseValue)
                    {
                        blValue = true;
                    }

                    retVal.Add(new KeyValuePair<string, bool>(strFieldName, blValue));
                }
            }
            return retVal;
        }

        /// <summary>
        /// Each row is [criterion name, criterion value, field value]. Rows are checked in order
        /// and the first failing row returns false; value then holds the third element of that row,
        /// or of the last row when all pass. An empty list returns true with value unchanged.
        /// </summary>
        private bool ValidatePciOptions(string strHostVersion, List<string[]> defaultValues, ref string value)
        {
            bool returnValue = true;

            foreach (string[] vals in defaultValues)
            {
                string strCriteriaName = vals[0];
                string strCriteriaValue = vals[1];
                // PCI field to set
                value = vals[2].Trim();

                if (strCriteriaName.Equals(ModelTiering.Region))
                {
                    returnValue &= this.IsRegionCriteriaMet(strCriteriaValue);
                }
                else if (strCriteriaName.Equals(ModelTiering.FirmwareVersion))
                {
                    returnValue &= this.IsFWCriteriaMet(strHostVersion, strCriteriaValue);
                }
                else
                {
                    // Any other criterion name is treated as an option expression for the engine's
                    // tiering data.
                    returnValue &= mte.ModelTieringData.EvaluateOptions(strCriteriaName);
                }

                if (!returnValue)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Collects every firmware version criterion, normalized and sorted by
        /// ConstructSortedPCIFWVersionList, then puts the minimal version first if it is absent.
        /// </summary>
        public List<string> GetPCIFirewareVersions()
        {
            List<string> PCIFWVersionList = new List<string>();
            foreach (var kvp in mte.PCIFieldsAndUpdateCriteria)
            {
                List<string[]> vDefaultValues = kvp.Value;

                foreach (string[] vals in vDefaultValues)
                {
                    string strCriteriaName = vals[0];
                    string strCriteriaValue = vals[1];

                    if (strCriteriaName.Equals(ModelTiering.FirmwareVersion))
                    {
                        ConstructSortedPCIFWVersionList(ref PCIFWVersionList, strCriteriaValue);
                    }
                }
            }

            // Active R01.00.00 all the time
            if (!PCIFWVersionList.Contains(MinimalCodeplugVersion))
            {
                PCIFWVersionList.Insert(0, MinimalCodeplugVersion);
            }
            return PCIFWVersionList;
        }

        /// <summary>
        /// Normalizes one version and inserts it in ascending order without duplicates. Example:
        /// "R180000" loses no trailing characters, splits into prefix "R" and digits "180000", gets
        /// dots after each pair to give "R18.00.00", and is placed before the first entry that
        /// CompareVersion ranks higher.
        /// </summary>
        protected void ConstructSortedPCIFWVersionList(ref List<string> PCIFWVersionList, string PCIFWVersion)
        {
            string prefix = String.Empty;
            string suffix = String.Empty;
            if (String.IsNullOrEmpty(PCIFWVersion)) return;
            // Trailing non-digits are dropped; a text with no digits at all adds nothing.
            while (!Char.IsDigit(PCIFWVersion, PCIFWVersion.Length - 1))
            {
                if (PCIFWVersion.Length > 1)
                {
                    PCIFWVersion = PCIFWVersion.Substring(0, PCIFWVersion.Length - 1);
                }
                else
                {
                    return;
                }
            }
            int index = 0;
            for (; !Char.IsDigit(PCIFWVersion, index); ++index)
            {
            }
            prefix = PCIFWVersion.Substring(0, index);
            suffix = PCIFWVersion.Substring(index);
            // For n digits, n/2-1 dots are inserted; each inserted dot shifts later pairs by one,
            // hence the "+ index" in the position.
            int times = (suffix.Length / 2) - 1;
            for (index = 0; index < times; ++index)
            {
                suffix = suffix.Insert(((index + 1) * 2) + index, ".");
            }

            PCIFWVersion = prefix + suffix;
            if (!PCIFWVersionList.Contains(PCIFWVersion))
            {
                bool added = false;
                for (index = 0; index < PCIFWVersionList.Count; ++index)
                {
                    if (CompareVersion(PCIFWVersionList[index], PCIFWVersion) > 0)
                    {
                        PCIFWVersionList.Insert(index, PCIFWVersion);
                        added = true;
                        break;
                    }
                }
                if (!added)
                {
                    PCIFWVersionList.Insert(PCIFWVersionList.Count, PCIFWVersion);
                }
            }
        }


        /// <summary>
        /// False without a document or virtual option records; otherwise compares the first
        /// record's regional governance value with the criterion.
        /// </summary>
        protected bool IsRegionCriteriaMet(string strRegion)
        {
            if (curDoc == null) return false;
            var virRadioOptionsRecSet = curDoc.Root.GetRecSetOfTopLevel("VirtualRadioOptions");
            if (virRadioOptionsRecSet != null && virRadioOptionsRecSet.TotalNum > 0)
            {
                if (((IListField)(virRadioOptionsRecSet[0].GetField("RadInfoGeneralRegionalGovernance_A36710"))).Value == strRegion)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the first two normalized groups count. Example: host "R18.01" against minimum
        /// "R18.00" gives [18, 1] and [18, 0], so the major groups tie and 1 &gt;= 0 returns true.
        /// </summary>
        protected bool IsFWCriteriaMet(string strFWVersion, string strFieldMinHost)
        {
            //installedVersion >= minHostSupported, the field is being updated.
            bool retVal = false;
            int[] verArray = NormalizeSoftwareVersion(strFWVersion);
            int[] minHostVerArray = NormalizeSoftwareVersion(strFieldMinHost);
            if (verArray[0] >= minHostVerArray[0])
            {
                if (verArray[0] > minHostVerArray[0])
                    retVal = true;
                else
                    retVal = verArray[1] >= minHostVerArray[1];
            }
            return retVal;
        }

        /// <summary>
        /// Compare to version string.
        /// </summary>
        /// <param name="version1">version1</param>
        /// <param name="version2">version2</param>
        protected int CompareVersion(string version1, string version2)
        {
            // Both sides are trimmed to their digit span first, so prefixes such as "R" do not
            // affect the order; the result is 1, 0 or -1.
            version1 = StripNonDigitsAtTwoEnds(version1);
            version2 = StripNonDigitsAtTwoEnds(version2);

            int trueVersion1 = ConvertVersionToInt(version1);
            int trueVersion2 = ConvertVersionToInt(version2);

            if (trueVersion1 > trueVersion2) return 1;
            else if (trueVersion1 == trueVersion2) return 0;
            else return -1;
        }

        /// <summary>
        /// Each dotted group is weighted by a power of 100 that depends on how many groups there
        /// are. Example: "18.00.00" gives 18*100^3 = 18,000,000, and "01.00.00" gives 1,000,000, so
        /// the first ranks higher.
        /// </summary>
        protected int ConvertVersionToInt(string versionStr)
        {
            int returnVal = 0;
            versionStr = StripNonDigitsAtTwoEnds(versionStr);

            string[] versionGroups = versionStr.Split('.');
            for (int i = 0; i < versionGroups.Length; ++i)
            {
                returnVal += (int)(versionGroups[i].TryParseEx<int>() * Math.Pow(100, versionGroups.Length - i));
            }

            return returnVal;
        }

        /// <summary>
        /// Example: "R01.00.00a" becomes "01.00.00"; a text with no digit at either end returns
        /// empty.
        /// </summary>
        protected string StripNonDigitsAtTwoEnds(string versionStr)
        {
            while (!Char.IsDigit(versionStr, versionStr.Length - 1))
            {
                if (versionStr.Length > 1)
                {
                    versionStr = versionStr.Substring(0, versionStr.Length - 1);
                }
                else
                {
                    return string.Empty;
                }
            }
            while (!Char.IsDigit(versionStr, 0))
            {
                if (versionStr.Length > 1)
                {
                    versionStr = versionStr.Substring(1);
                }
                else
                {
                    return string.Empty;
                }
            }
            return versionStr;
        }

        /// <summary>
        /// Returns false when the flash code fails the format check, the engine does not know the
        /// model, or the code cannot be decoded. Otherwise returns true only if no set bit selects
        /// an option unavailable for the model, each option position holds a value some option
        /// allows, and every set bit lies inside some option's mask.
        /// </summary>
        public bool ValidateModelNumberAndFlashcode()
        {
            if (!FlashcodeValidator.Validate(m_flashCode))
            {
                return false;
            }
            if (!FindModel(m_strModelNumber))
            {
                return false;
            }
            bool isInvalid = false;

            byte[] flascdeBytes = new byte[0];
            if (m_flashCode.Length <= 15)
            {
                flashcodeDecoder.Decode(m_flashCode, ref flascdeBytes);
            }
            else
            {
                flashcodeDecoder.DecodeExpandedFlashcode(m_flashCode, ref flascdeBytes);
            }
            if (flascdeBytes == null)
            {
                return false;
            }
            bool canGoBackward = true;
            using (FlashcodeTable flascdeTableConfirm = new FlashcodeTable(this.ProductFamily))
            {
                flascdeTableConfirm.InitTable(m_strModelNumber);
                // One slot per bit position: validIndex records set bits that no option owns at
                // that position, and indexOptionChecked records every position covered by an
                // option mask.
                int[] validIndex = new int[flascdeBytes.Length * 8];
                int[] indexOptionChecked = new int[flascdeBytes.Length * 8];
                for (int i = 0; i < flascdeBytes.Length && !isInvalid; ++i)
                {
                    int flashCodeValue = flascdeBytes[i];
                    for (int j = 0; j < 8 && !isInvalid; ++j)
                    {
                        int index = i * 8 + j + 1;
                        var options = flascdeTableConfirm.FLASHcode.GetOptionsByPosition(index);
                        if (options != null)
                        {
                            bool meet = false;
                            foreach (var option in options)
                            {
                                int fcValueConfirm = option.Mask.Apply(flashCodeValue, MaskApplication.GetBitsValue);
                                // A bit pattern equal to an option the model does not offer stops
                                // the scan immediately.
                                if (!IsOptionAvailableForModel(option.Name) && fcValueConfirm == option.BitsValue)
                                {
                                    isInvalid = true;
                                    break;
                                }
                                // Marks the option's position and the following BitSize-1
                                // positions as covered, so multi-bit options also claim their
                                // higher positions.
                                for (int l = option.Mask.BitSize, len = 0; len < l; ++len)
                                {
                                    indexOptionChecked[index - 1 + len] = index + len;
                                }
                                // A position passes if any of its options reads 0 or exactly its
                                // own bit value.
                                if (fcValueConfirm == 0 || fcValueConfirm == option.BitsValue)
                                {
                                    meet = true;
                                }
                            }
                            if (!meet)
                            {
                                canGoBackward = false;
                            }
                        }
                        else
                        {
                            //validIndex should be index 1-200
                            BitArray verifyRemain = new BitArray(new byte[1] { (byte)flashCodeValue });
                            // BitArray numbers bits from the least significant, so 8-j-1 maps j =
                            // 0 to the byte's top bit. Example: byte 0x80 at i = 0 sets position
                            // 1; if no mask covers position 1, the code fails the check below.
                            if (verifyRemain[8 - j - 1] == true)
                            {
                                validIndex[index - 1] = index;
                            }
                        }
                    }
                }
                //if hooptions already invalid, no need verify low flashcode's invalidation
                if (isInvalid)
                {
                    canGoBackward = false;
                }
                else
                {
                    // Any set bit outside all option masks makes the flash code unacceptable.
                    for (int i = 0; i < validIndex.Length; i++)
                    {
                        int v = validIndex[i];
                        if (v != 0)
                        {
                            //if the valid bit index can not be found from checked index, it's invalid
                            if (Array.IndexOf(indexOptionChecked, v) == -1)
                            {
                                canGoBackward = false;
                            }
                        }
                    }
                }
            }
            return canGoBackward;
        }

        /// <summary>
        /// Regenerates a flash code from the given option tags and current model flags and requires
        /// it to equal the stored code as text; a 29-character stored code asks for the extended
        /// format.
        /// </summary>
        public bool ValidateFlashcode(List<string> hOptions)
        {
            bool isValid = true;

            bool shouldUpgradeFlashcode = RequiredExpandingFlashcode(m_flashCode);

            if (!FlashcodeGenerator.CalculateFlashcodeByHOption(m_FcodeTable, hOptions, utilityMack.IsPortable, utilityMack.IsFreon, shouldUpgradeFlashcode).Equals(m_flashCode))
            {
                isValid = false;
            }
            return isValid;
        }

        private bool RequiredExpandingFlashcode(string flashcodePassedByRequest)
        {
            // 29 digits flashcode
            return flashcodePassedByRequest.Length == 29;
        }

        internal bool FindModel(string strModelNumber)
        {
            // Trims before asking the engine, so surrounding whitespace does not fail the lookup.
            return mte.IsModelNumberValid(strModelNumber.Trim());
        }

        public void ProcessRecordset(IRecSet blRecset)
        {
            ProcessRecset(blRecset);
        }

        /// <summary>
        /// Without a model entry no record set is tiered out; otherwise the base class decides.
        /// </summary>
        protected override void ProcessRecordsetTieredOut(IRecSet blRecset, bool familyTieredOut)
        {
            if (isNoMVO)
            {
                // For the offline parsing, there is no MVO
                blRecset.TieredOut = false;
                return;
            }
            base.ProcessRecordsetTieredOut(blRecset, familyTieredOut);
        }

        public void ProcessField(IField blField)
        {
            ProcessFieldInternal(blField, false);
        }

        protected override void SetFieldIsMVODynamic(IField blField)
        {
            // Copies the engine's current dynamic flag, so it reflects whatever field the engine
            // evaluated last.
            blField.IsPossbileMVODynamic = mte.ModelTieringData.IsPossbileMVODynamic;
        }

        /// <summary>
        /// For NOMVO documents, choices whose condition type is IsRemovedForMTF, IsSetForMTF or
        /// None take visibility from the engine's value list; choices with any other type, or with
        /// no entry, are made visible. With a model entry the base class decides.
        /// </summary>
        protected override void ProcessFieldValueList(IField blField)
        {
            if (isNoMVO)
            {
                // For NOMVO offline parsing, change all the options and model numbers to ENABLED
                IListField listField = blField as IListField;
                if (listField != null)
                {
                    IList<KeyValuePair<int, ValueChoiceInfo>> curValueMap = listField.ValueChoiceMap;
                    if (curValueMap != null && curValueMap.Count > 0)
                    {
                        foreach (KeyValuePair<int, ValueChoiceInfo> curValuePair in curValueMap)
                        {
                            // For those options are not critria and not Mutex states peers, make them always available
                            if (mte.ModelTieringData.ConditionTypes.ContainsKey(curValuePair.Value.Name) &&
                                (((mte.ModelTieringData.ConditionTypes[curValuePair.Value.Name] ==
                                   ConditionType.IsRemovedForMTF) ||
                                  (mte.ModelTieringData.ConditionTypes[curValuePair.Value.Name] ==
                                   ConditionType.IsSetForMTF) ||
                                  (mte.ModelTieringData.ConditionTypes[curValuePair.Value.Name] ==
                                   ConditionType.None))))
                            {
                                curValuePair.Value.Visibility = mte.ModelTieringData.ValueList[curValuePair.Value.Name];
                            }
                            else
                            {
                                curValuePair.Value.Visibility = true;
                            }
                        }
                    }
                }
            }
            else
            {
                base.ProcessFieldValueList(blField);
            }
        }

        /// <summary>
        /// For string fields, replaces every per-record default value held by the engine with the
        /// resource text found for it; other field kinds are left alone.
        /// </summary>
        protected override void ProcessResourceStringField(IField blField)
        {
            if (blField is IStrField)
            {
                foreach (KeyValuePair<int, Dictionary<int, string>> kvp in mte.ModelTieringData.DefaultValuesPerRecords)
                {
                    // The keys are copied first so the loop can assign through the indexer without
                    // enumerating the dictionary it writes to.
                    foreach (int key in new List<int>(kvp.Value.Keys))
                    {
                        kvp.Value[key] = RFResourceHelper.Instance().GetRFResourceValueByResourceID(kvp.Value[key]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a per-record default value to a field; structure nodes are skipped, and only
        /// converted-project and new-project documents are handled.
        /// </summary>
        protected override void ProcessDefaultValuesPerRecord(IField blField)
        {
            if (IsStructureNode(blField))
            {
                return;
            }
            if (blField.DefaultValuePerRecords != null && blField.DefaultValuePerRecords.Count > 0)
            {
                foreach (var recordDefaultValueMapping in blField.DefaultValuePerRecords)
                {
                    foreach (var dictItem in recordDefaultValueMapping.DefaultValues)
                    {
                        int recNum = ((blField.Parent) as IRecord).RecNum;
                        DocMode currentDocMode = blField.Document.DocMode;
                        SetType currentSetType = blField.Parent.RecSet.RecSetType;
                        // In a converted project, a multi-record set takes the entry whose key
                        // equals the record number, and a single-record set takes the first entry
                        // when the mapping's top record number matches. A new project's
                        // single-record set takes the first entry unconditionally.
                        if (currentDocMode == DocMode.convProj)
                        {
                            if ((currentSetType == SetType.MultiRecord && dictItem.Key == recNum) || (currentSetType == SetType.SingleRecord && recordDefaultValueMapping.TopRecordNumber == recNum))
                            {
                                SetFieldValue(blField, dictItem.Value, true, false);
                                // Leaves only the inner loop, so each mapping can still apply one
                                // value to the field.
                                break;
                            }
                        }
                        else if (currentDocMode == DocMode.newProject)
                        {
                            if ((currentSetType == SetType.MultiRecord && dictItem.Key == recNum) || (currentSetType == SetType.SingleRecord))
                            {
                                SetFieldValue(blField, dictItem.Value, true, false);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a plain entry with no options or flash code, as used for a family, version,
        /// region and model number alone.
        /// </summary>
        public static MVOEntry CreateEntry(ProductFamily productFamily, BLVersion version, RegionName region, string modelNumber)
        {
            return new MVOEntry()
            {
                Productfamily = productFamily,
                Version = version,
                ModelNumber = modelNumber,
                Region = region
            };
        }

        protected override PACType CurPac
        {
            get { return PACType.ASTRO; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the flash code table when called from Dispose; Init's failure path may already
        /// have cleared it, hence the null test.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Dispose managed resources.
            if (disposing && m_FcodeTable != null)
            {
                m_FcodeTable.Dispose();
            }
        }

        public Dictionary<string, MTFData> GetMTFData(Dictionary<string, string> fieldsName)
        {
            return GetMTFDataInCurrentMVO(fieldsName);
        }

        /// <summary>
        /// Does nothing when the base lookup for this record set and field returns false; otherwise
        /// copies the engine's FPS default into the field.
        /// </summary>
        public void SetPossibleFPSDefaultValue(IField blField)
        {
            if (!GetFieldMTFData(blField.Parent.RecSet.Name, blField.Name))
            {
                return;
            }
            blField.PossbileFPSDefaultValue = mte.ModelTieringData.PossibleFPSDefaultValue;
        }

        /// <summary>
        /// Tiers only the two transmit power record sets; every other name is ignored.
        /// </summary>
        public void ProcessSpecailRecordset(IRecSet blRecset)
        {
            if (blRecset.Name == "TxPowerLevels" || blRecset.Name == "TxPowerLevelsbyFrequencyRange")
            {
                ProcessRecset(blRecset);
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the base implementation.
        /// </summary>
        Dictionary<string, int> IModelTiering.GetRecsetNumber(List<string> recsetName)
        {
            return base.GetRecsetNumber(recsetName);
        }
    }
}
