namespace Common
{
    /// <summary>
    /// State of the codeplug being built or edited; the names are those the features use
    /// </summary>
    public enum CodeplugStatus
    {
        /// <summary>
        /// No codeplug
        /// </summary>
        None,

        /// <summary>
        /// All features are built: adding sections skips the producer's checks
        /// </summary>
        CodeplugConstructionComplete,
        Active,
        AddUnSubscribedRecords,
        Client,
        CpsLoad,
        CreateFromRSS,
        CreateNew,
        DELETED,
        Default,
        Defining,
        Developing,
        DuringCreate,
        ETOLO,
        Editing,
        FE_CPS,
        IMPORTING,
        Importing,
        InReadNotFired,
        InUse,
        Legacy,
        Loading,
        NORMAL,
        New,
        NoStatus,
        Normal,
        NotProvisioned,
        OFF_LINE,
        Offline,
        Operational,
        Planned,
        ProducerAdd,
        RadioUnassociated,
        Read,
        ReadInProgress,
        Ready,
        UnInitializedSections,
        Unprogrammed,
        Valid,
        e_Building,
        loading,
        vBase,
    }
}
