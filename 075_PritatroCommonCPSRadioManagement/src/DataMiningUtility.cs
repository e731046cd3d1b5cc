/*
 * Supports a data-mining query editor whose conditions form trees. The helpers walk those trees,
 * resolve a condition's set type and field name to a field model, and fill in the operators, value
 * choices, edit style and database type offered for that field. User-entered values are then
 * turned into database strings by the parse helpers, and errors are written to the condition.
 * Resolved Set and FieldBinding objects are cached on each condition, and field lists are cached
 * in the shared DataMiningDataCache. A changed field name therefore needs FieldBinding cleared
 * first. Four pseudo set types skip the document path and use fixed column lists instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Diagnostics;

using BL.Core.Interface;

using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Holds no state of its own: all shared state lives on the QueryCondition passed in or in the
    /// DataMiningDataCache and ForceLoadSetMap singletons.
    /// </summary>
    public static class DataMiningUtility
    {
        /// <summary>
        /// Get all leaf(with empty child) nodes of current node 
        /// </summary>
        /// <param name="inputNode"></param>
        /// <param name="queryConditionList"></param>
        public static void AllLeafOfNodeToList(QueryCondition inputNode, ObservableCollection<QueryCondition> queryConditionList)
        {
            // A node whose ChildNodeList is null adds nothing. Leaves are appended depth-first,
            // left to right, to the caller's collection, which is never cleared, so items already
            // in it are kept.
            if (inputNode.ChildNodeList != null)
            {
                foreach (QueryCondition item in inputNode.ChildNodeList)
                {
                    // Leafhood comes from the IsParentNode flag, not from the child list. A node
                    // flagged as a parent is recursed into even if its list is empty, and then it
                    // contributes nothing.
                    if (!item.IsParentNode)
                    {
                        queryConditionList.Add(item);
                    }
                    else
                    {
                        AllLeafOfNodeToList(item, queryConditionList);
                    }
                }
            }
        }

        /// <summary>
        /// Get the first leaf node(no child) of current parent node
        /// </summary>
        /// <param name="inputNode"></param>
        /// <returns></returns>
        public static QueryNode FirstLeafOfQueryNode(QueryNode inputNode)
        {
            // Follows only the first child at each level. For A with children [B, C] where B has
            // [D, E], the result is D. Null comes back when the input, or any first child flagged
            // as a parent, has a null ChildNodeList.
            if (inputNode.ChildNodeList != null)
            {
                QueryNode firstChildNode = inputNode.ChildNodeList[0];
                if (!firstChildNode.IsParentNode)
                {
                    return firstChildNode;
                }
                else
                {
                    return FirstLeafOfQueryNode(firstChildNode);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Get the first leaf node(no child) of current parent node
        /// </summary>
        /// <param name="inputNode"></param>
        /// <returns></returns>
        public static QueryCondition FirstLeafOfQueryCondition(QueryCondition inputNode)
        {
            // Same first-child descent as FirstLeafOfQueryNode, applied to QueryCondition trees.
            if (inputNode.ChildNodeList != null)
            {
                QueryCondition firstChildNode = inputNode.ChildNodeList[0];
                if (!firstChildNode.IsParentNode)
                {
                    return firstChildNode;
                }
                else
                {
                    return FirstLeafOfQueryCondition(firstChildNode);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Find " Lowest Common Ancestor" (LCA)
        /// Received an input of nodes, return the LCA node and the ancestors which have included the input nodes.
        /// </summary>
        /// <param name="nodeList"></param>
        /// <param name="childOfAncestorContainsNodes"></param>
        /// <returns></returns>
        public static QueryCondition FindLowestCommonAncestor(List<QueryCondition> nodeList, out List<QueryCondition> childOfAncestorContainsNodes)
        {
            // An out parameter must be assigned before returning. This value is overwritten on
            // every pass of the loop below.
            childOfAncestorContainsNodes = null;
            
            List<QueryCondition> tempAncestorList = new List<QueryCondition>();
            // Every node is first lifted to the shallowest depth in the input, so all candidate
            // ancestors sit on one level. An empty nodeList makes Min throw, so at least one node
            // is required.
            int minDeep = nodeList.Select(item => item.Deep).Min();
            foreach (QueryCondition node in nodeList)
            {
                QueryCondition tempNode = node;
                QueryCondition ourAncestorNode = tempNode;
                // Climbs Deep minus minDeep parents. With minDeep 2, a node at depth 4 climbs two
                // steps. This relies on Deep matching the real number of ParentNode links.
                for (int i = tempNode.Deep - minDeep; i > 0; i--)
                {
                    ourAncestorNode = ourAncestorNode.ParentNode;
                }

                // Nodes that share an ancestor at this level are counted once.
                if (!tempAncestorList.Contains(ourAncestorNode))
                {
                    tempAncestorList.Add(ourAncestorNode);
                }
            }

            List<QueryCondition> currentLevel = tempAncestorList;

            // Climbs one level per pass until the level collapses to a single parent. A pass
            // always runs, even when the lifted list already holds one node, so the result is that
            // node's parent and never one of the lifted nodes themselves.
            while (true)
            {
                List<QueryCondition> parentLevel = new List<QueryCondition>();
                foreach (QueryCondition node in currentLevel)
                {
                    var tempNode = node;
                    // Siblings resolve to the same ParentNode, so they merge into one entry of the
                    // next level.
                    if (!parentLevel.Contains(tempNode.ParentNode))
                    {
                        parentLevel.Add(tempNode.ParentNode);
                    }
                }

                // Keeps the level just below the one being tested. When the loop stops, it holds
                // the distinct children of the returned ancestor that lead to the inputs.
                childOfAncestorContainsNodes = currentLevel;
                currentLevel = parentLevel;

                // Example: X at depth 3 under P, and Y at depth 2, where P and Y are both children
                // of R. Lifting gives [P, Y], and the first pass yields [R], so R is returned with
                // [P, Y]. If a level reaches nodes whose ParentNode is null, those nulls merge
                // into one entry and null is returned.
                if (parentLevel.Count == 1)
                {
                    break;
                }
            }

            QueryCondition ancestor = currentLevel[0];
            
            return ancestor;
        }

        /// <summary>
        /// Get the current child node that has included the leaf node.
        /// </summary>
        /// <param name="ancestorNode"></param>
        /// <param name="leafNode"></param>
        /// <returns></returns>
        public static QueryCondition GetChildOfAncestorNodeContainsLeafNode(QueryCondition ancestorNode, QueryCondition leafNode)
        {
            // This is the number of ParentNode hops from the leaf to the ancestor's direct child.
            // An ancestor at depth 1 and a leaf at depth 4 give 2 hops, landing at depth 2. Zero
            // or fewer steps return the leaf itself. Only depths are compared, so the ancestor
            // must lie on the leaf's path.
            int steps = leafNode.Deep - ancestorNode.Deep - 1;
            QueryCondition childOfAncestorNode = leafNode;
            
            while (steps > 0)
            {
                childOfAncestorNode = childOfAncestorNode.ParentNode;
                steps = steps - 1;
            }

            return childOfAncestorNode;
        }

        /// <summary>
        /// Set the available operators and values for the input query node if has field selected.
        /// </summary>
        /// <param name="queryCondition"></param>
        public static void SetAvailableOperatorAndValueForField(QueryCondition queryCondition)
        {
            // View-column pseudo set types are described by UIFieldInfo entries in
            // UIFieldInfoList, which SetFieldList fills. Their type therefore comes from FieldType
            // rather than from a document field.
            if (IsSetTypeViewColumn(queryCondition))
            {
                // First throws when no entry matches FieldBindingName, so the field list must be
                // loaded and a field chosen before this call.
                UIFieldInfo uiFieldInfo = queryCondition.UIFieldInfoList.Where(item => item.FieldName == queryCondition.FieldBindingName).First();
                if (uiFieldInfo.FieldType == typeof(string))
                {
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.IS,
                        Operator.EQ,
                        Operator.BE,
                        Operator.GT,
                        Operator.LT,
                        Operator.GE,
                        Operator.NOTLE,
                        Operator.NOT
                    };
                    //choice=1, editbox=0
                    queryCondition.ValueEditType = ValueEditType.EditBox;
                    queryCondition.FieldDataType = DBFieldType.String;
                    // ModifiedDate is listed as a string column but is compared as a date. It
                    // loses IS and NOTLE, and its type becomes DateTime, which makes the value
                    // parser run ParseDateTime on it.
                    if (queryCondition.FieldBindingName == "ModifiedDate")
                    {
                        queryCondition.FieldDataType = DBFieldType.DateTime;
                        queryCondition.AvailableOperators = new ObservableCollection<Operator>
                        {
                            Operator.EQ,
                            Operator.BE,
                            Operator.GT,
                            Operator.LT,
                            Operator.GE,
                            Operator.NOT
                        };
                    }
                }
                else if (uiFieldInfo.FieldType == typeof(bool?) || uiFieldInfo.FieldType == typeof(bool))
                {
                    // Boolean columns offer only equality tests and a two-entry combo. The keys
                    // "True" and "False" are the stored values, and the localized Yes and No texts
                    // are what the user sees.
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.NOT
                    };

                    queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                    queryCondition.ValueChoiceMap.Add("True", Resources.General_Yes);
                    queryCondition.ValueChoiceMap.Add("False", Resources.General_No);

                    // AvailableValues holds display texts. Parsing maps a chosen text back to its
                    // key through ValueChoiceMap.
                    queryCondition.AvailableValues = new ObservableCollection<string>(queryCondition.ValueChoiceMap.Values);

                    queryCondition.ValueEditType = ValueEditType.ComboBox;
                    queryCondition.FieldDataType = DBFieldType.Bool;
                }
                else if (uiFieldInfo.FieldType == typeof(int?) || uiFieldInfo.FieldType == typeof(int))
                {
                    // Integer columns get the comparison operators without IS and NOTLE, typed
                    // into an edit box. A FieldType other than string, bool or int leaves every
                    // property as it was.
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.BE,
                        Operator.GT,
                        Operator.LT,
                        Operator.GE,
                        Operator.NOT
                    };
                    queryCondition.ValueEditType = ValueEditType.EditBox;
                    queryCondition.FieldDataType = DBFieldType.Int;
                }
            }
            else
            {
                // Clears choices left from an earlier field before the matching branch fills them.
                // A field kind that no branch matches keeps them null.
                queryCondition.AvailableValues = null;
                queryCondition.ValueChoiceMap = null;

                // Resolves the field model and caches it on the condition. Null means no field
                // could be resolved for the condition's set type and field name.
                FieldBase fieldBase = GetBindingField(queryCondition);
                if (fieldBase == null)
                {
                    // For an unresolved field, the operators match a string field, but
                    // ValueEditType and FieldDataType keep their previous values.
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.IS,
                        Operator.EQ,
                        Operator.BE,
                        Operator.GT,
                        Operator.LT,
                        Operator.GE,
                        Operator.NOTLE,
                        Operator.NOT
                    };
                }
                else if (fieldBase.Node is IBoolField)
                {
                    // Branch order matters. Node interfaces are tested before the multi-selection
                    // classes, so a field whose Node matches an earlier interface never reaches
                    // those branches. Bool fields get the same Yes/No map as boolean view columns.
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.NOT
                    };
                    queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                    queryCondition.ValueChoiceMap.Add("True", Resources.General_Yes);
                    queryCondition.ValueChoiceMap.Add("False", Resources.General_No);
                    queryCondition.AvailableValues = new ObservableCollection<string>(queryCondition.ValueChoiceMap.Values);
                    queryCondition.ValueEditType = ValueEditType.ComboBox;
                    queryCondition.FieldDataType = DBFieldType.Bool;
                }
                else if (fieldBase.Node is IDecimalField)
                {
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.BE,
                        Operator.GT,
                        Operator.LT,
                        Operator.GE,
                        Operator.NOT
                    };

                    // IsCustomRange means the field has named values. Each numeric key is
                    // formatted with the current culture, so 2 becomes "2", and is mapped to the
                    // resource text for its ID.
                    IDecimalField decimalField = fieldBase.Node as IDecimalField;
                    if (decimalField.IsCustomRange)
                    {
                        queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                        IList<KeyValuePair<decimal, string>> customValueChoiceMap = decimalField.CustomValueChoiceMap;
                        foreach (KeyValuePair<decimal, string> item in customValueChoiceMap)
                        {
                            // The pair's Value is a resource ID, resolved here to display text.
                            string value = PacResourceFactory.Instance().GetStringByResourceID(item.Value);
                            // Dictionary.Add throws on a repeated key, so the custom map must not
                            // repeat a number.
                            queryCondition.ValueChoiceMap.Add(item.Key.ToString(CultureInfo.CurrentCulture), value);
                        }
                        List<string> customList = queryCondition.ValueChoiceMap.Values.ToList();
                        customList.Sort();
                        // The choices are sorted by display text, not by number. The edit style
                        // stays EditBox, so the user may type a raw number or pick a label;
                        // parsing tries the text as a label first.
                        queryCondition.AvailableValues = new ObservableCollection<string>(customList);

                        //editbox = 0, combox = 1 
                        queryCondition.ValueEditType = ValueEditType.EditBox;
                    }
                    else
                    {
                        //editbox = 0, combox = 1 
                        queryCondition.ValueEditType = ValueEditType.EditBox;
                    }
                    //editbox = 0, combox = 1
                    queryCondition.ValueEditType = ValueEditType.EditBox;
                    // Decimal fields are stored with the Double database type.
                    queryCondition.FieldDataType = DBFieldType.Double;
                }
                else if (fieldBase.Node is IIntegerField)
                {
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.BE,
                        Operator.GT,
                        Operator.LT,
                        Operator.GE,
                        Operator.NOT
                    };
                    // Mirrors the decimal branch with int keys and the Int database type.
                    IIntegerField integerField = fieldBase.Node as IIntegerField;
                    if (integerField.IsCustomRange)
                    {
                        queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                        IList<KeyValuePair<int, string>> customValueChoiceMap = integerField.CustomValueChoiceMap;
                        foreach (KeyValuePair<int, string> item in customValueChoiceMap)
                        {
                            string value = PacResourceFactory.Instance().GetStringByResourceID(item.Value);
                            queryCondition.ValueChoiceMap.Add(item.Key.ToString(CultureInfo.CurrentCulture), value);
                        }
                        List<string> customList = queryCondition.ValueChoiceMap.Values.ToList();
                        customList.Sort();
                        queryCondition.AvailableValues = new ObservableCollection<string>(customList);

                        //editbox = 0, combox = 1
                        queryCondition.ValueEditType = ValueEditType.EditBox;
                    }
                    else
                    {
                        //editbox = 0, combox = 1
                        queryCondition.ValueEditType = ValueEditType.EditBox;
                    }
                    //editbox = 0, combox = 1
                    queryCondition.ValueEditType = ValueEditType.EditBox;
                    queryCondition.FieldDataType = DBFieldType.Int;
                }
                else if (fieldBase.Node is IListField)
                {
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.NOT
                    };
                    IListField listField = fieldBase.Node as IListField;
                    // Each choice name is both the stored key and a resource ID whose text is
                    // shown to the user.
                    IEnumerable<string> results = listField.AllChoices.Select(item => item.Name);
                    if (listField.AllChoices != null)
                    {
                        queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                        foreach (string kv in results)
                        {
                            string value = PacResourceFactory.Instance().GetStringByResourceID(kv);
                            // A repeated choice name would make Add throw.
                            queryCondition.ValueChoiceMap.Add(kv, value);
                        }
                        List<string> listValue = queryCondition.ValueChoiceMap.Values.ToList();
                        listValue.Sort();
                        queryCondition.AvailableValues = new ObservableCollection<string>(listValue);
                    }
                    // ComboBox is set even when no choices were loaded. In that case
                    // AvailableValues stays null from the reset above.
                    queryCondition.ValueEditType = ValueEditType.ComboBox;
                    queryCondition.FieldDataType = DBFieldType.String;

                }
                else if (fieldBase.Node is IRefField)
                {
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.NOT
                    };
                    IRefField refField = fieldBase.Node as IRefField;
                    queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                    // Only PrependKeys become named choices. With none, the map stays empty and
                    // AvailableValues stays null.
                    if (refField.PrependKeys != null)
                    {
                        queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                        foreach (string item in refField.PrependKeys)
                        {
                            string choice = PacResourceFactory.Instance().GetStringByResourceID(item);
                            queryCondition.ValueChoiceMap.Add(item, choice);
                        }
                        List<string> refList = queryCondition.ValueChoiceMap.Values.ToList();
                        refList.Sort();

                        queryCondition.AvailableValues = new ObservableCollection<string>(refList);
                        // Show Sets is appended after sorting, so it always sits last.
                        // SetAndValidateDBValue ignores this entry when it is chosen.
                        queryCondition.AvailableValues.Add(Resources.RMC_Action_Show_Sets);

                    }
                    //editbox =0 , combox = 1
                    queryCondition.ValueEditType = ValueEditType.ComboBox;
                    queryCondition.FieldDataType = DBFieldType.String;
                }
                else if (fieldBase is MultiSelectionList_ListField)
                {
                    // This test is on fieldBase itself rather than on Node. The AvailableItems are
                    // resource IDs used as keys, with their texts shown.
                    MultiSelectionList_ListField mulSelListField = fieldBase as MultiSelectionList_ListField;
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                        {
                            Operator.EQ,
                            Operator.NOT
                        };
                    queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                    foreach (string key in mulSelListField.AvailableItems)
                    {
                        string value = PacResourceFactory.Instance().GetStringByResourceID(key);
                        queryCondition.ValueChoiceMap.Add(key, value);
                    }
                    List<string> mulSelList = queryCondition.ValueChoiceMap.Values.ToList();
                    mulSelList.Sort();
                    queryCondition.AvailableValues = new ObservableCollection<string>(mulSelList);
                    queryCondition.ValueEditType = ValueEditType.ComboBox;
                    queryCondition.FieldDataType = DBFieldType.String;
                }
                else if (fieldBase is MultiSelectionList_MasterRefField || fieldBase is MultiSelectionList_SingleRefField)
                {
                    // Master and single ref multi-selection fields offer only the Show Sets
                    // action, and their ValueChoiceMap starts empty.
                    MultiSelectionListEdit mulSelListEdit = fieldBase as MultiSelectionListEdit;
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.EQ,
                        Operator.NOT
                    };
                    queryCondition.ValueChoiceMap = new Dictionary<string, string>();
                    queryCondition.ValueEditType = ValueEditType.ComboBox;
                    queryCondition.AvailableValues = new ObservableCollection<string> { Resources.RMC_Action_Show_Sets };
                    queryCondition.FieldDataType = DBFieldType.String;
                }
                else if (fieldBase.Node is IStrField)
                {
                    // Mirrors the string view-column branch, except that the date field here is
                    // named LastModifiedDate.
                    queryCondition.AvailableOperators = new ObservableCollection<Operator>
                    {
                        Operator.IS,
                        Operator.EQ,
                        Operator.BE,
                        Operator.GT,
                        Operator.LT,
                        Operator.GE,
                        Operator.NOTLE,
                        Operator.NOT
                    };
                    queryCondition.ValueEditType = ValueEditType.EditBox;
                    queryCondition.FieldDataType = DBFieldType.String;
                    if(queryCondition.FieldBindingName == "LastModifiedDate")
                    {
                        queryCondition.FieldDataType = DBFieldType.DateTime;
                        queryCondition.AvailableOperators = new ObservableCollection<Operator>
                        {
                            Operator.EQ,
                            Operator.BE,
                            Operator.GT,
                            Operator.LT,
                            Operator.GE,
                            Operator.NOT
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Get bind data from document.
        /// </summary>
        /// <param name="queryCondition"></param>
        /// <returns></returns>
        public static FieldBase GetBindingField(QueryCondition queryCondition)
        {
            string setTypeBinding = queryCondition.SetTypeBinding;
            string fieldBinding = queryCondition.FieldBindingName;

            // Returns null when either name is empty, before any cache or document is touched.
            if (string.IsNullOrEmpty(setTypeBinding) || string.IsNullOrEmpty(fieldBinding))
            {
                return null;
            }

            FieldBase node = null;

            // FieldBinding is a per-condition cache, and the document is searched only while it is
            // null. A caller that changes FieldBindingName must clear FieldBinding first, as
            // SetFieldListByQueryType does.
            if (queryCondition.FieldBinding == null)
            {
                Set set = null;
                // SetBinding caches the built Set and is reused for every field looked up on this
                // condition. It is not checked against SetTypeBinding, so it must be cleared when
                // the set type changes.
                if (queryCondition.SetBinding == null)
                {
                    IBLDocument doc = DataMiningDataCache.GetInstance().GetDoc(setTypeBinding);
                    if (doc != null)
                    {
                        // The document comes from the data-mining cache. The editor operations
                        // locate the record named after the set type, and ConfigModelBuilder turns
                        // it into a Set.
                        IRecord record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().FindRecordBySetName(doc, setTypeBinding);
                        set = ConfigModelBuilder.BuildSet(record);
                    }
                    queryCondition.SetBinding = set;
                }
                else
                {
                    set = queryCondition.SetBinding;
                }
                // Fields is indexed by field name. A null result means this set type does not
                // carry the field itself.
                node = set.Fields[fieldBinding];

                if (node == null)
                {
                    //Get the mapped not supported setType
                    if (ForceLoadSetMap.GetInstance().IsHostSetType(setTypeBinding, true))
                    {
                        ForceLoadSetTypeInfo setInfo = ForceLoadSetMap.GetInstance().GetTargetSetTypeInfo(setTypeBinding);
                        string targetSetType = setInfo.TargtSetType;
                        IBLDocument doc = DataMiningDataCache.GetInstance().GetDoc(targetSetType);
                        if (doc != null)
                        {
                            IRecord record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().FindRecordBySetName(doc, targetSetType);
                            set = ConfigModelBuilder.BuildSet(record);
                        }

                        if (set != null)
                        {
                            node = set.Fields[fieldBinding];
                        }
                    }
                }
                // The result is stored even when null, and a null FieldBinding is resolved again
                // on the next call.
                queryCondition.FieldBinding = node;
            }
            else
            {
                node = queryCondition.FieldBinding;
            }

            return node;
        }

        /// <summary>
        /// Gets the binding field of a set type from the given doc.
        /// </summary>
        /// <param name="setTypeBinding"></param>
        /// <param name="fieldBinding"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static FieldBase GetBindingField(string setTypeBinding, string fieldBinding, IBLDocument doc)
        {
            FieldBase fieldBase = null;
            // This variant uses the caller's document without caching: it builds a new Set on
            // every call and changes no QueryCondition state.
            IRecord record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().FindRecordBySetName(doc, setTypeBinding);
            Set set = ConfigModelBuilder.BuildSet(record);
            fieldBase = set.Fields[fieldBinding];
            return fieldBase;
        }

        /// <summary>
        /// Initial the SetType list by the query type.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="queryType"></param>
        public static void InitialSetTypeListByQueryType(QueryCondition node, DataMiningQueryType queryType)
        {
            // Maps set-type keys to display names. The sorted display names feed the combo, and
            // the dictionary stays on the node so a chosen name can be translated back to its key.
            Dictionary<string, string> bindingSetTypes = DataMiningDataCache.GetInstance().GetDataMiningSetTypes(queryType);
            node.SetTypeBindingUIDictionary = bindingSetTypes;
            List<string> setTypeUIList = bindingSetTypes.Values.ToList();
            setTypeUIList.Sort();
            node.SetTypeUIList = new ObservableCollection<string>(setTypeUIList);
        }

        /// <summary>
        /// Determine whether set type is supported by BLL.
        /// </summary>
        /// <param name="setType"></param>
        /// <returns></returns>
        private static bool IsSetTypeSupportedByBLL(string setType)
        {
            // A set type counts as supported only when a document exists for
            // ConfigEditorUtility.CurPacType and the editor operations find a record named after
            // the set type.
            var doc = DataMiningDataCache.GetInstance().GetDoc(setType, ConfigEditorUtility.CurPacType);
            if (doc != null)
            {
                var record = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().FindRecordBySetName(doc, setType);

                if (record != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Modified the key list only for query radio and config.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetSetTypeListForQueryRadioAndConfig()
        {
            // Starts from the full GUI set-type list, which maps keys to display names, and keeps
            // only the entries the business layer supports.
            Dictionary<string, string> allDataMiningSetTypeList = RfGuiPathHandler.GetSetTypeList();
            Dictionary<string, string> dirDataMiningSetTypeList = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> sets in allDataMiningSetTypeList)
            {
                // An exception for one set type is logged and only that entry is skipped, so the
                // rest of the list is still built.
                try
                {
                    if (!IsSetTypeSupportedByBLL(sets.Key))
                    {
                        continue;
                    }

                    string curSetType = sets.Key;
                    string topSet = sets.Key;
                    
                    // An embedded set gets its display name suffixed with the chain of its parent
                    // set names.
                    bool isProcessingBLEmbeddedSet = ConfigEditorUtility.IsBLEmbeddedRecord(curSetType);
                    if (isProcessingBLEmbeddedSet)
                    {
                        string suffix = string.Empty;
                        StringBuilder suffixStringBuilder = new StringBuilder(suffix);
                        // Walks up the parents until it reaches one that is not embedded. For C
                        // inside B inside A, the passes build "/B" and then "/A/B". The leading
                        // slash is removed later, giving "C (A/B)" with display names in place of
                        // the letters.
                        while (isProcessingBLEmbeddedSet)
                        {

                            string parentSetType = ConfigEditorUtility.GetParentSetTypeName(topSet);
                            string setTypeName = string.Empty;
                            // The parent's label is its display name when the parent is listed.
                            // Otherwise, for a force-load target, it is the resource text for
                            // "ID_Set_" plus the host set type; failing both, it is the raw parent
                            // key.
                            if (allDataMiningSetTypeList.ContainsKey(parentSetType))
                            {
                                setTypeName = allDataMiningSetTypeList[parentSetType];
                            }
                            else
                            {
                                if (ForceLoadSetMap.GetInstance().IsTargetSetType(parentSetType))
                                {
                                    ForceLoadSetTypeInfo hostSetInfo = ForceLoadSetMap.GetInstance().GetHostSetTypeInfo(parentSetType);
                                    string hostSetType = hostSetInfo.HostSetType;
                                    setTypeName = PacResourceFactory.Instance().GetStringByResourceID("ID_Set_" + hostSetType);
                                }
                                else
                                {
                                    setTypeName = parentSetType;
                                }
                            }

                            suffixStringBuilder.Insert(0, "/");
                            suffixStringBuilder.Insert(1, setTypeName);

                            //Cache the mapping of set type and its top set type
                            if (!DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.ContainsKey(curSetType))
                            {
                                DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.Add(curSetType, parentSetType);
                            }
                            else
                            {
                                // Remove then Add replaces the value on each pass. After the loop,
                                // the entry holds the last parent visited, which is the first
                                // ancestor that is not embedded.
                                DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.Remove(curSetType);
                                DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.Add(curSetType, parentSetType);
                            }

                            isProcessingBLEmbeddedSet = ConfigEditorUtility.IsBLEmbeddedRecord(parentSetType);
                            topSet = parentSetType;
                        }
                        // Drops the leading slash. At least one pass always ran, so the builder is
                        // not empty here.
                        suffixStringBuilder = suffixStringBuilder.Remove(0, 1);
                        string displayName = sets.Value + " (" + suffixStringBuilder.ToString() + ")";
                        dirDataMiningSetTypeList.Add(sets.Key, displayName);
                    }
                    else
                    {
                        // A set that is not embedded keeps its plain display name.
                        dirDataMiningSetTypeList.Add(sets.Key, sets.Value);
                    }
                }
                catch
                {
                    Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Logger").Error(sets.Key + " is invalid");
                }
            }
            return dirDataMiningSetTypeList;
        }

        /// <summary>
        /// Modified the key list only for querry set.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetSetTypeListForQuerySet()
        {
            Dictionary<string, string> allDataMiningSetTypeList = RfGuiPathHandler.GetSetTypeList();
            Dictionary<string, string> dirDataMiningSetTypeList = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> sets in allDataMiningSetTypeList)
            {
                try
                {
                    if (!IsSetTypeSupportedByBLL(sets.Key))
                    {
                        continue;
                    }

                    string curSetType = sets.Key;
                    string topSet = sets.Key;
                    
                    bool isProcessingBLEmbeddedSet = ConfigEditorUtility.IsBLEmbeddedRecord(curSetType);
                    if (isProcessingBLEmbeddedSet)
                    {
                        // This list differs from the radio and configuration list. An embedded set
                        // is kept only when its top set type is shareable, a plain set only when
                        // it is shareable itself, and unlisted parents fall back to their raw key
                        // without the force-load lookup.
                        string immediateSet = ConfigEditorUtility.GetTopSetTypeName(topSet);
                        if (ConfigEditorUtility.IsShareableSet(immediateSet))
                        {
                            string suffix = string.Empty;
                            StringBuilder suffixStringBuilder = new StringBuilder(suffix);
                            while (isProcessingBLEmbeddedSet)
                            {
                                string parentSetType = ConfigEditorUtility.GetParentSetTypeName(topSet);
                                string setTypeName = string.Empty;
                                if (allDataMiningSetTypeList.ContainsKey(parentSetType))
                                {
                                    setTypeName = allDataMiningSetTypeList[parentSetType];
                                }
                                else
                                {
                                    setTypeName = parentSetType;
                                }

                                suffixStringBuilder.Insert(0, "/");
                                suffixStringBuilder.Insert(1, setTypeName);

                                //Cache the mapping of set type and its top set type
                                if (!DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.ContainsKey(curSetType))
                                {
                                    DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.Add(curSetType, parentSetType);
                                }
                                else
                                {
                                    DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.Remove(curSetType);
                                    DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.Add(curSetType, parentSetType);
                                }

                                isProcessingBLEmbeddedSet = ConfigEditorUtility.IsBLEmbeddedRecord(parentSetType);
                                topSet = parentSetType;
                            }
                            // Uses the same slash trimming and "Name (Parent/Child)" label as the
                            // radio and configuration list.
                            suffixStringBuilder = suffixStringBuilder.Remove(0, 1);
                            string displayName = sets.Value + " (" + suffixStringBuilder.ToString() + ")";
                            dirDataMiningSetTypeList.Add(sets.Key, displayName);
                        }
                    }
                    else
                    {
                        if (ConfigEditorUtility.IsShareableSet(sets.Key))
                        {
                            dirDataMiningSetTypeList.Add(sets.Key, sets.Value);
                        }
                    }
                }
                catch
                {
                    Pritatro.Common.LogUtility.LogManager.GetLogger("RMC_Logger").Error(sets.Key + " is invalid");
                }
            }
            return dirDataMiningSetTypeList;
        }

        /// <summary>
        /// Set the listfiled by SetType binding.
        /// </summary>
        /// <param name="seletcedNodeToUpdate"></param>
        public static void SetFieldList(QueryCondition seletcedNodeToUpdate)
        {
            // Field lists are cached per set type. A cache hit copies the cached list, so adding
            // to or removing from the node's list leaves the cache entry as it was.
            if (DataMiningDataCache.GetInstance().DataMiningSetTypeAndContainFields.ContainsKey(seletcedNodeToUpdate.SetTypeBinding))
            {
                List<UIFieldInfo> fields = DataMiningDataCache.GetInstance().DataMiningSetTypeAndContainFields[seletcedNodeToUpdate.SetTypeBinding];
                seletcedNodeToUpdate.UIFieldInfoList = new List<UIFieldInfo>(fields);

                List<string> fieldUIList = seletcedNodeToUpdate.UIFieldInfoList.Select(item => item.UiLable).ToList();
                fieldUIList.Sort();

                seletcedNodeToUpdate.FieldUINamesOfSet = new ObservableCollection<string>(fieldUIList);
            }
            else
            {
                // On a miss, the list is built for the node's query type, and the node's own list
                // object is stored as the cache entry. Add throws if that set type was already
                // cached.
                SetFieldListByQueryType(seletcedNodeToUpdate.QueryType, seletcedNodeToUpdate);
                DataMiningDataCache.GetInstance().DataMiningSetTypeAndContainFields.Add(seletcedNodeToUpdate.SetTypeBinding, seletcedNodeToUpdate.UIFieldInfoList);
            }
        }

        /// <summary>
        /// Set the listfiled by Query Type.
        /// </summary>
        /// <param name="queryType"></param>
        /// <param name="seletcedNodeToUpdate"></param>
        public static void SetFieldListByQueryType(DataMiningQueryType queryType, QueryCondition seletcedNodeToUpdate)
        {
            seletcedNodeToUpdate.UIFieldInfoList = new List<UIFieldInfo>();
            // The four view-column set types use fixed column descriptions under MDCRD. Under
            // CONFIGURATION only ConfigurationColumns is handled that way, and every other
            // combination takes the document path.
            if (queryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "RadioColumns")
            {
                seletcedNodeToUpdate.UIFieldInfoList = CommonBase.Global.RadioColumnInfo;
            }
            else if (queryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "DataProfileColumns")
            {
                seletcedNodeToUpdate.UIFieldInfoList = CommonBase.Global.DataProfileColumnInfo;
            }
            else if (queryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "SystemColumns")
            {
                seletcedNodeToUpdate.UIFieldInfoList = CommonBase.Global.AstroSystemColumnInfo;
            }
            else if (queryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "ConfigurationColumns")
            {
                seletcedNodeToUpdate.UIFieldInfoList = new List<UIFieldInfo>();
                // All configuration columns are typed string, ModifiedDate included.
                // SetAvailableOperatorAndValueForField turns ModifiedDate into a date by its name.
                seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo("Name", Resources.RMC_DataMiningConfigName, null, typeof(string)));
                seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo("ModifiedDate", Resources.RMC_DataMiningConfigModifiedDateTime, null, typeof(string)));
                seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo("Comment", Resources.RMC_DataMiningConfigComments, null, typeof(string)));
            }

            else if (queryType == DataMiningQueryType.CONFIGURATION && seletcedNodeToUpdate.SetTypeBinding == "ConfigurationColumns")
            {
                seletcedNodeToUpdate.UIFieldInfoList = new List<UIFieldInfo>();
                seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo("Name", Resources.RMC_DataMiningConfigName, null, typeof(string)));
                seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo("ModifiedDate", Resources.RMC_DataMiningConfigModifiedDateTime, null, typeof(string)));
                seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo("Comment", Resources.RMC_DataMiningConfigComments, null, typeof(string)));
            }
            
            else
            {
                List<GuiFieldInfo> guiFieldsToDisplay = new List<GuiFieldInfo>();
                // On the document path, each GUI field of the set type is resolved through
                // GetBindingField, using the node as scratch state, and then filtered.
                List<GuiFieldInfo> fields = RfGuiPathHandler.GetFieldList(seletcedNodeToUpdate.SetTypeBinding).ToList();
                foreach (GuiFieldInfo fieldPath in fields)
                {
                    // Fields with any of these four control types are dropped before resolution.
                    if (fieldPath.ControlType.Equals("RMButton") ||
                        fieldPath.ControlType.Equals("RMWelcomeImageEditor") ||
                        fieldPath.ControlType.Equals("RMPasswordFieldEditor") ||
                        fieldPath.ControlType.Equals("RMLabelFieldEditor"))
                    {
                        continue;
                    }

                    // FieldBinding is cleared so GetBindingField resolves the new name instead of
                    // returning the previous field. SetBinding stays cached across the iterations.
                    seletcedNodeToUpdate.FieldBinding = null;
                    seletcedNodeToUpdate.FieldBindingName = fieldPath.FieldName;

                    GetBindingField(seletcedNodeToUpdate);

                    // Fields that fail to resolve are left out of the list.
                    if (seletcedNodeToUpdate.FieldBinding != null)
                    {
                        // NullField placeholders, virtual or radio-specific nodes, and
                        // CollectionField bindings are excluded. A binding with no Node is only
                        // logged to debug output and stays in the list.
                        if (seletcedNodeToUpdate.FieldBinding is NullField)
                        {
                            continue;
                        }

                        if (seletcedNodeToUpdate.FieldBinding.Node == null)
                        {
                            Debug.WriteLine("Field:" + fieldPath.UniqueUiName + " has no node");
                        }

                        if (seletcedNodeToUpdate.FieldBinding.Node != null && (seletcedNodeToUpdate.FieldBinding.Node.IsVirtual || seletcedNodeToUpdate.FieldBinding.Node.IsRadioSpecific))
                        {
                            continue;
                        }

                        // Compares the exact type, so a subclass of CollectionField would still be
                        // listed.
                        if (seletcedNodeToUpdate.FieldBinding.GetType() != typeof(CollectionField))
                        {
                            guiFieldsToDisplay.Add(fieldPath);
                        }
                        else
                        {
                            Debug.WriteLine("Field:" + fieldPath.UniqueUiName + " is CollectionField");
                        }
                    }
                }

                foreach (GuiFieldInfo fieldInfo in guiFieldsToDisplay)
                {
                    // Keeps FieldName, the unique UI label and NumberScale. FieldType is not
                    // passed here, unlike the view-column entries.
                    seletcedNodeToUpdate.UIFieldInfoList.Add(new UIFieldInfo(fieldInfo.FieldName, fieldInfo.UniqueUiName, fieldInfo.NumberScale));
                }
            }

            // Display names are sorted for the combo, while UIFieldInfoList keeps the GUI order.
            List<string> fieldUIList = seletcedNodeToUpdate.UIFieldInfoList.Select(item => item.UiLable).ToList();
            fieldUIList.Sort();
            seletcedNodeToUpdate.FieldUINamesOfSet = new ObservableCollection<string>(fieldUIList);
            // Leaves no binding from the last field scanned, so the next GetBindingField resolves
            // the field the user picks. FieldBindingName still holds the last scanned name.
            seletcedNodeToUpdate.FieldBinding = null;
        }

        /// <summary>
        /// Set the ValueDb by ValueUI.
        /// </summary>
        /// <param name="seletcedNodeToUpdate"></param>
        public static void SetAndValidateDBValue(QueryCondition seletcedNodeToUpdate)
        {
            // The Show Sets entry is an action, not a value, so ValueDB is left unchanged.
            if (seletcedNodeToUpdate.ValueUI == Resources.RMC_Action_Show_Sets)
            {
                return;
            }
            string errorStr;
            string valueDB = ParseUIValueToDBValueAndSetFieldLocationByValue(seletcedNodeToUpdate, out errorStr);
            // ValueDB changes only after a clean parse. On error the previous ValueDB stays, and
            // the message has already been put on ValueError.
            if (string.IsNullOrEmpty(errorStr))
            {
                seletcedNodeToUpdate.ValueDB = valueDB;
            }
        }

        /// <summary>
        /// Parse the UI value to the DB value by the bound field type, and set the field location by the value.
        /// For ref fields, return null if the UI value is empty.
        /// </summary>
        /// <param name="seletcedNodeToUpdate"></param>
        /// <param name="errorStr"></param>
        /// <returns></returns>
        public static string ParseUIValueToDBValueAndSetFieldLocationByValue(QueryCondition seletcedNodeToUpdate, out string errorStr)
        {
            // Starts from the current ValueDB, so a branch that assigns nothing returns the
            // previous value unchanged.
            string valueDB = seletcedNodeToUpdate.ValueDB;
            string valueUI = seletcedNodeToUpdate.ValueUI;

            errorStr = string.Empty;

            // View-column fields are parsed by their declared FieldType. Other fields need both a
            // set type and a field name and go through the document field model.
            if (IsSetTypeViewColumn(seletcedNodeToUpdate) && !string.IsNullOrEmpty(seletcedNodeToUpdate.FieldBindingName))
            {
                UIFieldInfo fieldInfo = seletcedNodeToUpdate.UIFieldInfoList.Where(item => item.FieldName == seletcedNodeToUpdate.FieldBindingName).First();

                if (fieldInfo.FieldType == typeof(string))
                {
                    // An empty string is allowed only with EQ or NOT. For example, empty text with
                    // GT sets the empty-string operator error and keeps the earlier valueDB.
                    if (string.IsNullOrEmpty(valueUI) && (seletcedNodeToUpdate.Operator != Operator.EQ && seletcedNodeToUpdate.Operator != Operator.NOT))
                    {
                        errorStr = Resources.RMC_OperatorErrorForEmptyString;
                    }
                    else
                    {
                        if (seletcedNodeToUpdate.FieldBindingName == "ModifiedDate")
                        {
                            seletcedNodeToUpdate.ToolTip = Resources.RMC_DataMiningToolTip_DateTimeFormat;
                            valueDB = ParseDateTime(valueUI, out errorStr);
                        }
                        else
                        {
                            valueDB = valueUI;
                        }
                    }
                }
                else if (fieldInfo.FieldType == typeof(bool?) || fieldInfo.FieldType == typeof(bool))
                {
                    if (seletcedNodeToUpdate.ValueChoiceMap.Values.ToList().Contains(valueUI))
                    {
                        // If two keys share one display text, the first one enumerated wins.
                        var item = seletcedNodeToUpdate.ValueChoiceMap.Where(entry => entry.Value == valueUI).First();
                        valueDB = item.Key;
                    }
                    else
                    {
                        errorStr = Resources.RMC_ValueShouldBeItem;
                    }
                }
                else if (fieldInfo.FieldType == typeof(int?) || fieldInfo.FieldType == typeof(int))
                {
                    valueDB = ParseInteger(valueUI, out errorStr);
                }
            }
            else if (!string.IsNullOrEmpty(seletcedNodeToUpdate.SetTypeBinding) && !string.IsNullOrEmpty(seletcedNodeToUpdate.FieldBindingName))
            {
                // Resolution reuses the FieldBinding cached on the condition.
                FieldBase fieldBase = GetBindingField(seletcedNodeToUpdate);
                if (fieldBase == null)
                {
                    //This is an exception case which cannot happened.
                    //Here is for to make ancestor happy.
                    throw new Pritatro.Common.CustomException.CommonException("Can not get field in doc");
                }

                if (fieldBase.Node is IDecimalField || fieldBase.Node is IIntegerField)
                {
                    // FieldBindingNumberScale names the editor style or styles for the number,
                    // such as "ShowHexEditor", and it chooses the base used for parsing.
                    var filedBaseScale = seletcedNodeToUpdate.FieldBindingNumberScale;
                    INumericField numericField = fieldBase.Node as INumericField;
                    bool containsSelected = false;

                    if (numericField.IsCustomRange)
                    {
                        // For a custom-range field, a selected label is first mapped to its
                        // numeric key. That key is then parsed instead of valueUI, and the
                        // scale-specific parsing below is skipped.
                        containsSelected = seletcedNodeToUpdate.ValueChoiceMap.ContainsValue(valueUI);

                        if (containsSelected)
                        {
                            var item = seletcedNodeToUpdate.ValueChoiceMap.Where(entry => entry.Value == valueUI).First();
                            valueDB = item.Key;
                        }
                    }
                    if (containsSelected)
                    {
                        // A matched key was produced by ToString with the current culture, so the
                        // decimal or integer parser reads it back in that same culture.
                        valueDB = fieldBase.Node is IDecimalField ? ParseDecimal(valueDB, out errorStr) : ParseInteger(valueDB, out errorStr);
                    }
                    else if (!string.IsNullOrEmpty(filedBaseScale))
                    {

                        // Exact matches are tested before the combined Contains checks. A scale
                        // that is exactly "ShowHexEditor" never reaches the hex-or-decimal branch.
                        if (filedBaseScale == "ShowDecimalEditor")
                        {
                            if (fieldBase.Node is IDecimalField)
                            {
                                valueDB = ParseDecimal(valueUI, out errorStr);
                            }
                            else
                            {
                                valueDB = ParseInteger(valueUI, out errorStr);
                            }
                        }

                        else if (filedBaseScale == "ShowHexEditor")
                        {
                            seletcedNodeToUpdate.ToolTip = Resources.RMC_DataMiningToolTip_ValuetHexadecimalNumber;
                            // Hex text becomes decimal text, so "0x1F" and "1F" both give "31",
                            // because Convert.ToInt32 with base 16 accepts the prefix.
                            valueDB = ParseHex(valueUI, out errorStr);
                        }

                        else if (filedBaseScale == "ShowOctEditor")
                        {
                            seletcedNodeToUpdate.ToolTip = Resources.RMC_DataMiningToolTip_ValuetOctdecimalNumber;
                            // Octal text becomes decimal text, so "17" gives "15".
                            valueDB = ParseOct(valueUI, out errorStr);
                        }

                        //<!---1-8 & 1-16 & 1-3 Octal or Hexadecimal or Decimal-->
                        else if (filedBaseScale.Contains("ShowHexEditor") && filedBaseScale.Contains("ShowDecimalEditor"))
                        {
                            seletcedNodeToUpdate.ToolTip = Resources.RMC_DataMiningToolTip_ValuetHexadecimalOrDecimalNumber;
                            // When hex and decimal are both allowed, a 0x or 0X prefix selects
                            // hex, so "0x10" gives "16". Any other text is read as decimal, so
                            // "10" stays "10".
                            if (valueUI != null && (valueUI.StartsWith("0X", StringComparison.CurrentCulture) || valueUI.StartsWith("0x", StringComparison.CurrentCulture)))
                            {
                                valueDB = ParseHex(valueUI, out errorStr);
                            }
                            else
                            {
                                valueDB = ParseInteger(valueUI, out errorStr);
                            }
                        }

                        else if (filedBaseScale.Contains("ShowOctEditor") && filedBaseScale.Contains("ShowDecimalEditor"))
                        {
                            seletcedNodeToUpdate.ToolTip = Resources.RMC_DataMiningToolTip_ValueOctdecimalOrDecimalNumber;
                            //deal with zero
                            if (valueUI != null && valueUI.StartsWith("0", StringComparison.CurrentCulture) && valueUI.Length > 1)
                            {
                                valueDB = ParseOct(valueUI, out errorStr);
                            }
                            else
                            {
                                valueDB = ParseInteger(valueUI, out errorStr);
                            }
                        }
                        else
                        {
                            // Any other scale is parsed by the node's numeric kind.
                            if (fieldBase.Node is IDecimalField)
                            {
                                valueDB = ParseDecimal(valueUI, out errorStr);
                            }
                            else
                            {
                                valueDB = ParseInteger(valueUI, out errorStr);
                            }
                        }

                    }
                    else
                    {
                        if (fieldBase.Node is IDecimalField)
                        {
                            valueDB = ParseDecimal(valueUI, out errorStr);
                        }
                        else
                        {
                            valueDB = ParseInteger(valueUI, out errorStr);
                        }
                    }
                }

                else if (fieldBase.Node is IListField || fieldBase.Node is IBoolField || fieldBase is MultiSelectionList_ListField)
                {
                    // List, bool and multi-selection list values must match a display text
                    // exactly, and the matching key is stored.
                    if (seletcedNodeToUpdate.ValueChoiceMap.Values.ToList().Contains(valueUI))
                    {
                        var item = seletcedNodeToUpdate.ValueChoiceMap.Where(entry => entry.Value == valueUI).First();
                        valueDB = item.Key;
                    }
                    else
                    {
                        errorStr = Resources.RMC_ValueShouldBeItem;
                    }
                }
                else if (fieldBase.Node is IRefField || fieldBase is MultiSelectionList_MasterRefField || fieldBase is MultiSelectionList_SingleRefField)
                {
                    // Ref values are matched the same way. FieldLocation then records whether the
                    // key is one of the ref field's prepend keys.
                    if (seletcedNodeToUpdate.ValueChoiceMap.Values.ToList().Contains(valueUI))
                    {
                        var item = seletcedNodeToUpdate.ValueChoiceMap.Where(entry => entry.Value == valueUI).First();
                        valueDB = item.Key;

                        //setting Prepending Entry option

                        IRefField refField = fieldBase.Node as IRefField;
                        if (refField != null)
                        {
                            if (refField.PrependKeys != null && refField.PrependKeys.Contains(valueDB))
                            {
                                seletcedNodeToUpdate.FieldLocation = FieldLocation.RefFieldPrependingEntry;
                            }
                            else
                            {
                                seletcedNodeToUpdate.FieldLocation = FieldLocation.Ref;
                            }
                        }
                        else
                        {
                            // Multi-selection ref fields have no IRefField node, so they are
                            // marked Ref.
                            seletcedNodeToUpdate.FieldLocation = FieldLocation.Ref;
                        }
                    }
                    if (string.IsNullOrEmpty(valueUI))
                    {
                        // Empty UI text forces valueDB to null, so the error below fires even when
                        // an older ValueDB exists. Unmatched non-empty text keeps the older
                        // ValueDB and is flagged only when that value is empty.
                        valueDB = null;
                    }

                    if (string.IsNullOrEmpty(valueUI) || string.IsNullOrEmpty(valueDB))
                    {
                        errorStr = Resources.RMC_RFValueShouldNotBeNull;
                    }
                }
                else if (fieldBase.Node is IStrField)
                {
                    if (string.IsNullOrEmpty(valueUI) && (seletcedNodeToUpdate.Operator != Operator.EQ && seletcedNodeToUpdate.Operator != Operator.NOT))
                    {
                        errorStr = Resources.RMC_OperatorErrorForEmptyString;
                    }
                    else
                    {
                        if (seletcedNodeToUpdate.FieldBindingName == "LastModifiedDate")
                        {
                            seletcedNodeToUpdate.ToolTip = Resources.RMC_DataMiningToolTip_DateTimeFormat;
                            valueDB = ParseDateTime(valueUI, out errorStr);
                        }
                        else
                        {
                            valueDB = valueUI;
                        }
                    }
                }
                if (fieldBase.IsMVODynamic)
                {
                    // For MVO-dynamic fields the value decides the location: a value in
                    // PossibleMVODefaultValueList goes to MVOField, and any other value to
                    // AVField. This overrides a location set above.
                    if ((fieldBase.Node as IField).PossibleMVODefaultValueList.Contains(valueDB))
                    {
                        seletcedNodeToUpdate.FieldLocation = FieldLocation.MVOField;
                    }
                    else
                    {
                        seletcedNodeToUpdate.FieldLocation = FieldLocation.AVField;
                    }
                }
            }
            if (!string.IsNullOrEmpty(errorStr))
            {
                // Only a non-empty error is written. This method never clears ValueError.
                seletcedNodeToUpdate.ValueError = errorStr;
            }
            return valueDB;
        }

        /// <summary>
        /// 1. Check if the leaf condition is valid.
        /// 2. check if there are fields with empty value.
        /// </summary>
        /// <param name="seletcedNodeToUpdate"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public static bool ValidateQuery(QueryCondition seletcedNodeToUpdate, out string errorMsg)
        {
            errorMsg = null;
            // Checks IsValid first, then that both a set type and a field have been chosen in the
            // UI. errorMsg stays null when both checks pass.
            if (!seletcedNodeToUpdate.IsValid)
            {
                errorMsg = Resources.RMC_QueryInvalidvalueField;
                return false;
            }
            else if (string.IsNullOrEmpty(seletcedNodeToUpdate.SetTypeUI) || string.IsNullOrEmpty(seletcedNodeToUpdate.FieldUIName))
            {
                errorMsg = Resources.RMC_QueryNotComplete;
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Check if is set type view column.
        /// </summary>
        /// <param name="seletcedNode"></param>
        /// <returns></returns>
        public static bool IsSetTypeViewColumn(QueryCondition seletcedNode)
        {
            // Exact, case-sensitive comparison against the four pseudo set types. A null
            // SetTypeBinding gives false.
            if (seletcedNode.SetTypeBinding == "RadioColumns" || 
                seletcedNode.SetTypeBinding == "DataProfileColumns" ||
                seletcedNode.SetTypeBinding == "SystemColumns" ||
                seletcedNode.SetTypeBinding == "ConfigurationColumns")
                
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Initial the filed location by set type.
        /// </summary>
        /// <param name="seletcedNodeToUpdate"></param>
        public static void InitialFieldLocationBySetType(QueryCondition seletcedNodeToUpdate)
        {
            // A null or empty set type leaves FieldLocation untouched. View columns other than
            // ConfigurationColumns are recognised only under MDCRD; under other query types they
            // fall through to Binary.
            if (!string.IsNullOrEmpty(seletcedNodeToUpdate.SetTypeBinding))
            {
                if (seletcedNodeToUpdate.QueryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "RadioColumns")
                {
                    seletcedNodeToUpdate.FieldLocation = FieldLocation.RadioViewColumn;
                }
                else if (seletcedNodeToUpdate.QueryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "SystemColumns")
                {
                    seletcedNodeToUpdate.FieldLocation = FieldLocation.SystemViewColumn;
                }
                else if (seletcedNodeToUpdate.QueryType == DataMiningQueryType.MDCRD && seletcedNodeToUpdate.SetTypeBinding == "DataProfileColumns")
                {
                    seletcedNodeToUpdate.FieldLocation = FieldLocation.DataProfileViewColumn;
                }
                else if ((seletcedNodeToUpdate.QueryType == DataMiningQueryType.MDCRD || seletcedNodeToUpdate.QueryType == DataMiningQueryType.CONFIGURATION) && 
                    seletcedNodeToUpdate.SetTypeBinding == "ConfigurationColumns")
                {
                    seletcedNodeToUpdate.FieldLocation = FieldLocation.ConfigurationViewColumn;
                }
                else
                {
                    seletcedNodeToUpdate.FieldLocation = FieldLocation.Binary;
                }
            }
        }

        /// <summary>
        /// Initial the filed location by field.
        /// </summary>
        /// <param name="queryCondition"></param>
        public static void InitialFieldLocationByField(QueryCondition queryCondition)
        {
            // The set-type location is applied first and then overridden for record-level fields.
            InitialFieldLocationBySetType(queryCondition);
            if (!string.IsNullOrEmpty(queryCondition.FieldBindingName))
            {
                // SetName, LastModifiedDate and Comments on a document set are marked Record.
                // LastModifiedDate also becomes DateTime, as does ModifiedDate of
                // ConfigurationColumns.
                if (!IsSetTypeViewColumn(queryCondition) && (queryCondition.FieldBindingName == "SetName" || queryCondition.FieldBindingName == "LastModifiedDate" || queryCondition.FieldBindingName == "Comments"))
                {
                    queryCondition.FieldLocation = FieldLocation.Record;
                    if (queryCondition.FieldBindingName == "LastModifiedDate")
                    {
                        queryCondition.FieldDataType = DBFieldType.DateTime;
                    }
                }
                else if (IsSetTypeViewColumn(queryCondition) && (queryCondition.SetTypeBinding == "ConfigurationColumns" && queryCondition.FieldBindingName == "ModifiedDate"))
                {
                    queryCondition.FieldDataType = DBFieldType.DateTime;
                }
            }
        }

        private static string ParseDateTime(string valueUI, out string errorStr)
        {
            errorStr = string.Empty;
            string valueDB = null;

            try
            {
                // Parses with the invariant culture, allowing surrounding spaces, then converts to
                // UTC and writes the result in invariant format. A local time two hours ahead of
                // UTC comes back two hours earlier. Any failure, null included, gives null and the
                // date error.
                valueDB = DateTime.Parse(valueUI, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces).ToUniversalTime().ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                errorStr = Resources.RMC_InputValueInvalidDateTime;
            }
            return valueDB;
        }

        private static string ParseHex(string valueUI, out string errorStr)
        {
            errorStr = string.Empty;
            string valueDB = null;
            try
            {
                // Base-16 conversion reads the text as a 32-bit two's-complement value, so
                // "FFFFFFFF" gives "-1" rather than an overflow. Null input gives "0", because
                // Convert returns zero for null.
                valueDB = Convert.ToInt32(valueUI, 16).ToString(CultureInfo.CurrentCulture);
            }
            catch (Exception e)
            {
                // Only these three exception types set a message, and the ArgumentException test
                // also catches its subclasses. valueDB stays null on any exception.
                if (e is FormatException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_FormatErrorForHexadecimalNumber, valueUI);
                }
                else if (e is OverflowException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_OutsideInt32, valueUI);
                }
                else if (e is ArgumentException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_InvalidBase16, valueUI);
                }
            }
            return valueDB;
        }

        private static string ParseOct(string valueUI, out string errorStr)
        {
            errorStr = string.Empty;
            string valueDB = null;
            try
            {
                // Same as ParseHex in base 8, so "37777777777" gives "-1" and null gives "0".
                valueDB = Convert.ToInt32(valueUI, 8).ToString(CultureInfo.CurrentCulture);
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_FormatErrorForOctdecimalNumber, valueUI);
                }
                else if (e is OverflowException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_OutsideInt32, valueUI);
                }
                else if (e is ArgumentException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_InvalidBase8, valueUI);
                }
            }
            return valueDB;
        }

        private static string ParseDecimal(string valueUI, out string errorStr)
        {
            errorStr = string.Empty;
            string valueDB = null;
            try
            {
                // Reads with the thread's current culture but writes invariantly, so "1,5" under a
                // comma-decimal culture is stored as "1.5". Null raises ArgumentNullException,
                // which the ArgumentException branch catches.
                valueDB = decimal.Parse(valueUI, System.Threading.Thread.CurrentThread.CurrentCulture).ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_FormatErrorForDecimal, valueUI);
                }
                else if (e is OverflowException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_OutsideDecimal, valueUI);
                }
                else if (e is ArgumentException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_InvalidDecimal, valueUI);
                }
            }
            return valueDB;
        }

        private static string ParseInteger(string valueUI, out string errorStr)
        {
            errorStr = string.Empty;
            string valueDB = null;
            try
            {
                // Reads and writes with the current culture, normalising text such as " 42 " or
                // "+42" to "42". Empty text raises FormatException, and null raises
                // ArgumentNullException.
                valueDB = int.Parse(valueUI, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
            }
            catch (Exception e)
            {
                if (e is FormatException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_FormatErrorForInteger, valueUI);
                }
                else if (e is OverflowException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_OutsideInt32, valueUI);
                }
                else if (e is ArgumentException)
                {
                    errorStr = string.Format(CultureInfo.CurrentCulture, Resources.RMC_InvalidInteger, valueUI);
                }
            }
            return valueDB;
        }
    }
}
