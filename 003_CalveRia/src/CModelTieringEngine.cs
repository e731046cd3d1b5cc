using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CalveRia;
using SeldeTro;
using AcpCryptoLib;
using AlteNex;
using System.Text.RegularExpressions;


namespace CalveRia
{
    public class CModelTieringEngine : IAcpModelTieringEngine
    {
        #region "Declarations"
        private static readonly TimeSpan regexTimeout = TimeSpan.FromSeconds(0.1);// Maximum allotted timeout
        private List<string> m_TieredRecordsets = new List<string>(); // Recordsets with Tiering Data
        private List<string> m_TieredFields = new List<string>(); // Fields with Tiering Data
        private Dictionary<string, bool> m_AllOptions = new Dictionary<string, bool>(); // All manufacturable radio options (We need this collection from Layer 2 because we will need to add the missing aliases in all Alias maps)
        private XmlDocument m_ModelTieringFile = new XmlDocument();
        private string m_TieringFileVersion;
        private CModelTieringData m_modelTieringData;
        private Dictionary<string, List<string[]>> m_dictPCIFields = new Dictionary<string, List<string[]>>();


        public string TieringFileVersion
        {
            get { return m_TieringFileVersion; }
        }

        public CModelTieringData ModelTieringData
        {
            get { return m_modelTieringData; }
        }

        public List<string> TieredFields
        {
            get { return m_TieredFields; }
        }

        public Dictionary<string, List<string[]>> PCIFieldsAndUpdateCriteria
        {
            get { return m_dictPCIFields; }
        }

        public List<string> TieredRecordsets
        {
            get { return m_TieredRecordsets; }
        }
        #endregion

        static CModelTieringEngine()
        {
            AssemblyValidator.IsCallerAuthorized();
        }
        /// <summary>
        ///  class constructor, which requires :
        ///   1 - Boolean Flag that states <paramref name="bolEncrypted"/> if MTF needs an Encryption/Decryption 
        ///   2 - Full MapTiering File <paramref name="strMTFFilePath"/> path 
        ///   3 - Boolean flag to load Tiering data <paramref name="bolLoadTieringData"/> from the MTF (which is not done while building the map and rather from other assemblies)
        /// </summary>
        /// <param name="bolEncrypted"></param>
        /// <param name="strMTFFilePath"></param>
        /// <param name="bolLoadTieringData"></param>
        public CModelTieringEngine(bool bolEncrypted, string strMTFFilePath, bool bolLoadTieringData, Dictionary<string, bool> dctAllOptions)
        {
            try
            {
                if (strMTFFilePath.Trim().Length == 0)
                {
                    throw new Exception("MTF path is empty (blank), an empty MTF path is not allowed.");
                }

                if (bolEncrypted)
                {
                    AcpXMLEncryptDecrypt xmlEncryptDecrypt = new AcpXMLEncryptDecrypt();
                    m_ModelTieringFile = xmlEncryptDecrypt.DecryptXMLFile(strMTFFilePath);
                }
                else
                {
                    m_ModelTieringFile.Load(strMTFFilePath);
                }

                if (dctAllOptions == null)
                {
                    throw new Exception("AllOptions is null, a null AllOptions is not allowed.");
                }

                // The caller's dictionary is used directly and is filled and changed by the
                // loaders below, so the caller sees those changes.
                m_AllOptions = dctAllOptions;

                // The version is read even when tiering data is not loaded, so a file with no
                // version fails in both modes.
                GetMTFVersionNumber();

                // The order of these calls matters: the models and options must be in m_AllOptions
                // before aliases are evaluated, and CModelTieringData receives the completed map.
                if (bolLoadTieringData)
                {
                    GetAllModelNumbersAndSupportedOptions();
                    GetRecordsetsWithTieringData();
                    GetFieldsWithTieringData();
                    GetPciFieldsWithTieringData();
                    BuildAliasEvaluations();
                    // If tiering data is not loaded, this stays null and GetTieringData will fail.
                    m_modelTieringData = new CModelTieringData(m_AllOptions, m_ModelTieringFile);
                }
            }
            catch (Exception exception)
            {
                Console.Write(exception.Message);
                // Every failure is rethrown as a plain Exception with a prefix; the original type
                // and stack trace are not kept.
                throw new Exception("Unable to create a CModelTieringEngine object: " + exception.Message);
            }
        }
        /// <summary>
        /// Create MTF Version number with proposed rule to ensure incompatible versions received by Layer 3 informs the user/developr that a manual pick-up is mandatory
        /// </summary>
        private void GetMTFVersionNumber()
        {
            XmlNodeList MTF;
            MTF = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile");

            // Together with the check below, the file is accepted only when there is exactly one
            // /root/ModelTieringFile element.
            if (MTF.Count == 0)
            {
                throw new Exception("ModelTeiringFile node with no children tags.");
            }

            if (MTF.Count != 1)
            {
                throw new Exception("Found too many or no Model Tiering File Root nodes.");
            }

            try
            {
                if (MTF[0].Attributes?["version"].Value == null || MTF[0].Attributes["version"].Value?.Trim().Length == 0)
                {
                    throw new Exception("Empty version number attribute.");
                }

                m_TieringFileVersion = MTF[0].Attributes?["version"].Value?.ToString();
            }
            catch (Exception exception)
            {
                // Errors are told apart by matching the text of the message. The text depends on
                // culture, so on a localized runtime the specific message is not produced.
                if (exception.Message.Equals("Object reference not set to an instance of an object."))
                {
                    throw new Exception("ModelTieringFile tag, version attribute not found.");
                }
                else
                {
                    throw new Exception(exception.Message);
                }
            }
        }
        /// <summary>
        /// <paramref name="recordsetOrFieldName"/> are the inputs. This is a driver function for messaging and catch statements
        /// It calls an internal function from the tiering data object 
        /// </summary>
        /// <param name="recordsetOrFieldName"></param>
        public void GetTieringData(string recordsetOrFieldName)
        {
            try
            {
                m_modelTieringData.GetData(recordsetOrFieldName);
            }
            catch (Exception exception)
            {
                Console.Write(recordsetOrFieldName + ": " + exception.Message);
                throw new Exception(recordsetOrFieldName + ": " + exception.Message);
            }
        }
        /// <summary>
        /// Read all the Model Numbers and get a list of them, plus their support Hoptions which are amditted as booleans when building Aliases 
        /// </summary>
        private void GetAllModelNumbersAndSupportedOptions()
        {
            XmlNodeList models;

            models = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily/Models/Model");

            if (models.Count == 0)
            {
                throw new Exception("Models node with no Model tags.");
            }

            foreach (XmlNode node in models)
            {
                try
                {
                    // The name check comes after ContainsKey, so a missing name attribute surfaces
                    // as a NullReferenceException that the catch turns into the "not found"
                    // message. Names that are already present are skipped, so the caller's value
                    // for that name is kept.
                    if (!m_AllOptions.ContainsKey(node.Attributes?["name"].Value))
                    {
                        if (node.Attributes?["name"].Value == null ||
                            node.Attributes?["name"].Value?.Trim().Length == 0)
                        {
                            throw new Exception("Model Number name attribute empty.");
                        }

                        // Models and options start as false; only alias evaluation sets values to
                        // true.
                        m_AllOptions.Add(node.Attributes?["name"].Value, false);
                    }
                }
                catch (Exception exception)
                {
                    if (exception.Message.Equals("Object reference not set to an instance of an object."))
                    {
                        throw new Exception("ModelNumber tag, name attribute not found.");
                    }
                    else
                    {
                        throw new Exception(exception.Message);
                    }
                }
            }

            XmlNodeList options;

            options = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily/Options/Option");

            if (options.Count == 0)
            {
                throw new Exception("Options node with no Option tags.");
            }

            foreach (XmlNode node in options)
            {
                try
                {
                    if (!m_AllOptions.ContainsKey(node.Attributes?["name"].Value))
                    {
                        if (node.Attributes?["name"].Value == null ||
                            node.Attributes?["name"].Value?.Trim().Length == 0)
                        {
                            throw new Exception("Option name attribute empty.");
                        }

                        m_AllOptions.Add(node.Attributes?["name"].Value, false);
                    }
                }
                catch (Exception exception)
                {
                    if (exception.Message.Equals("Object reference not set to an instance of an object."))
                    {
                        throw new Exception("Option tag, name attribute not found.");
                    }
                    else
                    {
                        throw new Exception(exception.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Read all the Recordsets and get a list of them 
        /// </summary>
        private void GetRecordsetsWithTieringData()
        {
            XmlNodeList recordsets;

            recordsets = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/Recordsets/Recordset");

            if (recordsets.Count == 0)
            {
                throw new Exception("Recordsets node with no record tags.");
            }

            foreach (XmlNode node in recordsets)
            {
                try
                {
                    if ((node.Attributes?["name"].Value == null ||
                         node.Attributes?["name"].Value?.Trim().Length == 0))
                    {
                        throw new Exception("Recordset name attribute empty.");
                    }

                    m_TieredRecordsets.Add(node.Attributes?["name"].Value?.ToString());
                }
                catch (Exception exception)
                {
                    if (exception.Message.Equals("Object reference not set to an instance of an object."))
                    {
                        throw new Exception("Recordset tag, name attribute not found.");
                    }
                    else
                    {
                        throw new Exception(exception.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Read all the Fields and get a list of them 
        /// </summary>
        private void GetFieldsWithTieringData()
        {
            XmlNodeList fields;

            fields = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/Fields/Field");

            if (fields.Count == 0)
            {
                throw new Exception("Fields node with no field tags.");
            }

            foreach (XmlNode node in fields)
            {
                try
                {
                    if (node.Attributes?["name"].Value == null || node.Attributes?["name"].Value?.Trim().Length == 0)
                    {
                        throw new Exception("Field name attribute empty.");
                    }

                    m_TieredFields.Add(node.Attributes?["name"].Value?.ToString());
                }
                catch (Exception exception)
                {
                    if (exception.Message.Equals("Object reference not set to an instance of an object."))
                    {
                        throw new Exception("Field tag, name attribute not found.");
                    }
                    else
                    {
                        throw new Exception(exception.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Read all the Information required for PCI Fields and get a list of them 
        /// to support minimum host version support for PCI
        /// </summary>
        private void GetPciFieldsWithTieringData()
        {
            XmlNodeList pciHostVersionList = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/PCIFields/HostVersionPciFields/MinHostVersion");

            if (pciHostVersionList.Count == 0)
            {
                throw new Exception("PCIFields node with no PCIField tags.");
            }

            if (pciHostVersionList != null)
            {
                foreach (XmlNode hostVersionNode in pciHostVersionList)
                {
                    try
                    {
                        string pciMinimumHostVersion = string.Empty;

                        if (hostVersionNode.Attributes["version"].Value == null || hostVersionNode.Attributes["version"].Value.Trim().Length == 0)
                        {
                            throw new Exception("Min Host Version not found for pci");
                        }

                        pciMinimumHostVersion = hostVersionNode.Attributes["version"].Value.Trim();

                        if (hostVersionNode != null)
                        {
                            foreach (XmlNode pciField in hostVersionNode)
                            {
                                // This is the list of dependent fields that need to be deleted for the pci field
                                List<string[]> listOfDefaultFieldValues = new List<string[]>();

                                // An indexer that finds no attribute returns null, so a missing
                                // attribute throws NullReferenceException here, not the message
                                // given below.
                                if (pciField.Attributes["name"].Value == null || pciField.Attributes["name"].Value.Trim().Length == 0)
                                {
                                    throw new Exception("Alias name attribute empty.");
                                }
                                if (pciField.Attributes["ui_name"].Value == null || pciField.Attributes["ui_name"].Value.Trim().Length == 0)
                                {
                                    throw new Exception("Alias map attribute empty.");
                                }
                                XmlNode buttonFieldDefaultValueNode = pciField.SelectSingleNode("DefaultValues");

                                // This holds the field, parameter, default setting which is to be passed to F1 Button.
                                string[] pciFirmwareVersion = new string[3] { "FIRMWARE_VERSION", pciMinimumHostVersion, "true" };
                                // If a field has no DefaultValues child,
                                // buttonFieldDefaultValueNode is null and enumerating it throws.
                                foreach (XmlNode option in buttonFieldDefaultValueNode)
                                {
                                    string[] defaultObject = new string[3];
                                    if (option.Attributes["option"].Value == null)
                                    {
                                        throw new Exception("DefaultValue attribute option does not exist.");
                                    }
                                    defaultObject[0] = option.Attributes["option"].Value.Trim();
                                    if (option.Attributes["parameter"].Value == null)
                                    {
                                        throw new Exception("DefaultValue attribute parameter does not exist.");
                                    }
                                    defaultObject[1] = option.Attributes["parameter"].Value.Trim();
                                    if (option.Attributes["value"].Value == null || option.Attributes["value"].Value.Trim().Length == 0)
                                    {
                                        throw new Exception("DefaultValue attribute value empty.");
                                    }

                                    if (defaultObject[0] != "FIRMWARE_VERSION")
                                    {
                                        defaultObject[2] = option.Attributes["value"].Value.Trim();
                                    }
                                    else
                                    {
                                        pciFirmwareVersion[2] = option.Attributes["value"].Value.Trim();
                                    }

                                    if (defaultObject[0] != "FIRMWARE_VERSION")
                                    {
                                        listOfDefaultFieldValues.Add(defaultObject);
                                    }

                                }

                                // The firmware row is always added last, after the dependent field
                                // rows, so consumers can rely on that position.
                                listOfDefaultFieldValues.Add(pciFirmwareVersion);
                                string pciFieldName = pciField.Attributes["name"].Value.Trim();
                                // A PCI field name repeated under any host version makes Add
                                // throw.
                                m_dictPCIFields.Add(pciFieldName, listOfDefaultFieldValues);
                            }
                        }

                    }
                    catch (Exception exception)
                    {
                        throw exception;
                    }
                }
            }
        }
        /// <summary>
        /// Evaluate aliases and create the final used H Option list
        /// </summary>
        private void BuildAliasEvaluations()
        {
            Dictionary<string, string> aliasMaps = new Dictionary<string, string>();
            Dictionary<string, string> expandedAliasMaps = new Dictionary<string, string>();
            ExpEvaluator exp_eval = new ExpEvaluator(new ExpParser());
            XmlNodeList alias;

            alias = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/AliasMap/Alias");

            if (alias.Count == 0)
            {
                throw new Exception("No Alias nodes found.");
            }

            foreach (XmlNode node in alias)
            {
                try
                {
                    if (node.Attributes?["name"].Value == null || node.Attributes?["name"].Value?.Trim().Length == 0)
                    {
                        throw new Exception("Alias name attribute empty.");
                    }

                    if (node.Attributes?["map"].Value == null || node.Attributes?["map"].Value?.Trim().Length == 0)
                    {
                        throw new Exception("Alias map attribute empty.");
                    }

                    // A duplicate alias name makes Dictionary.Add throw, which ends the build.
                    aliasMaps.Add(node.Attributes?["name"].Value?.ToString(), node.Attributes?["map"].Value?.ToString());
                }
                catch (Exception exception)
                {
                    if (exception.Message.Equals("Object reference not set to an instance of an object."))
                    {
                        throw new Exception("Alias tag, name or map attribute not found.");
                    }
                    else
                    {
                        throw new Exception(exception.Message);
                    }
                }
            }

            // The expanded copy is edited while aliasMaps is enumerated. Editing the dictionary
            // being enumerated would throw.
            expandedAliasMaps = new Dictionary<string, string>(aliasMaps);
            ExtractEmbeddedAliases(expandedAliasMaps, aliasMaps);
            ((ExpParser)exp_eval._exp_parser).AllOptions = m_AllOptions;

        foreach (KeyValuePair<string, string> expAliases in expandedAliasMaps)
            {
                // The file writes AND as "$$", which is turned into "&&" before evaluation.
                // ToUpper makes the expression match the upper-cased keys stored in m_AllOptions.
                // Example: "alphamav$$secured" becomes "ALPHAMAV&&SECURED".
                var expression = expAliases.Value.Replace("$$", "&&").ToUpper();
                exp_eval.SetExpression(expression);

                // An alias that shares a name with a model or option overwrites its false
                // placeholder with the evaluated result. Aliases are evaluated in dictionary
                // order, so a value an earlier alias relied on may be updated after it was read.
                if (m_AllOptions.ContainsKey(expAliases.Key.ToUpper()))
                {
                    m_AllOptions[expAliases.Key.ToUpper()] = exp_eval.Evaluate();
                }
                else
                {
                    m_AllOptions.Add(expAliases.Key.ToUpper(), exp_eval.Evaluate());
                }
            }
        }
        private void ExtractEmbeddedAliases(Dictionary<string, string> expandedAliasMaps, Dictionary<string, string> aliasMaps)
        {
            //The following loop iterates through our Alias maps as follows:
            //At each iteration, a distinct triplet of three aliases defined as, say, {alias1, alias2 and alias3} are isolated and examined closely
            //Ex. First iteration: {(ALPHAMAVPUB):((ALPHAMAV)||(ALPHAMAVR))&&(ALPHAMAVSUB), (ALPHAMAV):((PUBLIC)),(ALPHAMAVR):((REGIONAL))}
            //Second: {(ALPHAMAV):((ALPHAMAVPUB)||(ALPHAMAVSUB)), (ALPHAMAVPUB):((PUBLIC)),(ALPHAMAVSUB):((SECURED))}
            //Third:{(ALPHAMAV):((ALPHAMAVR)||(ALPHAMAVSUB)), (ALPHAMAVR):((REGIONAL)),(ALPHAMAVSUB):((SECURED))}
            foreach (KeyValuePair<string, string> aliasMap in aliasMaps)
            {
                //The following loop iterates through a triplet of aliases and performs our expression operation "AND" as defined below
                //The operators let explode word by word within the main expression where the "$$" operator is represented by "&&" to define our "AND" operator
                //At each iteration, it determines whether or not a specific key (ex. ALPHAMAV) exists in the back half (right of ":") of its triplet's aliases
                foreach (KeyValuePair<string, string> aliasMapItem in aliasMaps)
                {
                    string pattern = "\\b" + Regex.Escape(aliasMapItem.Key) + "\\b";

                    //This is performed through comparing its value (alias) to the keys of the other aliases (with one reference to itself)
                    //As one can see above, the key ({}) ALPHAMAV exists as the back half for {(ALPHAMAVR):((REGIONAL))} in our first iteration
                    //It also exists in {(ALPHAMAV):((ALPHAMAVPUB)||(ALPHAMAVSUB))} which is its reference to itself, skipping this iteration, we move to the next
                    if (Regex.IsMatch(aliasMap.Value, pattern, RegexOptions.None, regexTimeout))
                    {
                        // The replacement uses the same whole-word pattern, so only whole
                        // occurrences of the key are wrapped, not text inside longer names.
                        // Replacements build on the running expandedAliasMaps
                        // value, and aliasMaps is the unexpanded source, so each pass expands only
                        // one level of nesting. Example: with A = "B||C" and B = "D", A becomes
                        // "(D)||C".
                        expandedAliasMaps[aliasMap.Key] = Regex.Replace(expandedAliasMaps[aliasMap.Key], pattern, m => "(" + aliasMapItem.Value + ")", RegexOptions.None, regexTimeout);
                    }
                }
            }
        }

        /// <summary>
        /// Check is Model Number is valid
        /// </summary>
        /// <param name="strModelNumber">
        /// Returns boolean 
        /// </param>
        public bool IsModelNumberValid(string strModelNumber)
        {
            bool bolModelAvailable = true;

            // The model number is inserted into the XPath as is, so a value that contains an
            // apostrophe produces an invalid query that throws.
            if (m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily/Models/Model[@name='" + strModelNumber + "']").Count == 0)
            {
                bolModelAvailable = false;
            }
            else
            {
                bolModelAvailable = true;
            }

            return bolModelAvailable;
        }
        /// <summary>
        /// Check is Model Number type
        /// </summary>
        /// <param name="strModelNumber">
        /// Returns Model Type  
        /// </param>
        public string GetModelNumberType(string strModelNumber)
        {
            XmlNodeList xmlNodeList;
            string strModelNumberType = null;

            xmlNodeList = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily/Models/Model[@name='" + strModelNumber + "']");

            if (xmlNodeList.Count == 0)
            {
                throw new Exception("GetModelNumberType did not find the requested model number.");
            }

            // A model name must be unique across all families for its type to be read.
            if (xmlNodeList.Count > 1)
            {
                throw new Exception("GetModelNumberType found more than one instance of the requested model number.");
            }

            foreach (XmlNode node in xmlNodeList)
            {
                try
                {
                    if ((node.Attributes?["type"].Value == null || node.Attributes?["type"].Value?.Trim().Length == 0))
                    {
                        throw new Exception("GetModelNumberType: Model Number type attribute value is null or empty.");
                    }

                    strModelNumberType = node.Attributes?["type"].Value;
                }
                catch (Exception exception)
                {
                    if (exception.Message.Equals("Object reference not set to an instance of an object."))
                    {
                        throw new Exception("GetModelNumberType: Model number with missing type attribute.");
                    }
                    else
                    {
                        throw new Exception(exception.Message);
                    }
                }
            }
            return strModelNumberType;
        }
        /// <summary>
        /// Returns list of CPS options, for the getmodel type which was passed in.
        /// </summary>
        public List<string> GetOptionsForModel(string modelName)
        {
            List<string> optionList = new List<string>();
            var xmlRadioFamilyList = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily");

            // Loop through each RadioFamily node
            foreach (XmlNode radioFamilyNode in xmlRadioFamilyList)
            {
                // Check if this RadioFamily contains the target model
                if (radioFamilyNode.SelectSingleNode($"Models/Model[@name='{modelName}']") != null)
                {
                    // Get all Option nodes within this RadioFamily that has the target model number
                    XmlNodeList optionNodes = radioFamilyNode.SelectNodes("Options/Option");

                    // Process each option node
                    foreach (XmlNode optionNode in optionNodes)
                    {
                        string optionName = optionNode.Attributes["name"]?.Value;
                        if (!string.IsNullOrEmpty(optionName))
                        {
                            optionList.Add(optionName);
                        }
                    }

                    // Only the first family listing the model is used, even if other families also
                    // list it.
                    break; // We found the model node, so we stop checking further since we had it contain target model
                }
            }
            return optionList;
        }

        /// <summary>
        /// Returns list of CPS options, when the Radio Family Configuration is passed in.
        /// </summary>
        public List<string> GetOptionsForRadioFamily(string radioFamilyName)
        {
            List<string> optionList = new List<string>();

            // Get the Radio Family node
            XmlNode radioFamilyNode = m_ModelTieringFile.SelectSingleNode($"/root/ModelTieringFile/SupportedHOptions/RadioFamily[@name='{radioFamilyName}']");

            // An unknown family name gives an empty list, not an error.
            if (radioFamilyNode != null)
            {
                // Get all Option nodes within this Radio Family
                XmlNodeList optionNodes = radioFamilyNode.SelectNodes("Options/Option");

                // Process each option node
                foreach (XmlNode optionNode in optionNodes)
                {
                    string optionName = optionNode.Attributes["name"]?.Value;
                    if (!string.IsNullOrEmpty(optionName))
                    {
                        optionList.Add(optionName);
                    }
                }
            }
            return optionList;
        }

        /// <summary>
        /// Check is CPS option is available for Model Number
        /// </summary>
        /// <param name="strModelNumber">
        /// <paramref name="strOptionName"/> requires option name in the XML file.
        /// Code 5 - Option is not valid for model number.
        /// </param>
        public bool IsOptionAvailableForModel(string strModelNumber, string strOptionName)
        {
            XmlNodeList xmlNodeListModels;
            bool bolIsOptionEnabled = false;
            bool bolSearchNextRadioFamily;

            XmlNodeList radioFamilies = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily");

            if (radioFamilies.Count == 0)
            {
                throw new Exception("Empty SupportedHOptions Tag, missing RadioFamily tags.");
            }

            // First thing will be to get the Radio Family which we are interested in, before creating any additional logic.
            foreach (XmlNode radioFamilyNode in radioFamilies)
            
            {
                bolSearchNextRadioFamily = true;

                // Any family with no children, even whitespace-free empty, stops the whole search
                // with an exception.
                if (radioFamilyNode.ChildNodes.Count == 0)
                {
                    throw new Exception("Empty Radio Family node.");
                }

                foreach (XmlNode radioFamilyChildNode in radioFamilyNode.ChildNodes)
                {
                    if (radioFamilyChildNode.Name.Equals("Models"))
                    {
                        try
                        {
                            if (radioFamilyNode.Attributes?["name"].Value == null ||
                                radioFamilyNode.Attributes?["name"].Value?.Trim().Length == 0)
                            {
                                throw new Exception("Radio Family node with an empty name attribute.");
                            }

                            xmlNodeListModels = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily[@name='" + radioFamilyNode.Attributes?["name"].Value + "']/Models/Model[@name='" + strModelNumber + "']");
                        }
                        catch (Exception exception)
                        {
                            if (exception.Message.Equals("Object reference not set to an instance of an object."))
                            {
                                throw new Exception("RadioFamily or Model tag, name attribute not found.");
                            }
                            else
                            {
                                throw new Exception(exception.Message);
                            }
                        }

                        // A family without the model is skipped, but the loop still checks the
                        // remaining child nodes of that family, so the unknown-node check below
                        // still applies to it.
                        if (xmlNodeListModels.Count == 0)
                        {
                            bolSearchNextRadioFamily = false;
                        }

                        if (bolSearchNextRadioFamily)
                        {
                            // Find out if the option is available for selected Radio Family and Model.
                            XmlNodeList xmlNodeListCPSOptions = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/SupportedHOptions/RadioFamily[@name='" + radioFamilyNode.Attributes?["name"].Value + "']/Options/Option[@name='" + strOptionName + "']");

                            if (xmlNodeListCPSOptions.Count == 0)
                            {
                                bolIsOptionEnabled = false;
                            }
                            else
                            {
                                bolIsOptionEnabled = true;
                            }

                            if (bolIsOptionEnabled)
                            {
                                break;
                            }
                            continue;
                        }

                        continue;

                    }
                    // Only Models and Options children are allowed. Comments or whitespace nodes
                    // that the document keeps would also reach this check, because the loop uses
                    // ChildNodes.
                    if (!radioFamilyChildNode.Name.Equals("Options"))
                    {
                        throw new Exception("Unknown node name, processing Radio Family nodes: " + radioFamilyNode.Name);
                    }
                }
                // The search stops at the first family where the model has the option. Otherwise
                // it keeps looking, because a model may appear in more than one family.
                if (bolIsOptionEnabled)
                {
                    break;
                }
            }
            return bolIsOptionEnabled;
        }
    }
}
