namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// Simple queue
    /// </summary>
    [Serializable]
    public class NormalNodeQueue
    {
        /// <summary>
        /// the dictionnary of recordset to validate trigger's uuid.
        /// the reason is a recordset will be validated twice if multiple enqueued by different triggered recordset.
        /// to check the recordset is duplicated two solutions are feasible.
        /// a. add RecSetOpertationType. but this is double operation is not actually about operation type.
        ///    the operation type plays less roles here.
        /// b. check the already enqueued trigger's uuid. if not the same return true. 
        /// the trigger plays the operation type, and the old solution is based on this situation, so switch to b.
        /// </summary>
        private Dictionary<BLNode, List<BLNode>> queueIdx = new Dictionary<BLNode, List<BLNode>>();


        /// <summary>
        /// Enqueue the specified record set and trigger uuid. the enqueued node could be not only record set.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <param name="tigger">The trigger node.</param>
        public void Enqueue(BLNode node, BLNode tigger)
        {
            // A node is self-validating only when it is its own trigger; those pairs live in a
            // separate list that Dequeue always drains first.
            if (IsSelfValidating(node,tigger))
            {
                // Record sets go to the front so a set is validated before the fields enqueued
                // after it.
                if (node is BLRecSet)
                {
                    this.selfVlidList.AddFirst(new KeyValuePair<BLNode, BLNode>(node, tigger));
                }
                else
                {
                    this.selfVlidList.AddLast(new KeyValuePair<BLNode, BLNode>(node, tigger));
                }
                
            }
            else
            {
                if (node is BLRecSet)
                {
                    // here to let parent to be validated before children, most of the time is very useful.
                    this.triggerValidList.AddFirst(new KeyValuePair<BLNode, BLNode>(node, tigger));
                }
                else
                {
                    this.triggerValidList.AddLast(new KeyValuePair<BLNode, BLNode>(node, tigger));
                }
            }
            
            // update internal index
            if (!queueIdx.ContainsKey(node))
            {
                this.queueIdx.Add(node,new List<BLNode>());
            }
            this.queueIdx[node].Add(tigger);
        }

        /// <summary>
        /// Trigger-driven pairs, taken only once the self-validating list is empty.
        /// </summary>
        private LinkedList<KeyValuePair<BLNode,BLNode>> triggerValidList = new LinkedList<KeyValuePair<BLNode,BLNode>>() ;
        private LinkedList<KeyValuePair<BLNode, BLNode>> selfVlidList = new LinkedList<KeyValuePair<BLNode, BLNode>>();
        /// <summary>
        /// delete the queue at the first position
        /// </summary>
        public KeyValuePair<BLNode,BLNode> Dequeue()
        {
            // Caller must check IsEmpty first, because with both lists empty the First.Value
            // access throws.
            KeyValuePair<BLNode, BLNode> recSetCheckTuple ;

            if (selfVlidList.First != null)
            {
                    recSetCheckTuple = this.selfVlidList.First.Value;

                this.selfVlidList.RemoveFirst();
            }
            else
            {
                Debug.Assert(this.triggerValidList.First != null);

                recSetCheckTuple = this.triggerValidList.First.Value;

                this.triggerValidList.RemoveFirst();
            }

            // The index entry is dropped when its last trigger is dequeued, so IsEmpty and
            // IsCheckingOrInQueue stay consistent with the lists.
            Debug.Assert(this.queueIdx.ContainsKey(recSetCheckTuple.Key));

            List<BLNode> changeList = this.queueIdx[recSetCheckTuple.Key];
            if (changeList.Count == 1)
            {
                this.queueIdx.Remove(recSetCheckTuple.Key);
            }
            else
            {
                // Removes only the first matching trigger, so duplicate enqueues with the same
                // trigger are consumed one at a time.
                changeList.Remove(recSetCheckTuple.Value);
            }

            return recSetCheckTuple;
        }

        /// <summary>
        /// is the queue empty
        /// </summary>
        public bool IsEmpty()
        {
            // Emptiness is read from the index, not the lists, so the index must always mirror
            // both lists.
            return this.queueIdx.Count == 0;
        }

        /// <summary>
        /// clear all the list.
        /// </summary>
        public void Clear()
        {
            this.selfVlidList.Clear();
            this.triggerValidList.Clear();
            this.queueIdx.Clear();
        }

        /// <summary>
        /// TrimExcessCapacity. seems no solution to trim LinkedList.
        /// </summary>
        public void TrimExcessCapacity()
        {
            // Only the index is replaced; calling this while pairs are still queued makes IsEmpty
            // report true and makes Dequeue fail its index lookup.
            this.queueIdx = new Dictionary<BLNode, List<BLNode>>();
        }

        /// <summary>
        /// is this recordset already inside the queue
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="tigger">The trigger node.</param>
        /// <param name="curValidNodePair">The node pair being validated now.</param>
        public bool IsCheckingOrInQueue(BLNode node, BLNode tigger, KeyValuePair<BLNode, BLNode> curValidNodePair)
        {
            KeyValuePair<BLNode, BLNode> beCheckedPair = new KeyValuePair<BLNode, BLNode>(node, tigger);
            // the first checking has already be checked before validation. is this a good behavior?
            if (node == curValidNodePair.Key && !IsDifferentValidating(beCheckedPair, curValidNodePair))
            {
                return false;
            }
            else if (this.queueIdx.ContainsKey(node))
            {
                List<BLNode> changeList = this.queueIdx[node];
                // Trigger-insensitive nodes are queued at most once whatever the trigger;
                // sensitive ones once per distinct trigger.
                if (node.TriggerSensitive )
                {
                    // if existing is self validate but now new is trigger validate , trigger async
                    // if existing is trigger validate but new is self, trigger async,to obsorbed an exising one.
                    if ( this.queueIdx.ContainsKey(node) )
                    {
                        
                        
                        if (changeList.Any(item => item == tigger))
                        {
                            return false;
                        }
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether [is different validating] [the specified existing target node].
        /// </summary>
        /// <param name="existPair">The existing target node and its trigger.</param>
        /// <param name="newPair">The new target node and its trigger.</param>
        /// <returns></returns>
        private static bool IsDifferentValidating(KeyValuePair<BLNode, BLNode> existPair, KeyValuePair<BLNode, BLNode> newPair)
        {
            bool existSelf = NormalNodeQueue.IsSelfValidating(existPair.Key, existPair.Value);
            bool newSelf = NormalNodeQueue.IsSelfValidating(newPair.Key, newPair.Value);
            return existSelf != newSelf;
        }


        /// <summary>
        /// Determines whether [is self validating] [the specified check node].
        /// </summary>
        /// <param name="node">The check node.</param>
        /// <param name="tigger">The current trigger.</param>
        /// <returns>
        ///   <c>true</c> if [is self validating] [the specified check node]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsSelfValidating(BLNode node, BLNode tigger)
        {
            return node == tigger;
        }
    }
}
