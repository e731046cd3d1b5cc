namespace BL.Core.Interface
{
    /// <summary>
    /// the type of the set.
    /// </summary>
    public enum SetType
    { 
        /// <summary>
        /// Values are implicit 0, 1 and 2 by declaration order.
        /// </summary>
        Structure,
    TopSet,
    EmbededSet,
    MASTER,
    TopLevel,
    Internal,
    SINGLETON,
    SpecificEmbedded,
    RootEmbeddedRFCUSTOM,
    RootVirtual,
    Ext,
    TW_Embedded,
    ServiceElementPack,
    RefTable,
    Varying,
    Detached,
    SingleSet,
    SingleRecord,
    SemiFixed,
    STopSetRecord,
    MTopSetRecord,
    FillInRS,
    EMBEDDEDDATALIST,
    Dictionary,
    BLOCKLIST,
    SingleRecordSet,
    table,
    EmbeddedSet = EmbededSet,
    TOPLEVEL = TopLevel,
    AmbiguousTopSet,
    Singleton = SINGLETON,
    TopBag = Internal
    }
}
