/*
 * Looks up one Recordset or Field definition by name in an XML model tiering document and exposes
 * its settings as read-only properties. Where a setting has several alternative entries, it picks
 * one by evaluating each entry's option expression against a dictionary of option flags. The
 * constructor stores the document and the flags and connects an expression parser and evaluator to
 * the flags. GetData then resets every result, finds the single matching node and passes each
 * child section to a Process method. Each Process method walks its section's child elements in
 * document order and keeps the first one whose option holds, so the properties reflect only the
 * latest GetData call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Xml;
using AlteNex;
using AcpCryptoLib;
using SeldeTro;

namespace CalveRia
{
    /// <summary>
    /// Holds the results of the last lookup in instance fields, so each GetData call overwrites
    /// everything an earlier call produced.
    /// </summary>
    public class CModelTieringData : IAcpModelTieringData
    {
        /// <summary>
        /// Replaced by the constructor argument; every XPath lookup in GetData runs against the
        /// document stored here.
        /// </summary>
        private XmlDocument m_ModelTieringFile = new XmlDocument();
        /// <summary>
        /// Holds the caller's dictionary itself rather than a copy, and the same reference is
        /// assigned to the parser's AllOptions in the constructor.
        /// </summary>
        private Dictionary<string, bool> m_AllOptions;
        /// <summary>
        /// The outer key is a record's number attribute. The inner key is 0 for the record's own
        /// DefaultValueRecord value, or an EmbeddedRecord's number. For example, record 2 with
        /// default "x" and embedded record 5 valued "y" yields {2: {0: "x", 5: "y"}}.
        /// </summary>
        private Dictionary<int, Dictionary<int, string>> m_DefaultValuesPerRecords = new Dictionary<int, Dictionary<int, string>>();
        /// <summary>
        /// Null after ResetData until a DefaultValues entry whose option holds is found.
        /// </summary>
        private string m_DefaultValue;
        /// <summary>
        /// Filled only by ValueLists processing; ResetData clears this list but never replaces it,
        /// so ValueList always returns the same instance.
        /// </summary>
        private List<string> m_ValueList = new List<string>();
        /// <summary>
        /// For this and the other record counts, -1 after ResetData means no matching entry set the
        /// value.
        /// </summary>
        private int m_MinRecords;
        private int m_MaxRecords;
        private int m_DefaultRecords;
        private bool m_IsVisible;
        private int m_MaxPoolRecords;
        /// <summary>
        /// Holds an Initialization value cast to int: 0, 1 or 3.
        /// </summary>
        private int m_Initialize;
        private string m_MinValue;
        private string m_MaxValue;
        /// <summary>
        /// The parser and evaluator are created once per instance and reused by every
        /// EvaluateOptions call.
        /// </summary>
        private IParser m_OptionExpParser;
        private ExpEvaluator m_OptionExpEvaluator;
        /// <summary>
        /// Set by GetData before the lookup, so it keeps the requested name even when the lookup
        /// throws.
        /// </summary>
        private string m_CurrentRecordsetOrFieldName;


        public string CurrentRecordsetOrFieldName 
        { 
            get{ return m_CurrentRecordsetOrFieldName; }
        }
        /// <summary>
        /// Returns the live dictionary, which the next GetData clears and refills.
        /// </summary>
        public Dictionary<int, Dictionary<int, string>> DefaultValuesPerRecords
        {
            get{ return m_DefaultValuesPerRecords; }
        }
        public string MaxValue
        {
            get { return m_MaxValue; }
        }
        public string MinValue
        {
            get { return m_MinValue; }
        }
        public List<string> ValueList
        {
            get { return m_ValueList; }
        }
        /// <summary>
        /// Compare against the Initialization members cast to int.
        /// </summary>
        public int Initialize
        {
            get { return m_Initialize; }
        }
        public string DefaultValue
        {
            get { return m_DefaultValue; }
        }
        public int MaxPoolRecords
        {
            get { return m_MaxPoolRecords; }
        }
        /// <summary>
        /// True unless a visibility entry whose option holds sets it to false.
        /// </summary>
        public bool IsVisible
        {
            get { return m_IsVisible; }
        }
        public int DefaultRecords
        {
            get { return m_DefaultRecords; }
        }
        public int MaxRecords
        {
            get { return m_MaxRecords; }
        }
        public int MinRecords
        {
            get { return m_MinRecords; }
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used; the call's
        /// return value is not used here. If it throws, each later use of the type throws
        /// TypeInitializationException.
        /// </summary>
        static CModelTieringData()
        {
            AssemblyValidator.IsCallerAuthorized();
        }

        /// <summary>
        /// Only values 1 and 3 are named besides Unknown; any operation text that is not recognised
        /// maps to Unknown (0).
        /// </summary>
        public enum Initialization
        {
            Unknown = 0,
            OpenOnly = 1,
            OpenAndUpgrade = 3
        }
        /// <summary>
        /// Both arguments are required; a null for either throws a plain Exception before any
        /// parser is built.
        /// </summary>
        public CModelTieringData(Dictionary<string, bool> AllOptions, XmlDocument ModelTieringFile)
        {
            if (AllOptions==null)
            {
               throw new Exception("AllOptions is null, a null AllOptions is not allowed.");
            }
            else
            {
                this.m_AllOptions = AllOptions;
            }

            if (ModelTieringFile==null)
            {
                throw new Exception("ModelTieringFile XMLDocument is null, a null ModelTieringFile XMLDocument is not allowed.");
            }
            else
            {
                this.m_ModelTieringFile = ModelTieringFile;
            }

            // The evaluator is built over this parser. The cast on the next line throws
            // InvalidCastException if the evaluator's _exp_parser is not an ExpParser.
            m_OptionExpParser           = new ExpParser();
            m_OptionExpEvaluator        = new ExpEvaluator(m_OptionExpParser);
            ((ExpParser)(m_OptionExpEvaluator._exp_parser)).AllOptions = m_AllOptions;        
        }

        /// <summary>
        /// Loads the settings of the Recordset or Field whose name attribute equals
        /// recordsetOrFieldName, replacing all results of the previous call. A null, empty or
        /// all-whitespace name throws. Otherwise the name is used untrimmed, so " A" does not match
        /// a node named "A".
        /// </summary>
        public void GetData(string recordsetOrFieldName)
        {
            if (recordsetOrFieldName == null || recordsetOrFieldName.Trim().Length == 0)
            {
                throw new Exception("Recordset or Field name is empty, no empty recordset or field names are allowed.");
            }
            // The reset comes before the lookup. After an exception below, the properties hold
            // reset values or whatever a Process method set before it threw.
            ResetData();
            XmlNodeList xml_nl;

            m_CurrentRecordsetOrFieldName = recordsetOrFieldName;

            // Quoting through ToXPathLiteral keeps a name that contains quote characters from
            // breaking the query expression.
            string nameLiteral = ToXPathLiteral(recordsetOrFieldName);
            // The union matches Recordset and Field nodes together. A Recordset and a Field
            // sharing a name count as two matches and throw below.
            xml_nl = m_ModelTieringFile.SelectNodes("/root/ModelTieringFile/Recordsets/Recordset[@name=" + nameLiteral + "] | /root/ModelTieringFile/Fields/Field[@name=" + nameLiteral + "]");
            if (xml_nl.Count==0)
            {
                throw new Exception("No Recordset of Field nodes with name: " + recordsetOrFieldName);
            }
            else if (xml_nl.Count>1)
            {
                throw new Exception("More than one recordset or field definition within the MTF file.");
            }
            else
            {
                // Only these two element names can match the query, so one of the branches always
                // runs.
                if (xml_nl[0].Name.Equals("Recordset"))
                {
                    // ChildNodes counts non-element children such as comments. A node holding only
                    // a comment passes this check, and the Process method then rejects that
                    // comment as an unknown section name.
                    if (xml_nl[0].ChildNodes.Count==0)
                    {
                        throw new Exception("Recordset node with no children nodes.");
                    }
                    ProcessRecordsetNodes(xml_nl[0].ChildNodes);
                }
                else if (xml_nl[0].Name.Equals("Field"))
                {
                    if (xml_nl[0].ChildNodes.Count==0)
                    {
                        throw new Exception("Field node with no children nodes.");
                    }
                    ProcessFieldNodes(xml_nl[0].ChildNodes);
                }
            }
        }

        /// <summary>
        /// Builds an XPath 1.0 string literal, which has no escape character. A value without
        /// single quotes is wrapped in single quotes, and one with only single quotes is wrapped in
        /// double quotes. With both kinds, each ' is replaced by ',"'",' inside concat, so O'K"x
        /// becomes concat('O',"'",'K"x').
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Dispatches each child of a Recordset node by its name. Every child node must match a
        /// case, including any text or comment nodes the document keeps, otherwise an exception
        /// names it. A section that appears twice is processed twice, and a later match overwrites
        /// the earlier value.
        /// </summary>
        private void ProcessRecordsetNodes(XmlNodeList RecordsetNodes)
        {
            foreach (XmlNode xml_nd_Aux in RecordsetNodes)
            {
                switch (xml_nd_Aux.Name) 
                {
                    case  "MaxRecords":
                        ProcessRecordsetMaxRecordsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "MinRecords":
                        ProcessRecordsetMinRecordsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "DefaultRecords":
                        ProcessRecordsetDefaultRecordsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "MaxpoolRecords":
                        ProcessRecordsetMaxPoolRecordsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "RecordsetVisibility":
                        ProcessRecordsetVisibilityNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "RecsetInitializations":
                        ProcessRecordsetRecsetInitializationsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    default: 
                        throw new Exception("Unknown recordset node name: " + xml_nd_Aux.Name.ToString());                        
                }
            }
        }

        /// <summary>
        /// Sets m_Initialize from the first child element whose option holds. The operation is
        /// compared case-sensitively: "OpenOnly" gives 1, "OpenAndUpgrade" gives 3 and anything
        /// else 0. If no option holds, m_Initialize keeps its reset Unknown value.
        /// </summary>
        private void ProcessRecordsetRecsetInitializationsNodes(XmlNodeList RecsetIntializationNodes)
        {
            if (RecsetIntializationNodes.Count==0)
            {
                throw new Exception("Recordset Initialization node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in RecsetIntializationNodes)
            {
                // Non-element children such as whitespace or comments are skipped without any
                // checks.
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        // A missing option or operation attribute makes Attributes[...] return
                        // null. Reading Value then raises the NullReferenceException that the
                        // catch turns into a not-found message.
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["operation"].Value == null || xml_nd_Aux.Attributes["operation"].Value.Trim().Length == 0)
                            {
                                throw new Exception("Recordset Initialize value attribute empty.");
                            }
                            if (xml_nd_Aux.Attributes["operation"].Value.Equals("OpenOnly"))                        
                            {
                                this.m_Initialize = (int)CModelTieringData.Initialization.OpenOnly;
                            }
                            else
                            {
                                if (xml_nd_Aux.Attributes["operation"].Value.Equals("OpenAndUpgrade"))                        
                                {
                                    this.m_Initialize = (int)CModelTieringData.Initialization.OpenAndUpgrade;
                                }
                                else
                                {
                                    this.m_Initialize = (int)CModelTieringData.Initialization.Unknown;
                                }
                            }
                            // Stops at the first match, so later entries' options are never
                            // evaluated and a missing attribute on a later entry raises no error.
                            break;
                        }
                    }
                    catch(Exception xc) 
                    {
                        // The test is on the exception's message text. Any other exception,
                        // including the empty-value one thrown above, is rethrown as a plain
                        // Exception with the same message.
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("Recordset Initialize tag, option or operation attribute not found.");
                        } 
                        else 
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same first-match rule as the other Recordset sections but stores a bool.
        /// Boolean.Parse accepts "true" or "false" in any case, ignoring surrounding whitespace.
        /// Any other text raises FormatException, whose message is rethrown.
        /// </summary>
        private void ProcessRecordsetVisibilityNodes(XmlNodeList VisibilityNodes)
        {
            if (VisibilityNodes.Count==0)
            {
                throw new Exception("Recordset visiblity node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in VisibilityNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("RecordsetVisibilituy value attribute empty.");
                            }
                            this.m_IsVisible = Boolean.Parse(xml_nd_Aux.Attributes["value"].Value.ToString());
                                break;                            
                        }
                    }
                    catch (Exception xc)
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("RecordsetVisibility tag, option or value attribute not found.");
                        }
                        else
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first matching entry's value as an int; if no option holds, MaxPoolRecords
        /// stays -1.
        /// </summary>
        private void ProcessRecordsetMaxPoolRecordsNodes(XmlNodeList MaxPoolRecordsNodes)
        {
            if (MaxPoolRecordsNodes.Count==0)
            {
                throw new Exception("Recordset max pool records node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in MaxPoolRecordsNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("MaxpoolRecords value attribute empty.");
                            }
                            // Int32.Parse throws FormatException for non-numeric text and
                            // OverflowException beyond the int range. Both reach the caller as
                            // plain Exceptions carrying the original message.
                            this.m_MaxPoolRecords = Int32.Parse(xml_nd_Aux.Attributes["value"].Value.ToString());
                            break;                            
                        }
                    }
                    catch (Exception xc) 
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("MaxpoolRecords tag, option or value attribute not found.");
                        } 
                        else 
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for DefaultRecords. Nothing here relates it to MinRecords or MaxRecords, so
        /// any int, negatives included, is stored.
        /// </summary>
        private void ProcessRecordsetDefaultRecordsNodes(XmlNodeList DefaultRecordsNodes)
        {
            if (DefaultRecordsNodes.Count==0)
            {
                throw new Exception("Recordset default records node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in DefaultRecordsNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try 
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("DefaultRecords value attribute empty.");
                            }
                            this.m_DefaultRecords = Int32.Parse(xml_nd_Aux.Attributes["value"].Value.ToString());
                            break;                            
                        }
                    }
                    catch (Exception xc)
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("DefaultRecords tag, option or value attribute not found.");
                        }
                        else
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same first-match pattern. With no matching entry MinRecords stays -1, which looks the
        /// same as an explicit value of "-1".
        /// </summary>
        private void ProcessRecordsetMinRecordsNodes(XmlNodeList MinRecordsNodes)
        {
            if (MinRecordsNodes.Count==0)
            {
                throw new Exception("Recordset min records node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in MinRecordsNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("MinRecords value attribute empty.");
                            }
                            this.m_MinRecords = Int32.Parse(xml_nd_Aux.Attributes["value"].Value.ToString());
                            break;                            
                        }
                    }
                    catch (Exception xc)
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("MinRecords tag, option or value attribute not found.");
                        }
                        else
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the MinRecords section, filling m_MaxRecords instead.
        /// </summary>
        private void ProcessRecordsetMaxRecordsNodes(XmlNodeList MaxRecordsNodes)
        {
            if (MaxRecordsNodes.Count==0)
            {
                throw new Exception("Recordset max records node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in MaxRecordsNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("MaxRecords value attribute empty.");
                            }
                            this.m_MaxRecords = Int32.Parse(xml_nd_Aux.Attributes["value"].Value.ToString());
                            break;                            
                        }
                    }
                    catch (Exception xc)
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("Maxrecords tag, option or value attribute not found.");
                        }
                        else
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Field counterpart of ProcessRecordsetNodes, with the same rule that every child node
        /// must be a known section name. The Visibility and Initializations sections write the same
        /// fields as their Recordset counterparts.
        /// </summary>
        private void ProcessFieldNodes(XmlNodeList FieldNodes)
        {
            foreach (XmlNode xml_nd_Aux in FieldNodes)
            {
                switch (xml_nd_Aux.Name) 
                {
                    case  "DefaultValues":
                        ProcessFieldDefaultValuesNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "Visibility":
                        ProcessFieldVisibilityNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "Initializations":
                        ProcessFieldInitializationsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "DefaultValuePerRecords":
                        ProcessFieldDefaultValuePerRecordsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "MinValues":
                        ProcessFieldMinValuesNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case  "MaxValues":
                        ProcessFieldMaxValuesNodes(xml_nd_Aux.ChildNodes);
                        break;
                    case "ValueLists":
                        ProcessFieldValueListsNodes(xml_nd_Aux.ChildNodes);
                        break;
                    default: 
                        throw new Exception("Unknown field node name: " + xml_nd_Aux.Name.ToString());                        
                }
            }
        }

        /// <summary>
        /// Collects allowed values. Each ValueList element adds its own value attribute at most
        /// once, when one of its child elements has an option that holds and a value of "false" in
        /// any case. For ValueList value="A" with children (option holds, "true") then (option
        /// holds, "FALSE"), the first child is passed over and the second adds "A".
        /// </summary>
        private void ProcessFieldValueListsNodes(XmlNodeList ValueListsNodes)
        {
            if (ValueListsNodes.Count==0)
            {
                throw new Exception("Field value lists node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in ValueListsNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    // Every ValueList element must have child nodes, although only element
                    // children are evaluated.
                    if (xml_nd_Aux.ChildNodes.Count==0)
                    {
                        throw new Exception("Field value list visibility node with no children nodes.");
                    }
                    foreach(XmlNode xml_nd_Aux2 in xml_nd_Aux.ChildNodes)
                    {
                        if (xml_nd_Aux2.NodeType.ToString().Equals("Element"))
                        {
                            try
                            {
                                if (EvaluateOptions(xml_nd_Aux2.Attributes["option"].Value.ToString()))
                                {
                                    if (xml_nd_Aux2.Attributes["value"].Value == null || xml_nd_Aux2.Attributes["value"].Value.Trim().Length == 0)
                                    {
                                        throw new Exception("Field ValueList Value value attribute empty.");
                                    }
                                    // A holding option whose value is anything other than false
                                    // does not end the scan; the loop moves on to the next child.
                                    if (xml_nd_Aux2.Attributes["value"].Value.ToUpper().Equals("FALSE"))
                                    {
                                        // The parent's value is read only when a child matches, so
                                        // a ValueList missing its value attribute throws only at
                                        // that point.
                                        if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                                        {
                                            throw new Exception("Field ValueList value attribute empty.");
                                        }
                                        this.m_ValueList.Add(xml_nd_Aux.Attributes["value"].Value.ToString());
                                        // Ends only this ValueList's scan; the outer loop goes on
                                        // to the next ValueList.
                                        break;        
                                    }
                                }
                            }
                            catch (Exception xc) 
                            {
                                if (xc.Message.Equals("Object reference not set to an instance of an object."))
                                {
                                    throw new Exception("Field ValueLists tag, option or value attribute not found.");
                                } 
                                else 
                                {
                                    throw new Exception(xc.Message);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first matching value as text without parsing it, so MaxValue can hold any
        /// non-blank string; no comparison with MinValue is made here.
        /// </summary>
        private void ProcessFieldMaxValuesNodes(XmlNodeList MaxValuesNodes)
        {
            if (MaxValuesNodes.Count==0)
            {
                throw new Exception("Field max values node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in MaxValuesNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("MaxValue value attribute empty.");
                            }
                            this.m_MaxValue = xml_nd_Aux.Attributes["value"].Value.ToString();
                            break;                            
                        }
                    }
                    catch (Exception xc)
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("MaxValue tag, option or value attribute not found.");
                        }
                        else
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as the MaxValues section, filling m_MinValue; it stays null when no option holds.
        /// </summary>
        private void ProcessFieldMinValuesNodes(XmlNodeList MinValuesNodes)
        {
            if (MinValuesNodes.Count==0)
            {
                throw new Exception("Field min values node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in MinValuesNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("MinValue value attribute empty.");
                            }
                            this.m_MinValue = xml_nd_Aux.Attributes["value"].Value.ToString();
                            break;                            
                        }
                    }
                    catch (Exception xc) 
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("MinValue tag, option or value attribute not found.");
                        }
                        else
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds m_DefaultValuesPerRecords from a nested structure. Each child of the section
        /// holds record elements with a number attribute. Each record holds DefaultValueRecord
        /// entries and EmbeddedRecord elements whose own children are option-guarded values. Per
        /// record, the first holding DefaultValueRecord goes under inner key 0, and each
        /// EmbeddedRecord's first holding child goes under that embedded record's number.
        /// </summary>
        private void ProcessFieldDefaultValuePerRecordsNodes(XmlNodeList DefaultValuePerRecordsNodes)
        {
            // Both IDs live outside the loops, but each is reassigned from a number attribute
            // before it is used as a key.
            int iRecordID = 0;
            int iRecordID2 = 0;

            if (DefaultValuePerRecordsNodes.Count==0)
            {
                throw new Exception("Field embedded record per default value node with no children nodes.");
            }

            foreach(XmlNode xml_nd_Aux in DefaultValuePerRecordsNodes)
            {
                
                // Applies to every child node, not only elements, so a text or comment node at
                // this level throws because it has no children.
                if (xml_nd_Aux.ChildNodes.Count==0)
                {
                    throw new Exception("Field records node with no children nodes.");
                }
                //get outer record
                foreach(XmlNode xml_nd_Aux2 in xml_nd_Aux.ChildNodes)
                {
                    if (xml_nd_Aux2.NodeType.ToString().Equals("Element"))
                    {
                        try
                        {
                            if (xml_nd_Aux2.Attributes["number"].Value == null || xml_nd_Aux2.Attributes["number"].Value.Trim().Length == 0)
                            {
                                throw new Exception("DefaultValuePerRecord number attribute empty.");
                            }
                            // Parse failures, whether non-numeric or out of range, are rethrown
                            // with their own message by the catch below.
                            iRecordID = Int32.Parse(xml_nd_Aux2.Attributes["number"].Value);
                        }
                        catch (Exception xc)
                        {
                            if (xc.Message.Equals("Object reference not set to an instance of an object."))
                            {
                                throw new Exception("DefaultPerRecord tag, number attribute not found.");
                            }
                            else
                            {
                                throw new Exception(xc.Message);
                            }
                        }
                        // Checked after the number is read, so a record with a bad number reports
                        // the number problem first.
                        if (xml_nd_Aux2.ChildNodes.Count == 0)
                        {
                            throw new Exception("Field record node with no children nodes.");
                        }
                        bool bDefaultValueRecordFound = false;
                        foreach(XmlNode xml_nd_Aux3 in xml_nd_Aux2.ChildNodes)
                        {
                            if (xml_nd_Aux3.Name.Equals("DefaultValueRecord") )
                            {
                                if (xml_nd_Aux3.NodeType.ToString().Equals("Element"))
                                {
                                    try
                                    {
                                        // Once a default is found, the && skips EvaluateOptions
                                        // and the attribute read, so later DefaultValueRecord
                                        // entries need not carry an option attribute at all.
                                        if (bDefaultValueRecordFound.Equals(false) && EvaluateOptions(xml_nd_Aux3.Attributes["option"].Value.ToString()))
                                        {
                                            if (xml_nd_Aux3.Attributes["value"].Value == null || xml_nd_Aux3.Attributes["value"].Value.Trim().Length == 0)
                                            {
                                                throw new Exception("DefaultValueRecord value attribute empty.");
                                            }
                                            // The outer entry may already exist when an
                                            // EmbeddedRecord earlier in this record stored a
                                            // value. Adding key 0 throws ArgumentException when
                                            // two records share a number.
                                            if (this.m_DefaultValuesPerRecords.ContainsKey(iRecordID).Equals(false))
                                            {
                                                this.m_DefaultValuesPerRecords.Add(iRecordID, new Dictionary<int, string>());
                                            }
                                            // Key 0 is also the key an EmbeddedRecord numbered 0
                                            // would use, so having both in one record raises
                                            // ArgumentException on whichever comes second.
                                            this.m_DefaultValuesPerRecords[iRecordID].Add(0, xml_nd_Aux3.Attributes["value"].Value.ToString());
                                            // Only the first DefaultValueRecord that holds is
                                            // used; later ones are not evaluated. The scan goes on
                                            // with the record's remaining children, embedded
                                            // records included.
                                            bDefaultValueRecordFound = true;
                                            continue;        
                                        }
                                    }
                                    catch (Exception xc) 
                                    {
                                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                                        {
                                            throw new Exception("DefaultValueRecord tag, option or value attribute not found.");
                                        } 
                                        else 
                                        {
                                            throw new Exception(xc.Message);
                                        }
                                    }
                                }
                            }
                            else 
                            {                    
                                if (xml_nd_Aux3.Name.Equals("EmbeddedRecord") )
                                {
                                    //get embedded record
                                    try
                                    {
                                        if (xml_nd_Aux3.Attributes["number"].Value == null || xml_nd_Aux3.Attributes["number"].Value.Trim().Length == 0)
                                        {
                                            throw new Exception("Embedded Record tag number attribute empty.");
                                        }
                                        // Embedded numbers are keys inside the outer record's
                                        // dictionary. Two EmbeddedRecord elements with the same
                                        // number in one record make the second Add throw
                                        // ArgumentException.
                                        iRecordID2 = Int32.Parse(xml_nd_Aux3.Attributes["number"].Value);                       
                                    }
                                    catch (Exception xc)
                                    {
                                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                                        {
                                            throw new Exception("Embedded Record tag, number attribute not found.");
                                        }
                                        else
                                        {
                                            throw new Exception(xc.Message);
                                        }
                                    }
                                    if (xml_nd_Aux3.ChildNodes.Count==0)
                                    {
                                        throw new Exception("Field embedded records node with no children nodes.");
                                    }
                                    foreach(XmlNode xml_nd_Aux4 in xml_nd_Aux3.ChildNodes)
                                    {
                                        if (xml_nd_Aux4.NodeType.ToString().Equals("Element"))
                                        {
                                            try
                                            {
                                                if (EvaluateOptions(xml_nd_Aux4.Attributes["option"].Value.ToString()))
                                                {
                                                    if (xml_nd_Aux4.Attributes["value"].Value == null || xml_nd_Aux4.Attributes["value"].Value.Trim().Length == 0)
                                                    {
                                                        throw new Exception("DefaultValuePerEmbeddedRecord value attribute empty.");
                                                    }
                                                    // The outer entry is also created here, because an
                                                    // EmbeddedRecord may come before its record's
                                                    // DefaultValueRecord, or the record may have none.
                                                    if (this.m_DefaultValuesPerRecords.ContainsKey(iRecordID).Equals(false))
                                                    {
                                                        this.m_DefaultValuesPerRecords.Add(iRecordID, new Dictionary<int, string>());
                                                    } 
                                                    this.m_DefaultValuesPerRecords[iRecordID].Add(iRecordID2, xml_nd_Aux4.Attributes["value"].Value.ToString());
                                                    // Only the first holding child of this
                                                    // EmbeddedRecord is stored; the scan resumes with
                                                    // the record's next child.
                                                    break;        
                                                }
                                            }
                                            catch (Exception xc) 
                                            {
                                                if (xc.Message.Equals("Object reference not set to an instance of an object."))
                                                {
                                                    throw new Exception("DefaultValuePerEmbeddedRecord tag, option or value attribute not found.");
                                                } 
                                                else 
                                                {
                                                    throw new Exception(xc.Message);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Non-element nodes such as whitespace or comments are
                                    // skipped; any element other than the two known names throws.
                                    if (xml_nd_Aux3.NodeType.ToString().Equals("Element"))
                                    {
                                        throw new Exception("Unknown field default value per record node name.");
                                    }
                                }
                            }
                        }                                             
                    }                   

                }
            }
        }

        /// <summary>
        /// Field counterpart of the Recordset initialization section, mapping operation text to
        /// Initialization values the same way.
        /// </summary>
        private void ProcessFieldInitializationsNodes(XmlNodeList InitializationsNodes)
        {
            if (InitializationsNodes.Count==0)
            {
                throw new Exception("Field initialization node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in InitializationsNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["operation"].Value == null || xml_nd_Aux.Attributes["operation"].Value.Trim().Length == 0)
                            {
                                throw new Exception("Initialize operation attribute empty.");
                            }
                            if (xml_nd_Aux.Attributes["operation"].Value.Equals("OpenOnly"))
                            {
                                this.m_Initialize = (int)CModelTieringData.Initialization.OpenOnly;
                            }
                            else
                            {
                                if (xml_nd_Aux.Attributes["operation"].Value.Equals("OpenAndUpgrade"))
                                {
                                    this.m_Initialize = (int)CModelTieringData.Initialization.OpenAndUpgrade;
                                }
                                else
                                {
                                    this.m_Initialize = (int)CModelTieringData.Initialization.Unknown;
                                }
                            }
                            break;        
                        }
                    }
                    catch (Exception xc) 
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("Initialize tag, option or operation attribute not found.");
                        } 
                        else 
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same m_IsVisible as the Recordset visibility section. A value that
        /// Boolean.Parse rejects throws FormatException, which is rethrown with its message.
        /// </summary>
        private void ProcessFieldVisibilityNodes(XmlNodeList VisibilityNodes)
        {
            if (VisibilityNodes.Count==0)
            {
                throw new Exception("Field visibility node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in VisibilityNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("Field Visibility value attribute empty.");
                            }
                            this.m_IsVisible = Boolean.Parse(xml_nd_Aux.Attributes["value"].Value.ToString());
                            break;        
                        }
                    }
                    catch (Exception xc) 
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("Field Visibility tag, option or value attribute not found.");
                        } 
                        else 
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first matching entry's value text, unparsed, in m_DefaultValue. This is
        /// separate from the per-record defaults kept in m_DefaultValuesPerRecords.
        /// </summary>
        private void ProcessFieldDefaultValuesNodes(XmlNodeList DefaultValuesNodes)
        {
            if (DefaultValuesNodes.Count==0)
            {
                throw new Exception("Field default value node with no children nodes.");
            }
            foreach(XmlNode xml_nd_Aux in DefaultValuesNodes)
            {
                if (xml_nd_Aux.NodeType.ToString().Equals("Element"))
                {
                    try
                    {
                        if (EvaluateOptions(xml_nd_Aux.Attributes["option"].Value.ToString()))
                        {
                            if (xml_nd_Aux.Attributes["value"].Value == null || xml_nd_Aux.Attributes["value"].Value.Trim().Length == 0)
                            {
                                throw new Exception("DefaultValue value attribute empty.");
                            }
                            this.m_DefaultValue = xml_nd_Aux.Attributes["value"].Value.ToString();
                            break;
                        }
                    }
                    catch (Exception xc) 
                    {
                        if (xc.Message.Equals("Object reference not set to an instance of an object."))
                        {
                            throw new Exception("DefaultValue tag, option or value attribute not found.");
                        } 
                        else 
                        {
                            throw new Exception(xc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts every result back to its not-set state: -1 for the four record counts, null for the
        /// three value strings, Unknown for initialization and true for visibility. The list and
        /// dictionary are cleared in place rather than replaced, so references taken from ValueList
        /// or DefaultValuesPerRecords earlier see the new contents.
        /// </summary>
        void ResetData()
        {
            m_MinRecords = -1;
            m_MaxRecords = -1;
            m_MaxPoolRecords = -1;
            m_DefaultRecords = -1;
            m_DefaultValue = null;
            m_Initialize = (int)Initialization.Unknown;
            m_IsVisible = true;
            m_ValueList.Clear();
            m_MinValue = null;
            m_MaxValue = null;
            m_DefaultValuesPerRecords.Clear();
        }

        /// <summary>
        /// Turns each $$ into &amp;&amp; and uppercases the whole text before evaluation, so "a$$b"
        /// is evaluated as "A&amp;&amp;B". The shared evaluator is given the expression first and
        /// then evaluated, so the two calls must stay in this order. A null argument throws
        /// NullReferenceException at Replace.
        /// </summary>
        public bool EvaluateOptions(string strOptions)
        {
            m_OptionExpEvaluator.SetExpression(strOptions.Replace("$$", "&&").ToUpper());
            return m_OptionExpEvaluator.Evaluate();
        }
    }
}
