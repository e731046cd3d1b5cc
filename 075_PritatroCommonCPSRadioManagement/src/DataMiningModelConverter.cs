using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using BL.Core.Interface;
using BL.Compile.Interface;


namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public static class DataMiningModelConverter
    {
        #region convert the local user data to the server data

        /// <summary>
        /// This method is used to convert the QueryCondition object that is complex one 
        /// to the QueryNode object that is a very simple one consists of AndOr/IsParentNode/ChildNodeList properties
        /// </summary>
        public static QueryNode ToServerModel(this QueryCondition localData)
        {
            // The tree is copied first and the And/Or is lifted afterwards, because lifting needs
            // the finished child lists to find the first leaf of each group.
            QueryNode rawData = RecursiveCreateQueryNode(localData, null);
            // This undoes the drill-down done by FormatQueryConditionAndOr: a group's relation is
            // moved back from its first leaf onto the group node, and the first group among
            // siblings gets None.
            FormatQueryNodeAndOr(rawData);
            return rawData;
        }

        /// <summary>
        /// This method is used to convert the QueryNode object that is a very simple one consists of AndOr/IsParentNode/ChildNodeList properties
        /// to the QueryCondition object that is complex one
        /// </summary>
        public static QueryCondition ToUiModel(this QueryNode rawData, DataMiningQueryType queryType)
        {
            //create the QueryCondition
            QueryCondition localData = null;
            // The root is created with no parent, so it never gets a ParentNode and is not added
            // to any child list.
            localData = RecursiveCreateQueryCondition(rawData, null, queryType);

            //Format the QueryCondition and depth to ensure that the first leaf underwhile parent node has no
            //relationship between it's sibling list
            //e..g (A AND B) OR (C AND D) ==>FormatQueryConditionAndOr==>((A OR B) OR (C AND D)) ==>DrillDownQueryCondition==>QueryConditionNode
            FormatQueryConditionAndOr(localData);

            //Convert QueryCondition from a tree to  List 
            ObservableCollection<QueryCondition> queryConditionList = ToListQueryFromTreeQuery(localData);

            // Every row gets its database value and field location recomputed and a fresh
            // validator, so later edits in the UI are checked by QueryConditionValidator.
            foreach (QueryCondition queryCondition in queryConditionList)
            {
                string tooltip;
                DataMiningUtility.ParseUIValueToDBValueAndSetFieldLocationByValue(queryCondition, out tooltip);
                queryCondition.Validator = new QueryConditionValidator();
            }

            // The flat list is kept on the root; ToListQueryFromTreeQuery clears this same list's
            // group clauses on the next rebuild.
            localData.NodeListForUI = queryConditionList;

            return localData;
        }
        #endregion

        #region convert the all data that supplied by the server
        public static ObservableCollection<QueryCondition> ToListQueryFromTreeQuery(this QueryCondition treeNode)
        {
            //Clear all groupclause to remove the stale format
            if (treeNode.NodeListForUI != null)
            {
                foreach (var node in treeNode.NodeListForUI)
                {
                    // Group clauses are built by appending, so stale codes from an earlier pass
                    // would otherwise grow longer on every rebuild.
                    node.GroupClauses = string.Empty;
                }
            }

            //Bild the group clause for each leaf node by the binary coding algorithm
            CaculateGroupClauses(treeNode);

            //Sort the list by the group clouse ,this step is performance sensetive
            ObservableCollection<QueryCondition> queryConditionList = new ObservableCollection<QueryCondition>();
            FormatGroupClauses(treeNode, queryConditionList);

            //Fix the bug for the first object in the list does not contian the logical relationship
            if (queryConditionList.Count > 0)
            {
                // The first row has nothing before it to join with, so its relation is forced to
                // None and None is its only choice.
                queryConditionList[0].AndOr = AndOR.None;
                queryConditionList[0].AvailableAndOr = new ObservableCollection<AndOR>();
                queryConditionList[0].AvailableAndOr.Add(AndOR.None);
            }



            return queryConditionList;
        }

        #endregion

        #region private region come from my codes
        /// <summary>
        /// Create the QueryCondition snippet without the Children information 
        /// </summary>
        static QueryCondition RecursiveCreateQueryCondition(QueryNode sourceInputNode, QueryCondition targetParentNode, DataMiningQueryType queryType)
        {
            // The node is built before it is linked, so the Set, field and operator lists are
            // bound using only the row's own data, not the parent's.
            QueryCondition currentQueryCondition = CreateQueryConditionNode(sourceInputNode, queryType);

            if (sourceInputNode.IsParentNode)
            {
                // Only parent nodes get a child list; a leaf keeps a null list, and that null is
                // how leaves are told apart later.
                currentQueryCondition.ChildNodeList = new List<QueryCondition>();
            }

            if (null != targetParentNode)
            {
                // Children are added in source order, and the flat list order and the group codes
                // depend on that order.
                targetParentNode.ChildNodeList.Add(currentQueryCondition);
            }

            currentQueryCondition.ParentNode = targetParentNode;
            
            if (sourceInputNode.ChildNodeList != null)
            {
                foreach (QueryNode childNode in sourceInputNode.ChildNodeList)
                {
                    RecursiveCreateQueryCondition(childNode, currentQueryCondition, queryType);
                }
            }

            return currentQueryCondition;
        }

        /// <summary>
        /// This method is used to convert the QueryNode object that is a very simple one consists of AndOR/IsParentNode/ChildNodeList properties
        /// to the QueryCondition object that is complex one
        /// </summary>
        static QueryCondition CreateQueryConditionNode(QueryNode sourceNode, DataMiningQueryType queryType)
        {
            QueryCondition targetNode = new QueryCondition();
            targetNode.AndOr = sourceNode.AndOr;
            targetNode.QueryType = queryType;
            //Only terminate node has cope with the UI,the parent node
            //should present a Or/Not condition node
            if (!sourceNode.IsParentNode)
            {

                //Only terminal node has this  AvailableAndOr property
                targetNode.AvailableAndOr = new ObservableCollection<AndOR>();
                targetNode.AvailableAndOr.Add(AndOR.And);
                targetNode.AvailableAndOr.Add(AndOR.Or);


                //Bind the Set dropDownList control
                Stopwatch stopWatch = new Stopwatch();
                long deltaTime = 0;
                stopWatch.Start();
                // The Set list has to be filled before the lookups below, because
                // SetTypeBindingUIDictionary and the field lists come from it.
                DataMiningUtility.InitialSetTypeListByQueryType(targetNode, queryType);
                stopWatch.Stop();
                deltaTime += stopWatch.ElapsedMilliseconds;
                Debug.WriteLine("Get Set cost : " + deltaTime.ToString(CultureInfo.InvariantCulture) + "milliseconds");


                //Bind the Set sliection
                targetNode.SetTypeDB = sourceNode.SetType;
                targetNode.TargetSetTypeDB = sourceNode.TargetSetType;
                targetNode.IndexDB = sourceNode.Index;
                targetNode.SetTypeBinding = sourceNode.UISetType;
                if (!string.IsNullOrEmpty(targetNode.SetTypeBinding))
                {
                    // The indexer throws if the saved Set binding is not in the dictionary for
                    // this query type.
                    targetNode.SetTypeUI = targetNode.SetTypeBindingUIDictionary[targetNode.SetTypeBinding];
                }

                //Bind the UIField selection
                if (!string.IsNullOrEmpty(targetNode.SetTypeBinding))
                {
                    // Field choices depend on the chosen Set, so they are loaded only when a Set
                    // was saved.
                    DataMiningUtility.SetFieldList(targetNode);
                }
                
                targetNode.FieldBindingName = sourceNode.FieldUIName;
                
                if (!string.IsNullOrEmpty(targetNode.FieldBindingName))
                {
                    // First() throws if the saved field name no longer appears in UIFieldInfoList.
                    targetNode.FieldUIName = targetNode.UIFieldInfoList.Where((item) => item.FieldName == targetNode.FieldBindingName).First().UiLable;
                }

                //bind the DB field
                targetNode.FieldDBName = sourceNode.FieldDBName;
                targetNode.FieldDataType = sourceNode.FieldDataType;
                // The operator and value choices depend on the field's DB name and data type, so
                // both are set before this call and the operator is bound after it.
                DataMiningUtility.SetAvailableOperatorAndValueForField(targetNode);


                //Bind the Operator
                targetNode.Operator = sourceNode.Operator;

                //Bind the ValueUI and ValueDB
                targetNode.ValueDB = sourceNode.Value;
                // When the stored value maps to a choice, the choice label is shown instead of the
                // saved UI text; for example, a value key found in ValueChoiceMap shows its label.
                if (targetNode.ValueChoiceMap != null && targetNode.ValueDB != null && targetNode.ValueChoiceMap.ContainsKey(targetNode.ValueDB))
                {
                    targetNode.ValueUI = targetNode.ValueChoiceMap[targetNode.ValueDB];
                }
                else
                {
                    targetNode.ValueUI = sourceNode.UIValue;
                }


                //Bind the field location
                targetNode.FieldLocation = sourceNode.FieldLocation;
            }

            return targetNode;
        }

        /// <summary>
        /// This method is used to calculate the group clauses for each leaf node of the input tree node
        /// </summary>
        /// <param name="inputNode"></param>
        static void CaculateGroupClauses(QueryCondition inputNode)
        {
            // The leaves of every subtree are coded again at each level, so a leaf collects one
            // two-character pair for each group that holds it, starting with the innermost group.
            ObservableCollection<QueryCondition> childNodes = new ObservableCollection<QueryCondition>();

            if (inputNode.ChildNodeList != null)
            {
                //Get all children in the current node
                DataMiningUtility.AllLeafOfNodeToList(inputNode, childNodes);

                //add the product to  group calues
                foreach (QueryCondition childNode in childNodes)
                {
                    // Reference comparisons: "01" marks the first leaf of a group, "11" the last,
                    // "10" any in between. A group with a single leaf gets "01" only, because
                    // First is checked before Last.
                    if (childNode == childNodes.First())
                    {
                        var sb = new StringBuilder(childNode.GroupClauses);
                        childNode.GroupClauses = sb.Append("01").ToString();
                    }

                    else if (childNode == childNodes.Last())
                    {
                        var sb = new StringBuilder(childNode.GroupClauses);
                        childNode.GroupClauses = sb.Append("11").ToString();
                    }

                    else
                    {
                        var sb = new StringBuilder(childNode.GroupClauses);
                        childNode.GroupClauses = sb.Append("10").ToString();
                    }
                }
            }


            //calculate the rest sub nodes;
            if (inputNode.ChildNodeList != null)
            {
                foreach (var subNode in inputNode.ChildNodeList)
                {
                    CaculateGroupClauses(subNode);
                }
            }
        }

        /// <summary>
        /// Get the node list from the inputNode and sort it by group clause key
        /// Lhe ordering criteria is
        /// 1. Only the current node information will lead to the sorting
        /// 2. Each leaf will have the node information from the Children to parent
        /// </summary>
        /// <param name="inputNode"></param>
        static void FormatGroupClauses(QueryCondition inputNode, ObservableCollection<QueryCondition> queryConditionList)
        {
            DataMiningUtility.AllLeafOfNodeToList(inputNode, queryConditionList);

            // All codes are made the same width below so they can be compared position by
            // position.
            var lengthList = queryConditionList.Select(item => item.GroupClauses.Length).ToList();
            if (lengthList != null && lengthList.Count > 0)
            {
                // The first pair comes from the root, which holds every leaf, so it carries no
                // grouping and is removed. A code is padded to the longest code minus that pair;
                // when every code is one pair long, 2 is used so the codes are not left empty.
                int maxLength = lengthList.Max() - 2;  //length-2 is used to get the max sibling number avoiding
                if (maxLength == 0)
                {
                    maxLength = 2;
                }

                foreach (QueryCondition item in queryConditionList)
                {
                    if (item.GroupClauses.Length >= 2)
                    {
                        // For example, "0110" becomes "10", and with a maxLength of 4 it is padded
                        // to "1000".
                        item.GroupClauses = item.GroupClauses.Substring(2);
                    }

                    //the padRight is used to expand the length of the coded string diverse items in the list to the same length
                    if (item.GroupClauses.Length < maxLength)
                    {
                        item.GroupClauses = item.GroupClauses.PadRight(maxLength, '0');
                    }
                }
            }

        }

        /// <summary>
        /// This method is used to drill down the paired parent-child node with the same relationship message(And/OR) to the 
        /// each sibling node in the same layer
        /// e.g. ((A AND B) OR (C AND D)) ==>FormatQueryConditionAndOr==>((A OR B) OR (C AND D)) ==>DrillDownQueryCondition==>QueryConditionNode
        /// </summary>
        /// <param name="inputNode"></param>
        static void FormatQueryConditionAndOr(QueryCondition inputNode)
        {
            if (inputNode.ChildNodeList == null)
            {
                inputNode.AndOr = AndOR.None;
                return;
            }

            // Only direct children that are groups are changed. A group's relation is pushed onto
            // its first leaf, so the flat list shows the relation on that row.
            foreach (QueryCondition queryNode in inputNode.ChildNodeList)
            {
                //We can not format the AndOr of the first node out side the loop here
                //because we can not format the node list that has deep level !!!!
                if (queryNode.IsParentNode )
                {
                    // A group whose relation is None is left as it is, but its own children are
                    // still processed.
                    if (AndOR.And == queryNode.AndOr || AndOR.Or == queryNode.AndOr)
                    {
                        //Drill down the logical relationship to the first leaf of the node list
                        QueryCondition firstLeaf = DataMiningUtility.FirstLeafOfQueryCondition(queryNode);
                        firstLeaf.AndOr = queryNode.AndOr;
                        queryNode.AndOr = AndOR.None;
                    }

                    FormatQueryConditionAndOr(queryNode);
                }
            }
        }

        #endregion
        #region convert the query condition to the specific format
        /// <summary>
        /// This method is useed to construct a QueryNode without the child list from the QueryCondtion witout the child list
        /// </summary>
        /// <param name="sourceNode"></param>
        /// <returns></returns>
        static QueryNode CreateQueryNode(QueryCondition sourceNode)
        {
            QueryNode targetNode = new QueryNode();

            // .Value throws if a row's AndOr is null; the UI rows are expected to hold a value,
            // even if it is None.
            targetNode.AndOr = sourceNode.AndOr.Value;
            //Only terminate node has cope with the UI
            if (!sourceNode.IsParentNode)
            {
                targetNode.SetType = sourceNode.SetTypeDB;
                targetNode.UISetType = sourceNode.SetTypeBinding;
                targetNode.FieldUIName = sourceNode.FieldBindingName;
                targetNode.FieldDBName = sourceNode.FieldDBName;
                targetNode.FieldDataType = sourceNode.FieldDataType;
                targetNode.FieldLocation = sourceNode.FieldLocation;
                targetNode.Operator = sourceNode.Operator;
                targetNode.UIValue = sourceNode.ValueUI;
                // A missing DB value is replaced by a default for its type: "" for string, "false"
                // for bool, "0" for numbers, and null for any other type.
                targetNode.Value = sourceNode.ValueDB ?? GetDefaultValue(sourceNode.FieldDataType);
                targetNode.TargetSetType = sourceNode.TargetSetTypeDB;
                targetNode.Index = sourceNode.IndexDB;
            }


            return targetNode;
        }

        /// <summary>
        /// This method is used to get a default string value for none(Or no value) string value!!!
        /// </summary>
        /// <param name="fieldType"></param>
        /// <returns></returns>
        static string GetDefaultValue(DBFieldType fieldType)
        {
            switch (fieldType)
            {
                case DBFieldType.TYPE_STRING:
                    return string.Empty;
                case DBFieldType.TYPE_BOOL:
                    return "false";
                case DBFieldType.TYPE_SIGNED:
                case DBFieldType.TYPE_UNSIGNED:
                    return "0";
                default:
                    return null;
            }
        }


        /// <summary>
        /// Create the QueryNode snippet without the Children information 
        /// </summary>
        static QueryNode RecursiveCreateQueryNode(QueryCondition sourceInputNode, QueryNode targetParentNode)
        {
            QueryNode currentNode = CreateQueryNode(sourceInputNode);

            if (sourceInputNode.IsParentNode)
            {
                currentNode.ChildNodeList = new List<QueryNode>();
            }

            if (null != targetParentNode)
            {
                targetParentNode.ChildNodeList.Add(currentNode);
            }

            if (sourceInputNode.ChildNodeList != null)
            {
                foreach (QueryCondition childNode in sourceInputNode.ChildNodeList)
                {
                    RecursiveCreateQueryNode(childNode, currentNode);
                }
            }

            return currentNode;
        }


        static void FormatQueryNodeAndOr(QueryNode inputNode)
        {
            if (inputNode.ChildNodeList == null)
            {
                inputNode.AndOr = AndOR.None;
                return;
            }

            foreach (QueryNode queryNode in inputNode.ChildNodeList)
            {
                //We can not format the AndOr of the first node out side the loop here
                //because we can not format the node list that has deep level !!!!
                if (queryNode.IsParentNode)
                {
                    // The first group among siblings gets no relation. A later group takes the
                    // relation from its first leaf, and that leaf is then reset to None.
                    if (queryNode == inputNode.ChildNodeList.First())
                    {
                        queryNode.AndOr = AndOR.None;
                    }
                    else
                    {
                        //Drill down the logical relationship to the first leaf of the node list
                        QueryNode firstLeaf = DataMiningUtility.FirstLeafOfQueryNode(queryNode);
                        queryNode.AndOr = firstLeaf.AndOr;
                        firstLeaf.AndOr = AndOR.None;
                    }

                    FormatQueryNodeAndOr(queryNode);
                }
            }
        }

        #endregion
    }
}
