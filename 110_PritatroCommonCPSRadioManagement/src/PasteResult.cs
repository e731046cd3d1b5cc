namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Paste result. 
    /// </summary>
    public enum PasteResult
    {
        /// <summary>
        /// Unchanged
        /// </summary>
        Unchanged,
        /// <summary>
        /// Changed
        /// </summary>
        Changed
    }
}
