namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's licence and template modules. The
    /// product's texts are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string RMC_Title_RegisterApplicationLicense = "Register Application License";
        public const string RMC_Title_RegisterRadioLicense = "Register Radio License";
        public const string RMC_Title_SelectASK = "Select ASTRO System Key";
        public const string RMC_Title_SelectLanguagePacks = "Select Language Packs";
    }
}
