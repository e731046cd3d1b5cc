using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio kept on the Radio Management server; the server's link carries the family's radio
    /// in its place.
    /// </summary>
    [System.Runtime.Serialization.KnownType(typeof(APXRadio))]
    [System.Runtime.Serialization.KnownType(typeof(DenaliRadio))]
    public partial class Radio : IEntity
    {
        /// <summary>
        /// The radio's <see cref="EntityModel.ProductFamily"/> flags; null while not known.
        /// </summary>
        public long? ProductFamily { get; set; }

        public string SerialNumber { get; set; }

        public string ModelNumber { get; set; }

        /// <summary>
        /// The licensed features of the radio, as the server keeps them.
        /// </summary>
        public List<RadioFeature> RadioFeatures { get; set; } = new List<RadioFeature>();
    }
}
