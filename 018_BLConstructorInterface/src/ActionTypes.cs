namespace BL.Constructor.Interface
{
    /// <summary>
    /// Why a document is built or an MVO applied; the model tiering and the loaders choose their
    /// steps by it.
    /// </summary>
    public enum ActionTypes
    {
        NONE = 0,
        None = NONE,
        ACTION_APPLY_MVO,
        ACTION_APPLY_MVO_FOR_HIGHER_SET,
        ACTION_APPLY_MVO_FOR_RULE_SPREADBACK,
        ACTION_GET_OPTIONS,
        ACTION_GET_PCI_FIELDS,
        ActionCPMigration,
        ActionUpgrade,
        AsEditor,
        CPCompare,
        CPUpdate,
        Compile,
        Convert,
        Edit,
        EditData,
        EditStructure,
        FLASHPORT,
        InitialEdit,
        InsertRadio,
        NEW,
        NewDocument,
        OPEN,
        Operate,
        Packing,
        PredefinedReadOnly,
        RAC,
        RebuildPVS,
        RedefineBL,
        ReplaceTopRecord,
        Reset,
        SetPrototypeCopy,
        TransferData,
        TransferDataForCompileOnly,
        Update,
        Verify,
        VirtualSetPrototypeCopy,
    }
}
