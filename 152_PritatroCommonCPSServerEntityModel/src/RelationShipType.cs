namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// How a stored set hangs in the configuration (a DBNode's Type): a collection or top set
    /// of its own, a subset, a one-to-one set, or a Tier0 set.
    /// </summary>
    public enum RelationShipType
    {
        Collection,
        TopSet,
        Subset,
        OneToOne,
        Tier0,
        Embedded,
        Normal,
        ChildOfParentSet,
        SingleInstance,
        TopOnly,
        Unknown,
        // The kinds of set a configuration may hold none of.
        Optional,
        ZeroOrMany,
    }
}
