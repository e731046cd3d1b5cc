/// <summary>
/// CModelTiering Class
/// </summary> 
using System;
using System.Xml;
using SeldeTro;
using System.Collections.Generic;
using AlteNex;
using AcpCryptoLib;
using System.Diagnostics;


namespace CalveRia
{
    /// <summary>
    /// Exception type that carries its own text and numeric id in public fields instead of passing
    /// them to the base Exception, so callers must read _message and _messageId directly. Each
    /// constructor sets only the values it receives, and the other field keeps its default of null
    /// or 0.
    /// </summary>
    public class ErrorException : Exception
    {
        public string _message;
        public Int64 _messageId;
        internal ErrorException(Int64 MessageId, string Message)
        {
            this._message = Message;
            this._messageId = MessageId;
        }

        internal ErrorException(string Message)
        {
            this._message = Message;
        }

        internal ErrorException(Int64 MessageId)
        {
            this._messageId = MessageId;
        }
    }
    /// <summary>
    /// Answers questions about one tiering XML document, which is loaded once in the constructor.
    /// FindModel or GetFieldFromTieringFile selects nodes and copies their child values into the
    /// private fields, and the properties then read back that last result. The option methods query
    /// the document directly and do not touch the cached field state.
    /// </summary>
    public class CModelTiering : IAcpModelTiering
    {

        #region private data
        private string m_strFilename;
        private string m_strFieldToRetrieve;
        private XmlDocument m_ModelTieringFile;
        /// <summary>
        /// Nodes matched by the last GetFieldFromTieringFile call; the node fields below are only
        /// working references used while their values are copied into the string, list and
        /// dictionary fields.
        /// </summary>
        private XmlNodeList m_field_node_list;
        private XmlNode m_FieldName_node;
        private XmlNode m_IsVisible_node;
        private XmlNode m_DefaultValue_node;
        private XmlNode m_MaxValue_node;
        private XmlNode m_MinValue_node;
        private XmlNode m_StepSize_node;
        private XmlNode m_MaxNumOfRecords_node;
        private XmlNode m_MaxpoolNumOfRecords_node;
        private XmlNode m_MinNumOfRecords_node;
        private XmlNode m_LOV_node;
        private XmlNode m_DefaultNumOfRecords_node;
        private XmlNode m_DefaultValuePerRecord_node;
        private XmlNode m_Initialize_node;
        private XmlNode m_Option_node;
        private XmlNode m_OptionDefaultValue_node;
        private XmlNode m_OptionDefaultValuePerRecord_node;
        private string strFieldName;
        private string strIsVisible;
        private string strIsVisible_OptExpr;
        private string strDefaultValue;
        private string strMaxValue;
        private string strMinValue;
        private string strStepSize;
        private string strMaxNumOfRecords;
        private string strMaxpoolNumOfRecords;
        private string strMinNumOfRecords;
        private string strDefaultNumOfRecords;
        private string strInitialize;
        private string strOptionNode_NameAttr;
        private string strOptionDefaultValue;
        /// <summary>
        /// LOV and LOV_OptExpr are filled in step, so the option expression at index n belongs to
        /// the value at index n, and it is an empty string when the Value element has no
        /// attributes.
        /// </summary>
        private List<string> LOV;
        private List<string> LOV_OptExpr;
        /// <summary>
        /// Keys are zero-based record numbers, taken from the 1-based number attribute minus one.
        /// </summary>
        private Dictionary<int, string> dictDefaultValuePerRecord;
        /// <summary>
        /// Keys have the form "record_embedded" and both parts are zero-based; for example record
        /// number 2 with embedded number 3 gives "1_2".
        /// </summary>
        private Dictionary<string, string> dictDefaultValuePerEmbeddedRecord;
        private Dictionary<string, string> dictOptionDefaultValuePerEmbeddedRecord;
        private Dictionary<int, string> dictOptionDefaultValuePerRecord;
        /// <summary>
        /// Fixed length of both arrays used by GetApplicableCombinedOptions; slots that are not
        /// filled stay null.
        /// </summary>
        private const int MAX_NUM_OF_COMBO_OPTS = 150;

        #endregion

        #region Enumerable Type description
        /***************************************************************************/
        // Description : Returns initialization modes.
        /***************************************************************************/
        public enum Initialization
        {
            /// <summary>
            /// Values that the Initialize property maps the text of the Initialize element to.
            /// </summary>
            NewOnly = 0,
            OpenOnly = 1,
            NewAndOpen = 2,
            OpenAndUpgrade = 3
        }
        #endregion

        #region Constructor description
        /******************************************************************************/
        // Name              : CModelTiering
        /******************************************************************************/
        public static BooleanSwitch EncryptionEnabled = new BooleanSwitch("EncryptionEnabled", "Indicates whether or not ASK security is enabled", "true");
        /// <summary>
        /// Runs once, before the first instance is created or any static member other than the
        /// field initializers is used; the result of the authorization call is not used here.
        /// </summary>
        static CModelTiering()
        {
            AssemblyValidator.IsCallerAuthorized();
        }
        /// <summary>
        /// Loads the whole document immediately, so a missing or unreadable file makes the
        /// constructor throw, because nothing here catches it. Until the first lookup,
        /// DefaultNumOfRecords and FieldOptionName return null, because this constructor leaves
        /// those two fields unset.
        /// </summary>
        public CModelTiering(string strModelTieringFilename)
        {
            m_strFilename = strModelTieringFilename;
            m_strFieldToRetrieve = "";
            m_ModelTieringFile = new XmlDocument();
            m_field_node_list = null;
            strFieldName = "";
            strIsVisible = "";
            strIsVisible_OptExpr = "";
            strDefaultValue = "";
            strMaxValue = "";
            strMinValue = "";
            strStepSize = "";
            strMaxNumOfRecords = "";
            strMaxpoolNumOfRecords = "";
            strMinNumOfRecords = "";
            LOV = new List<string>();
            LOV_OptExpr = new List<string>();
            dictDefaultValuePerRecord = new Dictionary<int, string>();
            dictDefaultValuePerEmbeddedRecord = new Dictionary<string, string>();
            strInitialize = "";
            strOptionDefaultValue = "";
            dictOptionDefaultValuePerEmbeddedRecord = new Dictionary<string, string>();
            dictOptionDefaultValuePerRecord = new Dictionary<int, string>();

            m_FieldName_node = null;
            m_IsVisible_node = null;
            m_DefaultValue_node = null;
            m_MaxValue_node = null;
            m_MinValue_node = null;
            m_StepSize_node = null;
            m_LOV_node = null;
            m_MaxNumOfRecords_node = null;
            m_MaxpoolNumOfRecords_node = null;
            m_MinNumOfRecords_node = null;
            m_DefaultNumOfRecords_node = null;
            m_DefaultValuePerRecord_node = null;
            m_Initialize_node = null;
            m_Option_node = null;
            m_OptionDefaultValue_node = null;
            m_OptionDefaultValuePerRecord_node = null;
            // BooleanSwitch reads its setting from the application configuration and defaults to
            // "true", so the file is decrypted unless configuration turns the switch off.
            if (EncryptionEnabled.Enabled)
            {
                AcpXMLEncryptDecrypt objASKXML = new AcpXMLEncryptDecrypt();
                // Replaces the empty XmlDocument created above with the decrypted document
                // returned by the library.
                m_ModelTieringFile = objASKXML.DecryptXMLFile(m_strFilename);
            }
            else
            {
                m_ModelTieringFile.Load(m_strFilename);
            }
        }
        #endregion

        #region PUBLIC PROPERTIES

        #region FieldName
        /// <summary>
        /// Text of the FieldUIName child of the last matched node, or an empty string when it had
        /// none.
        /// </summary>
        public string FieldName
        {
            get
            {
                return strFieldName;
            }
        }
        #endregion

        #region IsVisible
        /// <summary>
        /// The setter changes only the cached value, and the next lookup resets it.
        /// </summary>
        public string IsVisible
        {
            get
            {
                return strIsVisible;
            }
            set
            {
                strIsVisible = value;
            }
        }
        #endregion

        #region IsVisible_OptExpr
        /// <summary>
        /// Value of the option attribute on IsVisible. It is reset on each lookup and is only
        /// assigned when an IsVisible element is present.
        /// </summary>
        internal string IsVisible_OptExpr
        {
            get
            {
                return strIsVisible_OptExpr;
            }
        }
        #endregion

        #region DefaultValue
        public string DefaultValue
        {
            get
            {
                return strDefaultValue;
            }
        }
        #endregion

        #region OptionDefaultValue
        internal string OptionDefaultValue
        {
            get
            {
                return strOptionDefaultValue;
            }
        }
        #endregion

        #region MaxValue
        public string MaxValue
        {
            get
            {
                return strMaxValue;
            }
        }
        #endregion

        #region MinValue
        public string MinValue
        {
            get
            {
                return strMinValue;
            }
        }
        #endregion

        #region StepSize
        public string StepSize
        {
            get
            {
                return strStepSize;
            }
        }
        #endregion

        #region ListOfValues
        /// <summary>
        /// Returns the live list, which the next lookup clears and refills, so a caller that needs
        /// to keep the values must copy them. After the setter is used, lookups fill the list that
        /// was assigned, including clearing the caller's own list object.
        /// </summary>
        public List<string> ListOfValues
        {
            get
            {
                return LOV;
            }
            set
            {
                LOV = value;
            }
        }
        #endregion

        #region ListOfValuesOptions
        internal List<string> ListOfValuesOptions
        {
            get
            {
                return LOV_OptExpr;
            }
        }
        #endregion

        #region MaxNumOfRecords
        public string MaxNumOfRecords
        {
            get
            {
                return strMaxNumOfRecords;
            }
        }
        #endregion

        #region MaxpoolNumOfRecords
        public string MaxpoolNumOfRecords
        {
            get
            {
                return strMaxpoolNumOfRecords;
            }
        }
        #endregion

        #region MinNumOfRecords
        public string MinNumOfRecords
        {
            get
            {
                return strMinNumOfRecords;
            }
        }
        #endregion

        #region DefaultNumOfRecords
        public string DefaultNumOfRecords
        {
            get
            {
                return strDefaultNumOfRecords;
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Turns the cached Initialize text into the enum. The match is exact and case-sensitive,
        /// so "newonly", an empty string or any unknown text all give NewOnly.
        /// </summary>
        internal CModelTiering.Initialization Initialize
        {
            get
            {
                CModelTiering.Initialization eInit;
                switch (strInitialize)
                {
                    case ("NewOnly"):
                        eInit = CModelTiering.Initialization.NewOnly;
                        break;
                    case ("OpenOnly"):
                        eInit = CModelTiering.Initialization.OpenOnly;
                        break;
                    case ("OpenAndUpgrade"):
                        eInit = CModelTiering.Initialization.OpenAndUpgrade;
                        break;
                    case ("NewAndOpen"):
                        eInit = CModelTiering.Initialization.NewAndOpen;
                        break;
                    default:
                        eInit = CModelTiering.Initialization.NewOnly;
                        break;
                }
                return eInit;
            }
        }
        #endregion

        #region FieldOptionName
        internal string FieldOptionName
        {
            get
            {
                return strOptionNode_NameAttr;
            }
        }
        #endregion

        #region DefaultValuePerRecord
        /// <summary>
        /// Live dictionary owned by this object that is cleared on every lookup; copy it to keep
        /// the values past the next call.
        /// </summary>
        internal Dictionary<int, string> DefaultValuePerRecord
        {
            get
            {
                return dictDefaultValuePerRecord;
            }
        }
        #endregion

        #region OptionDefaultValuePerRecord
        internal Dictionary<int, string> OptionDefaultValuePerRecord
        {
            get
            {
                return dictOptionDefaultValuePerRecord;
            }
        }
        #endregion
        #region DefaultValuePerEmbeddedRecord
        internal Dictionary<string, string> DefaultValuePerEmbeddedRecord
        {
            get
            {
                return dictDefaultValuePerEmbeddedRecord;
            }
        }
        #endregion

        #region OptionDefaultValuePerEmbeddedRecord
        internal Dictionary<string, string> OptionDefaultValuePerEmbeddedRecord
        {
            get
            {
                return dictOptionDefaultValuePerEmbeddedRecord;
            }
        }
        #endregion

        #region MAX_NUM_OF_COMBO_OPTS
        /// <summary>
        /// Exposes the fixed array length so callers can size loops over the array returned by
        /// GetApplicableCombinedOptions.
        /// </summary>
        internal static int MaxNumOfComboOpts
        {
            get
            {
                return MAX_NUM_OF_COMBO_OPTS;
            }
        }
        #endregion
        #endregion

        #region PRIVATE FUNCTIONS

        #region IsOptionAvailableForModel
        /// <summary>
        /// Treats each Option name of the model as a '+'-joined list of parts and returns true if
        /// any part matches the trimmed strOption. For example, options "A + B" and "C" give the
        /// parts A, B and C, so asking for " B" returns true.
        /// </summary>
        internal bool IsOptionAvailableForModel(string strModelNumber, string strOption)
        {
            List<string> lstCombinedOptions;
            List<string> splitCombinedOption = new List<string>();
            string[] splitPattern = { "+" };
            bool bIsOptionAvailable = false;

            lstCombinedOptions = AllAvailableOptionsForModel(strModelNumber);

            foreach (string s in lstCombinedOptions)
            {
                string[] splitArray = s.Split(splitPattern, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in splitArray)
                {
                    // The Contains check only prevents duplicate parts; it does not change the
                    // result of the lookup.
                    if (!splitCombinedOption.Contains(str.Trim()))
                        splitCombinedOption.Add(str.Trim());
                }
            }
            if (splitCombinedOption.Contains(strOption.Trim()))
                bIsOptionAvailable = true;

            return bIsOptionAvailable;
        }
        #endregion

        #region AllAvailableOptionsForModel
        /// <summary>
        /// Returns the name attribute of each Option child of the named Model, in document order.
        /// The list is empty when the model is not found or has no options.
        /// </summary>
        internal List<string> AllAvailableOptionsForModel(string strModelNumber)
        {
            List<string> lstOptions = new List<string>();
            // XPathLiteral quotes the model number, so quote characters in it cannot break the
            // query.
            XmlNodeList OptionList = m_ModelTieringFile.SelectNodes("/Models/Model[@name=" + XPathLiteral(strModelNumber) + "]/Option");
            if (OptionList.Count > 0)
            {
                foreach (XmlNode node in OptionList)
                {
                    lstOptions.Add(node.Attributes["name"].Value);
                }
            }
            return lstOptions;
        }
        #endregion

        #region GetApplicableCombinedOptions
        /// <summary>
        /// Returns an array of exactly MAX_NUM_OF_COMBO_OPTS slots. Applicable combined options are
        /// packed at the front, with those having more parts first, and every remaining slot is
        /// null. An option is applicable only when every one of its '+' parts is true in
        /// enabledOptList.
        /// </summary>
        internal string[] GetApplicableCombinedOptions(string strModelNumber, Dictionary<string, bool> enabledOptList)
        {
            string[] lstOrderedComboOptions = new string[MAX_NUM_OF_COMBO_OPTS];
            string[] lstApplicableComboOptions = new string[MAX_NUM_OF_COMBO_OPTS];
            string strCombinedOption;

            XmlNodeList CombinedOptionList = m_ModelTieringFile.SelectNodes("/Models/Model[@name=" + XPathLiteral(strModelNumber) + "]/Option[@type='CombinedOptions']");
            if (CombinedOptionList.Count > 0)
            {
                int i = 0;
                foreach (XmlNode node in CombinedOptionList)
                {
                    strCombinedOption = node.Attributes["name"].Value;
                    // Prefixes each name with its part count so that sorting groups options by
                    // complexity; for example "A+B+C" is stored as "3+A+B+C" and "A+B" as "2+A+B".
                    lstOrderedComboOptions[i++] = SplitAndCount(strCombinedOption).ToString() + "+" + strCombinedOption;
                }
            }
            // Order the Combined Option list so that the more complicated options are at the top
            Array.Sort(lstOrderedComboOptions);
            // Array.Sort places the null slots first, so reversing moves them to the end and puts
            // "3+..." before "2+..." in the list.
            Array.Reverse(lstOrderedComboOptions);

            int j = 0;
            // j counts only the accepted options, so the result has no gaps between them.
            for (int i = 0; i < lstOrderedComboOptions.Length; i++)
            {
                string comboOption = lstOrderedComboOptions[i];
                if (comboOption != null)
                {
                    // Ignore the count at the beginning of the strings.
                    comboOption = comboOption.Substring(comboOption.IndexOf("+") + 1);
                    // The count prefix contains no '+', so cutting after the first '+' recovers
                    // the original name exactly.
                    if (IsCombinedOptionApplicable(comboOption, enabledOptList))
                        lstApplicableComboOptions[j++] = comboOption;
                }
            }
            return lstApplicableComboOptions;
        }
        #endregion

        #region IsCombinedOptionApplicable
        /// <summary>
        /// Starts from true and ANDs in each part. A part that is missing from enabledOptList
        /// counts as false, and keys must match exactly, with no trimming. A name with no non-empty
        /// parts therefore returns true.
        /// </summary>
        private bool IsCombinedOptionApplicable(string combinedOption, Dictionary<string, bool> enabledOptList)
        {
            bool bApplicable = true;
            bool bResult = false;

            string[] splitPattern = { "+" };
            string[] splitCombinedOption = combinedOption.Split(splitPattern, StringSplitOptions.RemoveEmptyEntries);

            foreach (string option in splitCombinedOption)
            {
                bResult = false;
                if (enabledOptList.ContainsKey(option))
                    bResult = enabledOptList[option];
                // Once a part is false the result stays false, but the loop still visits the
                // remaining parts.
                bApplicable &= bResult;
            }

            return bApplicable;

        }

        /// <summary>
        /// Counts the non-empty '+' parts; for example "A++B" gives 2, because RemoveEmptyEntries
        /// drops the empty piece.
        /// </summary>
        private int SplitAndCount(string comboOption)
        {
            string[] splitPattern = { "+" };
            string[] splitCombinedOption = comboOption.Split(splitPattern, StringSplitOptions.RemoveEmptyEntries);
            return splitCombinedOption.Length;

        }
        #endregion

        #region AllErgoFields
        /// <summary>
        /// Collects the name attribute of each Field under the model's SpecialFields element whose
        /// type is Ergo. The list is empty when there are none.
        /// </summary>
        internal List<string> AllErgoFields(string strModelNumber)
        {
            List<string> lstErgoFields = new List<string>();
            XmlNodeList lstErgoNodes = m_ModelTieringFile.SelectNodes("/Models/Model[@name=" + XPathLiteral(strModelNumber)
                                              + "]/SpecialFields[@type='Ergo']/Field");

            if (lstErgoNodes.Count > 0)
            {
                foreach (XmlNode node in lstErgoNodes)
                {
                    lstErgoFields.Add(node.Attributes["name"].Value);
                }
            }
            return lstErgoFields;
        }
        #endregion

        #region AllFactoryCustomizationOptions
        /// <summary>
        /// Collects the name attribute of each Option under the model's FactoryCustomization
        /// element. The list is empty when there are none.
        /// </summary>
        internal List<string> AllFactoryCustomizationOptions(string strModelNumber)
        {
            List<string> lstFactoryCustomization = new List<string>();
            XmlNodeList lstFactoryCustomizationNodes = m_ModelTieringFile.SelectNodes("/Models/Model[@name=" + XPathLiteral(strModelNumber) + "]/FactoryCustomization/Option");

            if (lstFactoryCustomizationNodes.Count > 0)
            {
                foreach (XmlNode node in lstFactoryCustomizationNodes)
                {
                    lstFactoryCustomization.Add(node.Attributes["name"].Value);
                }
            }
            return lstFactoryCustomization;
        }
        #endregion

        #region FindModel
        /// <summary>
        /// Looks the name up first as a Model and then as a Feature under any Model. Because it
        /// goes through GetFieldFromTieringFile, a successful call also loads the matched node's
        /// values into the properties, and a failed call leaves them reset.
        /// </summary>
        internal bool FindModel(string strModelNumber)
        {
            bool bSucceeded = false;

            string strFieldToRetrieve = "/Models/Model[@name=" + XPathLiteral(strModelNumber) + "]";
            bSucceeded = GetFieldFromTieringFile(strFieldToRetrieve);

            // Check if the model is a feature
            if (!bSucceeded)
            {
                // Runs only when no Model matched. The second lookup resets the cached state again
                // before it reads the Feature node.
                strFieldToRetrieve = "/Models/Model/Feature[@name=" + XPathLiteral(strModelNumber) + "]";
                bSucceeded = GetFieldFromTieringFile(strFieldToRetrieve);
            }
            return bSucceeded;
        }
        #endregion

        #region XPathLiteral
        /// <summary>
        /// Builds an XPath 1.0 string literal, which has no escape character, so the quote style is
        /// chosen to avoid the characters in the value. A value with both kinds of quote is split
        /// and rebuilt with concat; for example a'b"c becomes concat('a',"'",'b"c'). A null value
        /// becomes the empty literal ''.
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (value == null)
                return "''";
            if (!value.Contains("'"))
                return "'" + value + "'";
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        #endregion

        #region GetFieldFromTieringFile
        /// <summary>
        /// Runs any XPath query, resets all cached values, then copies the child elements of every
        /// matched node into the fields. Returns true only if at least one node matched and the
        /// copy finished. Any exception is caught and gives false, and values copied before the
        /// exception stay in place.
        /// </summary>
        public bool GetFieldFromTieringFile(string strFieldToRetrieve)
        {
            bool bSucceeded = false;

            try
            {
                m_strFieldToRetrieve = strFieldToRetrieve;

                m_field_node_list = m_ModelTieringFile.SelectNodes(m_strFieldToRetrieve);

                // The reset has to happen before reading, so that values from an earlier lookup
                // never show through when an element is absent.
                strFieldName = "";
                strIsVisible = "";
                strIsVisible_OptExpr = "";
                strDefaultValue = "";
                strMaxValue = "";
                strMinValue = "";
                strStepSize = "";
                strMaxNumOfRecords = "";
                strMaxpoolNumOfRecords = "";
                strMinNumOfRecords = "";
                strDefaultNumOfRecords = "";
                strInitialize = "";
                LOV.Clear();
                LOV_OptExpr.Clear();
                dictDefaultValuePerRecord.Clear();
                dictDefaultValuePerEmbeddedRecord.Clear();
                m_FieldName_node = null;
                m_IsVisible_node = null;
                m_DefaultValue_node = null;
                m_MaxValue_node = null;
                m_MinValue_node = null;
                m_StepSize_node = null;
                m_LOV_node = null;
                m_MaxNumOfRecords_node = null;
                m_MaxpoolNumOfRecords_node = null;
                m_MinNumOfRecords_node = null;
                m_DefaultNumOfRecords_node = null;
                m_DefaultValuePerRecord_node = null;
                m_Initialize_node = null;
                m_Option_node = null;
                strOptionNode_NameAttr = "";
                m_OptionDefaultValue_node = null;
                strOptionDefaultValue = "";
                m_OptionDefaultValuePerRecord_node = null;
                dictOptionDefaultValuePerEmbeddedRecord.Clear();
                dictOptionDefaultValuePerRecord.Clear();


                if (m_field_node_list.Count > 0)
                {
                    // When several nodes match, each later node overwrites the string values,
                    // while the list of values and all four dictionaries collect entries from
                    // every node.
                    foreach (XmlNode node in m_field_node_list)
                    {
                        m_FieldName_node = node.SelectSingleNode("FieldUIName");
                        if (m_FieldName_node != null)
                            strFieldName = m_FieldName_node.InnerText;

                        m_IsVisible_node = node.SelectSingleNode("IsVisible");
                        if (m_IsVisible_node != null)
                        {
                            strIsVisible = m_IsVisible_node.InnerText;
                            // Whenever the element has any attribute, the option attribute is
                            // read.
                            if (m_IsVisible_node.Attributes.Count > 0)
                                strIsVisible_OptExpr = m_IsVisible_node.Attributes["option"].Value;
                            else
                                strIsVisible_OptExpr = "";
                        }

                        m_DefaultValue_node = node.SelectSingleNode("DefaultValue");
                        if (m_DefaultValue_node != null)
                            strDefaultValue = m_DefaultValue_node.InnerText;

                        m_MaxValue_node = node.SelectSingleNode("MaxValue");
                        if (m_MaxValue_node != null)
                            strMaxValue = m_MaxValue_node.InnerText;

                        m_MinValue_node = node.SelectSingleNode("MinValue");
                        if (m_MinValue_node != null)
                            strMinValue = m_MinValue_node.InnerText;

                        m_StepSize_node = node.SelectSingleNode("StepSize");
                        if (m_StepSize_node != null)
                            strStepSize = m_StepSize_node.InnerText;

                        m_LOV_node = node.SelectSingleNode("ListOfValues");
                        if (m_LOV_node != null)
                        {
                            // Only child elements named Value are kept; other children of
                            // ListOfValues are skipped.
                            foreach (XmlNode node_lov in m_LOV_node)
                            {
                                if (node_lov.Name == "Value")
                                {
                                    LOV.Add(node_lov.InnerText);

                                    if (node_lov.Attributes.Count > 0)
                                        LOV_OptExpr.Add(node_lov.Attributes["option"].Value);
                                    else
                                        LOV_OptExpr.Add("");
                                }
                            }
                        }
                        m_MaxNumOfRecords_node = node.SelectSingleNode("MaxNumOfRecords");
                        if (m_MaxNumOfRecords_node != null)
                            strMaxNumOfRecords = m_MaxNumOfRecords_node.InnerText;

                        m_MaxpoolNumOfRecords_node = node.SelectSingleNode("MaxpoolNumOfRecords");
                        if (m_MaxpoolNumOfRecords_node != null)
                            strMaxpoolNumOfRecords = m_MaxpoolNumOfRecords_node.InnerText;

                        m_MinNumOfRecords_node = node.SelectSingleNode("MinNumOfRecords");
                        if (m_MinNumOfRecords_node != null)
                            strMinNumOfRecords = m_MinNumOfRecords_node.InnerText;

                        // Each child of DefaultValuePerRecord must have a number attribute.
                        // Children that contain an EmbeddedRecord go to the embedded dictionary,
                        // and the rest go to the plain per-record dictionary.
                        m_DefaultValuePerRecord_node = node.SelectSingleNode("DefaultValuePerRecord");
                        if (m_DefaultValuePerRecord_node != null)
                        {
                            foreach (XmlNode node_DefaultValuePerRec in m_DefaultValuePerRecord_node)
                            {
                                XmlNode EmbeddedRec = node_DefaultValuePerRec.SelectSingleNode("EmbeddedRecord");
                                if (EmbeddedRec != null)
                                {
                                    // Every child node of such a record is read as an embedded
                                    // entry, so each one also needs a number attribute.
                                    foreach (XmlNode eNode in node_DefaultValuePerRec)
                                    {
                                        // Dictionary.Add throws when a key repeats. The catch
                                        // below turns that into a false result, and the entries
                                        // already added are kept.
                                        dictDefaultValuePerEmbeddedRecord.Add(Convert.ToString(Convert.ToInt32(node_DefaultValuePerRec.Attributes["number"].InnerText) - 1) + "_" +
                                                                                Convert.ToString(Convert.ToInt32(eNode.Attributes["number"].InnerText) - 1), eNode.InnerText.Trim());
                                    }
                                    // continue keeps a record that has embedded entries out of the
                                    // plain per-record dictionary.
                                    continue;
                                }

                                // Stores the trimmed text under the zero-based record number; for
                                // example number="1" becomes key 0. A number that is not numeric
                                // throws, and the lookup then returns false.
                                dictDefaultValuePerRecord.Add(Convert.ToInt32(node_DefaultValuePerRec.Attributes["number"].InnerText) - 1,
                                                              node_DefaultValuePerRec.InnerText.Trim());
                            }
                        }

                        m_DefaultNumOfRecords_node = node.SelectSingleNode("DefaultNumOfRecords");
                        if (m_DefaultNumOfRecords_node != null)
                            strDefaultNumOfRecords = m_DefaultNumOfRecords_node.InnerText;

                        m_Initialize_node = node.SelectSingleNode("Initialize");
                        if (m_Initialize_node != null)
                            strInitialize = m_Initialize_node.InnerText;

                        // Only the first Option child is read. Its name, default value and
                        // per-record defaults follow the same rules as the field-level elements
                        // above.
                        m_Option_node = node.SelectSingleNode("Option");
                        if (m_Option_node != null)
                        {
                            if (m_Option_node.Attributes.Count > 0)
                                strOptionNode_NameAttr = m_Option_node.Attributes["name"].Value;
                            else
                                strOptionNode_NameAttr = "";

                            m_OptionDefaultValue_node = m_Option_node.SelectSingleNode("DefaultValue");
                            if (m_OptionDefaultValue_node != null)
                                strOptionDefaultValue = m_OptionDefaultValue_node.InnerText;

                            m_OptionDefaultValuePerRecord_node = m_Option_node.SelectSingleNode("DefaultValuePerRecord");
                            if (m_OptionDefaultValuePerRecord_node != null)
                            {
                                foreach (XmlNode node_OptionDefaultValuePerRec in m_OptionDefaultValuePerRecord_node)
                                {
                                    XmlNode OptionEmbeddedRecord = node_OptionDefaultValuePerRec.SelectSingleNode("EmbeddedRecord");
                                    if (OptionEmbeddedRecord != null)
                                    {
                                        foreach (XmlNode eNode in node_OptionDefaultValuePerRec)
                                        {
                                            dictOptionDefaultValuePerEmbeddedRecord.Add(Convert.ToString(Convert.ToInt32(node_OptionDefaultValuePerRec.Attributes["number"].InnerText) - 1) + "_" +
                                                                                        Convert.ToString(Convert.ToInt32(eNode.Attributes["number"].InnerText) - 1), eNode.InnerText.Trim());
                                        }
                                        continue;
                                    }

                                    dictOptionDefaultValuePerRecord.Add(Convert.ToInt32(node_OptionDefaultValuePerRec.Attributes["number"].InnerText) - 1,
                                                          node_OptionDefaultValuePerRec.InnerText.Trim());
                                }
                            }
                        }
                    }
                    // Set only after every matched node has been copied, so an exception inside
                    // the loop leaves the result false.
                    bSucceeded = true;
                }
                else
                {
                    bSucceeded = false;
                }
            }
            catch (Exception)
            {
            }
            return bSucceeded;
        }
        #endregion

        #region GetIndex
        private int GetIndex(List<string> LOV, string y)
        {
            int index = -1;
            int i = -1;
            string x = "";
            string yCopy = "";
            char TAB = (char)0x0009;
            char NBSP = (char)0x00A0;
            char SPACE = (char)0x0020;

            foreach (string str in LOV)
            {
                x = str.Trim();
                x = x.Replace(TAB.ToString(), "");
                x = x.Replace(NBSP.ToString(), SPACE.ToString());

                // y is normalised again for each entry. yCopy keeps the argument itself unchanged.
                yCopy = y.Trim();
                yCopy = yCopy.Replace(TAB.ToString(), "");
                yCopy = yCopy.Replace(NBSP.ToString(), SPACE.ToString());

                // The index is increased before the comparison, so the first entry gets index 0.
                i++;
                if (x == yCopy)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        #endregion

        #region SameStrings
        /// <summary>
        /// Compares two strings after the same normalisation used by GetIndex. For example, " A\tB
        /// " and "AB" are equal, because trimming removes the outer spaces and the inner tab is
        /// deleted.
        /// </summary>
        private bool SameStrings(string x, string y)
        {
            bool val = false;
            char TAB = (char)0x0009;
            char NBSP = (char)0x00A0;
            char SPACE = (char)0x0020;

            x = x.Trim();
            x = x.Replace(TAB.ToString(), "");
            x = x.Replace(NBSP.ToString(), SPACE.ToString());
            y = y.Trim();
            y = y.Replace(TAB.ToString(), "");
            y = y.Replace(NBSP.ToString(), SPACE.ToString());
            if (x == y)
                val = true;

            return val;
        }
        #endregion
        #endregion
    }
}
