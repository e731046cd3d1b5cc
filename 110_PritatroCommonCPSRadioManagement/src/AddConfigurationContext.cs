namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Configuration dialog.
    /// </summary>
    public class AddConfigurationContext : ContextBase
    {
        public Configuration Configuration { get; set; }
    }
}
