using System.Collections.Generic;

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
    }
}
