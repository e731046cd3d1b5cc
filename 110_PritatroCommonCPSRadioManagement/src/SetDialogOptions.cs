namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// What the copy-and-assign set dialog does with the copy. The converters of 079 name the
    /// dialog's three choices: copy only, copy and assign to the current configuration (the only
    /// one a non-shareable multi-instance category allows), copy and assign to the related ones.
    /// </summary>
    public enum CopyAndAssignSetOption
    {
        CopyOnly,
        Assign,
        CopyAndAssign,
        AssignNewlyCopiedSet,
        SetInPlace,
        LocalCopy,
        Sync,
        Copy = CopyOnly,
        CopyAndAssignToCurrentConfiguration = AssignNewlyCopiedSet,
        CopyAndAssignToRelatedConfigurations = CopyAndAssign
    }

    /// <summary>
    /// What the save-as set dialog does: keep editing, create a new set, assign it, or create it
    /// over an existing one; the converters of 079 name the dialog's three choices.
    /// </summary>
    public enum SaveAsSetOption
    {
        Keep,
        Create,
        Assign,
        CreateExisting,
        Save = Create,
        SaveAndAssignToCurrentConfiguration = Assign,
        SaveAndAssignToRelatedConfigurations = CreateExisting
    }

    /// <summary>
    /// How the user leaves the query editor with unsaved changes.
    /// </summary>
    public enum LeaveQueryEditorOption
    {
        Save,
        SaveAs,
        Discard,
        NoSave = Discard,
        SaveAsNew = SaveAs
    }
}
