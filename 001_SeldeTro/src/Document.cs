using System.Collections.Generic;
using System.Linq;

namespace SeldeTro
{
    /// <summary>
    /// An opened codeplug: its feature recordsets, found by their feature id
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Top recordsets of the document by feature id
        /// </summary>
        private readonly Dictionary<int, IAcpRecordset> features = new Dictionary<int, IAcpRecordset>();

        /// <summary>
        /// Adds a top recordset to the document and points it back at the document
        /// </summary>
        /// <param name="recset">The feature recordset</param>
        public void AddFeature(IAcpRecordset recset)
        {
            features[recset.RecsetId] = recset;
            recset.ContainerDoc = this;
        }

        /// <summary>
        /// The recordset of a feature, or null when the document has none
        /// </summary>
        /// <param name="featureId">Feature id</param>
        public IAcpRecordset GetFeature(int featureId)
        {
            IAcpRecordset recset;
            features.TryGetValue(featureId, out recset);
            return recset;
        }

        /// <summary>
        /// The recordset of a feature given by an unsigned id, or null
        /// </summary>
        /// <param name="featureId">Feature id</param>
        public IAcpRecordset GetFeature(uint featureId)
        {
            return GetFeature((int)featureId);
        }

        /// <summary>
        /// The top recordsets in the order of their data transfer
        /// </summary>
        public IEnumerable<IAcpRecordset> Features
        {
            get { return features.Values.OrderBy(f => f.DataTransferOrder).ToList(); }
        }

        /// <summary>
        /// Which document this is: the active one, the default one or the compared one
        /// </summary>
        public DocumentType DocType { get; set; }

        /// <summary>
        /// All records are wired: their references, dependencies and constraints are set
        /// </summary>
        public bool Built { get; private set; }

        /// <summary>
        /// The document is open in the editor
        /// </summary>
        public bool IsOpen
        {
            get { return Built; }
        }

        /// <summary>
        /// Creates the default records of every feature, then wires all records together
        /// </summary>
        public void Build()
        {
            foreach (IAcpRecordset recset in Features)
            {
                if (recset.Count == 0)
                {
                    recset.Initialize();
                }
            }
            List<IAcpFeatureNode> nodes = new List<IAcpFeatureNode>();
            foreach (IAcpRecordset recset in Features)
            {
                CollectNodes(recset, nodes);
            }
            Wire(nodes);
            Built = true;
        }

        /// <summary>
        /// Wires a record added to a built document, with the records embedded in it
        /// </summary>
        /// <param name="node">The new record</param>
        public void Wire(IAcpFeatureNode node)
        {
            List<IAcpFeatureNode> nodes = new List<IAcpFeatureNode>();
            CollectNode(node, nodes);
            Wire(nodes);
        }

        /// <summary>
        /// Sets the references of all records first, then their dependencies, then their
        /// constraints. The constraints are evaluated as the fields they read change (their
        /// dependents), not all at once: several rules read records that a codeplug made from
        /// the features' defaults alone does not hold yet (the second knob row, the button pairs,
        /// which the codeplug creation's fixups add)
        /// </summary>
        private static void Wire(List<IAcpFeatureNode> nodes)
        {
            nodes.ForEach(n => n.PopulateReferences());
            nodes.ForEach(n => Sections(n).ForEach(s => s.SetupDependencies()));
            nodes.ForEach(n => Sections(n).ForEach(s => s.SetConstraints()));
        }

        private static List<IAcpFeatureSection> Sections(IAcpFeatureNode node)
        {
            return node.FeatureSectionsCollection.ToList();
        }

        private static void CollectNodes(IAcpRecordset recset, List<IAcpFeatureNode> nodes)
        {
            for (int i = 0; i < recset.Count; i++)
            {
                CollectNode(recset[i], nodes);
            }
        }

        private static void CollectNode(IAcpFeatureNode node, List<IAcpFeatureNode> nodes)
        {
            nodes.Add(node);
            foreach (IAcpRecordset embedded in node.EmbeddedRecordsets)
            {
                CollectNodes(embedded, nodes);
            }
        }
    }
}
