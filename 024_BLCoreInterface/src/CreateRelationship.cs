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
        Append,
        Edit,
        Select,
        Inner,
        DefInner,
        INTERNAL,
        Virtual,
        New,
        None,
        createNew,
        REF,
        DefCopyOnly,
        Definition,
        CheckExist,
        // A record made while editing or unpacking is one the save creates; one the document was
        // built with is its own (DefInner), retained unless deleted.
        Create = INTERNAL,
        LOCAL = DefInner,
        Retained = DefInner,
    }
}
