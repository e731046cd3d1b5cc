using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A node of a stored configuration: a set, a record or a field.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Record))]
    [XmlInclude(typeof(RefSet))]
    [XmlInclude(typeof(DBField))]
    [XmlInclude(typeof(DBRefField))]
    [KnownType(typeof(Record))]
    [KnownType(typeof(RefSet))]
    [KnownType(typeof(DBField))]
    [KnownType(typeof(DBRefField))]
    public class DBNode
    {
        public DBNode()
        {
            this.ChildNodesList = new List<DBNode>();
        }

        public DBNode(string name) : this()
        {
            this.Name = name;
        }

        /// <summary>
        /// A node file: the node and its children as XML, in the form of the set structure files.
        /// </summary>
        public void Serialize(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(DBNode)).Serialize(stream, this);
            }
        }

        public static DBNode DeserializeFrom(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (DBNode)new XmlSerializer(typeof(DBNode)).Deserialize(stream);
            }
        }

        /// <summary>
        /// The set, the field or, for a record, its number.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The kind of the set in the set structures (a RelationShipType name) or the store's
        /// UI type of a set pool.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The set's NatureType name.
        /// </summary>
        public string Nature { get; set; }

        public bool IsVisible { get; set; }

        public bool Shareable { get; set; }

        /// <summary>
        /// The data-model version the node was stored with.
        /// </summary>
        public string OriginalVersion { get; set; }

        /// <summary>
        /// The product families (<see cref="EntityModel.ProductFamily"/> flags) the node serves.
        /// </summary>
        public long ProductFamily { get; set; }

        public List<DBNode> ChildNodesList { get; set; }

        /// <summary>
        /// Appends a child, making the list when there is none.
        /// </summary>
        public void AddChild(DBNode node)
        {
            if (this.ChildNodesList == null)
            {
                this.ChildNodesList = new List<DBNode>();
            }

            this.ChildNodesList.Add(node);
        }

        /// <summary>
        /// The nearest node of the name in this node's tree, searched level by level from this
        /// node; null when none has it.
        /// </summary>
        public DBNode BFSNodeByNodeName(string nodeName)
        {
            var queue = new Queue<DBNode>();
            queue.Enqueue(this);
            while (queue.Count > 0)
            {
                DBNode node = queue.Dequeue();
                if (node.Name == nodeName)
                {
                    return node;
                }

                if (node.ChildNodesList != null)
                {
                    node.ChildNodesList.ForEach(queue.Enqueue);
                }
            }

            return null;
        }
    }
}
