namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The home set that the home set editor is opened for.
    /// </summary>
    public class EditTELTERAHomeSetContext : ContextBase
    {
        public PBBUIHomeSet PBBUIHomeSet { get; set; }
    }
}
