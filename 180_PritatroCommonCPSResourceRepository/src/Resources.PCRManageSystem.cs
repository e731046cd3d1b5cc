namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the PCR system module's SAC and TGSA screens. The product's texts are
    /// not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string Add_SACRecord = "Add SAC Record";
        public const string Add_TGSARecord = "Add TGSA Record";
        public const string Edit_SAC_SiteSelection = "Edit SAC Site Selection";
        public const string Edit_TGSA_SiteSelection = "Edit TGSA Site Selection";
        public const string RMC_Title_SelectSetFromConfig = "Select Set From Configuration";
        public const string RMC_SiteSelection_SiteSelectionNameLengthValidation = "A site selection name must have 1 to 32 characters.";
        public const string RMC_SiteSelection_SiteSelectionNameValidation = "The site selection name {0} is used more than once.";
        public const string RMC_SiteSelection_SiteSelectionSelectedSitesValidation = "The site selection {0} has no selected site.";
        public const string SiteSelection_RFSiteSelectionDefaultName = "New RF Site Selection";
        public const string SiteSelection_GWSiteSelectionDefaultName = "New Gateway Site Selection";
        public const string SiteSelection_TGSASiteSelectionDefaultName = "New TGSA Site Selection";
        public const string SiteSelection_All = "All";
        public const string SiteSelection_Edit = "Edit...";
        public const string SiteSelection_None = "None";
    }
}
