namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's radio and system-key modules. The
    /// product's texts are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string ID_From_Hardware = "ID from Hardware";
        public const string ID_From_Software = "ID from Software";
        public const string Upload_System_Key = "Upload System Key";
    }
}
