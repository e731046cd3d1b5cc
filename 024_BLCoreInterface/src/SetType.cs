/*
 * Names the kinds of set, with many alternate spellings that map onto a smaller number of distinct
 * values.
 */
namespace BL.Core.Interface
{
    /// <summary>
    /// the type of the set.
    /// </summary>
    public enum SetType
    { 
        /// <summary>
        /// Structure takes the implicit value 0, so default(SetType) and an unset field read as
        /// Structure.
        /// </summary>
        Structure,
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
    AmbiguousTopSet,
    GlobalSet,
    OtherSet,
    DOCU_EMBEDDED_SET,
    TYPE_RS_SPANNED_LIST,
    SpecialRecordSet,
    /// <summary>
    /// Every member from here on is an alias. For example, Normal equals TopLevel (3), so they
    /// compare equal, and a switch cannot list both as separate cases.
    /// </summary>
    EmbeddedSet = EmbededSet,
    TOPLEVEL = TopLevel,
    table = TopLevel,
    Reference = TopLevel,
    Normal = TopLevel,
    Contain = SpecificEmbedded,
    Embedded = SpecificEmbedded,
    ConfigSet = TopLevel,
    Singleton = SINGLETON,
    TopBag = Internal,
    MultiRecord = TopLevel,
    Top = TopLevel,
    TOP_RECORD = TopLevel,
    TopSet = TopLevel,
    Varying = TopLevel,
    TOP_LEVEL_LIST = TopLevel,
    /// <summary>
    /// This alias chains through Contain to SpecificEmbedded (6).
    /// </summary>
    ContainerSet = Contain,
    RecordSet = TopLevel,
    Multiple = TopLevel,
    MultipleSubset = SpecificEmbedded
    }
}
