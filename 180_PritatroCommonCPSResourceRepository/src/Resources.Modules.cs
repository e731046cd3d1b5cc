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
        public const string RMC_Title_CopyQuery = "Copy Query";
        public const string RMC_Title_LeaveQuery = "Leave Query";
        public const string RMC_Title_MoveGroup = "Move to Group";
        public const string RMC_Title_NewQuery = "New Query";
        public const string RMC_Title_SaveAsQuery = "Save Query As";
        public const string RMC_Title_SaveQuery = "Save Query";
    }
}
