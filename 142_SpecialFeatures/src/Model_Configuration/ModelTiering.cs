/*
 * Builds a dictionary of named boolean options for one radio model number, passes it to a
 * CModelTieringEngine read from the tiering file in the working directory, and then applies the
 * engine's data for each name to the loaded codeplug features. That data covers recordset limits
 * and visibility, field visibility, value lists, ranges, defaults and values. Options come from
 * fixed entries, from bit positions of a flashcode table or a decoded flashcode string, from
 * Labtool and version fields of the open codeplug, and from caller-supplied customization options.
 * Both constructors check the tiering file, load aliases and validate the model number before
 * building options and the engine; the apply methods then read m_MTE, so they need a constructed
 * engine. Recref fields whose target recordset is missing are queued in a shared dictionary during
 * field processing and revisited by RecrefFixup, and a separate path works out which PCI bits to
 * write at programming complete from the engine's criteria.
 */
using Common;
using CommonResources.Utils;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.Switches;
using SpecialFeatures.Flashport.FlashRadio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using AcpBusinessLayer;
using SeldeTro;
using AcpCryptoLib;
using CalveRia;
using AlteNex;
using CommonResources;
using ConstraintHelper;

namespace SpecialFeatures.Model_Configuration
{
    /// <summary>
    /// Holds the option state and the tiering engine for one model number; the static constructor
    /// runs once before first use, and Dispose releases only the flashcode table.
    /// </summary>
    public sealed class ModelTiering : IDisposable
    {
        #region Members

        private const int MIN_MODEL_NUM_LEN = 12;
        /// <summary>
        /// The values from here down to INT_700_800_BYTE_VAL are the band values that
        /// GetFreqBandFlashCodeRelations pairs with option names. For codeplugs that are not Freon,
        /// BuildHOptionList marks a band option true only when the primary or secondary band field
        /// holds exactly the paired value.
        /// </summary>
        private const int INT_900_BYTE_VAL = 6;
        private const int INT_800_900_BYTE_VAL = 7;
        private const int INT_UHF_RANGE_2_BYTE_VAL = 8;
        private const int INT_UHF_RANGE_1_HIGH_POWER_BYTE_VAL = 5;
        private const int INT_UHF_RANGE_1_BYTE_VAL = 4;
        private const int INT_VHF_HIGH_POWER_BYTE_VAL = 3;
        private const int INT_VHF_BYTE_VAL = 2;
        private const int INT_700_800_BYTE_VAL = 1;
        /// <summary>
        /// Major version thresholds that AddDynamicOptions compares with the two digits after the
        /// first character of the codeplug version. The LT flags are true only when the parsed
        /// number is strictly below the threshold, so a version of 11 is not below 11.
        /// </summary>
        private const int INT_CPS_MAJOR_VER_5 = 5;
        private const int INT_CPS_MAJOR_VER_6 = 6;
        private const int INT_CPS_MAJOR_VER_11 = 11;
        private const int INT_CPS_MAJOR_VER_14 = 14;
        /// <summary>
        /// Second threshold of the 2016-Q1SER check: with a major of 14, the flag is true only when
        /// the two digits at positions 4 and 5 of the version parse below 1, that is when they are
        /// 00.
        /// </summary>
        private const int INT_CPS_MINOR_VER_01 = 1;
        private const int INT_FREON_7800_BYTE = 0x003;
        private const int INT_FREON_8900_BYTE = 0x003;
        /// <summary>
        /// IsInternational treats this exact number as not international, even for the PMI values
        /// it otherwise flags; it is also the initial value of m_strModelNumber until
        /// SetModelNumber replaces it.
        /// </summary>
        public const string DEFAULT_MODEL = "H97TGD9PW1AN";
        public const string DEFAULT_MOBILE_MODEL = "M30TSS9PW1AN";
        /// <summary>
        /// Prefix that marks a menu item resource string in ProcessField; such a string is split on
        /// '$', and its later parts become the list items.
        /// </summary>
        public const string MENUITEM = "MENUITEM";
        /// <summary>
        /// File name that SetPathAndEncryptionVal joins to the working directory. LoadAliasList
        /// decrypts this file with AcpXMLEncryptDecrypt, and the engine receives the same path
        /// together with the encryption flag.
        /// </summary>
        public const string STRING_ENC_MTF_FILE_NAME = "ApxH0.cps";
        public const string STRING_UNENC_MTF_FILE_NAME = "Model_Tiering.g.xml";
        //option
        public const string STRING_OPTION_ALWAYS = "ALWAYS";
        /// <summary>
        /// ALWAYS, NEVER and DEFAULT are fixed entries (true, false, true) that
        /// BuildDictionaryOfAllOptionsFromFlashcode adds first, so every option map this class
        /// builds holds them. GetPCIBitsToBeSet also puts ALWAYS in place of the FIRMWARE_VERSION
        /// and REGION parts of compound criterion names.
        /// </summary>
        public const string STRING_OPTION_NEVER = "NEVER";
        public const string STRING_OPTION_DEFAULT = "DEFAULT";
        /// <summary>
        /// PORTABLE and MOBILE are entered as opposites, taken from the first letter of the model
        /// number; UpdateUtilityMackModelType compares the engine's model type string with them
        /// after upper-casing it.
        /// </summary>
        public const string STRING_OPTION_PORTABLE = "PORTABLE";
        public const string STRING_OPTION_MOBILE = "MOBILE";
        /// <summary>
        /// FPS_DEPLOYMENT is true only when the customization list holds this exact string at the
        /// moment the fixed entries are built; DEPOT_DEPLOYMENT is always entered as false.
        /// </summary>
        public const string STRING_OPTION_FPS_DEPLOYMENT = "FPS_DEPLOYMENT";
        public const string STRING_OPTION_DEPOT_DEPLOYMENT = "DEPOT_DEPLOYMENT";
        /// <summary>
        /// Keys of the four codeplug version flags that AddDynamicOptions adds; when any parse
        /// fails, all four are added as false.
        /// </summary>
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_FIVE = "SOURCE_CPG_VERSION_LT_5";
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_SIX = "SOURCE_CPG_VERSION_LT_6";
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_ELEVEN = "SOURCE_CPG_VERSION_LT_11";
        public const string STRING_OPTION_CPS_CPG_VERSION_LT_2016_Q1SER = "SOURCE_CPG_VERSION_LT_2016_Q1SER";
        /// <summary>
        /// Keys such as this one are added by the one-line helpers that BuildMDFOptions calls. Each
        /// helper stores the value of one codeplug Labtool or frequency field, for OPEN and
        /// FLASHPORT actions only.
        /// </summary>
        public const string STRING_OPTION_PCI_EXPANDED_MDC_E_F = "SOURCE_PCI_EXPANDED_MDC_E_F";
        public const string STRING_OPTION_DISABLE_EMERGENCY_CALL_INDICATIONS_CAPABLE = "SOURCE_PCI_DISABLE_EMERGENCY_CALL_INDICATIONS_CAPABLE";
        public const string STRING_OPTION_PCI_PASS_ALARM_FILTER_CAPABLE = "SOURCE_PCI_PASS_ALARM_FILTER_CAPABLE";
        public const string STRING_MOSCAD3000_ENHANCE = "STRING_PCI_MOSCAD3000_ENHANCE";
        public const string STRING_PCI_PERSONNEL_ACCOUNTABILITY_ALERT_CAPABILITY = "STRING_PCI_PERSONNEL_ACCOUNTABILITY_ALERT_CAPABILITY";
        public const string STRING_PCI_USER_SELECTABLE_PL_ENHANCEMENT = "STRING_PCI_USER_SELECTABLE_PL_ENHANCEMENT";
        public const string STRING_PCI_CONSOLIDATED_ACTIONS_ENHANCEMENT = "STRING_PCI_CONSOLIDATED_ACTIONS_ENHANCEMENT";
        public const string STRING_PCI_LIMITED_ISSI_DVRS_OPERATION_CAPABLE = "STRING_PCI_LIMITED_ISSI_DVRS_OPERATION_CAPABLE";
        public const string STRING_PCI_ACTIVE_MIC_FOR_PTT = "STRING_PCI_ACTIVE_MIC_FOR_PTT";
        public const string STRING_PCI_APX_SINGLETONE_CAPABLE = "STRING_PCI_APX_SINGLETONE_CAPABLE";
        public const string STRING_PCI_ENHANCED_ARS = "STRING_PCI_ENHANCED_ARS";
        public const string STRING_PCI_EMERGENCY_CALL_ONLY_WITH_HOT_MIC_CAPABLE = "STRING_PCI_EMERGENCY_CALL_ONLY_WITH_HOT_MIC_CAPABLE";
        public const string STRING_PCI_ZONE_CLONE_CAPABLE = "STRING_PCI_ZONE_CLONE_CAPABLE";
        public const string STRING_PCI_EMERGENCY_CALL_TERMINATION = "STRING_PCI_EMERGENCY_CALL_TERMINATION";
        public const string STRING_PCI_IPS_CAPABLE = "STRING_PCI_IPS_CAPABLE";
        public const string STRING_PCI_DISABLE_WIND_NOISE_REDUCTION_LEVEL_FOR_ACCESSORIES = "STRING_PCI_DISABLE_WIND_NOISE_REDUCTION_LEVEL_FOR_ACCESSORIES";
        public const string SOURCE_PCI_RADIOLOCK_EXTENSION_CAPABLE = "SOURCE_PCI_RADIOLOCK_EXTENSION_CAPABLE";
        public const string STRING_PCI_EXTENDED_PL_TONE_SET = "STRING_PCI_EXTENDED_PL_TONE_SET";
        public const string STRING_PCI_ALLOW_PSU_SECURE = "STRING_PCI_ALLOW_PSU_SECURE";
        public const string STRING_PCI_UCL_CONTACTS_LIMITATION_ENHANCEMENT = "STRING_PCI_UCL_CONTACTS_LIMITATION_ENHANCEMENT";
        public const string STRING_PCI_DVRS_RANGE_EXT = "STRING_PCI_DVRS_RANGE_EXT";
        public const string STRING_PCI_ADP_FLASHCODE_GATING = "PCI_ADP_FLASHCODE_GATING";
        public const string STRING_PCI_INDIRECT_PTT_AUDIO_ROUTING_PCI = "STRING_PCI_INDIRECT_PTT_AUDIO_ROUTING_PCI";
        /// <summary>
        /// Entered as false among the fixed entries and later overwritten by AddDynamicOptions.
        /// That is why that method updates the entry through the indexer when the key already
        /// exists, instead of adding it.
        /// </summary>
        public const string STRING_OPTION_SIREN_LIGHTS_KEYPAD = "SIREN_LIGHTS_KEYPAD";
        /// <summary>
        /// Added by AddInternationalOptions: for NEW it comes from the customization list, and for
        /// OPEN and FLASHPORT from the codeplug's PMI and model number. NEW with an empty list,
        /// DEPOT and NONE add no INTERNATIONAL key.
        /// </summary>
        public const string STRING_OPTION_INTERNATIONAL = "INTERNATIONAL";
        public const string STRING_INTERNATIONAL_POSTFIX = "I";
        public const string STRING_EXTENDED_UHF_R1 = "QA03055";
        public const string STRING_EMG_RVT = "EMG_RVT";
        public const string STRING_EMG_BEACON_ROUTING = "EMG_BEACON_ROUTING";
        public const string STRING_MANDOWN_PER = "MAN_DOWN_EMER_PRF_CFG";
        public const string STRING_TONE_EMER = "EMER_TONE_CFG";
        /// <summary>
        /// Added by AddRTTEOption as true when the stored regional governance field value equals
        /// 64.
        /// </summary>
        public const string STRING_FPS_EUR_RTTE = "H17";
        public const string STRING_OPTION_MARITIME = "GA01033";
        public const string STRING_OPTION_BASICCH = "BASIC_CONTROL_HEAD";
        public const string STRING_OPTION_HOTMIC = "HOT_MIC";
        public const string STRING_AUDIBLE_EMERGENCY_BEACON_FOR_MOBILE = "AUDIBLE_EMERGENCY_BEACON_FOR_MOBILE";
        public const string STRING_APX_2_KNOB = "QA04865";
        public const string STRING_AUDIO_ENHANCE = "AUDIO_ENH";
        public const string STRING_EXTENDED_700MHZ = "QA07468";
        public const string STRING_EXTENDED_480MHZ = "QA07521";
        public const string STRING_FPS_20W = "W280";
        public const string STRING_FPS_25W = "QA00680";
        public const string STRING_H553 = "H553";
        public const string STRING_6000_P25 = "QA03701";
        public const string STRING_PCI_MARVELL_DNP = "STRING_PCI_MARVELL_DNP";
        /// <summary>
        /// Added by AddRemoteMountO3ChOption from a RadioInformation Labtool field.
        /// </summary>
        public const string ALLOW_REMOTE_MOUNT_O3_APX1500_BN = "GA01788";
        public const string PCI_SUPPORT_O3_CH = "PCI_SUPPORT_O3_CH";
        public const string PCI_ANALOGWIDEBANDDATA = "PCI_ANALOGWIDEBANDDATA";
        public const string PCI_MACE_ADP_KEY_LOADING_CAPABLE = "PCI_MACE_ADP_KEY_LOADING_CAPABLE";
        public const string PCI_CDA_CLOUD_SERVICES_DISABLEMENT = "QA09802";
        public const string PCI_4_POWER_LEVEL_CAPABLE = "PCI_4_POWER_LEVEL_CAPABLE";
        public const string PCI_SILENT_EMERGENCY_CAPABLE = "PCI_SILENT_EMERGENCY_CAPABLE";
        public const string PCI_CDA_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_FLD = "PCI_CDA_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_FLD";
        public const string PCI_SUPPORT_EXPANDED_VATTS_FILE_CAPABLE = "PCI_SUPPORT_EXPANDED_VATTS_FILE_CAPABLE";
        public const string PCI_CDA_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI = "PCI_CDA_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI";
        public const string PCI_CDA_SILENT_EMERGENCY_PER_PROFILE_PCI = "PCI_CDA_SILENT_EMERGENCY_PER_PROFILE_PCI";
        public const string PCI_CDA_SMART_MESSAGING_2_FLD = "PCI_CDA_SMART_MESSAGING_2_FLD";
        public const string PCI_CDA_DINC_VALUE_PRESERVATION_FLD = "PCI_CDA_DINC_VALUE_PRESERVATION_FLD";

        /// <summary>
        /// ApplyTieringForVirtualFields processes only fields with these names, and only in the
        /// first section of the first record of the first feature.
        /// </summary>
        private static readonly string[] virtualFieldNames = {
            "RadInfoGeneralMaximumChannels_A11479",
                "RadInfoGeneralPrimaryFrequencyBand_A12713",
                "RadInfoGeneralSecondaryFrequencyBand_A12715",
                "RadInfoGeneralPrimaryFrequencyBandVHF_A42545",
                "RadInfoGeneralPrimaryFrequencyBandUHF1_A42546",
                "RadInfoGeneralPrimaryFrequencyBandUHF2_A42547",
                "RadInfoGeneralPrimaryFrequencyBand700_A42543",
                "RadInfoGeneralPrimaryFrequencyBand800_A42544",
                "RadInfoGeneralPrimaryFrequencyBand900_A42548",
        };

        /// <summary>
        /// OPEN and DEPOT build options and the engine in the main constructor through
        /// FPSInitializeOrderedOptions. FLASHPORT builds them directly and rejects an incompatible
        /// tiering file, while NEW and NONE leave the engine null. NEW also forces values and
        /// default records to be written whatever the engine's Initialize value is, and only OPEN
        /// lets SetFieldValue handle AcpSimpleRangeField fields in their own branch.
        /// </summary>
        public enum ActionTypes
        { NONE, NEW, OPEN, FLASHPORT, DEPOT }

        /// <summary>
        /// ALL applies both recordset and field tiering, RECORDSETS only ProcessRecordset, and
        /// FIELDS only ProcessField. NONE, which the flashcode constructor leaves in place, makes
        /// ApplyTiering and ApplyTieringForComparedMC skip both.
        /// </summary>
        public enum TargetTypes
        { NONE, ALL, RECORDSETS, FIELDS }

        /// <summary>
        /// Visibility is read only through GetRecordsetVisibilityFromEngine and the other four only
        /// through GetRecordsetDataFromEngine; each method throws when given the wrong kind.
        /// </summary>
        public enum RecsetAttributeTypes
        { MaxRecords, MaxPoolRecords, MinRecords, DefaultRecords, Visibility }

        /// <summary>
        /// Replaced only by a successful SetModelNumber, in trimmed upper-case form. The stored
        /// value is used as an option key and is passed to UtilityMack and to the engine's
        /// model-type query.
        /// </summary>
        private string m_strModelNumber = "H97TGD9PW1AN";
        private ActionTypes m_Action;
        private TargetTypes m_Target;
        /// <summary>
        /// SetPathAndEncryptionVal always sets this to true; it selects decryption in LoadAliasList
        /// and is passed to every CModelTieringEngine.
        /// </summary>
        private bool m_bEncryptedTieringFile = true;
        private string m_strTieringFilePath = string.Empty;
        /// <summary>
        /// Base directory of the application domain; the tiering file and the executable whose file
        /// version is checked are both looked up here.
        /// </summary>
        private string m_strWorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Option names supplied by the caller; both constructors replace the list with an empty
        /// one. For NEW, AddInternationalOptions reads its first entry as a model number, and
        /// BuildAllOptions adds every non-empty entry not already present as a true option.
        /// </summary>
        private List<string> m_FPSCustomizationOptions;
        /// <summary>
        /// Map from option name to bool that is handed to CModelTieringEngine and filled before the
        /// engine is constructed. Dictionary.Add throws when the key already exists, so each
        /// builder may add a given name only once, and BuildAllOptions cannot run twice on the same
        /// instance.
        /// </summary>
        private Dictionary<string, bool> m_dictAllOptions;
        /// <summary>
        /// Map from option name to band value, built by GetFreqBandFlashCodeRelations;
        /// BuildHOptionList uses it for the primary and secondary band fields.
        /// </summary>
        private Dictionary<string, int> m_dictFreqBand_FCVal;
        /// <summary>
        /// Supplies the option lists for each bit position and the field values; set to null when
        /// the main constructor fails.
        /// </summary>
        private FlashcodeTable m_FcodeTable;
        /// <summary>
        /// Tiering engine. For NEW and NONE it stays null after the main constructor until
        /// FPSInitializeOrderedOptions runs, and the methods that read it assume it is set.
        /// </summary>
        private CModelTieringEngine m_MTE;

        //For the required recrefs currently refering to non-ModelTiered fields

        private Dictionary<string, List<string>> m_DictofRecrefsForFixup;

        /// <summary>
        /// Evaluated again on each access; it yields null when the first element of feature 2045 is
        /// not a RadioWide.
        /// </summary>
        private Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RadioWideRef => FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;

        #endregion Members

        #region Properties

        /// <summary>
        /// Write-only. Both constructors reset the list, so values set here only affect option
        /// building that happens afterwards, such as a later FPSInitializeOrderedOptions call on a
        /// NEW instance.
        /// </summary>
        public List<string> FPSCustomizationOptions
        {
            set { m_FPSCustomizationOptions = value; }
        }

        /// <summary>
        /// Full path of the tiering file, as set by SetPathAndEncryptionVal.
        /// </summary>
        internal string MTFPath => m_strTieringFilePath;

        /// <summary>
        /// Decided by the first letter of the stored model number, not by the engine.
        /// </summary>
        private bool IsModelMobile
        {
            get { return IsModelMobileByModelNumber(m_strModelNumber); }
        }

        #endregion Properties

        /// <summary>
        /// Any number that does not start with upper-case H counts as mobile, so "M30TSS9PW1AN" is
        /// mobile and "H97TGD9PW1AN" is portable; a null argument throws.
        /// </summary>
        public static bool IsModelMobileByModelNumber(string modelNumber)
        {
            return !modelNumber.StartsWith("H");
        }

        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is used.
        /// </summary>
        static ModelTiering()
        {
            AssemblyValidator.IsCallerAuthorized();
        }

        #region Constructor

        /// <summary>
        /// Model Tiering Util constructor
        /// </summary>
        /// <param name="strModelNumber"></param>
        /// <param name="action"></param>
        /// <param name="target"></param>
        /// <param name="forComparedCodeplug"></param>
        public ModelTiering(string strModelNumber, ActionTypes action, TargetTypes target, bool forComparedCodeplug = false)
        {
            // The tiering path must be set and the file present before LoadAliasList reads it. The
            // model number must be stored before any option is built, because the fixed entries
            // and UtilityMack both depend on it. A missing file ends the process, an invalid model
            // number throws before any field below is initialized, and an error while building the
            // engine shows a message and ends the process with exit code 0xCF01.
            CheckForModelTieringFile();

            // SetModelNumber also reinitializes UtilityMack; since m_MTE is still null here,
            // mobile or portable is taken from the first letter of the number.
            if (!SetModelNumber(strModelNumber))
            {
                throw new Exception("Invalid Model Number Detected.  Please check your usage of ModelTiering");
            }

            m_FPSCustomizationOptions = new List<string>();
            m_Target = target;
            m_Action = action;
            m_FcodeTable = new FlashcodeTable();
            // Built before the option builders, because BuildHOptionList looks up band options in
            // it.
            m_dictFreqBand_FCVal = GetFreqBandFlashCodeRelations();
            m_dictAllOptions = new Dictionary<string, bool>();
            m_DictofRecrefsForFixup = new Dictionary<string, List<string>>();
            // Loads the alias map only when the shared alias list holds none yet, so later
            // instances reuse the aliases the first instance loaded.
            LoadAliasList();
            {
                try
                {
                    // FLASHPORT initializes the flashcode table with the constructor argument as
                    // passed, then builds all options and the engine. It throws when the tiering
                    // file's version is below the application's major version, and the catch below
                    // turns that into a process exit.
                    if (m_Action == ActionTypes.FLASHPORT)
                    {
                        bool b = true;
                        m_FcodeTable.InitTable(true, strModelNumber, false, b);
                        BuildAllOptions();
                        m_MTE = new CModelTieringEngine(m_bEncryptedTieringFile,
                            m_strTieringFilePath,
                            true,
                            m_dictAllOptions);

                        if (!ValidateTieringFileAndCPSCompatibility())
                        {
                            throw new Exception("File Version Incompatibility Error\nPlease re-install the application and try again.");
                        }
                    }
                    else if (m_Action != ActionTypes.NEW && m_Action != ActionTypes.NONE)
                    {
                        FPSInitializeOrderedOptions(forComparedCodeplug);
                    }
                }
                catch (Exception ex)
                {
                    // The engine and table are cleared, then the process exits with code 0xCF01
                    // once the message box is closed; nothing after this catch runs.
                    m_MTE = null;
                    m_FcodeTable = null;
                    MessageBox.Show(ex.Message);
                    Console.WriteLine("0xCF01");
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    Environment.Exit(0xCF01);
                }
            }
        }

        /// <summary>
        /// utility to return option mask list for a given model and option list
        /// </summary>
        /// <param name="modelNumber"></param>
        /// <param name="flashCode"></param>
        public ModelTiering(string modelNumber, string flashCode)
        {
            // Utility constructor that derives options from a flashcode string instead of the
            // codeplug. Aliases are loaded before the model number check, m_Action and m_Target
            // stay NONE, and failures are rethrown with a suffix instead of ending the process. An
            // empty flashCode yields only the fixed entries.
            CheckForModelTieringFile();

            LoadAliasList();

            if (!SetModelNumber(modelNumber))
            {
                throw new Exception("Invalid Model Number Detected.  Please check your usage of ModelTiering");
            }

            // Must exist before BuildDictionaryOfAllOptionsFromFlashcode, which reads it for
            // FPS_DEPLOYMENT; since the list is empty, that entry is false.
            m_FPSCustomizationOptions = new List<string>();
            m_DictofRecrefsForFixup = new Dictionary<string, List<string>>();
            try
            {
                m_dictFreqBand_FCVal = GetFreqBandFlashCodeRelations();
                m_FcodeTable = new FlashcodeTable();
                // The first argument is false here, whereas the codeplug paths pass true; the
                // table still provides the option definitions for each bit position, which the
                // decoding step needs.
                m_FcodeTable.InitTable(false, modelNumber, false, false);
                m_dictAllOptions = new Dictionary<string, bool>();
                BuildDictionaryOfAllOptionsFromFlashcode(flashCode);
                m_MTE = new CModelTieringEngine(m_bEncryptedTieringFile,
                    m_strTieringFilePath,
                    true,
                    m_dictAllOptions);
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept, with a suffix; its type and
                // stack trace are not carried over.
                throw new Exception(ex.Message + " error in ModelTiering Utility Constructor");
            }
        }

        /// <summary>
        /// Initializes the flashcode table from the stored model number, then builds the full
        /// option map and a new engine. On an instance whose constructor already built options
        /// (FLASHPORT, OPEN, DEPOT), a call throws at the first duplicate key because the map is
        /// not cleared; for NEW and NONE this is the step that creates the engine.
        /// </summary>
        public void FPSInitializeOrderedOptions(bool forComparedCodeplug = false)
        {
            m_FcodeTable.InitTable(true, m_strModelNumber, forComparedCodeplug, false);
            BuildAllOptions(forComparedCodeplug);
            m_MTE = new CModelTieringEngine(m_bEncryptedTieringFile,
                m_strTieringFilePath,
                true,
                m_dictAllOptions);

            ValidateTieringFileAndCPSCompatibility();
        }

        /// <summary>
        /// Trims the number before asking the engine; m_MTE must be set.
        /// </summary>
        internal bool FindModel(string strModelNumber)
        {
            return m_MTE.IsModelNumberValid(strModelNumber.Trim());
        }

        /// <summary>
        /// Trims the model number as FindModel does; the option name is passed unchanged.
        /// </summary>
        internal bool IsOptionAvailableForModel(string strModelNumber, string strHOption)
        {
            return m_MTE.IsOptionAvailableForModel(strModelNumber.Trim(), strHOption);
        }

        /// <summary>
        /// Applies field tiering to the comparator document instead of the active features. No
        /// recordset limits are set, only string and key fields are touched, and only fields whose
        /// engine entry has Initialize 1 or 3. ProcessField is called with forComparedCodeplug set,
        /// so it skips visibility, value lists, ranges and defaults and goes straight to writing
        /// values. At each level only the first record is walked, or the template node when the
        /// recordset is empty.
        /// </summary>
        public void ApplyTieringForComparedMC()
        {
            foreach (IAcpRecordset recSet in AppInfoManager.ComparatorDocument.Features)
            {
                if (recSet != null)
                {
                    // An empty recordset has no record 0, so its template node is walked instead
                    // to reach the section and field structure.
                    IAcpFeatureNode fn = recSet.Count > 0 ? recSet[0] : (recSet as Recordset).TemplateNode;
                    foreach (IAcpFeatureSection cfx in fn.FeatureSectionsCollection)
                    {
                        // Fields inside an embedded recordset are processed before the section's
                        // own fields; both loops use the same filter.
                        if (cfx.EmbeddedRecset != null && cfx.HasEmbeddedRecset == true)
                        {
                            var acpFeatureNode = cfx.EmbeddedRecset.Count > 0 ? cfx.EmbeddedRecset[0] : (cfx.EmbeddedRecset as Recordset).TemplateNode;
                            foreach (IAcpFeatureSection cf in acpFeatureNode.FeatureSectionsCollection)
                            {
                                if (m_Target == TargetTypes.ALL || m_Target == TargetTypes.FIELDS)
                                {
                                    foreach (IAcpField f in cf.FieldsCollection)
                                    {
                                        {
                                            if (m_MTE.TieredFields.Contains(f.Name)) // If this field is tiered out, perform lookup
                                            {
                                                // Looks up the field so that ModelTieringData holds
                                                // its entry before Initialize is read; ProcessField
                                                // looks it up again.
                                                m_MTE.GetTieringData(f.Name);
                                                // Any Initialize value other than 1 or 3 skips the
                                                // field.
                                                if (!m_MTE.ModelTieringData.Initialize.Equals(1) && //if found, attempt to update
                                                    !m_MTE.ModelTieringData.Initialize.Equals(3))
                                                {
                                                    continue;
                                                }
                                                // In a compared codeplug, fields of other types are
                                                // left untouched even when they are tiered.
                                                if (f is AcpStringField || f is AcpKeyField)
                                                {
                                                    ProcessField(f, true); //process values into the codeplug
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The section's own fields go through the same Initialize and type filter
                        // as the embedded fields above.
                        if (m_Target == TargetTypes.ALL || m_Target == TargetTypes.FIELDS)
                        {
                            foreach (IAcpField f in cfx.FieldsCollection)
                            {
                                {
                                    if (m_MTE.TieredFields.Contains(f.Name)) // If this field is tiered out, perform lookup
                                    {
                                        m_MTE.GetTieringData(f.Name);
                                        if (!m_MTE.ModelTieringData.Initialize.Equals(1) && //if found, attempt to update
                                            !m_MTE.ModelTieringData.Initialize.Equals(3))
                                        {
                                            continue;
                                        }
                                        if (f is AcpStringField || f is AcpKeyField)
                                        {
                                            ProcessField(f, true); //process values into the codeplug
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks every active feature recordset. Recordsets listed in TieredRecordsets are
        /// processed before their fields, so ProcessField sees the HiddenStatic value that
        /// ProcessRecordset has just set. At each level only the first record, or the template of
        /// an empty recordset, is walked; ProcessField spreads values to the sibling records
        /// itself. With bflashportApplyTiering only fields whose Initialize is 3 are processed;
        /// otherwise every tiered field is.
        /// </summary>
        public void ApplyTiering(bool bflashportApplyTiering = false)
        {
            foreach (IAcpRecordset recSet in FeatureManager.Features)
            {
                if (recSet != null)
                {
                    IAcpFeatureNode fn = recSet.Count > 0 ? recSet[0] : (recSet as Recordset).TemplateNode;
                    // Recordset tiering runs before the field loops of the same record, which read
                    // the HiddenStatic it sets.
                    if (m_Target == TargetTypes.ALL || m_Target == TargetTypes.RECORDSETS)
                    {
                        // The recordset's ToString is the key the engine uses for recordset
                        // entries; ProcessRecordset passes the same string to GetTieringData.
                        if (m_MTE.TieredRecordsets.Contains(recSet.ToString())) //If this recordset is controlled by tiering
                        {
                            ProcessRecordset(recSet); //Process the recordset for applicable tier data
                        }
                    }
                    foreach (IAcpFeatureSection cfx in fn.FeatureSectionsCollection)
                    {
                        // Limits and visibility of an embedded recordset are set before its fields
                        // and before the outer section's own fields below.
                        if (cfx.EmbeddedRecset != null && cfx.HasEmbeddedRecset == true)
                        {
                            var acpFeatureNode = cfx.EmbeddedRecset.Count > 0 ? cfx.EmbeddedRecset[0] : (cfx.EmbeddedRecset as Recordset).TemplateNode;
                            if (m_Target == TargetTypes.ALL || m_Target == TargetTypes.RECORDSETS)
                            {
                                if (m_MTE.TieredRecordsets.Contains(cfx.EmbeddedRecset.ToString())) //If this embedded recordset is controlled by tiering
                                {
                                    ProcessRecordset(cfx.EmbeddedRecset); //Process the recordset for applicable tier data
                                }
                            }
                            foreach (IAcpFeatureSection cf in acpFeatureNode.FeatureSectionsCollection)
                            {
                                if (m_Target == TargetTypes.ALL || m_Target == TargetTypes.FIELDS)
                                {
                                    foreach (IAcpField f in cf.FieldsCollection)
                                    {
                                        if (m_MTE.TieredFields.Contains(f.Name)) // If this field is tiered out, perform lookup
                                        {
                                            // In flashport mode the field is looked up twice: once
                                            // here to test Initialize, and again inside
                                            // ProcessField.
                                            if (bflashportApplyTiering)
                                            {
                                                m_MTE.GetTieringData(f.Name);
                                                if (m_MTE.ModelTieringData.Initialize.Equals(3))  // update only when necessary for flashports
                                                {
                                                    ProcessField(f); //process values into the codeplug
                                                }
                                            }
                                            else
                                            {
                                                ProcessField(f); //process values into the codeplug
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Field tiering for the section's own fields runs after its embedded
                        // recordset has been handled.
                        if (m_Target == TargetTypes.ALL || m_Target == TargetTypes.FIELDS)
                        {
                            foreach (IAcpField f in cfx.FieldsCollection)
                            {
                                // For NEW, the model number field is overwritten with the
                                // normalized stored number; the tiering lookup below can still
                                // change it.
                                if (f.Name.Equals("RadInfoGeneralModelNumber_A8539"))
                                {
                                    if (m_Action == ActionTypes.NEW) //new codeplug situation, where modelnumber changes from what it initialized to
                                    {
                                        f.ParseValueFrom(m_strModelNumber);
                                    }
                                }
                                if (m_MTE.TieredFields.Contains(f.Name)) // If this field is tiered out, perform lookup
                                {
                                    if (bflashportApplyTiering)
                                    {
                                        m_MTE.GetTieringData(f.Name);
                                        if (m_MTE.ModelTieringData.Initialize.Equals(3))  // update only when necessary for flashports
                                        {
                                            ProcessField(f); //process values into the codeplug
                                        }
                                    }
                                    else
                                    {
                                        ProcessField(f); //process values into the codeplug
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like ApplyTiering() but applied only on Virtual fields only
        ///   to avoid possible conflicts with the other fields not in
        ///   correct status yet.
        /// </summary>
        public void ApplyTieringForVirtualFields()
        {
            // Processes only the fields named in virtualFieldNames, found in the first section of
            // the first record of the first feature. With no features, an empty first recordset or
            // no section, it does nothing; m_Target is not consulted.
            var firstRecordset = SeldeTro.FeatureManager.Features?.FirstOrDefault();
            if (firstRecordset == null || firstRecordset.Count == 0)
            {
                return;
            }
            var featureNode = firstRecordset[0];
            var generalSection = featureNode.FeatureSectionsCollection?.FirstOrDefault();
            // A null section or field collection falls back to an empty array, so the loop runs
            // zero times.
            var fieldsCollection = generalSection?.FieldsCollection?.Where(c => virtualFieldNames.Contains(c.Name)) ?? Array.Empty<SeldeTro.IAcpField>();
            foreach (IAcpField f in fieldsCollection)
            {
                if (m_MTE.TieredFields.Contains(f.Name)) // If this field is tiered out, perform lookup
                {
                    ProcessField(f); //process values into the codeplug
                }
            }
        }

        /// <summary>
        /// Re-applies tiering to one switch field of feature 2038 when that field is tiered. A
        /// missing Switches feature or section ends the call without any change, and m_Target is
        /// not consulted.
        /// </summary>
        public void ApplyTieringSwitchConventionalSwitchesPosition4Fixup()
        {
            Switches feature = FeatureManager.GetFeature(2038)[0] as Switches;
            if (feature == null)
            {
                return;
            }

            var field = feature.ConventionalSwitches?.SwitchConventionalSwitchesPosition4_A21530;
            if (field != null && m_MTE.TieredFields.Contains(field.Name))
            {
                ProcessField(field);
            }
        }

        /// <summary>
        /// Looks up a recordset entry and returns one of its integer limits. The starting value of
        /// -1 would be returned only if the switch matched no case, which the Visibility check
        /// above rules out. Any lookup failure is rethrown as a generic error without the original
        /// exception.
        /// </summary>
        internal int GetRecordsetDataFromEngine(string strFullyQualifiedRecordsetName, RecsetAttributeTypes attributeToRetrieve)
        {
            int attributeValue = -1;
            if (attributeToRetrieve == RecsetAttributeTypes.Visibility)
            {
                throw new Exception("Cannot return an int for " + attributeToRetrieve.ToString() + " in GetRecordsetDataFromEngine");
            }
            try
            {
                m_MTE.GetTieringData(strFullyQualifiedRecordsetName);
                switch (attributeToRetrieve)
                {
                    case RecsetAttributeTypes.MaxRecords:
                        attributeValue = m_MTE.ModelTieringData.MaxRecords;
                        break;

                    case RecsetAttributeTypes.MaxPoolRecords:
                        attributeValue = m_MTE.ModelTieringData.MaxPoolRecords;
                        break;

                    case RecsetAttributeTypes.MinRecords:
                        attributeValue = m_MTE.ModelTieringData.MinRecords;
                        break;

                    case RecsetAttributeTypes.DefaultRecords:
                        attributeValue = m_MTE.ModelTieringData.DefaultRecords;
                        break;
                }
            }
            catch (Exception)
            {
                throw new Exception("Error: Required data cannot be found."); //super critical, this should ALWAYS return true
            }
            return attributeValue;
        }

        /// <summary>
        /// Counterpart for the one boolean attribute; any other attribute throws before the lookup.
        /// </summary>
        internal bool GetRecordsetVisibilityFromEngine(string strFullyQualifiedRecordsetName, RecsetAttributeTypes attributeToRetrieve)
        {
            if (attributeToRetrieve != RecsetAttributeTypes.Visibility)
            {
                throw new Exception("Cannot return a boolean for " + attributeToRetrieve.ToString() + " in GetRecordsetVisibilityFromEngine");
            }
            try
            {
                m_MTE.GetTieringData(strFullyQualifiedRecordsetName);
                return m_MTE.ModelTieringData.IsVisible;
            }
            catch (Exception)
            {
                throw new Exception("Error: Required data cannot be found."); //super critical, this should ALWAYS return true
            }
        }

        /// <summary>
        /// Decides between mobile and portable and reinitializes UtilityMack with 1 or 0. With an
        /// engine, the engine's model type string decides; without one, the first letter of the
        /// model number decides. Any other string, and any exception raised in this method,
        /// surfaces as the single resource message below. Example: "M30TSS9PW1AN" with no engine
        /// gives MOBILE and a call with 1.
        /// </summary>
        public void UpdateUtilityMackModelType()
        {
            try
            {
                string strMobileOrPortable = STRING_OPTION_PORTABLE;
                // During construction SetModelNumber calls this before any engine exists, so the
                // first-letter rule applies there.
                if (m_MTE != null) //engine is null if its a new codeplug
                {
                    strMobileOrPortable = m_MTE.GetModelNumberType(m_strModelNumber);
                }
                else
                {
                    if (IsModelMobile)
                    {
                        strMobileOrPortable = STRING_OPTION_MOBILE;
                    }
                }
                // The engine's string is upper-cased before the comparison, so "Mobile" and
                // "MOBILE" are treated alike.
                if (strMobileOrPortable.ToUpper() == STRING_OPTION_MOBILE)
                {
                    UtilityMack.ReinitializeAndSetFlagsBasedOnModel(1, m_strModelNumber); //Mobile
                }
                else if (strMobileOrPortable.ToUpper() == STRING_OPTION_PORTABLE)
                {
                    UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, m_strModelNumber);  //Portable
                }
                else
                {
                    // Reaching this point means the engine returned neither type; the catch
                    // replaces the exception with the resource message.
                    throw new Exception();  //Unable to Determine Radio Model Type (Portable or Mobile)
                }
            }
            catch
            {
                throw new Exception(AcgResources.ID_UNABLETODETERMINERADIOMODELTYPE);
            }
        }

        /// <summary>
        /// Reinitializes UtilityMack for the type the caller gives, not one derived from the model
        /// number; any exception is replaced by the fixed message below.
        /// </summary>
        internal void RestoreUtilityMackIfErrorOccurs(bool bIsMobile)
        {
            try
            {
                if (!bIsMobile)
                {
                    UtilityMack.ReinitializeAndSetFlagsBasedOnModel(0, m_strModelNumber);  //Portable
                }
                else
                {
                    UtilityMack.ReinitializeAndSetFlagsBasedOnModel(1, m_strModelNumber);  //Mobile
                }
            }
            catch
            {
                throw new Exception("Invalid condition for Utility Mack, both model type members are false");
            }
        }

        /// <summary>
        /// For each pending recref, finds the top-level recordset whose RecordsetName equals the
        /// last list entry. With more than one entry, it searches the embedded recordsets of that
        /// recordset's first record, in sections whose UIName equals the first entry, for the
        /// tiered field with the pending name. With one entry, it searches the fields of the first
        /// record's sections directly. The first match is processed, and the search moves on to the
        /// next pending recref.
        /// </summary>
        internal void RecrefFixup1()
        {
            //Recref Fix up 1
            foreach (KeyValuePair<string, List<string>> item in m_DictofRecrefsForFixup) //current list of recrefs to fix
            {
                foreach (IAcpRecordset rset in FeatureManager.Features) //deal with all first level rsets
                {
                    bool bbreakout = false;
                    // For a one-entry list this is the feature name; for a two-entry list it is
                    // the UIName of the section's parent, which SetFieldValue adds second.
                    if (rset.RecordsetName == item.Value[item.Value.Count - 1]) //Feature level
                    {
                        // Only the first record is searched; a recordset with no records would
                        // throw on rset[0].
                        foreach (IAcpFeatureSection fsec in rset[0].FeatureSectionsCollection)
                        {
                            bool bbreakoutinner = false;
                            // A two-entry list means the field was queued from inside a
                            // section-held recordset, so the embedded recordsets are searched.
                            if (item.Value.Count > 1) //encoutered embedded
                            {
                                if (fsec.EmbeddedRecset != null && fsec.HasEmbeddedRecset == true)
                                {
                                    foreach (IAcpFeatureSection cf in fsec.EmbeddedRecset[0].FeatureSectionsCollection) //should be just one of these anyway
                                    {
                                        if (cf.UIName == item.Value[0]) //Recordset section level
                                        {
                                            foreach (IAcpField f in cf.FieldsCollection)
                                            {
                                                if (m_MTE.TieredFields.Contains(f.Name)) // If this field is tiered out, perform lookup
                                                {
                                                    if (f.Name == item.Key) //if it equals the recref we are looking for, apply tiering and exit everything
                                                    {
                                                        // ProcessField can reach SetFieldValue again for
                                                        // this same recref. If the target is still missing,
                                                        // the ContainsKey check there leaves the dictionary
                                                        // unchanged, which matters because this loop is
                                                        // enumerating it.
                                                        ProcessField(f); //process values into the codeplug
                                                        // Both flags are set so that the section loop and
                                                        // then the recordset loop end, moving on to the next
                                                        // pending name.
                                                        bbreakout = bbreakoutinner = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (bbreakoutinner)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else //No embedded, just get the field.
                            {
                                // One-entry lists search the fields of the first record's sections
                                // directly; the field must also be tiered.
                                foreach (IAcpField f in fsec.FieldsCollection) //should be just one of these anyway
                                {
                                    if (f.Name == item.Key && m_MTE.TieredFields.Contains(f.Name))
                                    {
                                        ProcessField(f); //process values into the codeplug
                                        bbreakout = bbreakoutinner = true;
                                        break;
                                    }
                                }
                            }
                            if (bbreakoutinner)
                            {
                                break;
                            }
                        }
                        if (bbreakout)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Processes the queued recrefs first, then runs a full ApplyTiering with the default flag,
        /// which re-applies every tiered recordset and field. A recref whose target is still
        /// missing stays queued as before.
        /// </summary>
        public void RecrefFixup()
        {
            RecrefFixup1();
            ApplyTiering();
        }

        /// <summary>
        /// Returns the engine's option list stored under the name SupportedFPSOptions.
        /// </summary>
        public List<string> GetAllFpsOptions()
        {
            return m_MTE.GetOptionsForModel("SupportedFPSOptions");
        }

        /// <summary>
        /// This method calculates the PCI bits which needs to be set on Programming Complete.
        /// Gets the set of Tiering file having SetOnProgrammingComplete PCIBits then compares
        /// with the Criteria (Region) and Firmata version  in CP.
        /// </summary>
        /// <returns>List of PCI Bits with their respective set values</returns>
        internal List<KeyValuePair<string, bool>> GetPCIBitsToBeSet(string strHostVersion)
        {
            // For each PCI field in the engine's criteria map, all criteria are combined with AND,
            // and evaluation stops at the first one not met. Each criterion is an array of name,
            // value and set flag, and the value is first resolved through the resource tables. A
            // bit is returned only when every criterion holds, carrying the set flag of the last
            // criterion read, so a bit with no criteria is returned as false. Example: a matching
            // REGION plus FIRMWARE_VERSION "R11.49B4.03.009.R03.04" against host "R12.00" compares
            // [12,0] with [11,49], which is met, and a set flag of "false" returns the bit as
            // false.
            List<KeyValuePair<string, bool>> lstPCIBitsSetting = new List<KeyValuePair<string, bool>>();
            foreach (KeyValuePair<string, List<string[]>> item in m_MTE.PCIFieldsAndUpdateCriteria)
            {
                string strPCIBit = item.Key;
                List<string[]> lstCrit = item.Value;

                // Starts true so that the first unmet criterion decides the result.
                bool bIsSet = true;
                // Holds the set flag of the most recently read criterion; only its value when the
                // loop ends is used.
                string tmpSet = string.Empty;
                foreach (string[] strCrit in lstCrit)
                {
                    string s = strCrit[1];

                    //The PCI pci bit represented by the key has the Set = true.
                    //we are iterating to process all the Criteria i.e calculate if all the
                    //criteria (likely of Region/Firmware Version) are met.
                    tmpSet = strCrit[2].Trim();
                    // A criterion value may be a resource key; an unknown key is kept as written,
                    // so a literal region name or version passes through unchanged.
                    s = FetchUnCulturedString(s);

                    bool bHandled = true;
                    // The exact names REGION and FIRMWARE_VERSION are checked directly against the
                    // codeplug region and the host version.
                    switch (strCrit[0])
                    {
                        case "REGION":
                            {
                                bIsSet &= IsRegionCriteriaMet(s);
                                break;
                            }
                        case "FIRMWARE_VERSION":
                            {
                                bIsSet &= IsFWCriteriaMet(strHostVersion, s);
                                break;
                            }
                        default:
                            {
                                if (strCrit[0].Contains("FIRMWARE_VERSION"))
                                {
                                    if (!bIsSet)
                                        break;

                                    //BE9 criteria is like <ELEMENT name="FIRMWARE_VERSION_SYS_ALWAYS" value="s"</ELEMENT>
                                    //Due to antlr design complexity,(it seems the keywrod "FIRMWARE_VERSION" not accepted)
                                    //so we have to differentiate this keyword in <ELEMENT name="FIRMWARE_VERSION_SYS_ALWAYS"
                                    //against others.
                                    string strTemp = strCrit[0].Replace("FIRMWARE_VERSION", STRING_OPTION_ALWAYS);
                                    // A name such as FIRMWARE_VERSION_SYS_ALWAYS becomes
                                    // ALWAYS_SYS_ALWAYS and is evaluated as an option expression
                                    // on the engine's current data; the host version is not
                                    // compared for such names.
                                    bIsSet &= m_MTE.ModelTieringData.EvaluateOptions(strTemp);
                                    break;
                                }
                                bHandled = false;
                                break;
                            }
                    }

                    // Names that are neither exact matches nor firmware compounds end up here.
                    // Names containing REGION check the region value and then the name with REGION
                    // replaced by ALWAYS; every other name is evaluated as an option expression as
                    // written.
                    if (!bHandled)
                    {
                        if (strCrit[0].Contains("REGION"))
                        {
                            bIsSet &= IsRegionCriteriaMet(s);
                            if (bIsSet)
                            {
                                // Example: a criterion name REGION_X becomes ALWAYS_X, and it is
                                // evaluated only after the region itself matched.
                                string regionOptionAlways = strCrit[0].Replace("REGION", STRING_OPTION_ALWAYS);
                                bIsSet &= m_MTE.ModelTieringData.EvaluateOptions(regionOptionAlways);
                            }
                        }
                        else
                        {
                            //Other than Region/FW version, if any ListLevel criteria like 'when ALWAYS I'(display AS their String valu)
                            //then also modeltiering data filters and update the applicable phsical bits.
                            bIsSet &= m_MTE.ModelTieringData.EvaluateOptions(strCrit[0]);
                        }
                    }

                    // Stopping here leaves tmpSet at the failed criterion's flag, but the bit is
                    // then not returned at all.
                    if (!bIsSet)
                    {
                        //If one of the criteria's are not met, then bail out of the loop and
                        //continue with the next PCI bit
                        break;
                    }
                }

                if (bIsSet == true)
                {
                    //Some PCI bits are set false when Programming Complete e.g. PCI_ConvMandown is set False if the
                    // host CP Firmware version is < R11.5. Example: <ELEMENT name="FIRMWARE_VERSION" value="R11.49B4.03.009.R03.04"  when="STRING_PCI_CONV_MANDOWN" ismet="true">

                    bool bSetValue = tmpSet.ToLower() == "true";
                    KeyValuePair<string, bool> kp = new KeyValuePair<string, bool>(strPCIBit, bSetValue);
                    lstPCIBitsSetting.Add(kp);
                }
            }
            return lstPCIBitsSetting;
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Return 'culturedString' corresponding to applicable taskid/strinput.
        /// </summary>
        private string FetchUnCulturedString(string strCulture)
        {
            // Resolves a resource key through the MTF, then App, then Acg resources, each with its
            // own culture, and returns the first hit trimmed; a key found in none of them comes
            // back unchanged.
            string strTemp = CommonResources.MTFResources.ResourceManager.GetString(strCulture, CommonResources.MTFResources.Culture);
            if (strTemp == null) // Did not find in MTFResource string, look in AppResource string
            {
                strTemp = CommonResources.AppResources.ResourceManager.GetString(strCulture, CommonResources.AppResources.Culture);
            }

            if (strTemp == null) // Did not find in MTFResource or AppResource, look in AcgResource string
            {
                strTemp = CommonResources.AcgResources.ResourceManager.GetString(strCulture, CommonResources.AcgResources.Culture);
            }
            if (strTemp != null)
            {
                strCulture = strTemp.Trim();
            }

            return strCulture;
        }

        /// <summary>
        /// To check whether specific CriterAmeter/ criteria met with the CP file's corresponding
        /// value read from Pcube.One of such critheria is RegionalGovernance(or Region) and the
        /// second critheria is Firmware Version or more.
        /// </summary>
        /// <param name="strRegion"></param>
        /// <returns></returns>
        private bool IsRegionCriteriaMet(string strRegion)
        {
            // Compares the displayed value of the regional governance field in the first
            // RadioInformation record with the given string, exactly and case-sensitively; the
            // direct cast throws if that record is of another type.
            return ((Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation)FeatureManager.GetFeature(2049)[0]).General.RadInfoGeneralRegionalGovernance_A36710_UIValue == strRegion;
        }

        /// <summary>
        /// To check whether specific CriterAmeter/ criteria met with the CP file's corresponding
        /// value read from Pcube.One of such critheria is RegionalGovernance(or Region) and the
        /// second critheria is Firmware Version or more.
        /// </summary>
        /// <param name="fwVersion"></param>
        /// <param name="strFieldMinHost"></param>
        /// <returns></returns>
        private bool IsFWCriteriaMet(string fwVersion, string strFieldMinHost)
        {
            bool bCrtieriaFulfilled = false;

            int[] arrHost = NormalizeSoftwareVersion(fwVersion);
            int[] arrField = NormalizeSoftwareVersion(strFieldMinHost);

            //To compare complex firmware specifiers like R16.30.00.085.R03.02, R16.30.00.069
            //first we have to extract the first two digit of the specifier and compare it to the correspondign
            //two digit as from the Host (CP in this context) as this is a flag for the device feature.

            if (arrHost[0] >= arrField[0])
            {
                // Equal majors fall through to the minor comparison; later parts never matter.
                if (arrHost[0] > arrField[0])
                {
                    bCrtieriaFulfilled = true;
                }
                else
                {
                    bCrtieriaFulfilled = (arrHost[1] >= arrField[1]);
                }
            }

            return bCrtieriaFulfilled;
        }

        /// <summary>
        /// This funciton normalizes strFWVersion to its leading int array like R16.30.01.005.R03.02 to
        /// formats to array like {16, 30, 1, 0}. Also on
        /// partial specifier like R01 will be {1,0,0,0}
        /// </summary>
        /// <param name="strFWVersion"></param>
        private int[] NormalizeSoftwareVersion(string strFWVersion)
        {
            // Removes the dots, drops leading non-digit characters, then reads up to four numbers
            // from consecutive two-character chunks, regardless of where the dots were. Example:
            // "R16.30.01.005.R03.02" becomes "163001005R0302" and gives {16, 30, 1, 0}, while
            // "R21.6.1" becomes "2161" and gives {21, 61, 0, 0}. A chunk that does not parse, such
            // as "B4", yields 0, a single trailing digit is read alone, and input with no digits
            // yields all zeros.
            int[] resArray = new int[4];

            string strFWNumeric = strFWVersion.Trim().Replace(".", "");
            // Input that is empty after trimming has no character 0, so Char.IsDigit throws here.
            while (!Char.IsDigit(strFWNumeric, 0))
            {
                if (strFWNumeric.Length > 1)
                {
                    strFWNumeric = strFWNumeric.Substring(1);
                }
                else
                {
                    // A string worn down to a single non-digit character is replaced by "0", which
                    // ends the loop and makes the check below skip parsing.
                    strFWNumeric = "0";
                }
            }

            // "0" marks input with no usable digits and keeps all four numbers at 0.
            if (strFWNumeric != "0")
            {
                for (int i = 0; (strFWNumeric.Length > 0) && (i < resArray.Length); i++)
                {
                    if (strFWNumeric.Length == 1)
                    {
                        // TryParse leaves 0 in the slot when the chunk is not numeric, so such a
                        // chunk counts as version 0 instead of failing.
                        Int32.TryParse(strFWNumeric.Substring(0, 1), out resArray[i]);
                    }
                    else
                    {
                        Int32.TryParse(strFWNumeric.Substring(0, 2), out resArray[i]);
                    }
                    // Each step consumes two characters, or the last one, so at most eight
                    // characters are read.
                    if (strFWNumeric.Length >= 2)
                    {
                        strFWNumeric = strFWNumeric.Substring(2);
                    }
                    else
                    {
                        strFWNumeric = string.Empty;
                    }
                }
            }
            return resArray;
        }

        /// <summary>
        /// method to validate the tiering file against the CPS needing it
        /// </summary>
        /// <returns>bool</returns>
        private bool ValidateTieringFileAndCPSCompatibility()
        {
            // -- Valid MTF_Data/@version <= finalFileVersion
            int finalFileVersion = DetermineFileVersionInfo().FileMajorPart;
            // The tiering file version is read from the two characters after its first character,
            // so a version whose second and third characters are 2 and 1 reads as 21. The check
            // passes when that number is at least the application's major file version: 21 against
            // a major of 21 passes, 21 against 22 fails. int.Parse throws when those characters
            // are not digits.
            int mtfFileVersion = int.Parse(m_MTE.TieringFileVersion.Substring(1, 2)); // version parsed from tiering file 
            return mtfFileVersion >= finalFileVersion;
        }

        /// <summary>
        /// Chooses one of two executables in the working directory, depending on whether the
        /// general D flag is present, and returns its version information for the compatibility
        /// check and for the NEW firmware check in BuildMDFOptions.
        /// </summary>
        private FileVersionInfo DetermineFileVersionInfo()
        {
            FileVersionInfo fvi;

            if (VersionInfoHelper.IsDFlagExisted(DFlagType.General))
            {
                // Both names are resolved against the working directory, not the current
                // directory.
                fvi = FileVersionInfo.GetVersionInfo(m_strWorkingDirectory + "\\ValteVioCPS.exe");
            }
            else
            {
                fvi = FileVersionInfo.GetVersionInfo(m_strWorkingDirectory + "\\ApxFamilyCPS.exe");
            }
            return fvi;
        }

        /// <summary>
        /// method to apply the applicable tiering data to the recordsets
        /// </summary>
        /// <param name="acpRecset">A reference to the recordset being processed</param>
        private void ProcessRecordset(IAcpRecordset acpRecset)
        {
            // Applies one recordset entry: record limits, visibility and, for NEW or Initialize 1
            // or 3, default records. The limits are written by reflection to members named _Max,
            // _MaxPool, _Min and _DefaultRecordCount on the recordset's runtime type; a type
            // without that member is skipped.
            m_MTE.GetTieringData(acpRecset.ToString());

            // Max and MaxPool are applied only when positive, Min and DefaultRecords when zero or
            // more, so a negative engine value leaves the member as it is.
            if (m_MTE.ModelTieringData.MaxRecords > 0)
            {
                object[] arr = { m_MTE.ModelTieringData.MaxRecords };
                if (acpRecset.GetType().GetMember("_Max").Length > 0)
                {
                    // InvokeMember gets a null target, so it can only set a static field; the
                    // limit is then shared by every recordset of that runtime type rather than
                    // held per instance.
                    acpRecset.GetType().InvokeMember("_Max", BindingFlags.SetField, null, null, arr);
                }
            }
            if (m_MTE.ModelTieringData.MaxPoolRecords > 0)
            {
                object[] arr = { m_MTE.ModelTieringData.MaxPoolRecords };
                if (acpRecset.GetType().GetMember("_MaxPool").Length > 0)
                {
                    acpRecset.GetType().InvokeMember("_MaxPool", BindingFlags.SetField, null, null, arr);
                }
            }
            if (m_MTE.ModelTieringData.MinRecords >= 0)
            {
                object[] arr = { m_MTE.ModelTieringData.MinRecords };
                if (acpRecset.GetType().GetMember("_Min").Length > 0)
                {
                    acpRecset.GetType().InvokeMember("_Min", BindingFlags.SetField, null, null, arr);
                }
            }
            if (m_MTE.ModelTieringData.DefaultRecords >= 0)
            {
                object[] arr = { m_MTE.ModelTieringData.DefaultRecords };
                if (acpRecset.GetType().GetMember("_DefaultRecordCount").Length > 0)
                {
                    acpRecset.GetType().InvokeMember("_DefaultRecordCount", BindingFlags.SetField, null, null, arr);
                }
            }
            // An embedded recordset under a hidden parent stays hidden whatever the engine says;
            // in every other case HiddenStatic is the inverse of the engine's visibility.
            if (acpRecset.IsEmbeddedRecset == true)
            {
                if (acpRecset.ParentSection.ParentRecset != null && acpRecset.ParentSection.ParentRecset.HiddenStatic)
                {
                    acpRecset.HiddenStatic = acpRecset.ParentSection.ParentRecset.HiddenStatic;
                }
                else
                {
                    acpRecset.HiddenStatic = !m_MTE.ModelTieringData.IsVisible;
                }
            }
            else
            {
                acpRecset.HiddenStatic = !m_MTE.ModelTieringData.IsVisible;
            }

            // The limits and visibility above are applied for every action; only adding default
            // records depends on this check.
            if (m_Action != ActionTypes.NEW && !m_MTE.ModelTieringData.Initialize.Equals(1) &&
                                                !m_MTE.ModelTieringData.Initialize.Equals(3))
            {
                return; //Simple Open, do not add defaults.
            }

            // When the parent recordset has several records, the embedded recordset of the same
            // name in each of them is topped up; otherwise only this recordset is.
            if (acpRecset.IsEmbeddedRecset == true && acpRecset.ParentSection.ParentRecset.Count > 1)
            {
                for (int j = 0; j < acpRecset.ParentSection.ParentRecset.Count; j++)
                {
                    foreach (IAcpRecordset rs in acpRecset.ParentSection.ParentRecset[j].EmbeddedRecordsets)
                    {
                        if (rs.RecordsetName.Equals(acpRecset.RecordsetName))
                        {
                            // Records are only ever added, never removed: with DefaultRecords 4
                            // and 1 existing record, 3 defaults are added; with 5 existing, none
                            // are.
                            int setter = m_MTE.ModelTieringData.DefaultRecords - rs.Count;
                            if (setter > 0)
                            {
                                // Receives only a positive shortfall.
                                rs.AddMultipleDefaultRecords(setter);
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                int setter = m_MTE.ModelTieringData.DefaultRecords - acpRecset.Count;
                if (setter > 0)
                {
                    acpRecset.AddMultipleDefaultRecords(setter);
                }
            }
        }

        /// <summary>
        /// method to apply the applicable tiering data to the fields
        /// </summary>
        /// <param name="acpField">A reference to the acpField being processed</param>
        /// <param name="forComparedCodeplug"></param>
        private void ProcessField(IAcpField acpField, bool forComparedCodeplug = false)
        {
            // Applies one field entry in a fixed order: visibility, hidden list items, range
            // limits and default (all skipped for a compared codeplug), then, for NEW or
            // Initialize 1 or 3 only, values and per-record values. The lookup here refreshes
            // ModelTieringData, which is read throughout.
            m_MTE.GetTieringData(acpField.Name);
            if (!forComparedCodeplug)
            {
                //-- A.  Determine TieredOut (Hidden) and Visibility (Hidden) properties for ALL fields
                //-- 1. If the recordset is HiddenStatic, propagate that value down to all fields 
                if ((acpField.Parent.ParentRecset != null) && acpField.Parent.ParentRecset.HiddenStatic)
                {
                    acpField.TieredOut = acpField.Parent.ParentRecset.HiddenStatic;
                    acpField.Visible = !acpField.Parent.ParentRecset.HiddenStatic;  //If its hidden, it should not be visible
                }
                else  //-- 2. Tiering XML is the authority
                {
                    // Otherwise TieredOut and Visible are set as opposites, from the engine's
                    // visibility.
                    acpField.TieredOut = !m_MTE.ModelTieringData.IsVisible;
                    acpField.Visible = m_MTE.ModelTieringData.IsVisible;
                }
                //-- B.  Set type specific attributes for applicable fields
                //-- 1. Valuelist for list based fields
                if (m_MTE.ModelTieringData.ValueList.Count > 0)
                {
                    for (int i = 0; i < (acpField as AcpListField).Items.Count; i++)
                    {
                        string itemName = (acpField as AcpListField).Items[i].ItemName;
                        // In the xml the recref fields are passed with < or >
                        // removing these before comparing them with values read from field.
                        if ((acpField as AcpRecRefField) != null && !((acpField as AcpListField).Items[i] as AcpRecRefItem != null))
                        {
                            itemName = itemName.Replace("<", string.Empty);
                            itemName = itemName.Replace(">", string.Empty);
                        }
                        // GetIndex compares resolved display texts, so a value-list entry written
                        // as a resource key matches the item named by its resolved text.
                        if (GetIndex(m_MTE.ModelTieringData.ValueList, itemName) > -1)   //current item is not to be displayed (tiered out)
                        {
                            (acpField as AcpListField).Items[i].ItemVisibility = false;
                        }
                    }
                }

                //-- 2. Range for range based fields (where it makes sense)
                if (m_MTE.ModelTieringData.MinValue != null)
                {
                    (acpField as IAcpRangeField).Min = int.Parse(m_MTE.ModelTieringData.MinValue);
                }

                // Min and Max are parsed as integers, so a non-numeric entry throws; the cast
                // assumes the field implements IAcpRangeField.
                if (m_MTE.ModelTieringData.MaxValue != null)
                {
                    (acpField as IAcpRangeField).Max = int.Parse(m_MTE.ModelTieringData.MaxValue);
                }

                //-- 3. DefaultValue for all fields.
                if (m_MTE.ModelTieringData.DefaultValue != null)
                {
                    // Only the default changes here; the value itself is written later, and only
                    // when the Initialize check below passes.
                    SetFieldValue(ref acpField, m_MTE.ModelTieringData.DefaultValue, false, true);
                }
            }

            // For OPEN, FLASHPORT, DEPOT and NONE the field keeps its current value unless the
            // entry's Initialize is 1 or 3; NEW always continues.
            if (m_Action != ActionTypes.NEW && !m_MTE.ModelTieringData.Initialize.Equals(1) &&
                                                !m_MTE.ModelTieringData.Initialize.Equals(3))
            {
                //Simple Open, do not set values
                return;
            }

            //-- 4. Value for all fields, Non-critical setting
            if (acpField.Name.Contains("DispMenuConventionalSelectedMenuItems_A21736") || acpField.Name.Contains("DispMenuTrunkingSelectedMenuItems_A21735"))
            {
                string s = CommonResources.MTFResources.ResourceManager.GetString(m_MTE.ModelTieringData.DefaultValue, CommonResources.MTFResources.Culture);
                if (s == null)
                {
                    s = CommonResources.AppResources.ResourceManager.GetString(m_MTE.ModelTieringData.DefaultValue, CommonResources.MTFResources.Culture);
                }
                if (s == null)
                {
                    // The menu rebuild has no fallback: a key missing from both tables stops
                    // processing of this field with an exception.
                    throw new Exception("Can not find Menu Item string resources");
                }

                if (s.StartsWith(MENUITEM))
                {
                    string[] arrMenuItemStrs = s.Split('$');

                    (acpField as AcpListField).Items.Clear();

                    //do not set the first one (all off)
                    for (int i = 1; i < arrMenuItemStrs.Length; i++)
                    {
                        if (acpField.Name.Contains("DispMenuConventionalSelectedMenuItems_A21736"))
                        {
                            string[] menuItemLovStrs = Pritatro.MackinawCPS.CoreFeatures.MenuItems.LOVs.DispMenuConventionalSelectedMenuItems_A21736LovStrs;
                            for (int j = 0; j < menuItemLovStrs.Length; j++)
                            {
                                // An item is added once for each LOV entry equal to the part, so a
                                // part missing from the LOV is dropped without notice.
                                if (menuItemLovStrs[j].Equals(arrMenuItemStrs[i]))
                                {
                                    ListItem item = new ListItem((acpField as AcpListField), arrMenuItemStrs[i]);
                                    (acpField as AcpListField).Items.Add(item);
                                }
                            }
                        }
                        else if (acpField.Name.Contains("DispMenuTrunkingSelectedMenuItems_A21735"))
                        {
                            string[] menuItemLovStrs = Pritatro.MackinawCPS.CoreFeatures.MenuItems.LOVs.DispMenuTrunkingSelectedMenuItems_A21735LovStrs;
                            for (int j = 0; j < menuItemLovStrs.Length; j++)
                            {
                                if (menuItemLovStrs[j].Equals(arrMenuItemStrs[i]))
                                {
                                    ListItem item = new ListItem((acpField as AcpListField), arrMenuItemStrs[i]);
                                    (acpField as AcpListField).Items.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //If its an embedded recordset,, the tiering values have to be set to all its sibling recordsets
                //also, since AcG does not have the ability to update embedded recordsets with the feature.
                //This is to satisfy feature level embedded recordset tiering files and will be revised for
                //the ability to target fields within the embedded recordset (quicker processing)
                if (m_MTE.ModelTieringData.DefaultValue != null && (acpField.Parent.ParentRecset != null))
                {
                    if ((acpField.Parent.ParentRecset.Count > 1) ||
                        ((acpField.Parent.ParentRecset.IsEmbeddedRecset == true) && (acpField.Parent.ParentRecset.ParentSection.ParentRecset.Count > 1)))
                    {
                        if (acpField.Parent.ParentRecset.IsEmbeddedRecset == true)
                        {
                            // Every record of the outer recordset is visited, not only the first
                            // one that ApplyTiering walked.
                            for (int i = 0; i < acpField.Parent.ParentRecset.ParentSection.ParentRecset.Count; i++)
                            {
                                foreach (IAcpRecordset rs in acpField.Parent.ParentRecset.ParentSection.ParentRecset[i].EmbeddedRecordsets)
                                {
                                    // Embedded recordsets are matched by RecordsetName inside each
                                    // outer record.
                                    if (rs.RecordsetName.Equals(acpField.Parent.ParentRecset.RecordsetName))
                                    {
                                        // SearchAll is given the UIName, and each hit is checked
                                        // again for equality, so only exact UIName matches are
                                        // written.
                                        foreach (IAcpField f in rs.SearchAll(acpField.UIName))
                                        {
                                            //Note, a field of ParseStringValueFrom type is not suitable for SetFieldValue.
                                            //SetFieldValue is suitable for the fields like RadInfoGeneralModelNumber_A8539 but
                                            //not for fields like SwitchSwitch3ONWithMoreChannels_A18391.
                                            //Secondly if a field 'Value' or 'DefaultValue' is set while opening a featurenode not known enough
                                            //how to be more targeted in the tiering.Assuming a Field has a finite range, forcefully set both
                                            //'Default Value' and 'Value' of a Field directly could lead to a out of range exception while opening.
                                            //This will be more appropriate if the fields are searched exceedingly in the Recordset by the fieldname
                                            //rather than by UIName in SearchAll

                                            if (f.UIName.Equals(acpField.UIName)) //assume that UI strings will never differ within a recordset (not exactly true?)
                                            {
                                                IAcpField fieldToSet = f;
                                                SetFieldValue(ref fieldToSet, m_MTE.ModelTieringData.DefaultValue, true, false);
                                            }
                                        }
                                        // After the first embedded recordset with a matching name,
                                        // the rest of that outer record's embedded recordsets are
                                        // not searched.
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Top-level case: every same-UIName field in every record of the
                            // field's own recordset receives the value.
                            foreach (IAcpField f in acpField.Parent.ParentRecset.SearchAll(acpField.UIName))
                            {
                                if (f.UIName.Equals(acpField.UIName)) //assume that UI strings will never differ within a recordset (not exactly true?)
                                {
                                    IAcpField fieldToSet = f;
                                    SetFieldValue(ref fieldToSet, m_MTE.ModelTieringData.DefaultValue, true, false);
                                }
                            }
                        }
                    }
                    else
                    {
                        SetFieldValue(ref acpField, m_MTE.ModelTieringData.DefaultValue, true, false);
                    }
                }
                else
                {
                    // A field with no parent recordset gets its value written directly.
                    if (m_MTE.ModelTieringData.DefaultValue != null)
                    {
                        SetFieldValue(ref acpField, m_MTE.ModelTieringData.DefaultValue, true, false);
                    }
                }
            }
            //-- 5. DefaultValuesPerRecords for fields within recordsets,  Non-critical setting
            if (m_MTE.ModelTieringData.DefaultValuesPerRecords.Count > 0)
            {
                foreach (var pair in m_MTE.ModelTieringData.DefaultValuesPerRecords)
                {
                    // Engine record numbers start at 1, so record 1 is index 0.
                    int vRecord = pair.Key - 1; //-1 for accessing the record #
                    foreach (var valPair in pair.Value)
                    {
                        bool bbreakout = false;
                        if (valPair.Key >= 0)  //-1 is just a spoofer
                        {
                            int vSubRecord = valPair.Key - 1;
                            // Subrecord 0 means the record itself rather than an embedded record.
                            if (valPair.Key == 0)
                            {
                                if (vRecord < acpField.Parent.ParentRecset.Count)
                                {
                                    foreach (IAcpFeatureSection f in acpField.Parent.ParentRecset[vRecord].FeatureSectionsCollection)
                                    {
                                        IEnumerable<IAcpField> fieldList;
                                        // NewUIName, when set, is used for the search, but hits
                                        // are still matched against the current UIName.
                                        if (String.IsNullOrEmpty(acpField.NewUIName))
                                        {
                                            fieldList = f.SearchAll(acpField.UIName);
                                        }
                                        else
                                        {
                                            fieldList = f.SearchAll(acpField.NewUIName);
                                        }
                                        foreach (IAcpField p in fieldList)
                                        {
                                            if (p.UIName.Equals(acpField.UIName)) //assume that UI strings will never differ within a recordset (not exactly true?)
                                            {
                                                IAcpField fieldToSet = p;
                                                SetFieldValue(ref fieldToSet, valPair.Value, true, false);
                                                bbreakout = true;
                                            }
                                        }
                                        // In each record, only the first section holding a match
                                        // is written.
                                        if (bbreakout)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The enclosing recordset is reached through the owner chain of
                                // the parent section; the index check skips record numbers beyond
                                // its count.
                                if (acpField.Parent.ParentRecset != null && (vRecord < acpField.Parent.ParentRecset.ParentSection.Parent.Parent.Count))
                                {
                                    foreach (IAcpFeatureSection f in acpField.Parent.ParentRecset.ParentSection.Parent.Parent[vRecord].FeatureSectionsCollection)
                                    {
                                        // The embedded recordset must have the same name as the
                                        // field's own recordset and enough records for the
                                        // subrecord index.
                                        if ((f.HasEmbeddedRecset == true) && (f.EmbeddedRecset.RecordsetName == acpField.Parent.ParentRecset.RecordsetName) && (vSubRecord < f.EmbeddedRecset.Count))
                                        {
                                            foreach (IAcpField p in f.EmbeddedRecset[vSubRecord].SearchAll(acpField.UIName)) //I dont think there can ever be conflicting UI names within a section, so this isn't necessary
                                            {
                                                if (p.UIName.Equals(acpField.UIName)) //assume that UI strings will never differ within a recordset (not exactly true?)
                                                {
                                                    IAcpField fieldToSet = p;
                                                    SetFieldValue(ref fieldToSet, valPair.Value, true, false);
                                                    bbreakout = true;
                                                }
                                            }
                                            if (bbreakout)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// method to set a field value based on the type of field
        /// </summary>
        /// <param name="fieldToSet">The field whose value needs to be changed</param>
        /// <param name="strValue">the value to set the field to</param>
        /// <param name="bSetValue">set the value, default = true</param>
        /// <param name="bSetDefaultValue">set the default value, default = false</param>
        private void SetFieldValue(ref IAcpField fieldToSet, string strValue, bool bSetValue, bool bSetDefaultValue)
        {
            // Converts the string to the field's value type and writes the value, the default or
            // both, choosing the branch by a substring of the runtime type name, tested in the
            // order below. Range and frequency types use Convert.ToInt32, which throws on
            // non-numeric text, and every default write also sets DefaultSetByTiering. Example:
            // "12" written to an AcpRangeField<int, int> sets Value to 12.
            Type tmpFieldType = fieldToSet.GetType();

            if (tmpFieldType.Name.Contains("AcpFrequencyField"))
            {
                AcpFrequencyField f = (fieldToSet as AcpFrequencyField);
                if (bSetValue)
                {
                    // Value and default are written independently; ProcessField writes only the
                    // default in its first call and only the value in later calls.
                    f.Value = Convert.ToInt32(strValue);
                }
                if (bSetDefaultValue)
                {
                    f.DefaultValue = Convert.ToInt32(strValue);
                    // DefaultSetByTiering is set only together with a default write.
                    f.DefaultSetByTiering = true;
                }
            }
            else if (tmpFieldType.Name.Contains("AcpCustomRangeField"))
            {
                var f = (fieldToSet as AcpCustomRangeField);
                if (bSetValue)
                {
                    f.Value = Convert.ToInt32(strValue);
                }
                if (bSetDefaultValue)
                {
                    f.DefaultValue = Convert.ToInt32(strValue);
                    f.DefaultSetByTiering = true;
                }
            }
            else if (tmpFieldType.Name.Contains("AcpRangeField"))
            {
                // Generic type names appear as AcpRangeField`2; the two if-chains test four sets
                // of type arguments, and a field matches at most one of them.
                if (fieldToSet is AcpRangeField<int, double>)
                {
                    var f = fieldToSet as AcpRangeField<int, double>;
                    if (bSetValue)
                    {
                        f.Value = Convert.ToInt32(strValue);
                    }
                    if (bSetDefaultValue)
                    {
                        f.DefaultValue = Convert.ToInt32(strValue);
                        f.DefaultSetByTiering = true;
                    }
                }
                else if (fieldToSet is AcpRangeField<int, int>)
                {
                    var f = fieldToSet as AcpRangeField<int, int>;
                    if (bSetValue)
                    {
                        f.Value = Convert.ToInt32(strValue);
                    }
                    if (bSetDefaultValue)
                    {
                        f.DefaultValue = Convert.ToInt32(strValue);
                        f.DefaultSetByTiering = true;
                    }
                }
                // This chain is separate from the one above, but no field matches both.
                if (fieldToSet is AcpRangeField<int, Single>)
                {
                    var f = fieldToSet as AcpRangeField<int, Single>;
                    if (bSetValue)
                    {
                        f.Value = Convert.ToInt32(strValue);
                    }
                    if (bSetDefaultValue)
                    {
                        f.DefaultValue = Convert.ToInt32(strValue);
                        f.DefaultSetByTiering = true;
                    }
                }
                else if (fieldToSet is AcpRangeField<int, string>)
                {
                    var f = fieldToSet as AcpRangeField<int, string>;
                    if (bSetValue)
                    {
                        f.Value = Convert.ToInt32(strValue);
                    }
                    if (bSetDefaultValue)
                    {
                        f.DefaultValue = Convert.ToInt32(strValue);
                        f.DefaultSetByTiering = true;
                    }
                }
            }
            else if (tmpFieldType.Name.Contains("AcpSimpleRangeField") && m_Action == ActionTypes.OPEN)
            {
                AcpSimpleRangeField f = (fieldToSet as AcpSimpleRangeField);
                if (bSetValue)
                {
                    f.Value = Convert.ToInt32(strValue);
                }
                if (bSetDefaultValue)
                {
                    // A converter, when present, turns the string into the stored int for the
                    // default; Value is still set by plain conversion.
                    if (f.Converter != null)
                    {
                        f.DefaultValue = (int)f.Converter.ConvertBack(strValue, null, f.ConverterParameterObject, null);
                    }
                    else
                    {
                        f.DefaultValue = Convert.ToInt32(strValue);
                    }
                    f.DefaultSetByTiering = true;
                }
            }
            else if (tmpFieldType.Name.Contains("AcpRecRefField"))
            {
                AcpRecRefField f = (fieldToSet as AcpRecRefField);
                // A recref without its target recordset is queued for RecrefFixup1 and nothing is
                // written. The list gets the feature name and, when the recordset lies in a
                // section, the UIName of that section's parent.
                if (f.RefRecset == null)  //we have a partially tiered featurenode (PCI_SSetgup is tiered out, but SSLaunchFeature_A17341 is not)
                {
                    // One entry per field name; a second field with the same name adds nothing.
                    if (!m_DictofRecrefsForFixup.ContainsKey(f.Name)) // no duplicates allowed
                    {
                        List<string> li = new List<string>(1);
                        li.Add(f.ParentNode.FeatureName);  //take top-most node, cover all possible fixup use cases
                        m_DictofRecrefsForFixup.Add(f.Name, li);
                        // The UIName of the section's parent is added second, so RecrefFixup1
                        // reads it as the last entry.
                        if (f.Parent.ParentRecset.ParentSection != null)
                        {
                            li.Add(f.Parent.ParentRecset.ParentSection.Parent.UIName); //for sections (PCI_Setup as a recordset)
                        }
                    }
                }
                else
                {
                    if (bSetValue)
                    {
                        f.ParseValueFrom(strValue);
                    }
                    // The default is taken from ReferencedIndex after any value parse above, so it
                    // follows whatever the field now references rather than strValue; in
                    // ProcessField's default-only call, that is the field's existing reference.
                    if (bSetDefaultValue)
                    {
                        f.ParseDefaultValueFrom(f.ReferencedIndex.ToString());
                        f.DefaultSetByTiering = true;
                    }
                }
            }
            else if (tmpFieldType.Name.Contains("AcpSparseLOVField"))
            {
                //PCI bits like StringPCIPAAlert, with value 'GA00957' should be localized to their equivalent display
                //string representation before setting.
                try
                {
                    // Here the resource tables are searched in Acg then App order, unlike the
                    // MTF-first order of the generic branch; an unknown key or a lookup exception
                    // leaves the string as given.
                    string strTemp = CommonResources.AcgResources.ResourceManager.GetString(strValue, CommonResources.AcgResources.Culture);
                    if (strTemp == null) // Did not find in AcgResource String, look in AppResource string
                    {
                        strTemp = CommonResources.AppResources.ResourceManager.GetString(strValue, CommonResources.AppResources.Culture);
                    }
                    if (strTemp != null)
                    {
                        strValue = strTemp.Trim();
                    }
                }
                catch (Exception)
                {
                    //DO NOTHING
                }

                AcpSparseLOVField f = (fieldToSet as AcpSparseLOVField);
                if (bSetValue)
                {
                    // The value is set through its display text; the default below is set from the
                    // numeric value at the matching position.
                    f.UIValue = strValue;
                }
                if (bSetDefaultValue)
                {
                    // The default is the entry in Values at the same position as the item whose
                    // name matches: with items X, Y, Z, values 0, 5, 9 and strValue Y, the default
                    // becomes 5.
                    int matchIndex = -1;
                    for (int i = 0; i < f.Items.Count; i++)
                    {
                        if (f.Items[i].ItemName.Equals(strValue))
                        {
                            matchIndex = i;
                            break;
                        }
                    }
                    // When no item matches, the default and DefaultSetByTiering stay unchanged.
                    if (matchIndex > -1)
                    {
                        int j = 0;
                        foreach (int val in f.Values)
                        {
                            if (j == matchIndex)
                            {
                                f.DefaultValue = val;
                                f.DefaultSetByTiering = true;
                                break;
                            }
                            j++;
                        }
                    }
                }
            }
            else
            {
                //The localized strings are captured within the tiering xml file in their english form for the tags
                //    <ELEMENT name="W018861" value="S_ALWAYS"> This needs to be converted into the corresponding value
                //in MTFResources Table while setting his bit.
                try
                {
                    // Remaining field types resolve the string through the MTF, App and Acg
                    // resources and parse it as display text; the AcpFieldBase cast assumes every
                    // such field derives from that class.
                    string strTemp = CommonResources.MTFResources.ResourceManager.GetString(strValue, CommonResources.MTFResources.Culture);
                    if (strTemp == null) // Did not find in MTFResource string, look in AppResource string
                    {
                        strTemp = CommonResources.AppResources.ResourceManager.GetString(strValue, CommonResources.AppResources.Culture);
                    }
                    if (strTemp == null) // Did not find in AppResource string, look in AcgResource string
                    {
                        strTemp = CommonResources.AcgResources.ResourceManager.GetString(strValue, CommonResources.AcgResources.Culture);
                    }
                    if (strTemp != null)
                    {
                        strValue = strTemp.Trim();
                    }
                }
                catch (Exception)
                {
                    //DO NOTHING
                }
                if (bSetValue)
                {
                    fieldToSet.ParseValueFrom(strValue);  //this is an important layer of tightness that covers the XAML UI LOVs
                }
                if (bSetDefaultValue)
                {
                    fieldToSet.ParseDefaultValueFrom(strValue);
                    (fieldToSet as AcpFieldBase).DefaultSetByTiering = true;
                }
            }
        }

        /// <summary>
        /// method to fetch the index of a value
        /// </summary>
        /// <param name="LOV">List of Values</param>
        /// <param name="y">The value whose index has to be returned</param>
        /// <returns>index</returns>
        private int GetIndex(List<string> LOV, string y)
        {
            // Returns the position in LOV of the first entry whose resolved text equals y, or -1.
            // Before comparing, both are trimmed, tabs are removed and non-breaking spaces become
            // spaces, so an entry resolving to "A" + char 160 + "B" matches "A B". Each entry is
            // resolved through the Acg then the App resources, falling back to the raw entry.
            // ProcessField only tests whether the result is above -1, and an entry whose lookup
            // throws is skipped without being counted.
            int foundIndex = -1;
            int i = -1;
            char c09 = (char)9;
            char c160 = (char)160;
            char c32 = (char)32;
            foreach (string val in LOV)
            {
                try
                {
                    string strTemp = CommonResources.AcgResources.ResourceManager.GetString(val, CommonResources.AcgResources.Culture);
                    if (strTemp == null)
                    {
                        strTemp = CommonResources.AppResources.ResourceManager.GetString(val, CommonResources.AppResources.Culture);
                    }

                    // An entry with no resource falls back to its own text.
                    string tmpString = strTemp != null ? strTemp.Trim() : val.Trim();
                    tmpString = tmpString.Replace(c09.ToString(), "");
                    // Code 160 is the non-breaking space; it becomes a normal space on both sides,
                    // and tabs are removed.
                    tmpString = tmpString.Replace(c160.ToString(), c32.ToString());
                    string compValue = y.Trim();
                    compValue = compValue.Replace(c09.ToString(), "");
                    compValue = compValue.Replace(c160.ToString(), c32.ToString());
                    i++;
                    if (tmpString == compValue)
                    {
                        foundIndex = i;
                        break;
                    }
                }
                catch (Exception)
                {
                    //well, this is the place that is trapping all failed finds right now, but it is working as intended
                }
            }
            return foundIndex;
        }

        /// <summary>
        /// method to add dynamic options based on certain criteria
        /// </summary>
        /// <param name="optList">An empty list of options</param>
        private void AddDynamicOptions(ref Dictionary<string, bool> optList, bool forComparedCodeplug)
        {
            //CPG version option at lessthan 2016-Q1SER
            string strCPGversion = "R05";
            // For actions other than OPEN and FLASHPORT the version strings stay at these
            // defaults. With "R05" there are no characters at positions 4 and 5, so Substring
            // throws and the catch adds all four flags as false; NEW, DEPOT and NONE therefore
            // always get four false flags. For an opened codeplug, characters 1 and 2 give the
            // major and characters 4 and 5 the minor: "R10.50" gives 10, which is below 11 and
            // below the 2016 check but not below 5 or 6, and "R14.00" is below the 2016 check
            // because its minor 00 is under 1.
            string strCPGversion6 = "R06";
            string strCPGversion11 = "R11";
            bool isSirenAndLightsKeypadDecoded = false;
            try
            {
                if (m_Action == ActionTypes.OPEN || m_Action == ActionTypes.FLASHPORT)
                {
                    // When options are built for a compared codeplug, the comparator document's
                    // feature is read. The cast yields null for another type, which makes the next
                    // line throw and the catch add false flags.
                    var rinRec = (forComparedCodeplug ?
                        SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2049)[0] : (FeatureManager.GetFeature(2049)[0])) as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
                    strCPGversion = (string)rinRec.General.RadInfoGeneralCodeplugVersion_A7683;
                    strCPGversion6 = (string)rinRec.General.RadInfoGeneralCodeplugVersion_A7683;
                    strCPGversion11 = (string)rinRec.General.RadInfoGeneralCodeplugVersion_A7683;
                }
                // Only two characters are parsed at each position, and the three version strings
                // are identical when read from a codeplug.
                int nCPGver = int.Parse(strCPGversion.Substring(1, 2));
                int nCPGver6 = int.Parse(strCPGversion6.Substring(1, 2));
                int nCPGver11 = int.Parse(strCPGversion11.Substring(1, 2));
                int nCPGver2016 = int.Parse(strCPGversion.Substring(1, 2));
                int nFWH1R = int.Parse(strCPGversion.Substring(4, 2));

                bool bLt5 = nCPGver < INT_CPS_MAJOR_VER_5;
                bool bLt6 = nCPGver6 < INT_CPS_MAJOR_VER_6;
                bool bLt11 = nCPGver11 < INT_CPS_MAJOR_VER_11;
                // True for majors below 14, or for major 14 with a minor of 00.
                bool bLt2016_1SE = nCPGver2016 < INT_CPS_MAJOR_VER_14 || (nCPGver2016 == INT_CPS_MAJOR_VER_14 && nFWH1R < INT_CPS_MINOR_VER_01);

                optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_FIVE, bLt5);
                optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_SIX, bLt6);
                optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_ELEVEN, bLt11);
                optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_2016_Q1SER, bLt2016_1SE);
            }
            catch
            {
                // The adds come after all parsing, so a parse failure leaves none of them added,
                // and the catch then adds all four as false.
                if (optList != null)
                {
                    optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_FIVE, false);
                    optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_SIX, false);
                    optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_ELEVEN, false);
                    optList.Add(STRING_OPTION_CPS_CPG_VERSION_LT_2016_Q1SER, false);
                }
            }

            // siren and lights keypad option
            try
            {
                // OPEN and FLASHPORT read the Labtool flag from the RadioWide recordset, NEW takes
                // it from the customization list, and other actions leave it false.
                if (m_Action == ActionTypes.OPEN || m_Action == ActionTypes.FLASHPORT)
                {
                    RadioWideRecset recet = FeatureManager.GetFeature(2045) as RadioWideRecset;
                    if ((recet != null) && (recet.Count >= 1))
                    {
                        RadioWide feature = recet[0] as RadioWide;
                        if (feature != null)
                        {
                            if (feature.Labtool.RadWideLabtoolSirenAndLightsKeypadEnable_A41413.Value == true)
                            {
                                isSirenAndLightsKeypadDecoded = true;
                            }
                        }
                    }
                }
                if (m_Action == ActionTypes.NEW)
                {
                    // For a new codeplug, the customization list must hold this exact code for the
                    // flag to be set.
                    string m_strOPTIONSirenAndLightsKeypad = "GA00806";
                    //then siren and lights keypad option is on
                    if (m_FPSCustomizationOptions.Contains(m_strOPTIONSirenAndLightsKeypad))
                    {
                        isSirenAndLightsKeypadDecoded = true;
                    }
                }
                // The key already exists from the fixed entries, so it is updated in place; the
                // catch does the same with whatever value was reached before the failure.
                if (optList.ContainsKey(STRING_OPTION_SIREN_LIGHTS_KEYPAD))
                {
                    optList[STRING_OPTION_SIREN_LIGHTS_KEYPAD] = isSirenAndLightsKeypadDecoded;
                }
                else
                {
                    optList.Add(STRING_OPTION_SIREN_LIGHTS_KEYPAD, isSirenAndLightsKeypadDecoded);
                }
            }
            catch
            {
                if (optList.ContainsKey(STRING_OPTION_SIREN_LIGHTS_KEYPAD))
                {
                    optList[STRING_OPTION_SIREN_LIGHTS_KEYPAD] = isSirenAndLightsKeypadDecoded;
                }
                else
                {
                    optList.Add(STRING_OPTION_SIREN_LIGHTS_KEYPAD, isSirenAndLightsKeypadDecoded);
                }
            }
        }

        /// <summary>
        /// Convenience method to check if an Mware Flashport module number represents an
        /// international model. For case-insensitive comparison, stick with modelNumber.ToUpper()
        /// because modelNumber.ToUpperInvariant seems to show tighter correlation with this method's usage in
        /// numerous areas.
        /// </summary>
        /// <param name="modelNumber"></param>
        /// <returns></returns>
        private bool IsInternationalModel(string modelNumber)
        {
            if ((modelNumber.Trim().Length == 13) && (modelNumber.Trim().ToUpper().EndsWith("I")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For NEW with a non-empty customization list, the first entry is taken as the model
        /// number. If it is international, or the list holds INTERNATIONAL, the option is true and
        /// that entry is cut to 12 characters in place, which also changes what BuildAllOptions
        /// later adds from the list; the cut throws if the entry is shorter than 12 characters. For
        /// OPEN and FLASHPORT, the codeplug's model number and PMI decide through IsInternational.
        /// </summary>
        private void AddInternationalOptions(ref Dictionary<string, bool> optList)
        {
            if ((m_Action == ActionTypes.NEW) && (m_FPSCustomizationOptions != null) && (m_FPSCustomizationOptions.Count > 0))
            {
                string strModelNumber = m_FPSCustomizationOptions[0];
                // The list's first entry is tested as a model number; the INTERNATIONAL string
                // anywhere in the list also counts.
                if (IsInternationalModel(strModelNumber) ||
                     m_FPSCustomizationOptions.Contains(STRING_OPTION_INTERNATIONAL))
                {
                    optList.Add(STRING_OPTION_INTERNATIONAL, true);
                    // Example: "H97TGD9PW1ANI" becomes "H97TGD9PW1AN".
                    m_FPSCustomizationOptions[0] = m_FPSCustomizationOptions[0].Substring(0, MIN_MODEL_NUM_LEN);
                }
                else
                {
                    optList.Add(STRING_OPTION_INTERNATIONAL, false);
                }
            }
            if (m_Action == ActionTypes.OPEN || m_Action == ActionTypes.FLASHPORT)
            {
                var generalInfo = FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
                string strModelNumber = generalInfo.General.RadInfoGeneralModelNumber_A8539.Value;
                // The PMI comes from a Labtool field and is paired with the codeplug's model
                // number field value, not with m_strModelNumber.
                int nPMI = generalInfo.Labtool.RadInfoLabtoolProductModelIdentifier_A37178.Value;
                optList.Add(STRING_OPTION_INTERNATIONAL, IsInternational(nPMI, strModelNumber));
            }
        }

        /// <summary>
        /// PMI 32 with an H92 prefix is international, except for the two numbers listed; PMI 9 or
        /// 10 is international unless the number is DEFAULT_MODEL or starts with M30; any other PMI
        /// is not. Example: PMI 9 with "M30TSS9PW1AN" is not international.
        /// </summary>
        private static bool IsInternational(int pmi, string modelNumber)
        {
            bool isInternational = false;
            if (pmi == 32 && modelNumber.StartsWith("H92") && modelNumber != "H92WCF9PW6AN" && modelNumber != "H92WCH9PW7AN")
            {
                isInternational = true;
            }
            else if (pmi == 9 || pmi == 10)
            {
                if (modelNumber != DEFAULT_MODEL && !modelNumber.StartsWith("M30"))
                {
                    isInternational = true;
                }
            }
            return isInternational;
        }

        /// <summary>
        /// method to add mdf options based on certain criteria
        /// </summary>
        /// <param name="optList">An empty list of options</param>
        private void BuildMDFOptions(ref Dictionary<string, bool> optList)
        {
            if (m_Action == ActionTypes.NEW)
            {
                //Logic to inject HOpts for a new codeplug.
                string strFwVer = "R99.99.99";
                // Falls back to "R99.99.99", which passes the check, only when no version
                // information object is returned.
                FileVersionInfo fvi = this.DetermineFileVersionInfo();
                if (fvi != null)
                {
                    strFwVer = fvi.FileVersion;
                }

                if (IsFWCriteriaMet(strFwVer, "R21.60.00"))
                {
                    AddUCLContactsLimitationEnhancementWhenOpenAndFlashPort(ref optList);
                }
            }
            else
            {
                if ((m_Action == ActionTypes.OPEN) || (m_Action == ActionTypes.FLASHPORT))
                {
                    // Each helper adds at most one key; calling one twice on the same map throws
                    // on the duplicate.
                    AddExtended700MhzOptionWhenOpenAndFlashport(ref optList); //no mdf
                    AddExtendedUHFOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddExtendedUHF480MhzOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddRTTEOption(ref optList); //no mdf
                    AddRemoteMountO3ChOption(ref optList); //no mdf
                    AddEmergencyRevertOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddEmergencyBeaconRoutingOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddMDCExpandedIDOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddManDownPerCfgCapOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddToneEmerCfgCapOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddDisableEmergencyCallIndicationsCapableOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddMaritimeRadioSoftwareOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddBasicControlHeadOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddPASSAlarmFilterCapableOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddHotMicOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddBeaconForMobileOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddTwoKnobCFGOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddAudioEnhOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddMOSCADOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddPersonnelAccountabilityAlertOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddUserSelectablePLEnhancementOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddConsolidatedActionsEnhancementOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddLimitedISSIDVRSOperationCapableWhenOpenAndFlashPort(ref optList); //no mdf
                    AddActiveMicforPTTOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddAPXSingletoneCapableOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddEnhancedARSOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddEmergencyCallOnlyWithHotMicCapableOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddZoneCloneCapableOptionWhenOpenAndFlashPort(ref optList); //no mdf
                    AddIPSCapableOptionWhenOpenAndFlashPort(ref optList);
                    AddRadioLockExtensionCapableOptionWhenOpenAndFlashPort(ref optList);
                    AddExtendedPLToneSetWhenOpenAndFlashPort(ref optList);
                    AddAllowPSUSecureWhenOpenAndFlashPort(ref optList);
                    AddUCLContactsLimitationEnhancementWhenOpenAndFlashPort(ref optList);
                    AddDVRSRangeExtWhenOpenAndFlashPort(ref optList);
                    AddADPGatingPCIValueOnOpenAndFlashPort(ref optList);
                    AddIndirectPTTAudioRoutingWhenOpenAndFlashPort(ref optList);
                    AddSupportO3ControlHeadPCIValueWhenOpenAndFlashPort(ref optList);
                    AddSupportANALOGWIDEBANDDATAPCIValueWhenOpenAndFlashPort(ref optList);
                    AddMaceAdpKeyLoadingCapablePCIValueWhenOpenAndFlashPort(ref optList);
                    AddCloudServicesDisablementPCIValueWhenOpenAndFlashPort(ref optList);
                    Add4PowerLevelCapablePCIValueWhenOpenAndFlashPort(ref optList);
                    AddSilentEmergencyCapablePCIValueWhenOpenAndFlashPort(ref optList);
                    AddRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBitValueWhenOpenAndFlashPort(ref optList);
                    AddExpandedVaTTSCapablePCIValueWhenOpenAndFlashPort(ref optList);
                    AddRadWideLabtoolMalaysianLocationDisplayFormatPCIValueWhenOpenAndFlashPort(ref optList);
                    AddRadWideLabtoolSilentEmergencyPerProfilePCIValueWhenOpenAndFlashPort(ref optList);
                    AddRadWideLabtoolSmartMessaging2PCIValueWhenOpenAndFlashPort(ref optList);
                    AddRadWideLabtoolDincValuePreservationPciValueWhenOpenAndFlashPort(ref optList);
                    // These three keys are added to m_dictAllOptions directly; in BuildAllOptions
                    // that is the same dictionary passed in as optList, and RadioWideRef fetches
                    // feature 2045 again on each of the four accesses.
                    if (RadioWideRef != null)
                    {
                        m_dictAllOptions.Add(STRING_PCI_EMERGENCY_CALL_TERMINATION, RadioWideRef.Labtool.RadioWideLabtoolEmergencyCallTermination_43348.Value);
                        m_dictAllOptions.Add(STRING_PCI_DISABLE_WIND_NOISE_REDUCTION_LEVEL_FOR_ACCESSORIES, RadioWideRef.Labtool.RadioWideLabtoolDisableWindNoiseReductionLevelForAccessories_43548.Value);
                        m_dictAllOptions.Add(STRING_PCI_MARVELL_DNP, RadioWideRef.Labtool.MARVELL_DNP_43591.Value);
                    }
                }
            }
        }

        /// <summary>
        /// The extended UHF R1 option needs both the capable flag and UHF range 1 support. Freon
        /// codeplugs read that support from a Labtool field; others treat a primary or secondary
        /// band of 4 or 5 as support, so a non-Freon primary band of 5 with the capable flag set
        /// gives true.
        /// </summary>
        private void AddExtendedUHFOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2049)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation riRadioInformation)
            {
                var extendedUHFR1Capable = riRadioInformation.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value;
                var primaryBands = riRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987.Value;
                var secondaryBands = riRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988.Value;
                bool supportQA00571;
                // IsFreonCodeplug, given the stored model number, decides which source of UHF
                // range 1 support is used.
                if (UtilityMack.IsFreonCodeplug(m_strModelNumber))
                {
                    supportQA00571 = riRadioInformation.Labtool.RadInfoLabtoolQA00571UHFRange1_A42594.Value;
                }
                else
                {
                    const int UHF1 = 4;
                    const int UHF1_HIGH_POWER = 5;
                    // 4 and 5 are the same values as INT_UHF_RANGE_1_BYTE_VAL and
                    // INT_UHF_RANGE_1_HIGH_POWER_BYTE_VAL.
                    supportQA00571 = primaryBands == UHF1 || primaryBands == UHF1_HIGH_POWER || secondaryBands == UHF1 || secondaryBands == UHF1_HIGH_POWER;
                }

                optList.Add(STRING_EXTENDED_UHF_R1, extendedUHFR1Capable && supportQA00571);
            }
        }

        /// <summary>
        /// Like the helpers below it, adds nothing when the first element of the feature is not of
        /// the expected type, so the key can be absent from the map.
        /// </summary>
        private void AddEmergencyRevertOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_EMG_RVT, rwRadioWide.Labtool.RadWideLabtoolEmergencyRevertCapable_A41918.Value);
            }
        }

        /// <summary>
        /// Feature 2045 is fetched again by each helper; nothing is cached between them.
        /// </summary>
        private void AddManDownPerCfgCapOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_MANDOWN_PER, rwRadioWide.Labtool.ManDownPersonalityConfigurableCapable_42082.Value);
            }
        }

        private void AddToneEmerCfgCapOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_TONE_EMER, rwRadioWide.Labtool.ToneEmergencyConfigurableCapable_42083.Value);
            }
        }

        private void AddEmergencyBeaconRoutingOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_EMG_BEACON_ROUTING, rwRadioWide.Labtool.RadWideLabtoolAudibleBeaconRoutingCapable_A41974.Value);
            }
        }

        private void AddMaritimeRadioSoftwareOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_OPTION_MARITIME, rwRadioWide.Labtool.RadWideLabtoolMaritimeRadioSoftware_A42191.Value);
            }
        }

        /// <summary>
        /// The BASIC_CONTROL_HEAD key takes its value from the MFK emergency access Labtool field.
        /// </summary>
        private void AddBasicControlHeadOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_OPTION_BASICCH, rwRadioWide.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value);
            }
        }

        private void AddHotMicOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_OPTION_HOTMIC, rwRadioWide.Labtool.EmergencyHotAuxMicConfigurability_A42301.Value);
            }
        }

        /// <summary>
        /// The audible emergency beacon for mobile key takes its value from the TPSCapable Labtool
        /// field.
        /// </summary>
        private void AddBeaconForMobileOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_AUDIBLE_EMERGENCY_BEACON_FOR_MOBILE, rwRadioWide.Labtool.TPSCapable_A42312.Value);
            }
        }

        /// <summary>
        /// True only when the stored regional governance value is 64; IsRegionCriteriaMet, by
        /// contrast, compares the displayed value.
        /// </summary>
        private void AddRTTEOption(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2049)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation rinRadioInformation)
            {
                optList.Add(STRING_FPS_EUR_RTTE, rinRadioInformation.General.RadInfoGeneralRegionalGovernance_A36710.Value == 64);
            }
        }

        private void AddRemoteMountO3ChOption(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2049)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation rinRadioInformation)
            {
                optList.Add(ALLOW_REMOTE_MOUNT_O3_APX1500_BN, rinRadioInformation.Labtool.RadInfoLabtoolAPX1500EHNO3CH_A44832.Value);
            }
        }

        /// <summary>
        /// The only helper here that reads feature 2024, the ConventionalWide feature.
        /// </summary>
        private void AddMDCExpandedIDOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2024)[0] is Pritatro.MackinawCPS.CoreFeatures.ConventionalWide.ConventionalWide cwConventionalWide)
            {
                optList.Add(STRING_OPTION_PCI_EXPANDED_MDC_E_F, cwConventionalWide.Labtool.CnvWideLabtoolExpandedMDCID_A41790.Value);
            }
        }

        private void AddDisableEmergencyCallIndicationsCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_OPTION_DISABLE_EMERGENCY_CALL_INDICATIONS_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolSuppressEmergencyCallCapability_A42143.Value);
            }
        }

        private void AddPASSAlarmFilterCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_OPTION_PCI_PASS_ALARM_FILTER_CAPABLE, rwRadioWide.Labtool.PASSAlarmFilterCapable_A42387.Value);
            }
        }

        private void AddTwoKnobCFGOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_APX_2_KNOB, rwRadioWide.Labtool.RadWideLabtoolAPXDualKnobs_A42537.Value);
            }
        }

        private void AddAudioEnhOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_AUDIO_ENHANCE, rwRadioWide.Labtool.RadWideLabtoolAudioEnhancement_A42736.Value);
            }
        }

        private void AddMOSCADOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_MOSCAD3000_ENHANCE, rwRadioWide.Labtool.RadioWideMOSCADACE3000Capability_A42772.Value);
            }
        }

        private void AddPersonnelAccountabilityAlertOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_PERSONNEL_ACCOUNTABILITY_ALERT_CAPABILITY, rwRadioWide.Labtool.RadWideLabtoolPAAlertCapability_A42944.Value);
            }
        }

        private void AddUserSelectablePLEnhancementOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_USER_SELECTABLE_PL_ENHANCEMENT, rwRadioWide.Labtool.RadWideLabtoolUserSelectablePLEnhancement_43031.Value);
            }
        }

        private void AddActiveMicforPTTOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_ACTIVE_MIC_FOR_PTT, rwRadioWide.Labtool.RadWideLabtoolActiveMicForBTPTTCapable_43053.Value);
            }
        }

        private void AddAPXSingletoneCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_APX_SINGLETONE_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolAPXSingletoneCapable_43080.Value);
            }
        }

        private void AddIPSCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_IPS_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolIntelligentPriorityScanCapable_43411.Value);
            }
        }

        /// <summary>
        /// Adds the same boolean that the Labtool field holds.
        /// </summary>
        private void AddRadioLockExtensionCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                if (rwRadioWide.Labtool.TEN_DIGIT_RL_PSWD_capable_43711.Value == true)
                {
                    optList.Add(SOURCE_PCI_RADIOLOCK_EXTENSION_CAPABLE, true);
                }
                else
                {
                    optList.Add(SOURCE_PCI_RADIOLOCK_EXTENSION_CAPABLE, false);
                }
            }
        }

        private void AddZoneCloneCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_ZONE_CLONE_CAPABLE, rwRadioWide.Labtool.RadioWideLabtoolZoneCloneCapable_43238.Value);
            }
        }

        private void AddConsolidatedActionsEnhancementOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_CONSOLIDATED_ACTIONS_ENHANCEMENT, rwRadioWide.Labtool.RadWideLabtoolConsolidatedActionEnhancement_A43036.Value);
            }
        }

        private void AddLimitedISSIDVRSOperationCapableWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_LIMITED_ISSI_DVRS_OPERATION_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolLimitedISSIDVRSOperationCapable_43045.Value);
            }
        }

        private void AddEnhancedARSOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_ENHANCED_ARS, rwRadioWide.Labtool.RadWideLabtoolEnhancedARS_A43084.Value);
            }
        }

        private void AddEmergencyCallOnlyWithHotMicCapableOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_EMERGENCY_CALL_ONLY_WITH_HOT_MIC_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolEmergencyCallOnlywithHotMicCapable_A43162.Value);
            }
        }

        /// <summary>
        /// Reads a frequency range field of RadioInformation rather than a Labtool field.
        /// </summary>
        private void AddExtended700MhzOptionWhenOpenAndFlashport(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2049)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation riRadioInformation)
            {
                var extendRange762Capable = riRadioInformation.FrequencyRanges.RadInfoFrequencyRangesExtendRange762Capable_A43555.Value;
                optList.Add(STRING_EXTENDED_700MHZ, extendRange762Capable);
            }
        }

        /// <summary>
        /// Besides adding the option, writes the combined result back into the codeplug's
        /// ExtendedUHFR1480MHzCapable field, so building options changes the open codeplug.
        /// </summary>
        private void AddExtendedUHF480MhzOptionWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2049)[0] is not Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation riRadioInformation)
            {
                return;
            }
            // True only when both the option flag and the firmware capability flag are set.
            var extendedUHFR1 = riRadioInformation.FrequencyRanges.RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value
                && riRadioInformation.FrequencyRanges.RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value;
            riRadioInformation.FrequencyRanges.RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value = extendedUHFR1;
            optList.Add(STRING_EXTENDED_480MHZ, extendedUHFR1);
        }

        // Extended PL Tone Set
        private void AddExtendedPLToneSetWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_EXTENDED_PL_TONE_SET, rwRadioWide.Labtool.RadioWideLabtoolExtendedPLToneSet_43769.Value);
            }
        }

        private void AddAllowPSUSecureWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_ALLOW_PSU_SECURE, rwRadioWide.Labtool.AllowPSUSecure_43809.Value);
            }
        }

        /// <summary>
        /// For NEW the option is added as true without reading the codeplug; this is the branch
        /// BuildMDFOptions takes for a new codeplug.
        /// </summary>
        private void AddUCLContactsLimitationEnhancementWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (m_Action == ActionTypes.NEW)
            {
                optList.Add(STRING_PCI_UCL_CONTACTS_LIMITATION_ENHANCEMENT, true);
                return;
            }

            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_UCL_CONTACTS_LIMITATION_ENHANCEMENT, rwRadioWide.Labtool.UCLContactsLimitationEnhancement_43811.Value);
            }
        }

        private void AddDVRSRangeExtWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_DVRS_RANGE_EXT, rwRadioWide.Labtool.DVRSRangeExt_44809.Value);
            }
        }

        private void AddIndirectPTTAudioRoutingWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_INDIRECT_PTT_AUDIO_ROUTING_PCI, rwRadioWide.Labtool.RadWideLabtoolIndirectPTTAudioRoutingPCI_44817.Value);
            }
        }

        private void AddADPGatingPCIValueOnOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(STRING_PCI_ADP_FLASHCODE_GATING, rwRadioWide.Labtool.RadWideLabtoolADPGatingPCIBit_44813.Value);
            }
        }

        private void AddSupportO3ControlHeadPCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_SUPPORT_O3_CH, rwRadioWide.Labtool.RadWideLabtoolSupportO3ControlHeadPCIBit_44884.Value);
            }
        }

        private void AddSupportANALOGWIDEBANDDATAPCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_ANALOGWIDEBANDDATA, rwRadioWide.Labtool.RadWideLabtoolAnalogWideBandDataPCIBit_44885.Value);
            }
        }

        private void AddMaceAdpKeyLoadingCapablePCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_MACE_ADP_KEY_LOADING_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolMaceAdpKeyLoadingCapablePCIBit.Value);
            }
        }

        /// <summary>
        /// Reads a RadioInformation Labtool field of feature 2049, unlike the RadioWide helpers
        /// around it.
        /// </summary>
        private void AddCloudServicesDisablementPCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2049)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation riRadioInformation)
            {
                optList.Add(PCI_CDA_CLOUD_SERVICES_DISABLEMENT, riRadioInformation.Labtool.RadInfoLabtoolQA09802CloudServicesDisablement.Value);
            }
        }

        private void Add4PowerLevelCapablePCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_4_POWER_LEVEL_CAPABLE, rwRadioWide.Labtool.RadWideLabtool4PowerLevelCapablePCIBit.Value);
            }
        }

        private void AddSilentEmergencyCapablePCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_SILENT_EMERGENCY_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolSilentEmergencyCapablePCIBit.Value);
            }
        }

        private void AddRadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBitValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_CDA_WIRELESS_MIC_WITH_FALLBACK_TO_WIRED_RSM_FLD, rwRadioWide.Labtool.RadWideLabtoolWirelessMicWithFallBackToWiredRSMPCIBit.Value);
            }
        }

        private void AddExpandedVaTTSCapablePCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_SUPPORT_EXPANDED_VATTS_FILE_CAPABLE, rwRadioWide.Labtool.RadWideLabtoolExpandedVATTSFileCapablePCIBit.Value);
            }
        }

        private void AddRadWideLabtoolMalaysianLocationDisplayFormatPCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_CDA_MALAYSIAN_LOCATION_DISPLAY_FORMAT_PCI, rwRadioWide.Labtool.RadWideLabtoolMalaysianLocationDisplayFormatPCIBit.Value);
            }
        }
        private void AddRadWideLabtoolSilentEmergencyPerProfilePCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_CDA_SILENT_EMERGENCY_PER_PROFILE_PCI, rwRadioWide.Labtool.RadWideLabtoolSilentEmergencyPerProfilePCIBit.Value);
            }
        }
        private void AddRadWideLabtoolSmartMessaging2PCIValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_CDA_SMART_MESSAGING_2_FLD, rwRadioWide.Labtool.RadWideLabtoolSmartMessaging2PCIBit.Value);
            }
        }
        private void AddRadWideLabtoolDincValuePreservationPciValueWhenOpenAndFlashPort(ref Dictionary<string, bool> optList)
        {
            if (FeatureManager.GetFeature(2045)[0] is Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide rwRadioWide)
            {
                optList.Add(PCI_CDA_DINC_VALUE_PRESERVATION_FLD, rwRadioWide.Labtool.RadWideLabtoolDincValuePreservationPCIBit.Value);
            }
        }

        /// <summary>
        /// For Freon codeplugs the band field is a bit mask. Each listed option name is tied to one
        /// bit (1, 2, 4 or 32), or, for two names, needs both 8 and 16. Example: a band value of 6
        /// makes QA00571 and QA00572 true and QA00570 false; names not listed are false.
        /// </summary>
        private bool GetPrimaryBandInUsed(SpecialFeatures.Flashport.FlashRadio.Option opt, int primaryBand)
        {
            byte second_unit = 1, third_unit = 2, fourth_unit = 4, fifth_unit = 8, sixth_unit = 16,
                seventh_unit = 32;
            bool isInUsed = false;
            int result = primaryBand;
            switch (opt.Name)
            {
                case "QA00572":
                    result &= fourth_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "QA03056":
                    result &= seventh_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "QA00571":
                    result &= third_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "QA00570":
                    result &= second_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "GA00306":
                    result &= second_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "GA00307":
                    result &= second_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "QA00569":
                    if ((result & fifth_unit) != 0 &&
                        (result & sixth_unit) != 0)
                    {
                        isInUsed = true;
                    }
                    break;
                case "GA00244":
                    if ((result & fifth_unit) != 0 &&
                        (result & sixth_unit) != 0)
                    {
                        isInUsed = true;
                    }
                    break;
                case "GA00341":
                    result &= third_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "GA00342":
                    result &= third_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                case "GA00345":
                    result &= fourth_unit;
                    isInUsed = (result != 0) ? true : false;
                    break;
                default:
                    break;
            }
            return isInUsed;
        }

        /// <summary>
        /// Walks bit positions 1 to 200 (25 bytes of 8 bits) and, for each option defined at a
        /// position, reads its database field from the flashcode table. An option is true when: the
        /// 7800 or 8900 field holds 3; for option names in m_dictFreqBand_FCVal, a band field
        /// matches, by bit test for Freon or by the paired value otherwise; or any other field
        /// holds 1. Each option is added with Add, so a name already in the map throws.
        /// </summary>
        private void BuildHOptionList(ref Dictionary<string, bool> optList)
        {
            const char Opt_It = (char)1;
            bool opt_val = false;
            const int Byte_It = 8;
            const int LastByte = 25;

            bool isFreonPhones = UtilityMack.IsFreonCodeplug(m_strModelNumber);

            for (int byte_num = 0; byte_num < LastByte; byte_num++)
            {
                for(int index = 0; index < Byte_It; index++)
                {
                    // Positions start at 1: byte 0 index 0 is position 1, and byte 24 index 7 is
                    // position 200.
                    int bit_num = ((byte_num * Byte_It) + index + 1);
                    // Positions with no defined option return null and are skipped.
                    IList<SpecialFeatures.Flashport.FlashRadio.Option> optList1 = m_FcodeTable.FLASHcode.GetOptionsByPosition(bit_num);
                    if (optList1 != null)
                    {
                        foreach (SpecialFeatures.Flashport.FlashRadio.Option opt1 in optList1)
                        {
                            var field = opt1.DbField;
                            var fieldValue = m_FcodeTable.GetFieldValue(field);

                            // This test sets the flag before the branches below, and none of them
                            // clears it, so a 7800 field value of 3 gives true.
                            if (field.Name == "RadInfoLabtoolQA00569_7800MHZ_A42596" && fieldValue == 3)
                            {
                                opt_val = true;
                            }

                            // Handling the 8900 field here keeps it away from the value-1 test
                            // below.
                            if (field.Name == "RadInfoLabtoolGA04892_8900MHZ_A44827")
                            {
                                if (fieldValue == 3)
                                {
                                    opt_val = true;
                                }
                            }
                            else if (field.Name == "RadInfoLabtoolPrimaryBands_A23987" ||
                                     field.Name == "RadInfoLabtoolSecondaryBands_A23988")
                            {
                                int tmpNum;
                                // Band options missing from the map stay false, for both kinds of
                                // codeplug.
                                if (m_dictFreqBand_FCVal.TryGetValue(opt1.Name, out tmpNum))
                                {
                                    if (isFreonPhones == true)
                                    {
                                        opt_val = GetPrimaryBandInUsed(opt1, fieldValue);
                                    }
                                    else
                                    {
                                        // Example: a non-Freon primary band value of 4 makes
                                        // QA00571 true and QA00572 false.
                                        if (fieldValue == tmpNum)
                                        {
                                            opt_val = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Plain option fields are true only at exactly 1; 0 or any other
                                // value gives false.
                                if (fieldValue == Opt_It)
                                {
                                    opt_val = true;
                                }
                            }
                            optList.Add(opt1.Name, opt_val);
                            // Reset so that the next option starts from false.
                            opt_val = false;
                        }
                    }
                }
            }

            if (isFreonPhones == false)
            {
                //Enumerate Doppler In Use bit in the option list and setting it to false;
                //Should not be enumerated for Mackinaw Phones.
                optList.Add("QA09006", false);
            }
        }

        /// <summary>
        /// Fills m_dictAllOptions in a fixed order: fixed entries without a flashcode string,
        /// bit-position options, codeplug Labtool options, version and siren flags, the
        /// international flag and, for NEW, the customization options. Each step adds with
        /// Dictionary.Add, so a name produced by two steps throws, except the siren flag, which is
        /// updated in place, and customization entries, which are skipped when already present.
        /// AddInternationalOptions runs before the customization loop, so the loop adds the first
        /// entry already cut to 12 characters.
        /// </summary>
        private void BuildAllOptions(bool forComparedCodeplug = false)
        {
            BuildDictionaryOfAllOptionsFromFlashcode(string.Empty);
            BuildHOptionList(ref m_dictAllOptions);
            BuildMDFOptions(ref m_dictAllOptions);
            AddDynamicOptions(ref m_dictAllOptions, forComparedCodeplug);
            AddInternationalOptions(ref m_dictAllOptions);
            // Customization options join the map only for NEW; for other actions the list is
            // ignored here.
            if (m_Action == ActionTypes.NEW && m_FPSCustomizationOptions != null)
            {
                foreach (string s in m_FPSCustomizationOptions)
                {
                    if (s != null)
                    {
                        string option = s.Trim();
                        // Entries are trimmed, and blank or already-present names are skipped, so
                        // an entry equal to the model number key, or to an option already derived,
                        // keeps its existing value.
                        if ((option != string.Empty) && (!m_dictAllOptions.ContainsKey(option)))
                        {
                            m_dictAllOptions.Add(option, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps option names to the band value that BuildHOptionList compares for non-Freon
        /// codeplugs. Several names share one value: QA00571, GA00341, GA00343 and QA00575 all pair
        /// with 4.
        /// </summary>
        private Dictionary<string, int> GetFreqBandFlashCodeRelations()
        {
            Dictionary<string, int> dictFreqBandFlashCodeRelations = new Dictionary<string, int>();

            dictFreqBandFlashCodeRelations.Add("QA03056", INT_900_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00969", INT_900_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA04832", INT_800_900_BYTE_VAL);

            dictFreqBandFlashCodeRelations.Add("QA00572", INT_UHF_RANGE_2_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA00576", INT_UHF_RANGE_2_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00345", INT_UHF_RANGE_2_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00346", INT_UHF_RANGE_2_BYTE_VAL);

            dictFreqBandFlashCodeRelations.Add("GA00342", INT_UHF_RANGE_1_HIGH_POWER_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00341", INT_UHF_RANGE_1_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA00571", INT_UHF_RANGE_1_BYTE_VAL);

            dictFreqBandFlashCodeRelations.Add("GA00344", INT_UHF_RANGE_1_HIGH_POWER_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00343", INT_UHF_RANGE_1_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA00575", INT_UHF_RANGE_1_BYTE_VAL);

            dictFreqBandFlashCodeRelations.Add("GA00307", INT_VHF_HIGH_POWER_BYTE_VAL);

            dictFreqBandFlashCodeRelations.Add("GA00306", INT_VHF_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA00570", INT_VHF_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00309", INT_VHF_HIGH_POWER_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00308", INT_VHF_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA00574", INT_VHF_BYTE_VAL);

            dictFreqBandFlashCodeRelations.Add("QA00569", INT_700_800_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00244", INT_700_800_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("QA00573", INT_700_800_BYTE_VAL);
            dictFreqBandFlashCodeRelations.Add("GA00225", INT_700_800_BYTE_VAL);

            return dictFreqBandFlashCodeRelations;
        }

        /// <summary>
        /// method to set the model number and validate it at the same time
        /// </summary>
        /// <param name="strModelNumber">A string containing the model number, blank number is not acceptable</param>
        private bool SetModelNumber(string strModelNumber)
        {
            // Accepts a model number only if, after trimming, upper-casing and removing trailing
            // NUL, space, CR and LF, it has at least 12 characters and starts with a letter, two
            // digits and a letter. Example: " h97tgd9pw1an\0" is stored as "H97TGD9PW1AN", while
            // "9H7TGD9PW1AN" is rejected. Null or empty returns false. On success it stores the
            // number and reinitializes UtilityMack, which can throw; on failure the stored number
            // is unchanged.
            bool bSuccessfulSet = true;
            if (String.IsNullOrEmpty(strModelNumber))
            {
                bSuccessfulSet = false;
            }
            else
            {
                // Trim runs before ToUpper, and TrimEnd then removes the trailing NUL characters
                // that Trim leaves in place.
                strModelNumber = strModelNumber.Trim().ToUpper().TrimEnd('\0', ' ', '\r', '\n');
                if (strModelNumber.Length < MIN_MODEL_NUM_LEN)
                {
                    bSuccessfulSet = false;
                }
                else
                {
                    //Model Numbers always have the following form:
                    //A character, followed by two integers, followed by a character, then anything including nothing
                    //Ex: H97TGD9AA1AN, M30TS91
                    Regex regex = new Regex(@"\A[A-Z]{1}\d{2}[A-Z]{1}.*");
                    // With the \A anchor there can be at most one match, so this is a plain match
                    // test.
                    if (regex.Matches(strModelNumber, 0).Count != 1)
                    {
                        bSuccessfulSet = false;
                    }
                    else
                    {
                        m_strModelNumber = strModelNumber;
                        //Set the utilityMack with the model number
                        UpdateUtilityMackModelType();
                    }
                }
            }
            return bSuccessfulSet;
        }

        /// <summary>
        /// Sets the path when it is empty. If the file is missing, it shows a message and ends the
        /// process with exit code 0xCF11, so the constructors never continue without the file.
        /// </summary>
        public void CheckForModelTieringFile()
        {
            if (string.IsNullOrEmpty(m_strTieringFilePath))
            {
                SetPathAndEncryptionVal();
            }

            // File.Exists returns false both for a missing file and for a path it cannot check;
            // either way the process ends.
            if (!File.Exists(m_strTieringFilePath))
            {
                MessageBox.Show(AppResources.Unable_to_start_APX_CPS_Critical_file_missing, AppResources.APX_CPS);
                Console.WriteLine("0xCF11"); //Application critical file not found in working directory, program will close
                Environment.Exit(0xCF11);
            }
        }

        /// <summary>
        /// Loads the name-to-map alias pairs from root/ModelTieringFile/AliasMap while the shared
        /// alias list is still empty, decrypting the file when the flag is set. Non-element
        /// children such as comments are skipped. Any failure, including a missing AliasMap node or
        /// attribute, ends the process with 0xCF11 without showing a message.
        /// </summary>
        private void LoadAliasList()
        {
            if (MTFAliasList.Instance.HasAliasesLoaded() == true)
            {
                return;
            }
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                if (m_bEncryptedTieringFile)
                {
                    xmldoc = new AcpXMLEncryptDecrypt().DecryptXMLFile(m_strTieringFilePath);
                }
                else
                {
                    xmldoc.Load(m_strTieringFilePath);
                }
                // Each alias entry must be an element with name and map attributes; a missing
                // attribute throws, which exits through the catch.
                XmlNode tiers = xmldoc.SelectSingleNode("root/ModelTieringFile/AliasMap");
                foreach (XmlNode node in tiers.ChildNodes)
                {
                    if (node is XmlElement)
                    {
                        string name = (node as XmlElement).Attributes["name"].Value;
                        string map = (node as XmlElement).Attributes["map"].Value;
                        MTFAliasList.Instance.AddAlias(name, map);
                    }
                }
            }
            catch (Exception)
            {
                Environment.Exit(0xCF11);
            }
        }

        /// <summary>
        /// Always selects the encrypted file in the working directory and sets the flag to match.
        /// </summary>
        private void SetPathAndEncryptionVal()
        {
            m_bEncryptedTieringFile = true;
            m_strTieringFilePath = Path.Combine(m_strWorkingDirectory, STRING_ENC_MTF_FILE_NAME);
        }

        /// <summary>
        /// This is a  utility to return a dictionary of options
        ///  without directly deriving from computer name or file
        ///  version info.
        /// </summary>
        /// <param name="flashCode"></param>
        private void BuildDictionaryOfAllOptionsFromFlashcode(string flashCode)
        {
            // Adds the entries present in every option map: the constants, mobile or portable from
            // the first letter of the model number, the FPS deployment flag from the customization
            // list, false DEPOT and siren entries, and the model number itself as true. A
            // non-empty flashcode must pass FlashcodeValidator, or this throws, before its bits
            // are decoded.
            m_dictAllOptions.Add(STRING_OPTION_ALWAYS, true);
            m_dictAllOptions.Add(STRING_OPTION_NEVER, false);
            m_dictAllOptions.Add(STRING_OPTION_DEFAULT, true);
            m_dictAllOptions.Add(STRING_OPTION_PORTABLE, !IsModelMobile);
            m_dictAllOptions.Add(STRING_OPTION_MOBILE, IsModelMobile);
            // Both constructors empty the list before this runs, so on the constructor paths this
            // entry is false.
            m_dictAllOptions.Add(STRING_OPTION_FPS_DEPLOYMENT, (m_FPSCustomizationOptions.Contains(STRING_OPTION_FPS_DEPLOYMENT)));
            m_dictAllOptions.Add(STRING_OPTION_DEPOT_DEPLOYMENT, false);
            m_dictAllOptions.Add(STRING_OPTION_SIREN_LIGHTS_KEYPAD, false);
            m_dictAllOptions.Add(m_strModelNumber, true);
            if (flashCode != string.Empty)
            {
                if (!FlashcodeValidator.Validate(flashCode))
                {
                    throw new Exception("Unexpected FLASHcode: Please format as xxxxxx-xxxxxx-x-xxxxxx-xxxxxx");
                }
                AddHOptionsBasedOnFlashCode(flashCode);
            }
        }

        /// <summary>
        /// This funciton adds the hidden map (HOPT) in the available ways, which is based on binary decoding from the FLASHCODE, based on model nummber of some
        /// devices (specialized) and on the option that the user selects on the splash
        /// </summary>
        /// <param name="flashCode"></param>
        private void AddHOptionsBasedOnFlashCode(string flashCode)
        {
            // Decodes the flashcode into exactly 24 bytes and throws otherwise. For each option
            // defined at bit positions 1 to 192, it applies the option's mask backward to the raw
            // byte holding that position and marks the option true when the result equals its
            // BitsValue. Each name is added once, and duplicates throw.
            byte[] flashCodeByteArray = { };
            FlashcodeDecoder.Decode(flashCode, ref flashCodeByteArray);
            bool isFreonPhones = UtilityMack.IsFreonCodeplug(m_strModelNumber);

            if (flashCodeByteArray == null || flashCodeByteArray.Length != 3 * 8)
            {
                throw new Exception(flashCode + " is an invalid flashcode.");
            }
            for (int byte_num = 0; byte_num < 3 * 8; byte_num++)
            {
                // The whole byte is passed for all eight positions in it; each option's mask
                // selects its own bits.
                int optRawValue = flashCodeByteArray[byte_num];
                for (int index = 0; index < 8; ++index)
                {
                    int bit_num = (byte_num * 8 + index + 1);
                    IList<SpecialFeatures.Flashport.FlashRadio.Option> hOptionList = m_FcodeTable.FLASHcode.GetOptionsByPosition(bit_num);
                    if (hOptionList != null)
                    {
                        foreach (SpecialFeatures.Flashport.FlashRadio.Option opt in hOptionList)
                        {
                            int altMaskedEntry = opt.Mask.Apply(optRawValue, MaskApplication.Backward);
                            m_dictAllOptions.Add(opt.Name, altMaskedEntry == opt.BitsValue);
                        }
                    }
                }
            }
            if (isFreonPhones == false)
            {
                //Enumerate Doppler In Use bit in the option list and setting it to false;
                //Should not be enumerated for Mackinaw Phones.
                m_dictAllOptions.Add("QA09006", false);
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Releases only the flashcode table, skipping it when it was never created or was cleared
        /// by a failed constructor; the engine is not disposed here.
        /// </summary>
        public void Dispose()
        {
            m_FcodeTable?.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
