/*
 * Snapshot of a document's comparable node properties, one NodeBackupItem per node keyed by
 * FullName; BackUpVisitor fills it and FindChangeVisitor looks nodes up by the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BL.Core.Service
{
    [DataContract(IsReference = true)]
    public class DocumentBackUpResult : IEnumerable<NodeBackupItem>
    {
        [DataMember]
        private IDictionary<string, NodeBackupItem> backUpItemCollections=new Dictionary<string, NodeBackupItem>();
        public void AddBackUpItem(string key, NodeBackupItem item)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each FullName can be
            // stored only once.
            backUpItemCollections.Add(key, item);
        }
        public void Clear()
        {
            backUpItemCollections.Clear();
        }
        public bool ContainsKey(Interface.INode node)
        {
            if (backUpItemCollections == null || backUpItemCollections.Count == 0) return false;
            if (backUpItemCollections.Keys.Contains(node.FullName)) return true;
            return false;
        }
        public NodeBackupItem GetNodeBackUpItem(Interface.INode node)
        {
            // Throws KeyNotFoundException for an unknown node, so callers check ContainsKey first.
            return backUpItemCollections[node.FullName];
        }

        public IEnumerator<NodeBackupItem> GetEnumerator()
        {
            return backUpItemCollections.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
    /// <summary>
    /// Pairs a node's FullName with its property dictionary, which is stored by reference as given.
    /// </summary>
    [DataContract(IsReference = true)]
    public class NodeBackupItem
    {
        [DataMember]
        public string NodeFullName;
        [DataMember]
        public IDictionary<string, object> NodeProps;
        public NodeBackupItem(string fullName, IDictionary<string, object> props)
        {
            this.NodeFullName = fullName;
            this.NodeProps = props;
        }
    }
}
