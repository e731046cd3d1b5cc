namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio kept on the Radio Management server.
    /// </summary>
    public class Radio : IEntity
    {
        /// <summary>
        /// The radio's product family (a ProductFamily value).
        /// </summary>
        public long? ProductFamily { get; set; }

        public string ModelNumber { get; set; }

        public string SerialNumber { get; set; }
    }
}
