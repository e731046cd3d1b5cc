namespace BL.Core.Interface
{
    /// <summary>
    /// What a document is opened for; the mode decides which rules and checks apply.
    /// </summary>
    public enum DocMode
    {
        Construct,
        Edit,
        Create,
        Config,
        Configure,
        Configuration,
        SetupUpdate,
        ORDER_CFG,
        MVOEdit,
        Validation,
        Preload,
        Detached,
        DocumentManager,
        Radio,
        UI,
        WORKSTATION,
        Manufacturing,
        LOAD,
        SingleRecord,
        prod,
        DOC_FILE,
    }
}
