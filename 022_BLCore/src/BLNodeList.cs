/*
 * Holds a collection of BLNode items without duplicates: they go into a List until it holds
 * ConstListSwich entries, after which they move into a HashSet so membership checks no longer scan
 * the list. AddNode picks the store that receives each node. HasNode, Contain and Clear look at
 * both stores, and enumeration reads the HashSet once it exists, otherwise the List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BL.Core
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLNodeList : IEnumerable<BLNode>
    {
        [DataMember]
        private List<BLNode> _nodeList = null;
        [DataMember]
        private HashSet<BLNode> _nodeHashList = null;

        /// <summary>
        /// Switch threshold: with 20 nodes in the list, adding a new 21st node builds a 20-entry
        /// set, adds the node to make 21, and empties the list.
        /// </summary>
        private const int ConstListSwich = 20;

        public bool HasNode
        {
            get
            {
                if (_nodeList != null)
                {
                    if (_nodeList.Any())
                    {
                        return true;
                    }
                }

                if (_nodeHashList != null)
                {
                    if (_nodeHashList.Any())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// A node already in the active store is ignored, so each node appears only once there.
        /// </summary>
        public void AddNode(BLNode dep)
        {
            if (_nodeList == null)
            {
                _nodeList = new List<BLNode>();
                _nodeList.Add(dep);
            }
            else
            {
                if (_nodeHashList != null)
                {
                    if (!_nodeHashList.Contains(dep))
                    {
                        _nodeHashList.Add(dep);
                    }
                }
                else
                {
                    // The count is checked before adding, so the switch happens on the first add
                    // after the list has reached the threshold.
                    if (_nodeList.Count >= ConstListSwich)
                    {
                        _nodeHashList = new HashSet<BLNode>(_nodeList);

                        if (!_nodeHashList.Contains(dep))
                        {
                            _nodeHashList.Add(dep);
                            // The list is emptied only when the incoming node is new; from then on
                            // the set receives every later add.
                            _nodeList.Clear();
                        }
                    }
                    else
                    {
                        if (!_nodeList.Contains(dep))
                        {
                            _nodeList.Add(dep);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both stores are checked because a node may sit in either, depending on whether the
        /// switch has happened.
        /// </summary>
        public bool Contain(BLNode dep)
        {
            bool retVal = false;

            if (_nodeList != null)
            {
                retVal = _nodeList.Contains(dep);
            }

            if (_nodeHashList != null)
            {
                retVal |= _nodeHashList.Contains(dep);
            }

            return retVal;
        }

        /// <summary>
        /// An existing HashSet instance is kept, so later adds still go to the set rather than back
        /// to the list.
        /// </summary>
        public void Clear()
        {
            if (_nodeList != null)
            {
                _nodeList.Clear();
            }

            if (_nodeHashList != null)
            {
                _nodeHashList.Clear();
            }
        }

        /// <summary>
        /// Once the set exists, its contents are returned in set order rather than insertion order;
        /// with neither store created, an empty sequence is returned.
        /// </summary>
        public IEnumerator<BLNode> GetEnumerator()
        {
            if (_nodeHashList != null)
            {
                return _nodeHashList.GetEnumerator();
            }
            else if (_nodeList != null)
                return _nodeList.GetEnumerator();
            else
                return Enumerable.Empty<BLNode>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
