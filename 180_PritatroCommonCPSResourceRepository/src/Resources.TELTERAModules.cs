namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the Radio Management client's TELTERA modules (passwords, home sets). The
    /// product's texts are not in the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string RMC_Title_AddPassword = "Add Password";
        public const string RMC_Title_ChangeTELTERAPasswordID = "Change Password ID";
        public const string RMC_Title_ChangeTELTERAPasswordValue = "Change Password Value";
        public const string RMC_TELTERA_Activities = "Activities";
        public const string RMC_TELTERA_HomeLayout = "Home Layout";
        public const string RMC_TELTERA_NewHomeSet = "New Home Set";
    }
}
