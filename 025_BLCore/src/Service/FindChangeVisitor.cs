/*
 * Walks a document and compares each node's current comparable properties with the values a
 * DocumentBackUpResult holds for its FullName, appending a CompareResult for nodes that differ. An
 * optional map from type names to property names narrows the compared properties and lets record
 * sets absent from the backup be reported against a TotalNum of 0. Nodes named DeviceInfo are
 * skipped, and radio-specific nodes count only when the document's IsCurConfiguationWiMVO flag is
 * set.
 */
using BL.Core.Interface;
using BL.Core.Service;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Pritatro.Common.CustomException;

namespace BL.Core.Service
{
    public class FindChangeVisitor : SameOperationVisitor
    {
        private IDictionary<string, List<string>> comparePropInfo = null;
        private IList<CompareResult> compareResults = null;
        private DocumentBackUpResult backUpData = null;

        private List<string> IgnoreNodes = new List<string>(new String[] { "DeviceInfo"});
        
        public FindChangeVisitor(DocumentBackUpResult backUpResult, IList<CompareResult> compareResult, IDictionary<string, List<string>> comparePropInfo = null)
        {
            this.backUpData = backUpResult;
            this.comparePropInfo = comparePropInfo;
            this.compareResults = compareResult;
        }
        override protected void SameOperation(INode node)
        {
            if (IgnoreNodes.Contains(node.Name))
                return;
            this.FindChanged(node);
        }
        private void FindChanged(INode node)
        {
            // Nodes missing from the backup are skipped here, unless they are record sets compared with property filter info.
            if (this.backUpData.ContainsKey(node) == false && !(comparePropInfo != null && node is IRecSet))
                return;
            if (node.IsRadioSpecific)
            {
                if (!node.Document.IsCurConfiguationWiMVO)
                    return;
            }
            IDictionary<string, object> oldValues = null;
            if (this.backUpData.ContainsKey(node))
            {
                 oldValues = this.backUpData.GetNodeBackUpItem(node).NodeProps;
            }
            else
            {
                // After filtering, only TotalNum can differ here, and only if it is listed for the
                // node's type; e.g. a new set with 3 records compares 3 with 0 and is reported.
                if (comparePropInfo != null && node is IRecSet)
                {
                    oldValues = new Dictionary<string,object>();
                    oldValues["TotalNum"] = 0;
                }
                else
                    return;
            }

            IDictionary<string, object> newValues = (node as INodePath).ComparablePropertyInfo();
            if (this.comparePropInfo != null)
            {
                this.GetComparePropInfo(node, ref oldValues, ref newValues);
            }
            
            bool isNodeChanged = false;            
            // Stops at the first difference. Without a filter, every current key must exist in the
            // old dictionary or the indexer throws KeyNotFoundException; filtering makes the keys
            // match.
            foreach (var item in newValues)
            {
                if (IsValueEqual(item.Value, oldValues[item.Key]) == false)
                {
                    isNodeChanged = true;
                    break;
                }
            }
            if (isNodeChanged)
            {
                CompareResult compareResult = new CompareResult { Node = node, NewValues = newValues, OldValues = oldValues };
                compareResults.Add(compareResult);
            }
           
        }
        /// <summary>
        /// Null equals an empty string, e.g. null vs "" is true but null vs 0 is false. Equal
        /// references or Equals pass at once; otherwise doubles use IsEquals, BinaryData uses
        /// CompareTo, and arrays compare length and then each element recursively. Any other
        /// mismatch is unequal, e.g. boxed int 1 vs long 1.
        /// </summary>
        internal static bool IsValueEqual(object val1, object val2)
        {
            if (val1 == null && val2 == null)
                return true;
            if (val1 == null)
            {
                if (string.IsNullOrEmpty(val2.ToString()))
                    return true;
                else
                    return false;
            }
            if (val2 == null)
            {
                if (string.IsNullOrEmpty(val1.ToString()))
                    return true;
                else
                    return false;
            }

            bool isEqual = true;
            if (val1 != val2 && !val1.Equals(val2))            
            {
                if (val1 is double && val2 is double)
                {
                    isEqual = ((double)val1).IsEquals((double)val2) ;
                }
                else if (val1 is BinaryData && val2 is BinaryData)
                {
                    BinaryData da1 = (BinaryData)val1;

                    BinaryData da2 = (BinaryData)val2;
                    isEqual = da1.CompareTo(da2) == 0;
                }
                else if (val1 is Array && val2 is Array)
                {
                    Array array1 = val1 as Array;
                    Array array2 = val2 as Array;
                    if (array1.Length != array2.Length)
                    {
                        isEqual = false;
                    }
                    else
                    {
                        for (int i = 0; i < array1.Length; i++)
                        {
                            if (!IsValueEqual(array1.GetValue(i), array2.GetValue(i)))
                            {
                                isEqual = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    isEqual = false;
                }
            }
            return isEqual;
        }
        private void GetComparePropInfo(INode node, ref IDictionary<string, object> oldValues, ref IDictionary<string, object> newValues)
        {
            Dictionary<string, object> copyOldValues = new Dictionary<string, object>();
            Dictionary<string, object> copyNewValues = new Dictionary<string, object>();
            List<string> propNames = null;
            bool isFound = false;
            foreach (string name in comparePropInfo.Keys)
            {
                // An unresolvable name makes Type.GetType return null and the next call throw; the
                // first key whose type the node is assignable to wins, in dictionary order.
                Type nodeType = Type.GetType(name);
                if (nodeType.IsAssignableFrom(node.GetType()))
                {
                    propNames = comparePropInfo[name];
                    isFound = true;
                    break;
                }
            }
            // Nodes matching no listed type are compared on Value alone.
            if (!isFound)
            {
                propNames = new List<string>();
                propNames.Add("Value");
            }
            // Listed properties missing from the old values are dropped; one present in the old
            // but missing from the new values throws KeyNotFoundException.
            foreach (var item in propNames)
            {
                if (oldValues.Keys.Contains(item))
                {
                    copyOldValues.Add(item, oldValues[item]);
                    copyNewValues.Add(item, newValues[item]);
                }
                
            }
            Debug.Assert(copyOldValues.Count() == copyNewValues.Count());
            oldValues = copyOldValues;
            newValues = copyNewValues;
        }
    }
   
}
