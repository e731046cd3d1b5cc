/*
 * Holds validation messages of two kinds behind one lock. Concrete messages are tied to a node, at
 * most one per node. Volatile messages are appended to a list until ClearVolatileMessage empties
 * it. RetrieveMessage builds a fresh list for callers, concrete messages first and then volatile
 * ones.
 */
using System;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using BL.Utility;
using BL.Core.Visitors;

namespace BL.Core
{
    [Serializable]
    public class MessageManager
    {
        private object myLock = new object();

        //Raise by specific action in validation process.
        List<CPSMessage> VolatileMessageList = new List<CPSMessage>();

        //Concrete node message
        Dictionary<INode, CPSMessage> ConcreteMessageDictionary = new Dictionary<INode, CPSMessage>();

        #region Concrete Message

        internal void RegisterConcreteMessage(INode bLNode, CPSMessage msg)
        {
            lock (myLock)
            {
                // Assigning through the indexer replaces a node's earlier message instead of
                // throwing on a duplicate key.
                ConcreteMessageDictionary[bLNode] = msg;
            }
        }

        internal void UnregisterConcreteMessage(INode bLNode)
        {
            lock (myLock)
            {
                if (ConcreteMessageDictionary.ContainsKey(bLNode))
                {
                    ConcreteMessageDictionary.Remove(bLNode);
                }
            }
        }

        #endregion Concrete Message

        #region Volatile Message

        /// <summary>
        /// The node is not stored; volatile messages are kept only in arrival order.
        /// </summary>
        internal void PostVolatileMessage(INode bLNode, CPSMessage msg)
        {
            lock (myLock)
            {
                VolatileMessageList.Add(msg);
            }
        }

        internal void ClearVolatileMessage()
        {
            lock(myLock)
            {
                VolatileMessageList.Clear();
            }
        }

        #endregion Volatile_Message

        #region Summary
        internal List<CPSMessage> RetrieveMessage()
        {
            lock (myLock)
            {
                List<CPSMessage> MessageList = new List<CPSMessage>();
                foreach (INode node in ConcreteMessageDictionary.Keys)
                {
                    //Skip the message if relavent node is deleted.
                    if ((node as BLNode).IsDeleted)
                    {
                        continue;
                    }

                    MessageList.Add(ConcreteMessageDictionary[node]);
                }

                // Volatile messages follow the concrete ones in the returned list.
                MessageList.AddRange(VolatileMessageList);
                return MessageList;
            }
        }
        #endregion Summary
    }
}
