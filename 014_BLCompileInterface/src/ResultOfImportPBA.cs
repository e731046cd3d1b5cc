namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// What the import of a codeplug archive gave. It holds the unpacked BL document, so it is
    /// built with the compile contracts, in the entity model's namespace.
    /// </summary>
    public class ResultOfImportPBA
    {
        /// <summary>
        /// The configuration the import makes.
        /// </summary>
        public Configuration ConfigColumn { get; set; }

        public BL.Core.Interface.IBLDocument UnpackedDoc { get; set; }
    }
}
