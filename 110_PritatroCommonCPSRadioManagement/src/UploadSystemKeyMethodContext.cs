namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the dialog that chooses how system keys are uploaded.
    /// </summary>
    public class UploadSystemKeyMethodContext : ContextBase
    {
        public string SelectMethod { get; set; }

        public bool isDecided { get; set; }
    }
}
