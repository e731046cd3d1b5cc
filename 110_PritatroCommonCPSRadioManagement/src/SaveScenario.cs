namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// save cases
    /// </summary>
    public enum SaveScenario
    {
        /// <summary>
        /// user request to save(e.g. clicking on save button or select context menu save feature)
        /// </summary>
        InitiativeSave,

        /// <summary>
        /// user is leaving Set editing
        /// </summary>
        LeavingSet
    }
}
