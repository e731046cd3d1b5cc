/*
 * Visitor that builds DepRefList, a reverse map from each referenced node to the nodes that refer
 * to it. Every visited node contributes its DependList entries. Record sets also contribute their
 * later-reference tables: referenced sets and fields map to the set, and nodes listed per record
 * map to that record. Setting LaterReferOnly limits the map to the record-set tables. Lists are
 * never deduplicated, so a node visited twice appears twice.
 */
using System.Collections.Generic;
using BL.Core;
using Pritatro.Common.CustomException; 

namespace BL.Core.Interface
{ 
    public class NodeDependsVisitor : SameOperationVisitor
    {
        public bool LaterReferOnly = false;
        public IDictionary<INode, List<INode>> DepRefList = new Dictionary<INode, List<INode>>();
        /// <param name="node">所有的node</param>
		protected override void SameOperation(INode node)
		{
            if (node is IRecSet)
            {
                RetrieveRecSetLatReferInformation(node as IRecSet);
            }
            if (LaterReferOnly)
            {
                return ;
            }
			// Nodes with a null or empty DependList add nothing. Otherwise a node N whose
			// DependList is [A, B] adds N to DepRefList[A] and to DepRefList[B].
			if (((INodeConstraint)node).DependList == null || ((INodeConstraint)node).DependList.Count== 0)
				return;
			foreach (INode dependNode in ((INodeConstraint)node).DependList)
			{
				if (!DepRefList.Keys.Contains(dependNode))
					DepRefList.Add(dependNode, new List<INode>());
				DepRefList[dependNode].Add(node);
			}
		}

        private void RetrieveRecSetLatReferInformation(IRecSet set)
        {
            // Only keys that are record sets or fields are recorded; any other key type in
            // LatNodeDic is passed over.
            foreach (INode lrNode in (set as IRecSetInternal).LatNodeDic.Keys)
            {
                if (lrNode is IRecSet)
                {
                    if (!DepRefList.Keys.Contains(lrNode))
                        DepRefList.Add(lrNode, new List<INode>());
                    DepRefList[lrNode].Add(set);
                }
                if (lrNode is IField)
                {
                   IField fieldNode = lrNode as IField;
                    object fieldValue = fieldNode.GetFieldValue();
                     if (!DepRefList.Keys.Contains(fieldNode))
                         DepRefList.Add(fieldNode, new List<INode>());
                     else
                     {
                         System.Diagnostics.Debug.WriteLine("Break point");
                     }
                     DepRefList[fieldNode].Add(set);
                }
            }
            foreach (IRecord record in (set as IRecSetInternal).LatRecordByOrderDic.Keys)
            {
                IRecord recordWhichReferMe = record;
                // Records with an empty node list add nothing.
                if ((set as IRecSetInternal).LatRecordByOrderDic[recordWhichReferMe].Count <= 0)
                {
                    continue;
                }
                foreach (INode node in (set as IRecSetInternal).LatRecordByOrderDic[recordWhichReferMe])
                {
                    INode EvaluateOrderNode = node;
                    if (!DepRefList.Keys.Contains(EvaluateOrderNode))
                        DepRefList.Add(EvaluateOrderNode, new List<INode>());
                    DepRefList[EvaluateOrderNode].Add(recordWhichReferMe);
                }
            }
             // These entries are keyed by record UUID. A UUID that GetRecord no longer resolves is
             // skipped, and for the rest each listed node gets the record appended.
             foreach (string uuid in (set as  BLRecSet).latternRefRefRecord.Keys )
            {
                IRecord recordWhichReferMe = set.GetRecord(uuid);
                if (recordWhichReferMe == null)
                {
                    continue;
                }
                HashSet<INode> nodeWhichILeftRefer = (set as  BLRecSet).latternRefRefRecord[uuid];
                foreach (INode node in nodeWhichILeftRefer)
                {
                    INode EvaluateOrderNode = node;
                    if (!DepRefList.Keys.Contains(EvaluateOrderNode))
                        DepRefList.Add(EvaluateOrderNode, new List<INode>());
                    DepRefList[EvaluateOrderNode].Add(recordWhichReferMe);
                }
            }
        }
	}
}
