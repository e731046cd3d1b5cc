using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using BL.RFHooks;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.DBUpgrade
{
    /// <summary>
    /// The latest structure of each set of a PAC (its set definition: a set node holding the
    /// record with its fields, their defaults, and its embedded sets), from the PAC's and the
    /// common set definitions.
    /// </summary>
    internal class SetStructures
    {
        private readonly Dictionary<string, DBNode> structures = new Dictionary<string, DBNode>();

        public SetStructures(PACType pacType)
        {
            this.Load(RFHandlerFactory.Instance().GetRepositoryManager(pacType));
            this.Load(RFHandlerFactory.Instance().GetCommonRepositoryManager());
        }

        private void Load(RepositoryManager manager)
        {
            foreach (string resourceName in manager.GetManifest(MetaDataType.SetDef))
            {
                DBNode node = manager.GetResourceData<DBNode>(resourceName);
                if (node != null && !this.structures.ContainsKey(node.Name))
                {
                    this.structures.Add(node.Name, node);
                }
            }
        }

        public bool IsSetExist(string setName)
        {
            return this.structures.ContainsKey(setName);
        }

        public bool IsTopSet(string setName)
        {
            DBNode node;
            return this.structures.TryGetValue(setName, out node)
                && (node.Type == RelationShipType.TopSet.ToString() || node.Type == RelationShipType.Collection.ToString());
        }

        /// <summary>
        /// A new record of the set: its fields with their defaults and its embedded sets empty.
        /// </summary>
        public Record GetCloneNewRecord(string setName)
        {
            Record template = this.structures[setName].ChildNodesList.OfType<Record>().First();
            var serializer = new XmlSerializer(typeof(DBNode));
            Record record;
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, template);
                stream.Position = 0;
                record = (Record)serializer.Deserialize(stream);
            }

            foreach (RefSet set in record.ChildNodesList.OfType<RefSet>())
            {
                set.ChildNodesList.Clear();
            }

            return record;
        }
    }
}
