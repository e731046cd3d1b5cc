namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's modules (IP programming systems, data
    /// mining, Capacity Max licences). The product's texts are not in the tree: these are made
    /// from their names.
    /// </summary>
    public partial class Resources
    {
        public const string Add_IPProgramSystem = "Add IP Programming System";
        public const string RMC_Title_RegisterCMLicense = "Register Capacity Max License";
    }
}
