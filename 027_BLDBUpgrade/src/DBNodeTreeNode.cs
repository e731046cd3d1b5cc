/*
 * Wraps a tree of DBNode objects in a matching tree of wrappers that adds parent links and an
 * inherited set name. The constructor builds the wrapper tree recursively from each node's
 * ChildNodesList. The add, insert and remove methods edit both the wrapper's Childs list and the
 * wrapped node's child list so the two keep the same order. Set lookups go through
 * FindRefSetByName, and the embedded-set, sort and record-removal helpers build on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBUpgrade
{
    public class DBNodeTreeNode
    {
        public DBNodeTreeNode(DBNode node) : this(node, null)
        {
        }

        private DBNodeTreeNode(DBNode node, DBNodeTreeNode parent)
        {
            InnerNode = node;
            Parent = parent;
            // SetName is worked out before the children are wrapped, because each child's
            // CalculateSetName reads this node's SetName.
            CalculateSetName();

            Childs = new List<DBNodeTreeNode>();
            if (node.ChildNodesList != null)
            {
                node.ChildNodesList.ForEach(x => Childs.Add(new DBNodeTreeNode(x, this)));
            }
        }

        /// <summary>
        /// A RefSet names its own set, the root uses its own Name, and any other node inherits its
        /// parent's SetName. For example, root "A" holding RefSet "B" holding Record "r" gives the
        /// set names A, B and B.
        /// </summary>
        private void CalculateSetName()
        {
            if (InnerNode is RefSet)
            {
                SetName = InnerNode.Name;
            }
            else
            {
                if (Parent == null)
                {
                    SetName = InnerNode.Name;
                }
                else
                {
                    SetName = Parent.SetName;
                }
            }
        }

        public DBNodeTreeNode Parent { get; private set; }

        public List<DBNodeTreeNode> Childs { get; private set; }

        public DBNode InnerNode { get; private set; }

        public string SetName { get; private set; }

        public T CreateChild<T>(string fieldId) where T : DBNode, new()
        {
            // The new wrapper gets its SetName from this node, unless T is a RefSet, in which case
            // fieldId becomes the set name.
            T node = new T {Name = fieldId};
            this.InnerNode.AddChild(node);

            this.Childs.Add(new DBNodeTreeNode(node, this));

            return node;
        }

        public void AddChildRecord(DBNodeTreeNode treeNode)
        {
            this.InnerNode.AddChild(treeNode.InnerNode);
            // SetName is not recalculated here, so the attached node keeps the set name it got
            // when it was wrapped.
            treeNode.Parent = this;
            this.Childs.Add(treeNode);
        }

        public void InsertChildRecord(DBNodeTreeNode treeNode, int index)
        {
            // An index equal to Count appends at the end; anything larger throws IndexOverflow.
            if (index > this.Childs.Count)
            {
                throw new CommonException(CommonErrorCode.IndexOverflow);
            }
            else if (index == 0 && (this.InnerNode.ChildNodesList == null || this.InnerNode.ChildNodesList.Count == 0))
            {
                // A node with no children yet goes through AddChild, so its child list is set up.
                this.InnerNode.AddChild(treeNode.InnerNode);
            }
            else
            {
                // This relies on ChildNodesList positions matching Childs positions, so the same
                // index lands in the same place in both lists.
                this.InnerNode.ChildNodesList.Insert(index, treeNode.InnerNode);
            }

            treeNode.Parent = this;
            this.Childs.Insert(index, treeNode);
        }

        public void RemoveChild(DBNodeTreeNode child)
        {
            Childs.Remove(child);
            // Parent on the removed wrapper is left pointing here.
            InnerNode.ChildNodesList.Remove(child.InnerNode);
        }

        public DBNodeTreeNode FindRefSetByName(string name)
        {
            // The match is on SetName, so a child that inherits a name also counts. If this node's
            // SetName is "S" and a Record child inherits "S", looking up "S" finds that record and
            // throws SetNameConflict.
            var childNode = Childs.FirstOrDefault(x => x.SetName == name);
            if (childNode != null && !(childNode.InnerNode is RefSet))
            {
                throw new CommonException(CommonErrorCode.SetNameConflict);
            }

            return childNode;
        }

        internal List<DBNodeTreeNode> GetEmbeddedSets(string setName)
        {
            var node = FindRefSetByName(setName);
            if (node != null)
            {
                // Only Record children of the set are returned; children of other node types are
                // skipped.
                return node.Childs.Where(x => x.IsRecord).ToList();
            }
            else
            {
                return new List<DBNodeTreeNode>();
            }
        }

        public void SortEmbeddedSet(string setName, Comparison<DBNodeTreeNode> comparison)
        {
            DBNodeTreeNode node = FindRefSetByName(setName);
            if (node != null)
            {
                // Only the wrapper's Childs order changes; the wrapped node's ChildNodesList keeps
                // its order.
                node.Childs.Sort(comparison);
            }
        }

        public bool RemoveChildRecord(string setName, string childUuid)
        {
            var node = this.FindRefSetByName(setName);
            if (node == null)
            {
                return false;
            }

            // IsRecord is tested first, so the cast to Record only runs on record nodes.
            var child = node.Childs.FirstOrDefault(x => x.IsRecord && (((Record)x.InnerNode).UUID == childUuid));
            if (child == null)
            {
                return false;
            }

            node.RemoveChild(child);
            return true;
        }

        public void ResetParent()
        {
            this.Parent = null;
        }

        public DBNodeTreeNode FindChildByName(string name)
        {
            return Childs.FirstOrDefault(x => x.InnerNode.Name == name);
        }

        public void FrontTraverse(DBNodeTreeNodeAction action)
        {
            // Pre-order: a node is visited before its children.
            action.Invoke(this);

            foreach (DBNodeTreeNode child in Childs)
            {
                child.FrontTraverse(action);
            }
        }

        public void BackTraverse(DBNodeTreeNodeAction action)
        {
            foreach (DBNodeTreeNode child in Childs)
            {
                child.BackTraverse(action);
            }

            // Post-order: a node is visited only after all of its descendants.
            action.Invoke(this);
        }

        internal DBNodeTreeNode GetParentRecord()
        {
            // The search starts at Parent, so a record never returns itself.
            DBNodeTreeNode curNode = this.Parent;
            while (curNode != null)
            {
                if (curNode.IsRecord)
                {
                    return curNode;
                }

                curNode = curNode.Parent;
            }
            return null;
        }

        /// <summary>
        /// Returns this node's own UUID if it is a record, otherwise the UUID of the nearest
        /// ancestor record, or null when there is none.
        /// </summary>
        internal string GetRecordUUID()
        {
            if (IsRecord)
            {
                return (this.InnerNode as Record).UUID;
            }
            else
            {
                DBNodeTreeNode parentRecord = this.GetParentRecord();
                if (parentRecord != null)
                {
                    return (parentRecord.InnerNode as Record).UUID;
                }
            }

            return null;
        }

        internal List<DBNodeTreeNode> GetAllRecords()
        {
            var allRecords = new List<DBNodeTreeNode>();
            // Because the traversal is pre-order, records come out in tree order with ancestors
            // before descendants, and this node is included if it is a record.
            FrontTraverse(delegate(DBNodeTreeNode node)
                              {
                                  if (node.IsRecord)
                                  {
                                      allRecords.Add(node);
                                  }
                              });
            return allRecords;
        }

        internal bool IsRecord
        {
            get
            {
                return this.InnerNode is Record;
            }
        }
    }
}
