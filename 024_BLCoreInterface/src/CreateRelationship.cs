namespace BL.Core.Interface
{
    /// <summary>
    /// How a record came into its set, which decides the relation object persistence creates
    /// for it.
    /// </summary>
    public enum CreateRelationship
    {
        Undefined,
        Default,
        Create,
        Append,
        Edit,
        Select,
        Retained,
        Inner,
        DefInner,
        INTERNAL,
        LOCAL,
        Virtual,
        New,
        None,
        createNew,
        REF,
    }
}
