namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the New Home Set dialog: the home set being named.
    /// </summary>
    public class NewTELTERAHomeSetContext : ContextBase
    {
        public PBBUIHomeSet PBBUIHomeSet { get; set; }
    }
}
