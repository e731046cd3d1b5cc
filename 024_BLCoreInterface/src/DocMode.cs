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
        Series,
        SetMode,
        VIEW,
        redefine,
        virtualize,
        newProject,
        convProj,
        Compile,
        EDIT = Edit,
        SandBox = Config,
        Configure = Config,
        Configuration = Config,
        Normal = Config,
        SYNC = Config,
        TableSet = SetMode,
        ConfigurationMode = Config,
        TeleportMode = SetMode,
        TELEPORTMODE = SetMode,
        CPS = Config,
    }
}
